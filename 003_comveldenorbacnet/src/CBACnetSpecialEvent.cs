/*
 * Wraps a native BACnet special-event object. It holds a period type, a priority, a calendar
 * reference given as object type plus instance, a calendar entry and a list of time values. Each
 * accessor passes the stored native pointer through P/Invoke. Object-valued getters return owning
 * wrappers, and Copy rethrows errors raised on the native side.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetSpecialEvent : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CBACnetSpecialEvent(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetSpecialEvent obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetSpecialEvent() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock keeps the finalizer and an explicit Dispose from running together. After the first
    // pass the flag is false and the handle is zero, so the native delete happens at most once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetSpecialEvent(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetSpecialEvent() : this(BACnCSharpPINVOKE.new_CBACnetSpecialEvent(), true) {
  }

  public void SetPeriodType(BACnetSpecialEventPeriodType data) {
    BACnCSharpPINVOKE.CBACnetSpecialEvent_SetPeriodType(swigCPtr, (int)data);
  }

  public void SetEventPriority(int data) {
    // The priority goes to native code as given; no range is checked here.
    BACnCSharpPINVOKE.CBACnetSpecialEvent_SetEventPriority(swigCPtr, data);
  }

  public void SetCalendarReferenceObjectType(BACnetObjectType data) {
    BACnCSharpPINVOKE.CBACnetSpecialEvent_SetCalendarReferenceObjectType(swigCPtr, (int)data);
  }

  public void SetCalendarReferenceInstance(int data) {
    BACnCSharpPINVOKE.CBACnetSpecialEvent_SetCalendarReferenceInstance(swigCPtr, data);
  }

  public BACnetSpecialEventPeriodType GetPeriodType() {
    BACnetSpecialEventPeriodType ret = (BACnetSpecialEventPeriodType)BACnCSharpPINVOKE.CBACnetSpecialEvent_GetPeriodType(swigCPtr);
    return ret;
  }
  
  public CSequenceOfBACnetTimeValue GetListOfTimeValues() {
    // The sequence wrapper owns its native pointer, so disposing it deletes that sequence.
    CSequenceOfBACnetTimeValue ret = new CSequenceOfBACnetTimeValue(BACnCSharpPINVOKE.CBACnetSpecialEvent_GetListOfTimeValues(swigCPtr), true);
    return ret;
  }
  
  public int GetEventPriority() {
    int ret = BACnCSharpPINVOKE.CBACnetSpecialEvent_GetEventPriority(swigCPtr);
    return ret;
  }

  public BACnetObjectType GetCalendarReferenceObjectType() {
    BACnetObjectType ret = (BACnetObjectType)BACnCSharpPINVOKE.CBACnetSpecialEvent_GetCalendarReferenceObjectType(swigCPtr);
    return ret;
  }

  public int GetCalendarReferenceObjectInstance() {
    int ret = BACnCSharpPINVOKE.CBACnetSpecialEvent_GetCalendarReferenceObjectInstance(swigCPtr);
    return ret;
  }

  public CBACnetCalendarEntry GetCalendarEntry() {
    CBACnetCalendarEntry ret = new CBACnetCalendarEntry(BACnCSharpPINVOKE.CBACnetSpecialEvent_GetCalendarEntry(swigCPtr), true);
    return ret;
  }

  public int Copy(CBACnetSpecialEvent source) {
    // A null source reaches native code as a zero pointer. Any exception the native copy leaves
    // pending is rethrown before the result returns.
    int ret = BACnCSharpPINVOKE.CBACnetSpecialEvent_Copy(swigCPtr, CBACnetSpecialEvent.getCPtr(source));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
