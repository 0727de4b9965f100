/*
 * Wraps a native handler that carries a double source value and a settable double destination,
 * along with a name, name type and context tag. Construction either creates and owns a new native
 * object or adopts an existing pointer. When the object is owned, Dispose or the finalizer deletes
 * it once.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetAnyDoubleHandler : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CBACnetAnyDoubleHandler(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetAnyDoubleHandler obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetAnyDoubleHandler() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetAnyDoubleHandler(swigCPtr);
      }
      // The handle is reset to zero even when the object was not owned, so later accessors pass a
      // null pointer rather than a stale one.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetAnyDoubleHandler() : this(BACnCSharpPINVOKE.new_CBACnetAnyDoubleHandler(), true) {
  }

  public string GetName() {
    string ret = BACnCSharpPINVOKE.CBACnetAnyDoubleHandler_GetName(swigCPtr);
    return ret;
  }

  public BACnetComplexDataNameType GetNameType() {
    BACnetComplexDataNameType ret = (BACnetComplexDataNameType)BACnCSharpPINVOKE.CBACnetAnyDoubleHandler_GetNameType(swigCPtr);
    return ret;
  }

  public int GetContextTag() {
    int ret = BACnCSharpPINVOKE.CBACnetAnyDoubleHandler_GetContextTag(swigCPtr);
    return ret;
  }

  public void SetContextTag(int contextTag) {
    BACnCSharpPINVOKE.CBACnetAnyDoubleHandler_SetContextTag(swigCPtr, contextTag);
  }

  public double GetSource() {
    double ret = BACnCSharpPINVOKE.CBACnetAnyDoubleHandler_GetSource(swigCPtr);
    return ret;
  }

  public double GetDestination() {
    double ret = BACnCSharpPINVOKE.CBACnetAnyDoubleHandler_GetDestination(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Only the destination and the context tag have setters here; the source is read through
  /// GetSource alone.
  /// </summary>
  public void SetDestination(double destination) {
    BACnCSharpPINVOKE.CBACnetAnyDoubleHandler_SetDestination(swigCPtr, destination);
  }

}

}
