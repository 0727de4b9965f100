/*
 * Wraps a native end handler that exposes a source value as a CBACnetAny, plus a name, name type
 * and settable context tag. An owned native object is deleted once, by Dispose or by the
 * finalizer, and the handle is then zeroed.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetAnyEndHandler : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CBACnetAnyEndHandler(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetAnyEndHandler obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetAnyEndHandler() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Both conditions are needed: a zero handle means the object is already released, and a
      // false flag means some other owner deletes it.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetAnyEndHandler(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetAnyEndHandler() : this(BACnCSharpPINVOKE.new_CBACnetAnyEndHandler(), true) {
  }

  public CBACnetAny GetSource() {
    // The result is wrapped with ownership set, so disposing it deletes its native object.
    CBACnetAny ret = new CBACnetAny(BACnCSharpPINVOKE.CBACnetAnyEndHandler_GetSource(swigCPtr), true);
    return ret;
  }

  public string GetName() {
    string ret = BACnCSharpPINVOKE.CBACnetAnyEndHandler_GetName(swigCPtr);
    return ret;
  }

  public BACnetComplexDataNameType GetNameType() {
    BACnetComplexDataNameType ret = (BACnetComplexDataNameType)BACnCSharpPINVOKE.CBACnetAnyEndHandler_GetNameType(swigCPtr);
    return ret;
  }

  public int GetContextTag() {
    int ret = BACnCSharpPINVOKE.CBACnetAnyEndHandler_GetContextTag(swigCPtr);
    return ret;
  }

  public void SetContextTag(int contextTag) {
    BACnCSharpPINVOKE.CBACnetAnyEndHandler_SetContextTag(swigCPtr, contextTag);
  }

}

}
