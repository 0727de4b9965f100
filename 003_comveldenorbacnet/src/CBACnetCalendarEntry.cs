/*
 * Wraps a native calendar entry that exposes a date, a date range and a week-and-day value,
 * together with a BACnetCalendarEntryType choice read by GetChoice and written by SetChoice. Each
 * object getter returns a fresh owning wrapper around the pointer the native side gives back. Copy
 * fills this entry from another one. Ownership and disposal follow the owning-pointer pattern used
 * by every wrapper here.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetCalendarEntry : IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CBACnetCalendarEntry(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Passing null yields a zero handle, so a native call receives a null pointer and the managed
  /// side does not throw.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(CBACnetCalendarEntry obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetCalendarEntry() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetCalendarEntry(swigCPtr);
      }
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      global::System.GC.SuppressFinalize(this);
    }
  }

  public CBACnetCalendarEntry() : this(BACnCSharpPINVOKE.new_CBACnetCalendarEntry(), true) {
  }

  public BACnetCalendarEntryType GetChoice() {
    // The native int is cast straight to the enum. A C# enum cast does not check that the value is
    // a defined member, so unknown codes come through as plain numbers.
    BACnetCalendarEntryType ret = (BACnetCalendarEntryType)BACnCSharpPINVOKE.CBACnetCalendarEntry_GetChoice(swigCPtr);
    return ret;
  }

  public void SetChoice(BACnetCalendarEntryType src) {
    BACnCSharpPINVOKE.CBACnetCalendarEntry_SetChoice(swigCPtr, (int)src);
  }

  public CBACnetDate GetDate() {
    CBACnetDate ret = new CBACnetDate(BACnCSharpPINVOKE.CBACnetCalendarEntry_GetDate(swigCPtr), true);
    return ret;
  }

  public CBACnetDateRange GetDateRange() {
    CBACnetDateRange ret = new CBACnetDateRange(BACnCSharpPINVOKE.CBACnetCalendarEntry_GetDateRange(swigCPtr), true);
    return ret;
  }

  public CBACnetWeekNDay GetWeekNDay() {
    CBACnetWeekNDay ret = new CBACnetWeekNDay(BACnCSharpPINVOKE.CBACnetCalendarEntry_GetWeekNDay(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// After the native copy returns, any exception the native layer queued in SWIGPendingException
  /// is rethrown here, before the int result is handed back. A null source reaches the native side
  /// as a zero pointer.
  /// </summary>
  public int Copy(CBACnetCalendarEntry source) {
    int ret = BACnCSharpPINVOKE.CBACnetCalendarEntry_Copy(swigCPtr, CBACnetCalendarEntry.getCPtr(source));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
