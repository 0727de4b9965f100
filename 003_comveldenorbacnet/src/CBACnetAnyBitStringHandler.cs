/*
 * Wraps a native bit-string handler behind a HandleRef and forwards every member to a matching
 * native entry point. An instance either creates and owns its native object (public constructor)
 * or wraps an existing pointer with a caller-given ownership flag. Dispose, called directly or
 * from the finalizer, deletes the native object only when this wrapper owns it. The context tag is
 * stored natively, and source and destination come back as freshly constructed CBACnetBitString
 * wrappers.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetAnyBitStringHandler : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  internal CBACnetAnyBitStringHandler(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so native code receives a null pointer instead of the
  /// call failing in managed code.
  /// </summary>
  internal static HandleRef getCPtr(CBACnetAnyBitStringHandler obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetAnyBitStringHandler() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Ownership is cleared before the delete and the handle is zeroed afterwards, so a second
      // call (explicit Dispose followed by the finalizer) skips the delete instead of freeing the
      // same object twice.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetAnyBitStringHandler(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetAnyBitStringHandler() : this(BACnCSharpPINVOKE.new_CBACnetAnyBitStringHandler(), true) {
  }

  public string GetName() {
    string ret = BACnCSharpPINVOKE.CBACnetAnyBitStringHandler_GetName(swigCPtr);
    return ret;
  }

  public BACnetComplexDataNameType GetNameType() {
    BACnetComplexDataNameType ret = (BACnetComplexDataNameType)BACnCSharpPINVOKE.CBACnetAnyBitStringHandler_GetNameType(swigCPtr);
    return ret;
  }

  public int GetContextTag() {
    int ret = BACnCSharpPINVOKE.CBACnetAnyBitStringHandler_GetContextTag(swigCPtr);
    return ret;
  }

  public void SetContextTag(int contextTag) {
    BACnCSharpPINVOKE.CBACnetAnyBitStringHandler_SetContextTag(swigCPtr, contextTag);
  }

  /// <summary>
  /// Passes true as the ownership flag to the new CBACnetBitString wrapper around the returned
  /// pointer.
  /// </summary>
  public CBACnetBitString GetSource() {
    CBACnetBitString ret = new CBACnetBitString(BACnCSharpPINVOKE.CBACnetAnyBitStringHandler_GetSource(swigCPtr), true);
    return ret;
  }

  public CBACnetBitString GetDestination() {
    CBACnetBitString ret = new CBACnetBitString(BACnCSharpPINVOKE.CBACnetAnyBitStringHandler_GetDestination(swigCPtr), true);
    return ret;
  }

}

}
