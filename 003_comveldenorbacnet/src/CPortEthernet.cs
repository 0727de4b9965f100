/*
 * Wraps a native Ethernet port derived from CPortBase. It adds a network number, a description and
 * a selected NIC index, plus adapter-name lookup by index and an adapter count. The base is built
 * with the upcast pointer, while this class keeps the derived pointer for its own calls. Dispose
 * deletes through the derived type before calling base.Dispose.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CPortEthernet : CPortBase {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by CPortEthernetUpcast together with the ownership
  /// flag. swigCPtr keeps the unconverted pointer.
  /// </summary>
  internal CPortEthernet(global::System.IntPtr cPtr, bool cMemoryOwn) : base(BACnCSharpPINVOKE.CPortEthernetUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(CPortEthernet obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~CPortEthernet() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero && swigCMemOwn) {
        // swigCMemOwn is inherited from CPortBase. Clearing it before base.Dispose means a base
        // Dispose that checks the flag, as the ones shown here do, skips its own delete.
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CPortEthernet(swigCPtr);
      }
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public CPortEthernet() : this(BACnCSharpPINVOKE.new_CPortEthernet(), true) {
  }

  public void SetNetworkNumber(int data) {
    BACnCSharpPINVOKE.CPortEthernet_SetNetworkNumber(swigCPtr, data);
  }

  public int GetNetworkNumber() {
    int ret = BACnCSharpPINVOKE.CPortEthernet_GetNetworkNumber(swigCPtr);
    return ret;
  }

  public void SetDescription(string data) {
    BACnCSharpPINVOKE.CPortEthernet_SetDescription(swigCPtr, data);
  }

  public string GetDescription() {
    string ret = BACnCSharpPINVOKE.CPortEthernet_GetDescription(swigCPtr);
    return ret;
  }

  public void SetNIC(int data) {
    BACnCSharpPINVOKE.CPortEthernet_SetNIC(swigCPtr, data);
  }

  public int GetNIC() {
    int ret = BACnCSharpPINVOKE.CPortEthernet_GetNIC(swigCPtr);
    return ret;
  }

  /// <summary>
  /// NIC is passed as given, with no range check on this side. GetAdapterQty reports the count that
  /// indices can be compared against.
  /// </summary>
  public string GetAdapterName(int NIC) {
    string ret = BACnCSharpPINVOKE.CPortEthernet_GetAdapterName(swigCPtr, NIC);
    return ret;
  }

  public int GetAdapterQty() {
    int ret = BACnCSharpPINVOKE.CPortEthernet_GetAdapterQty(swigCPtr);
    return ret;
  }

}

}
