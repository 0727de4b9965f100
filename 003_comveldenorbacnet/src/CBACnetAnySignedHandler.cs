/*
 * Wraps a native handler object held as a raw pointer and forwards each name, tag, source and
 * destination accessor to a matching BACnCSharpPINVOKE call. swigCMemOwn decides whether Dispose
 * deletes the native object. The public constructor creates one and owns it, while the internal
 * constructor may wrap a pointer owned elsewhere.
 */
using System;
using System.Runtime.InteropServices;

namespace com.veldenor.bacnet {

public class CBACnetAnySignedHandler : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CBACnetAnySignedHandler(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero pointer, so native code receives null instead of this call
  /// throwing.
  /// </summary>
  internal static HandleRef getCPtr(CBACnetAnySignedHandler obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetAnySignedHandler() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Clearing ownership before the delete means a second Dispose, explicit or from the
      // finalizer, never deletes twice, and the lock keeps the two from racing.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetAnySignedHandler(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetAnySignedHandler() : this(BACnCSharpPINVOKE.new_CBACnetAnySignedHandler(), true) {
  }

  public string GetName() {
    string ret = BACnCSharpPINVOKE.CBACnetAnySignedHandler_GetName(swigCPtr);
    return ret;
  }

  public BACnetComplexDataNameType GetNameType() {
    // A C# enum cast accepts any integer, so a native value outside the enum's members still comes
    // through unchanged.
    BACnetComplexDataNameType ret = (BACnetComplexDataNameType)BACnCSharpPINVOKE.CBACnetAnySignedHandler_GetNameType(swigCPtr);
    return ret;
  }

  public int GetContextTag() {
    int ret = BACnCSharpPINVOKE.CBACnetAnySignedHandler_GetContextTag(swigCPtr);
    return ret;
  }

  public void SetContextTag(int contextTag) {
    BACnCSharpPINVOKE.CBACnetAnySignedHandler_SetContextTag(swigCPtr, contextTag);
  }

  public int GetSource() {
    int ret = BACnCSharpPINVOKE.CBACnetAnySignedHandler_GetSource(swigCPtr);
    return ret;
  }

  public int GetDestination() {
    int ret = BACnCSharpPINVOKE.CBACnetAnySignedHandler_GetDestination(swigCPtr);
    return ret;
  }

  public void SetDestination(int destination) {
    BACnCSharpPINVOKE.CBACnetAnySignedHandler_SetDestination(swigCPtr, destination);
  }

}

}
