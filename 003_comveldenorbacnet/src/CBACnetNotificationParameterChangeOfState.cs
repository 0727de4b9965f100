namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

#if LINUX
public class CBACnetNotificationParameterChangeOfState : IDisposable {
#else
public class CBACnetNotificationParameterChangeOfState : IDisposable {
#endif
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CBACnetNotificationParameterChangeOfState(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetNotificationParameterChangeOfState obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetNotificationParameterChangeOfState() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetNotificationParameterChangeOfState(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetNotificationParameterChangeOfState() : this(BACnCSharpPINVOKE.new_CBACnetNotificationParameterChangeOfState(), true) {
  }

  public  CBACnetStatusFlags GetStatusFlags() {
    CBACnetStatusFlags ret = new CBACnetStatusFlags(BACnCSharpPINVOKE.CBACnetNotificationParameterChangeOfState_GetStatusFlags(swigCPtr), true);
    return ret;
  }

  public  CBACnetPropertyStates GetNewState() {
    CBACnetPropertyStates ret = new CBACnetPropertyStates(BACnCSharpPINVOKE.CBACnetNotificationParameterChangeOfState_GetNewState(swigCPtr), true);
    return ret;
  }

}

}
