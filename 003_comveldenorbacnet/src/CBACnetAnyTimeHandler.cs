/*
 * Wraps a native time handler through platform invoke, with an owned-pointer lifetime: Dispose or
 * the finalizer deletes the native object only if this instance owns it, and clears the handle
 * afterwards. The accessors pass the stored handle to native functions. Source and destination
 * come back as new owning time wrappers.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

/* class CBACnetAnyTimeHandler */
public class CBACnetAnyTimeHandler : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CBACnetAnyTimeHandler(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetAnyTimeHandler obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetAnyTimeHandler() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Clearing the flag before deleting, and zeroing the handle after, makes any later Dispose
      // call skip the native delete.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetAnyTimeHandler(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetAnyTimeHandler() : this(BACnCSharpPINVOKE.new_CBACnetAnyTimeHandler(), true) {
  }

  public string GetName() {
    string ret = BACnCSharpPINVOKE.CBACnetAnyTimeHandler_GetName(swigCPtr);
    return ret;
  }

  public BACnetComplexDataNameType GetNameType() {
    BACnetComplexDataNameType ret = (BACnetComplexDataNameType)BACnCSharpPINVOKE.CBACnetAnyTimeHandler_GetNameType(swigCPtr);
    return ret;
  }

  public int GetContextTag() {
    int ret = BACnCSharpPINVOKE.CBACnetAnyTimeHandler_GetContextTag(swigCPtr);
    return ret;
  }

  public void SetContextTag(int contextTag) {
    BACnCSharpPINVOKE.CBACnetAnyTimeHandler_SetContextTag(swigCPtr, contextTag);
  }

  public CBACnetTime GetSource() {
    CBACnetTime ret = new CBACnetTime(BACnCSharpPINVOKE.CBACnetAnyTimeHandler_GetSource(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Each call yields a separate owning wrapper, which has to be disposed independently of this
  /// handler.
  /// </summary>
  public CBACnetTime GetDestination() {
    CBACnetTime ret = new CBACnetTime(BACnCSharpPINVOKE.CBACnetAnyTimeHandler_GetDestination(swigCPtr), true);
    return ret;
  }

}

}
