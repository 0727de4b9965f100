namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Class CPortIP
/// </summary>
public class CPortIP : CPortBase {
  /// <summary>
  /// Wraps one native IP port. This class keeps its own unconverted pointer alongside the base
  /// wrapper's converted one.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by the Upcast call, because a base-class view of a
  /// native object can sit at a different address.
  /// </summary>
  internal CPortIP(IntPtr cPtr, bool cMemoryOwn) : base(BACnCSharpPINVOKE.CPortIPUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CPortIP obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CPortIP() {
    Dispose();
  }

  /// <summary>
  /// Dispose implementation
  /// </summary>
  public override void Dispose() {
    lock(this) {
      // swigCMemOwn is inherited from the base and cleared here before the delete. base.Dispose
      // then runs inside the same lock.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CPortIP(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Method New_CPortIP
  /// </summary>
  /// <returns></returns>
  public CPortIP() : this(BACnCSharpPINVOKE.new_CPortIP(), true) {
  }

  /// <summary>
  /// Method SetNetworkNumber
  /// </summary>
  public void SetNetworkNumber(int data) {
    // None of the int setters in this class check range. For example, SetUDPPort(70000) passes
    // 70000 to native code unchanged, even though a UDP port fits in 16 bits.
    BACnCSharpPINVOKE.CPortIP_SetNetworkNumber(swigCPtr, data);
  }

  /// <summary>
  /// Method GetNetworkNumber
  /// </summary>
  /// <returns></returns>
  public int GetNetworkNumber() {
    int ret = BACnCSharpPINVOKE.CPortIP_GetNetworkNumber(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Method SetDescription
  /// </summary>
  public void SetDescription(string data) {
    // The string setters pass the managed string to native code without checking its contents or
    // format.
    BACnCSharpPINVOKE.CPortIP_SetDescription(swigCPtr, data);
  }

  /// <summary>
  /// Method GetDescription
  /// </summary>
  /// <returns></returns>
  public string GetDescription() {
    string ret = BACnCSharpPINVOKE.CPortIP_GetDescription(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Method SetIPAddress
  /// </summary>
  public void SetIPAddress(string data) {
    BACnCSharpPINVOKE.CPortIP_SetIPAddress(swigCPtr, data);
  }

  /// <summary>
  /// Method GetIPAddress
  /// </summary>
  /// <returns></returns>
  public string GetIPAddress() {
    string ret = BACnCSharpPINVOKE.CPortIP_GetIPAddress(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Method SetSubnetMask
  /// </summary>
  public void SetSubnetMask(string data) {
    BACnCSharpPINVOKE.CPortIP_SetSubnetMask(swigCPtr, data);
  }

  /// <summary>
  /// Method GetSubnetMask
  /// </summary>
  /// <returns></returns>
  public string GetSubnetMask() {
    string ret = BACnCSharpPINVOKE.CPortIP_GetSubnetMask(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Method SetBBMDAddress
  /// </summary>
  public void SetBBMDAddress(string data) {
    // The overloads with and without an index call separate native entry points. This wrapper does
    // not define how they relate.
    BACnCSharpPINVOKE.CPortIP_SetBBMDAddress__SWIG_0(swigCPtr, data);
  }

  /// <summary>
  /// Method SetBBMDAddress
  /// </summary>
  public void SetBBMDAddress(string data, int index) {
    // index is forwarded unchecked and is not compared with GetBBMDQty here.
    BACnCSharpPINVOKE.CPortIP_SetBBMDAddress__SWIG_1(swigCPtr, data, index);
  }

  /// <summary>
  /// Method GetBBMDAddress
  /// </summary>
  /// <returns></returns>
  public string GetBBMDAddress() {
    string ret = BACnCSharpPINVOKE.CPortIP_GetBBMDAddress__SWIG_0(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Method GetBBMDAddress
  /// </summary>
  /// <returns></returns>
  public string GetBBMDAddress(int index) {
    string ret = BACnCSharpPINVOKE.CPortIP_GetBBMDAddress__SWIG_1(swigCPtr, index);
    return ret;
  }

  /// <summary>
  /// Method SetUDPPort
  /// </summary>
  public void SetUDPPort(int data) {
    BACnCSharpPINVOKE.CPortIP_SetUDPPort(swigCPtr, data);
  }

  /// <summary>
  /// Method GetUDPPort
  /// </summary>
  /// <returns></returns>
  public int GetUDPPort() {
    int ret = BACnCSharpPINVOKE.CPortIP_GetUDPPort(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Method GetBBMDQty
  /// </summary>
  /// <returns></returns>
  public int GetBBMDQty() {
    int ret = BACnCSharpPINVOKE.CPortIP_GetBBMDQty(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Method SetBBMDQty
  /// </summary>
  public void SetBBMDQty(int data) {
    // Setting the quantity does not touch any address or UDP port already stored; that is left to
    // native code.
    BACnCSharpPINVOKE.CPortIP_SetBBMDQty(swigCPtr, data);
  }

  /// <summary>
  /// Method SetBBMDUDPPort
  /// </summary>
  public void SetBBMDUDPPort(int data) {
    // The overloads with and without an index call separate native entry points, the same as
    // SetBBMDAddress.
    BACnCSharpPINVOKE.CPortIP_SetBBMDUDPPort__SWIG_0(swigCPtr, data);
  }

  /// <summary>
  /// Method SetBBMDUDPPort
  /// </summary>
  public void SetBBMDUDPPort(int data, int index) {
    BACnCSharpPINVOKE.CPortIP_SetBBMDUDPPort__SWIG_1(swigCPtr, data, index);
  }

  /// <summary>
  /// Method GetBBMDUDPPort
  /// </summary>
  /// <returns></returns>
  public int GetBBMDUDPPort() {
    int ret = BACnCSharpPINVOKE.CPortIP_GetBBMDUDPPort__SWIG_0(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Method GetBBMDUDPPort
  /// </summary>
  /// <returns></returns>
  public int GetBBMDUDPPort(int index) {
    int ret = BACnCSharpPINVOKE.CPortIP_GetBBMDUDPPort__SWIG_1(swigCPtr, index);
    return ret;
  }

  /// <summary>
  /// Method SetBBMDMaxForeignDevices
  /// </summary>
  public void SetBBMDMaxForeignDevices(int data) {
    BACnCSharpPINVOKE.CPortIP_SetBBMDMaxForeignDevices(swigCPtr, data);
  }

  /// <summary>
  /// Method GetBBMDMaxForeignDevices
  /// </summary>
  /// <returns></returns>
  public int GetBBMDMaxForeignDevices() {
    int ret = BACnCSharpPINVOKE.CPortIP_GetBBMDMaxForeignDevices(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Method SetForegnDeviceExpiryTime
  /// </summary>
  public void SetForegnDeviceExpiryTime(int data) {
    // The method name is kept exactly as spelled, because it must match the native entry point it
    // calls.
    BACnCSharpPINVOKE.CPortIP_SetForegnDeviceExpiryTime(swigCPtr, data);
  }

  /// <summary>
  /// Method GetForegnDeviceExpiryTime
  /// </summary>
  /// <returns></returns>
  public int GetForegnDeviceExpiryTime() {
    int ret = BACnCSharpPINVOKE.CPortIP_GetForegnDeviceExpiryTime(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Method SetEth
  /// </summary>
  public void SetEth(int data) {
    // The value is forwarded unchanged to native code.
    BACnCSharpPINVOKE.CPortIP_SetEth(swigCPtr, data);
  }

  /// <summary>
  /// Method GetEth
  /// </summary>
  /// <returns></returns>
  public int GetEth() {
    int ret = BACnCSharpPINVOKE.CPortIP_GetEth(swigCPtr);
    return ret;
  }

}

}
