/*
 * Wraps a native point-to-point port derived from CPortBase. It exposes network number,
 * description, port number, baud rate, data bits, stop bits, handshaking, dial string, password
 * and a connect flag. Each setter and getter forwards an int, string or bool to the native object
 * through the derived pointer. Dispose deletes through that pointer before calling base.Dispose.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CPortPTP : CPortBase {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer converted by CPortPTPUpcast, and this class keeps the original for
  /// its own calls.
  /// </summary>
  internal CPortPTP(IntPtr cPtr, bool cMemoryOwn) : base(BACnCSharpPINVOKE.CPortPTPUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CPortPTP obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CPortPTP() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CPortPTP(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      // Runs after the inherited ownership flag has been cleared and this handle has been zeroed.
      base.Dispose();
    }
  }

  public CPortPTP() : this(BACnCSharpPINVOKE.new_CPortPTP(), true) {
  }

  /// <summary>
  /// The network number is forwarded as a plain int.
  /// </summary>
  public void SetNetworkNumber(int data) {
    BACnCSharpPINVOKE.CPortPTP_SetNetworkNumber(swigCPtr, data);
  }

  public int GetNetworkNumber() {
    int ret = BACnCSharpPINVOKE.CPortPTP_GetNetworkNumber(swigCPtr);
    return ret;
  }

  public void SetDescription(string data) {
    BACnCSharpPINVOKE.CPortPTP_SetDescription(swigCPtr, data);
  }

  public string GetDescription() {
    string ret = BACnCSharpPINVOKE.CPortPTP_GetDescription(swigCPtr);
    return ret;
  }

  public void SetPort(int data) {
    BACnCSharpPINVOKE.CPortPTP_SetPort(swigCPtr, data);
  }

  public int GetPort() {
    int ret = BACnCSharpPINVOKE.CPortPTP_GetPort(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Baud rate, data bits, stop bits and handshaking are plain ints with no range check here, so
  /// any combination reaches the native port unchanged.
  /// </summary>
  public void SetBaudrate(int data) {
    BACnCSharpPINVOKE.CPortPTP_SetBaudrate(swigCPtr, data);
  }

  public int GetBaudrate() {
    int ret = BACnCSharpPINVOKE.CPortPTP_GetBaudrate(swigCPtr);
    return ret;
  }

  public void SetDatabits(int data) {
    BACnCSharpPINVOKE.CPortPTP_SetDatabits(swigCPtr, data);
  }

  public int GetDatabits() {
    int ret = BACnCSharpPINVOKE.CPortPTP_GetDatabits(swigCPtr);
    return ret;
  }

  public void SetStopbits(int data) {
    BACnCSharpPINVOKE.CPortPTP_SetStopbits(swigCPtr, data);
  }

  public int GetStopbits() {
    int ret = BACnCSharpPINVOKE.CPortPTP_GetStopbits(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Handshaking is an int, not an enum, so the numeric mode is passed through as given.
  /// </summary>
  public void SetHandshaking(int data) {
    BACnCSharpPINVOKE.CPortPTP_SetHandshaking(swigCPtr, data);
  }

  public int GetHandshaking() {
    int ret = BACnCSharpPINVOKE.CPortPTP_GetHandshaking(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Strings go to the native side through the interop call, and the getters return a managed
  /// string built from the native result.
  /// </summary>
  public void SetDialString(string data) {
    BACnCSharpPINVOKE.CPortPTP_SetDialString(swigCPtr, data);
  }

  public string GetDialString() {
    string ret = BACnCSharpPINVOKE.CPortPTP_GetDialString(swigCPtr);
    return ret;
  }

  public void SetPassword(string data) {
    BACnCSharpPINVOKE.CPortPTP_SetPassword(swigCPtr, data);
  }

  public string GetPassword() {
    string ret = BACnCSharpPINVOKE.CPortPTP_GetPassword(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The flag is only forwarded. This wrapper itself starts no connection.
  /// </summary>
  public void SetConnectFlag(bool data) {
    BACnCSharpPINVOKE.CPortPTP_SetConnectFlag(swigCPtr, data);
  }

  public bool GetConnectFlag() {
    bool ret = BACnCSharpPINVOKE.CPortPTP_GetConnectFlag(swigCPtr);
    return ret;
  }

}

}
