/*
 * Wraps a native notify-type value, built empty or from a BACnetNotifyType, and exposes its text
 * through GetString. Both public constructors own the native object, so Dispose or the finalizer
 * deletes it, at most once.
 */
namespace com.veldenor.bacnet {
using System;
using System.Runtime.InteropServices;

public class CBACnetNotifyType : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CBACnetNotifyType(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetNotifyType obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetNotifyType() {  Dispose();  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetNotifyType(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetNotifyType() : this(BACnCSharpPINVOKE.new_CBACnetNotifyType__SWIG_0(), true) {
  }

  /// <summary>
  /// The enum is cast to int, so any int-backed value reaches the native constructor, whether or
  /// not it is a defined member.
  /// </summary>
  public CBACnetNotifyType(BACnetNotifyType data) : this(BACnCSharpPINVOKE.new_CBACnetNotifyType__SWIG_1((int)data), true) {
  }

  public string GetString() {
    string ret = BACnCSharpPINVOKE.CBACnetNotifyType_GetString(swigCPtr);
    return ret;
  }

}

}
