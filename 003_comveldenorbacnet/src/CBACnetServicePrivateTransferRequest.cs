/*
 * Wraps a native private-transfer service request. Vendor ID and service number have separate
 * setters for the request and the acknowledgement, while the two getters take no such selector.
 * Service parameters come back as a CBACnetAny wrapper, and every value passes through the handle
 * unchanged with no managed-side checks. Lifetime follows the usual ownership rule: an owning
 * wrapper deletes the native object once, in Dispose or the finalizer.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetServicePrivateTransferRequest : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  internal CBACnetServicePrivateTransferRequest(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetServicePrivateTransferRequest obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetServicePrivateTransferRequest() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetServicePrivateTransferRequest(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates the native request and marks this wrapper as its owner.
  /// </summary>
  public CBACnetServicePrivateTransferRequest() : this(BACnCSharpPINVOKE.new_CBACnetServicePrivateTransferRequest(), true) {
  }

  public int GetVendorID() {
    int ret = BACnCSharpPINVOKE.CBACnetServicePrivateTransferRequest_GetVendorID(swigCPtr);
    return ret;
  }

  public int GetServiceNumber() {
    int ret = BACnCSharpPINVOKE.CBACnetServicePrivateTransferRequest_GetServiceNumber(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Stores the value for the request only; SetAckVendorID is a separate native setter.
  /// </summary>
  public void SetRequestVendorID(int data) {
    BACnCSharpPINVOKE.CBACnetServicePrivateTransferRequest_SetRequestVendorID(swigCPtr, data);
  }

  public void SetRequestServiceNumber(int data) {
    BACnCSharpPINVOKE.CBACnetServicePrivateTransferRequest_SetRequestServiceNumber(swigCPtr, data);
  }

  /// <summary>
  /// Sets the acknowledgement counterpart; the request value is set through SetRequestVendorID.
  /// </summary>
  public void SetAckVendorID(int data) {
    BACnCSharpPINVOKE.CBACnetServicePrivateTransferRequest_SetAckVendorID(swigCPtr, data);
  }

  public void SetAckServiceNumber(int data) {
    BACnCSharpPINVOKE.CBACnetServicePrivateTransferRequest_SetAckServiceNumber(swigCPtr, data);
  }

  /// <summary>
  /// The returned CBACnetAny is a new wrapper that is passed true as its ownership flag.
  /// </summary>
  public CBACnetAny GetServiceParameters() {
    CBACnetAny ret = new CBACnetAny(BACnCSharpPINVOKE.CBACnetServicePrivateTransferRequest_GetServiceParameters(swigCPtr), true);
    return ret;
  }

}

}
