/*
 * Wraps a native handler object and exposes its name, name type, context tag, source and
 * destination through BACnCSharpPINVOKE calls on the swigCPtr handle. Ownership and disposal
 * follow the same pattern as the other wrappers: the public constructor creates and owns the
 * native object, and Dispose deletes it once when owned and then zeroes the handle. Name, name
 * type and source are read-only here, while context tag and destination also have setters.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetAnyUnsignedHandler : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CBACnetAnyUnsignedHandler(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetAnyUnsignedHandler obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetAnyUnsignedHandler() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetAnyUnsignedHandler(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetAnyUnsignedHandler() : this(BACnCSharpPINVOKE.new_CBACnetAnyUnsignedHandler(), true) {
  }

  public string GetName() {
    string ret = BACnCSharpPINVOKE.CBACnetAnyUnsignedHandler_GetName(swigCPtr);
    return ret;
  }

  public BACnetComplexDataNameType GetNameType() {
    // The native int is cast straight to BACnetComplexDataNameType with no range check, so a value
    // with no matching member still comes back typed as that enum.
    BACnetComplexDataNameType ret = (BACnetComplexDataNameType)BACnCSharpPINVOKE.CBACnetAnyUnsignedHandler_GetNameType(swigCPtr);
    return ret;
  }

  public int GetContextTag() {
    int ret = BACnCSharpPINVOKE.CBACnetAnyUnsignedHandler_GetContextTag(swigCPtr);
    return ret;
  }

  public void SetContextTag(int contextTag) {
    BACnCSharpPINVOKE.CBACnetAnyUnsignedHandler_SetContextTag(swigCPtr, contextTag);
  }

  public int GetSource() {
    int ret = BACnCSharpPINVOKE.CBACnetAnyUnsignedHandler_GetSource(swigCPtr);
    return ret;
  }

  public int GetDestination() {
    int ret = BACnCSharpPINVOKE.CBACnetAnyUnsignedHandler_GetDestination(swigCPtr);
    return ret;
  }

  public void SetDestination(int destination) {
    BACnCSharpPINVOKE.CBACnetAnyUnsignedHandler_SetDestination(swigCPtr, destination);
  }

}

}
