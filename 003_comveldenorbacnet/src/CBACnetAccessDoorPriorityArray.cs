/*
 * Wraps a native object behind a HandleRef and, when this wrapper owns it, frees it through
 * BACnCSharpPINVOKE.delete_CBACnetAccessDoorPriorityArray on Dispose or from the finalizer; the
 * class offers no other operations.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetAccessDoorPriorityArray : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CBACnetAccessDoorPriorityArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetAccessDoorPriorityArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetAccessDoorPriorityArray() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Deletes only when the handle is non-zero and owned; the flag is cleared first, so a
      // repeated Dispose skips the native delete.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetAccessDoorPriorityArray(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

}

}
