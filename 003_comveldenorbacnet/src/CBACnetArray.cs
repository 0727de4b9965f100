/*
 * Wraps a native array object behind a HandleRef, with a flag saying whether this wrapper must
 * delete it. Dispose, which the finalizer also runs, frees an owned object, and Copy passes two
 * native pointers across and rethrows any exception the native side left pending.
 */
namespace com.veldenor.bacnet {
using System;
using System.Runtime.InteropServices;

public class CBACnetArray : IDisposable {
  internal CBACnetArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetArray() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        // Ownership is cleared before deleting, so a second Dispose cannot delete the object
        // twice.
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetArray(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public CBACnetArray() : this(BACnCSharpPINVOKE.new_CBACnetArray(), true) {
  }

  public int Copy(CBACnetArray source) {
    int ret = BACnCSharpPINVOKE.CBACnetArray_Copy(swigCPtr, CBACnetArray.getCPtr(source));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
