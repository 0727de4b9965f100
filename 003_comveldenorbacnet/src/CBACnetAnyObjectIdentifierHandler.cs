/*
 * Wraps a native object-identifier handler and forwards every member to its native counterpart
 * through the stored handle. The ownership flag decides whether Dispose deletes the native object:
 * the public constructor creates the object and sets the flag, while the internal constructor
 * takes both the pointer and the flag from the caller. The finalizer calls the same Dispose, which
 * suppresses further finalization. Source and destination identifiers are returned as new
 * CBACnetObjectIdentifier wrappers.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetAnyObjectIdentifierHandler : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  internal CBACnetAnyObjectIdentifierHandler(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Used when this wrapper is passed to native code; a null argument maps to IntPtr.Zero.
  /// </summary>
  internal static HandleRef getCPtr(CBACnetAnyObjectIdentifierHandler obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetAnyObjectIdentifierHandler() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // After the first pass the handle is zero and ownership is false, so later Dispose calls
      // only reset the handle again.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetAnyObjectIdentifierHandler(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetAnyObjectIdentifierHandler() : this(BACnCSharpPINVOKE.new_CBACnetAnyObjectIdentifierHandler(), true) {
  }

  public string GetName() {
    string ret = BACnCSharpPINVOKE.CBACnetAnyObjectIdentifierHandler_GetName(swigCPtr);
    return ret;
  }

  public BACnetComplexDataNameType GetNameType() {
    BACnetComplexDataNameType ret = (BACnetComplexDataNameType)BACnCSharpPINVOKE.CBACnetAnyObjectIdentifierHandler_GetNameType(swigCPtr);
    return ret;
  }

  public int GetContextTag() {
    int ret = BACnCSharpPINVOKE.CBACnetAnyObjectIdentifierHandler_GetContextTag(swigCPtr);
    return ret;
  }

  public void SetContextTag(int contextTag) {
    BACnCSharpPINVOKE.CBACnetAnyObjectIdentifierHandler_SetContextTag(swigCPtr, contextTag);
  }

  /// <summary>
  /// Each call builds a new wrapper and passes true as its ownership flag, so two calls give two
  /// distinct managed objects.
  /// </summary>
  public CBACnetObjectIdentifier GetSource() {
    CBACnetObjectIdentifier ret = new CBACnetObjectIdentifier(BACnCSharpPINVOKE.CBACnetAnyObjectIdentifierHandler_GetSource(swigCPtr), true);
    return ret;
  }

  public CBACnetObjectIdentifier GetDestination() {
    CBACnetObjectIdentifier ret = new CBACnetObjectIdentifier(BACnCSharpPINVOKE.CBACnetAnyObjectIdentifierHandler_GetDestination(swigCPtr), true);
    return ret;
  }

}

}
