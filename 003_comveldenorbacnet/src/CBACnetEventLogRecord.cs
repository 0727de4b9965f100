/*
 * Wraps a native event log record, exposing a timestamp, a choice tag, a log status, a
 * notification and a time change. Lifetime follows the owned-pointer pattern, so the native record
 * is deleted on Dispose or finalization only when this instance owns it. The timestamp and log
 * status come back as new owning wrappers, while the notification comes back borrowed.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

/* class CBACnetEventLogRecord */
public class CBACnetEventLogRecord : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CBACnetEventLogRecord(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetEventLogRecord obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetEventLogRecord() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetEventLogRecord(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetEventLogRecord() : this(BACnCSharpPINVOKE.new_CBACnetEventLogRecord(), true) {
  }

  public CBACnetDateTime GetTimeStamp() {
    CBACnetDateTime ret = new CBACnetDateTime(BACnCSharpPINVOKE.CBACnetEventLogRecord_GetTimeStamp(swigCPtr), true);
    return ret;
  }

  public BACnetLogDatumChoice GetChoice() {
    BACnetLogDatumChoice ret = (BACnetLogDatumChoice)BACnCSharpPINVOKE.CBACnetEventLogRecord_GetChoice(swigCPtr);
    return ret;
  }

  public CBACnetLogStatus GetLogStatus() {
    CBACnetLogStatus ret = new CBACnetLogStatus(BACnCSharpPINVOKE.CBACnetEventLogRecord_GetLogStatus(swigCPtr), true);
    return ret;
  }

  public SWIGTYPE_p_BACnetServiceEventNotificationRequest GetNotification() {
    // A zero pointer yields null. Otherwise the wrapper is created non-owning, so disposing it
    // never deletes the native request held by the record.
    IntPtr cPtr = BACnCSharpPINVOKE.CBACnetEventLogRecord_GetNotification(swigCPtr);
    SWIGTYPE_p_BACnetServiceEventNotificationRequest ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_BACnetServiceEventNotificationRequest(cPtr, false);
    return ret;
  }

  public float GetTimeChange() {
    float ret = BACnCSharpPINVOKE.CBACnetEventLogRecord_GetTimeChange(swigCPtr);
    return ret;
  }

  public int Copy(CBACnetEventLogRecord source) {
    // A null source reaches native code as a zero handle. A native failure is left as a pending
    // managed exception and rethrown here after the call returns.
    int ret = BACnCSharpPINVOKE.CBACnetEventLogRecord_Copy(swigCPtr, CBACnetEventLogRecord.getCPtr(source));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
