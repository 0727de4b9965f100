/*
 * Wraps one native handler object for managed code through platform invoke. The instance holds the
 * native pointer plus an ownership flag. Dispose, called directly or by the finalizer, deletes the
 * native object only when that flag is set, then zeroes the handle. Every accessor forwards to a
 * native entry point with the stored handle.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

/* class CBACnetAnyStartHandler */
public class CBACnetAnyStartHandler : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CBACnetAnyStartHandler(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of this
  /// method failing.
  /// </summary>
  internal static HandleRef getCPtr(CBACnetAnyStartHandler obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetAnyStartHandler() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetAnyStartHandler(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetAnyStartHandler() : this(BACnCSharpPINVOKE.new_CBACnetAnyStartHandler(), true) {
  }

  public CBACnetAny GetSource() {
    // The wrapper is created as owner of the returned pointer, so disposing it deletes that native
    // value.
    CBACnetAny ret = new CBACnetAny(BACnCSharpPINVOKE.CBACnetAnyStartHandler_GetSource(swigCPtr), true);
    return ret;
  }

  public string GetName() {
    string ret = BACnCSharpPINVOKE.CBACnetAnyStartHandler_GetName(swigCPtr);
    return ret;
  }

  public BACnetComplexDataNameType GetNameType() {
    BACnetComplexDataNameType ret = (BACnetComplexDataNameType)BACnCSharpPINVOKE.CBACnetAnyStartHandler_GetNameType(swigCPtr);
    return ret;
  }

  public int GetContextTag() {
    int ret = BACnCSharpPINVOKE.CBACnetAnyStartHandler_GetContextTag(swigCPtr);
    return ret;
  }

  public void SetContextTag(int contextTag) {
    BACnCSharpPINVOKE.CBACnetAnyStartHandler_SetContextTag(swigCPtr, contextTag);
  }
}

}
