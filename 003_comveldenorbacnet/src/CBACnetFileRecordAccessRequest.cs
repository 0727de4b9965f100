/*
 * Wraps a native file record access request holding a start record and a requested record count,
 * each with a setter and a getter that forward straight to native code. Public construction
 * creates and owns the native object; Dispose deletes it once and then zeroes the handle.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetFileRecordAccessRequest : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CBACnetFileRecordAccessRequest(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetFileRecordAccessRequest obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetFileRecordAccessRequest() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetFileRecordAccessRequest(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetFileRecordAccessRequest() : this(BACnCSharpPINVOKE.new_CBACnetFileRecordAccessRequest(), true) {
  }

  public void SetFileStartRecord(int data) {
    // No check is made here, so negative or out-of-range ints reach the native setter as given.
    BACnCSharpPINVOKE.CBACnetFileRecordAccessRequest_SetFileStartRecord(swigCPtr, data);
  }

  public void SetRequestedRecordCount(int data) {
    BACnCSharpPINVOKE.CBACnetFileRecordAccessRequest_SetRequestedRecordCount(swigCPtr, data);
  }

  public int GetFileStartRecord() {
    int ret = BACnCSharpPINVOKE.CBACnetFileRecordAccessRequest_GetFileStartRecord(swigCPtr);
    return ret;
  }

  public int GetRequestedRecordCount() {
    int ret = BACnCSharpPINVOKE.CBACnetFileRecordAccessRequest_GetRequestedRecordCount(swigCPtr);
    return ret;
  }

}

}
