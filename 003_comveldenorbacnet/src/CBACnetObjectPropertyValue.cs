/*
 * Wraps a native BACnet object-property value behind a pointer and forwards every getter and
 * setter to a matching native entry point in BACnCSharpPINVOKE, passing the held handle. The
 * handle must stay valid: after Dispose it is zero, and later calls pass that zero handle on.
 * Getters returning objects build new wrappers marked as owning the returned pointer. Scalar
 * getters and setters exchange plain ints and bools.
 */
namespace com.veldenor.bacnet {
using System;
using System.Runtime.InteropServices;

public class CBACnetObjectPropertyValue : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable until each platform-invoke call using the handle
  /// returns, so the finalizer cannot run mid-call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Only when true does Dispose delete the native object; wrappers built with false leave deletion
  /// to whoever owns the pointer.
  /// </summary>
  protected bool swigCMemOwn;

  internal CBACnetObjectPropertyValue(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so Copy can pass a null source without dereferencing it
  /// here.
  /// </summary>
  internal static HandleRef getCPtr(CBACnetObjectPropertyValue obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer reuses Dispose, so the owning-and-non-zero check decides whether anything native
  /// is freed.
  /// </summary>
  ~CBACnetObjectPropertyValue() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking on the instance keeps a Dispose call and the finalizer from deleting the same native
    // object twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        // Ownership is cleared before the delete call, so a second Dispose finds nothing to free
        // even if the handle were left set.
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetObjectPropertyValue(swigCPtr);
      }
      // The handle is zeroed whether or not it was owned, so this wrapper stops referring to the
      // native object in either case.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The public constructor creates a fresh native object and owns it, so disposing this wrapper
  /// deletes it.
  /// </summary>
  public CBACnetObjectPropertyValue() : this(BACnCSharpPINVOKE.new_CBACnetObjectPropertyValue(), true) {
  }

  public CBACnetAny GetValue() {
    // The wrapper is created with ownership true, so it treats the returned pointer as its own to
    // delete.
    CBACnetAny ret = new CBACnetAny(BACnCSharpPINVOKE.CBACnetObjectPropertyValue_GetValue(swigCPtr), true);
    return ret;
  }

  public CBACnetAny GetWriteValue() {
    CBACnetAny ret = new CBACnetAny(BACnCSharpPINVOKE.CBACnetObjectPropertyValue_GetWriteValue(swigCPtr), true);
    return ret;
  }

  public int GetPriority() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectPropertyValue_GetPriority(swigCPtr);
    return ret;
  }

  public void SetPriority(int priority) {
    BACnCSharpPINVOKE.CBACnetObjectPropertyValue_SetPriority(swigCPtr, priority);
  }

  public bool GetReadRequired() {
    bool ret = BACnCSharpPINVOKE.CBACnetObjectPropertyValue_GetReadRequired(swigCPtr);
    return ret;
  }

  public void SetReadRequired(bool read_required) {
    BACnCSharpPINVOKE.CBACnetObjectPropertyValue_SetReadRequired(swigCPtr, read_required);
  }

  public bool GetWriteRequired() {
    bool ret = BACnCSharpPINVOKE.CBACnetObjectPropertyValue_GetWriteRequired(swigCPtr);
    return ret;
  }

  public void SetWriteRequired(bool write_required) {
    BACnCSharpPINVOKE.CBACnetObjectPropertyValue_SetWriteRequired(swigCPtr, write_required);
  }

  public int GetUserData() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectPropertyValue_GetUserData(swigCPtr);
    return ret;
  }

  public void SetUserData(int UserData) {
    BACnCSharpPINVOKE.CBACnetObjectPropertyValue_SetUserData(swigCPtr, UserData);
  }

  public BACnetCacheServiceType GetServiceType() {
    // The native side stores the service type as an int; the cast maps it back to the enum, and
    // SetServiceType casts the other way.
    BACnetCacheServiceType ret = (BACnetCacheServiceType)BACnCSharpPINVOKE.CBACnetObjectPropertyValue_GetServiceType(swigCPtr);
    return ret;
  }

  public void SetServiceType(BACnetCacheServiceType ServiceType) {
    BACnCSharpPINVOKE.CBACnetObjectPropertyValue_SetServiceType(swigCPtr, (int)ServiceType);
  }

  public int GetUpdateInterval() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectPropertyValue_GetUpdateInterval(swigCPtr);
    return ret;
  }

  public void SetUpdateInterval(int UpdateInterval) {
    BACnCSharpPINVOKE.CBACnetObjectPropertyValue_SetUpdateInterval(swigCPtr, UpdateInterval);
  }

  public int GetResubscriptionInterval() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectPropertyValue_GetResubscriptionInterval(swigCPtr);
    return ret;
  }

  public void SetResubscriptionInterval(int ResubscriptionInterval) {
    BACnCSharpPINVOKE.CBACnetObjectPropertyValue_SetResubscriptionInterval(swigCPtr, ResubscriptionInterval);
  }

  public bool GetSubscribeRequired() {
    bool ret = BACnCSharpPINVOKE.CBACnetObjectPropertyValue_GetSubscribeRequired(swigCPtr);
    return ret;
  }

  public void SetSubscribeRequired(bool subscribe_required) {
    BACnCSharpPINVOKE.CBACnetObjectPropertyValue_SetSubscribeRequired(swigCPtr, subscribe_required);
  }

  public bool GetUnsubscribeRequired() {
    bool ret = BACnCSharpPINVOKE.CBACnetObjectPropertyValue_GetUnsubscribeRequired(swigCPtr);
    return ret;
  }

  public void SetUnsubscribeRequired(bool unsubscribe_required) {
    BACnCSharpPINVOKE.CBACnetObjectPropertyValue_SetUnsubscribeRequired(swigCPtr, unsubscribe_required);
  }

  public CBACnetError GetBACnetError() {
    CBACnetError ret = new CBACnetError(BACnCSharpPINVOKE.CBACnetObjectPropertyValue_GetBACnetError(swigCPtr), true);
    return ret;
  }

  public CBACnetDeviceObjectPropertyReference GetObjectPropertyReference() {
    CBACnetDeviceObjectPropertyReference ret = new CBACnetDeviceObjectPropertyReference(BACnCSharpPINVOKE.CBACnetObjectPropertyValue_GetObjectPropertyReference(swigCPtr), true);
    return ret;
  }

  public CBACnetStatusFlags GetStatusFlags() {
    CBACnetStatusFlags ret = new CBACnetStatusFlags(BACnCSharpPINVOKE.CBACnetObjectPropertyValue_GetStatusFlags(swigCPtr), true);
    return ret;
  }

  public bool IsUpdated() {
    bool ret = BACnCSharpPINVOKE.CBACnetObjectPropertyValue_IsUpdated(swigCPtr);
    return ret;
  }

  public int Copy(CBACnetObjectPropertyValue source) {
    int ret = BACnCSharpPINVOKE.CBACnetObjectPropertyValue_Copy(swigCPtr, CBACnetObjectPropertyValue.getCPtr(source));
    // A native error raised during Copy is queued rather than thrown across the native boundary;
    // it is rethrown here before the result is returned.
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
