/*
 * Holds a managed handle to a native log record made of a timestamp and log data. Each getter
 * hands the pointer to a native call and wraps the result as an owning object. Dispose frees the
 * native object only when this wrapper owns it.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetLogMultipleRecord : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CBACnetLogMultipleRecord(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetLogMultipleRecord obj) {
    // A null record maps to a zero handle, so Copy can pass a missing source to native code
    // without a managed null check.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetLogMultipleRecord() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Only the first Dispose on an owned, non-zero handle reaches the native delete; later calls
      // just reset the handle.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetLogMultipleRecord(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetLogMultipleRecord() : this(BACnCSharpPINVOKE.new_CBACnetLogMultipleRecord(), true) {
  }

  public CBACnetDateTime GetTimeStamp() {
    CBACnetDateTime ret = new CBACnetDateTime(BACnCSharpPINVOKE.CBACnetLogMultipleRecord_GetTimeStamp(swigCPtr), true);
    return ret;
  }

  public CBACnetLogData GetLogData() {
    CBACnetLogData ret = new CBACnetLogData(BACnCSharpPINVOKE.CBACnetLogMultipleRecord_GetLogData(swigCPtr), true);
    return ret;
  }

  public int Copy(CBACnetLogMultipleRecord source) {
    int ret = BACnCSharpPINVOKE.CBACnetLogMultipleRecord_Copy(swigCPtr, CBACnetLogMultipleRecord.getCPtr(source));
    // Rethrows any exception that the native copy recorded.
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
