/*
 * Wraps a native array-element open handler reached through BACnCSharpPINVOKE, exposing its source
 * value, name, name type, tags, child flag, upper bound and array element index. Each instance
 * holds a handle to one native object and a flag saying whether it must delete that object. The
 * public constructor creates and owns a new object, while the internal constructor adopts an
 * existing pointer. Every accessor forwards the handle to a matching native function, so any call
 * made after Dispose passes a zero pointer.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetAnyArrayElementOpenHandler : IDisposable {
  /// <summary>
  /// HandleRef pairs the native pointer with this wrapper, so the wrapper cannot be collected while
  /// a native call that uses it is still running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; Dispose clears it before deleting, so a
  /// second Dispose does nothing.
  /// </summary>
  protected bool swigCMemOwn;

  internal CBACnetAnyArrayElementOpenHandler(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetAnyArrayElementOpenHandler obj) {
    // A null wrapper maps to a zero pointer, so native functions receive null instead of the call
    // throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetAnyArrayElementOpenHandler() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock keeps the finalizer and an explicit call from deleting the native object twice;
    // only an owned, non-zero pointer is deleted.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetAnyArrayElementOpenHandler(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetAnyArrayElementOpenHandler() : this(BACnCSharpPINVOKE.new_CBACnetAnyArrayElementOpenHandler(), true) {
  }

  public CBACnetAny GetSource() {
    // The returned wrapper is marked as owner, so disposing it deletes the native object that
    // GetSource handed back.
    CBACnetAny ret = new CBACnetAny(BACnCSharpPINVOKE.CBACnetAnyArrayElementOpenHandler_GetSource(swigCPtr), true);
    return ret;
  }

  public string GetName() {
    string ret = BACnCSharpPINVOKE.CBACnetAnyArrayElementOpenHandler_GetName(swigCPtr);
    return ret;
  }

  public BACnetComplexDataNameType GetNameType() {
    BACnetComplexDataNameType ret = (BACnetComplexDataNameType)BACnCSharpPINVOKE.CBACnetAnyArrayElementOpenHandler_GetNameType(swigCPtr);
    return ret;
  }

  public int GetContextTag() {
    int ret = BACnCSharpPINVOKE.CBACnetAnyArrayElementOpenHandler_GetContextTag(swigCPtr);
    return ret;
  }

  public void SetContextTag(int contextTag) {
    BACnCSharpPINVOKE.CBACnetAnyArrayElementOpenHandler_SetContextTag(swigCPtr, contextTag);
  }

  public int GetHasChildren() {
    int ret = BACnCSharpPINVOKE.CBACnetAnyArrayElementOpenHandler_GetHasChildren(swigCPtr);
    return ret;
  }

  public void SetHasChildren(int hasChildren) {
    BACnCSharpPINVOKE.CBACnetAnyArrayElementOpenHandler_SetHasChildren(swigCPtr, hasChildren);
  }

  public int GetApplicationTag() {
    int ret = BACnCSharpPINVOKE.CBACnetAnyArrayElementOpenHandler_GetApplicationTag(swigCPtr);
    return ret;
  }

  public int GetUpperBound() {
    int ret = BACnCSharpPINVOKE.CBACnetAnyArrayElementOpenHandler_GetUpperBound(swigCPtr);
    return ret;
  }

  public int GetArrayElementIndex() {
    int ret = BACnCSharpPINVOKE.CBACnetAnyArrayElementOpenHandler_GetArrayElementIndex(swigCPtr);
    return ret;
  }

}

}
