/*
 * Wraps a native port object with one accessor per data-link kind (IP, Ethernet, Virtual, MSTP,
 * PTP), plus getters for the network number, the data-link choice and a connect string, each read
 * through BACnCSharpPINVOKE using swigCPtr. Every object-returning accessor builds a fresh wrapper
 * on each call, so two calls give two separate C# objects.
 */
namespace com.veldenor.bacnet {
using System;
using System.Runtime.InteropServices;

public class CPort : CPortBase {
  private HandleRef swigCPtr;

  internal CPort(IntPtr cPtr, bool cMemoryOwn) : base(BACnCSharpPINVOKE.CPortUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  internal static HandleRef getCPtr(CPort obj) {
    if (obj != null)
    {
      return obj.swigCPtr;
    } 
    else
    {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CPort() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // Clearing swigCMemOwn before the delete means a repeated Dispose finds it false and leaves
      // the native port alone.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CPort(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }


  public CPort() : this(BACnCSharpPINVOKE.new_CPort(), true) {
  }

  public CPortIP GetIP() {
    // The new CPortIP is built with its ownership flag set to true, as are the results of the
    // other accessors.
    CPortIP ret = new CPortIP(BACnCSharpPINVOKE.CPort_GetIP(swigCPtr), true);
    return ret;
  }

  public CPortEthernet GetEthernet() {
    CPortEthernet ret = new CPortEthernet(BACnCSharpPINVOKE.CPort_GetEthernet(swigCPtr), true);
    return ret;
  }

  public CPortVirtual GetVirtual() {
    CPortVirtual ret = new CPortVirtual(BACnCSharpPINVOKE.CPort_GetVirtual(swigCPtr), true);
    return ret;
  }

  public CPortMSTP GetMSTP() {
    CPortMSTP ret = new CPortMSTP(BACnCSharpPINVOKE.CPort_GetMSTP(swigCPtr), true);
    return ret;
  }

  public CPortPTP GetPTP() {
    CPortPTP ret = new CPortPTP(BACnCSharpPINVOKE.CPort_GetPTP(swigCPtr), true);
    return ret;
  }

  public int GetNetworkNumber() {
    int ret = BACnCSharpPINVOKE.CPort_GetNetworkNumber(swigCPtr);
    return ret;
  }

  public BACnetDataLinkLayers GetChoice() {
    // The native int is cast straight to BACnetDataLinkLayers, and C# allows values that match no
    // named member.
    BACnetDataLinkLayers ret = (BACnetDataLinkLayers)BACnCSharpPINVOKE.CPort_GetChoice(swigCPtr);
    return ret;
  }

  public CBACnetCharacterString GetConnectString() {
    CBACnetCharacterString ret = new CBACnetCharacterString(BACnCSharpPINVOKE.CPort_GetConnectString(swigCPtr), true);
    return ret;
  }

}

}
