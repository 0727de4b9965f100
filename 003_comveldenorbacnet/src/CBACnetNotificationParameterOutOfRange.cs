namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

#if LINUX
public class CBACnetNotificationParameterOutOfRange : IDisposable {
#else
public class CBACnetNotificationParameterOutOfRange : IDisposable {
#endif
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CBACnetNotificationParameterOutOfRange(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetNotificationParameterOutOfRange obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetNotificationParameterOutOfRange() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetNotificationParameterOutOfRange(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetNotificationParameterOutOfRange() : this(BACnCSharpPINVOKE.new_CBACnetNotificationParameterOutOfRange(), true) {
  }

  public CBACnetStatusFlags GetStatusFlags() {
    CBACnetStatusFlags ret = new CBACnetStatusFlags(BACnCSharpPINVOKE.CBACnetNotificationParameterOutOfRange_GetStatusFlags(swigCPtr), true);
    return ret;
  }

  public float GetExceedingValue() {
    float ret = BACnCSharpPINVOKE.CBACnetNotificationParameterOutOfRange_GetExceedingValue(swigCPtr);
    return ret;
  }

  public float GetDeadband() {
    float ret = BACnCSharpPINVOKE.CBACnetNotificationParameterOutOfRange_GetDeadband(swigCPtr);
    return ret;
  }

  public float GetExceedingLimit() {
    float ret = BACnCSharpPINVOKE.CBACnetNotificationParameterOutOfRange_GetExceedingLimit(swigCPtr);
    return ret;
  }

}

}
