/*
 * Wraps a native file stream access request, which holds a start position and a requested octet
 * count. The managed object keeps a handle to a native instance and forwards each getter and
 * setter through BACnCSharpPINVOKE. The public constructor creates a new native instance and owns
 * it. Dispose deletes that instance once, whether it is called directly or from the finalizer, and
 * then zeroes the handle, so any later call passes a zero handle.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetFileStreamAccessRequest : IDisposable {
  internal CBACnetFileStreamAccessRequest(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetFileStreamAccessRequest obj) {
    // A null wrapper becomes a zero handle, so callers can pass null straight into native calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetFileStreamAccessRequest() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetFileStreamAccessRequest(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetFileStreamAccessRequest() : this(BACnCSharpPINVOKE.new_CBACnetFileStreamAccessRequest(), true) {
  }

  public void SetFileStartPosition(int data) {
    BACnCSharpPINVOKE.CBACnetFileStreamAccessRequest_SetFileStartPosition(swigCPtr, data);
  }

  public void SetRequestedOctetCount(int data) {
    BACnCSharpPINVOKE.CBACnetFileStreamAccessRequest_SetRequestedOctetCount(swigCPtr, data);
  }

  public int GetFileStartPosition() {
    int ret = BACnCSharpPINVOKE.CBACnetFileStreamAccessRequest_GetFileStartPosition(swigCPtr);
    return ret;
  }

  public int GetRequestedOctetCount() {
    int ret = BACnCSharpPINVOKE.CBACnetFileStreamAccessRequest_GetRequestedOctetCount(swigCPtr);
    return ret;
  }

  protected bool swigCMemOwn;
  private HandleRef swigCPtr;
}

}
