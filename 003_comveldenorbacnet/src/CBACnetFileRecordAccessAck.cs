/*
 * Wraps a native file-record-access acknowledgement behind a handle. Every getter and setter
 * forwards to one native entry point. Dispose or the finalizer releases the native object, but
 * only when this wrapper owns it.
 */
namespace com.veldenor.bacnet {
using System;
using System.Runtime.InteropServices;

public class CBACnetFileRecordAccessAck : IDisposable {
  /// <summary>
  /// HandleRef pairs the native pointer with this wrapper, so the wrapper stays reachable until
  /// each native call that uses it returns.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CBACnetFileRecordAccessAck(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetFileRecordAccessAck obj) {
    // A null wrapper yields a zero handle, so native code receives a null pointer instead of a
    // dereference failing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetFileRecordAccessAck() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // The native delete runs only while the handle is nonzero and owned. Clearing the flag and
      // zeroing the handle make a later call, such as the finalizer after an explicit Dispose, do
      // nothing.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetFileRecordAccessAck(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetFileRecordAccessAck() : this(BACnCSharpPINVOKE.new_CBACnetFileRecordAccessAck(), true) {
  }

  public void SetFileStartRecord(int data) {
    BACnCSharpPINVOKE.CBACnetFileRecordAccessAck_SetFileStartRecord(swigCPtr, data);
  }

  public void SetReturnedRecordCount(int data) {
    BACnCSharpPINVOKE.CBACnetFileRecordAccessAck_SetReturnedRecordCount(swigCPtr, data);
  }

  public CBACnetOctet GetOctets() {
    // The returned pointer is wrapped with true as its ownership flag.
    CBACnetOctet ret = new CBACnetOctet(BACnCSharpPINVOKE.CBACnetFileRecordAccessAck_GetOctets(swigCPtr), true);
    return ret;
  }

  public int GetFileStartRecord() {
    int ret = BACnCSharpPINVOKE.CBACnetFileRecordAccessAck_GetFileStartRecord(swigCPtr);
    return ret;
  }

  public int GetReturnedRecordCount() {
    int ret = BACnCSharpPINVOKE.CBACnetFileRecordAccessAck_GetReturnedRecordCount(swigCPtr);
    return ret;
  }
}
}
