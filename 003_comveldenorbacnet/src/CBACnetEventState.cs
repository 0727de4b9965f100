/*
 * Wraps a native event state that can be created empty or from a BACnetEventState value, and
 * returns a string for the state through GetString. Either public constructor creates and owns the
 * native object, which is deleted once on Dispose or finalization.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetEventState : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CBACnetEventState(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetEventState obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetEventState() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetEventState(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetEventState() : this(BACnCSharpPINVOKE.new_CBACnetEventState__SWIG_0(), true) {
  }

  /// <summary>
  /// The enum crosses to native code as its int value.
  /// </summary>
  public CBACnetEventState(BACnetEventState data) : this(BACnCSharpPINVOKE.new_CBACnetEventState__SWIG_1((int)data), true) {
  }

  public string GetString() {
    string ret = BACnCSharpPINVOKE.CBACnetEventState_GetString(swigCPtr);
    return ret;
  }

}

}
