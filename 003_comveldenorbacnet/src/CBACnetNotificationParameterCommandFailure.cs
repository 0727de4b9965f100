/*
 * Wraps a native command-failure notification parameter and exposes its status flags, command
 * value and feedback value as read-only accessors. Each accessor builds a new managed wrapper
 * around the pointer the native call returns and passes true as the ownership flag. That hands the
 * wrapper ownership of the returned native value. Dispose releases this object's own native
 * instance once.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetNotificationParameterCommandFailure : IDisposable {
  internal CBACnetNotificationParameterCommandFailure(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetNotificationParameterCommandFailure obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetNotificationParameterCommandFailure() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetNotificationParameterCommandFailure(swigCPtr);
      }
      // The handle is zeroed even when this wrapper did not own the native object, so every later
      // call passes a zero handle.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetNotificationParameterCommandFailure() : this(BACnCSharpPINVOKE.new_CBACnetNotificationParameterCommandFailure(), true) {
  }

  public CBACnetStatusFlags GetStatusFlags() {
    CBACnetStatusFlags ret = new CBACnetStatusFlags(BACnCSharpPINVOKE.CBACnetNotificationParameterCommandFailure_GetStatusFlags(swigCPtr), true);
    return ret;
  }

  public CBACnetAny GetCommandValue() {
    CBACnetAny ret = new CBACnetAny(BACnCSharpPINVOKE.CBACnetNotificationParameterCommandFailure_GetCommandValue(swigCPtr), true);
    return ret;
  }

  public CBACnetAny GetFeedbackValue() {
    CBACnetAny ret = new CBACnetAny(BACnCSharpPINVOKE.CBACnetNotificationParameterCommandFailure_GetFeedbackValue(swigCPtr), true);
    return ret;
  }

  protected bool swigCMemOwn;
  private HandleRef swigCPtr;
}

}
