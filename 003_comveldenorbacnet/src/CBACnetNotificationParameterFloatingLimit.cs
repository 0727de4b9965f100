/*
 * Wraps a native floating-limit notification parameter and gives read access to its status flags,
 * reference value, setpoint value and error limit through native calls. It has no setters, so
 * every value comes from the native object.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetNotificationParameterFloatingLimit : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CBACnetNotificationParameterFloatingLimit(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetNotificationParameterFloatingLimit obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetNotificationParameterFloatingLimit() {
    Dispose();
  }

  public virtual void Dispose() {
    // Runs from the finalizer as well as from explicit calls. The lock, the ownership check and
    // the zeroed handle keep the native delete to a single call.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetNotificationParameterFloatingLimit(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetNotificationParameterFloatingLimit() : this(BACnCSharpPINVOKE.new_CBACnetNotificationParameterFloatingLimit(), true) {
  }

  public CBACnetStatusFlags GetStatusFlags() {
    // The status flags wrapper owns the pointer returned by the native call and deletes it when
    // disposed.
    CBACnetStatusFlags ret = new CBACnetStatusFlags(BACnCSharpPINVOKE.CBACnetNotificationParameterFloatingLimit_GetStatusFlags(swigCPtr), true);
    return ret;
  }

  public float GetReferenceValue() {
    float ret = BACnCSharpPINVOKE.CBACnetNotificationParameterFloatingLimit_GetReferenceValue(swigCPtr);
    return ret;
  }

  public float GetSetpointValue() {
    float ret = BACnCSharpPINVOKE.CBACnetNotificationParameterFloatingLimit_GetSetpointValue(swigCPtr);
    return ret;
  }

  public float GetErrorLimit() {
    float ret = BACnCSharpPINVOKE.CBACnetNotificationParameterFloatingLimit_GetErrorLimit(swigCPtr);
    return ret;
  }

}

}
