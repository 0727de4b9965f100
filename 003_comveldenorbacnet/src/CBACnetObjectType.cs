/*
 * Wraps a native object-type value behind an IntPtr handle, with the same ownership and Dispose
 * pattern as the other wrappers. The instance is built either empty or from a BACnetObjectType
 * passed as int, and GetString returns the text produced natively.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetObjectType : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CBACnetObjectType(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetObjectType obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetObjectType() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetObjectType(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetObjectType() : this(BACnCSharpPINVOKE.new_CBACnetObjectType__SWIG_0(), true) {
  }

  /// <summary>
  /// The enum is cast to int for the native constructor; the new wrapper owns the result.
  /// </summary>
  public CBACnetObjectType(BACnetObjectType data) : this(BACnCSharpPINVOKE.new_CBACnetObjectType__SWIG_1((int)data), true) {
  }

  public String GetString() {
    string ret = BACnCSharpPINVOKE.CBACnetObjectType_GetString(swigCPtr);
    return ret;
  }
}

}
