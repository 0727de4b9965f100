/*
 * Wraps a native time-value pair made of a time, returned as an owning CBACnetTime wrapper, and an
 * untyped value reached through SWIGTYPE_p_p_void. Copy forwards to native code.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetTimeValue : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CBACnetTimeValue(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetTimeValue obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetTimeValue() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetTimeValue(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetTimeValue() : this(BACnCSharpPINVOKE.new_CBACnetTimeValue(), true) {
  }

  public CBACnetTime GetTime() {
    CBACnetTime ret = new CBACnetTime(BACnCSharpPINVOKE.CBACnetTimeValue_GetTime(swigCPtr), true);
    return ret;
  }
  
  public SWIGTYPE_p_p_void GetValue() {
    IntPtr cPtr = BACnCSharpPINVOKE.CBACnetTimeValue_GetValue(swigCPtr);
    // A zero pointer becomes null, so callers must check for null. Otherwise the wrapper is
    // created without ownership and never frees the native value.
    SWIGTYPE_p_p_void ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_p_void(cPtr, false);
    return ret;
  }

  public int Copy(CBACnetTimeValue source) {
    // A null source maps to a zero pointer, and native-side exceptions are rethrown after the
    // call.
    int ret = BACnCSharpPINVOKE.CBACnetTimeValue_Copy(swigCPtr, CBACnetTimeValue.getCPtr(source));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
