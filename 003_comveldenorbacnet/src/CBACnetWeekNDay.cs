/*
 * Wraps a native BACnet week-and-day value made of a month, a week of month and a day of week.
 * Each part can be set to a number or to an any value, and the month can also be set to odd or
 * even. No range is checked here, so ints pass to native code as given, and the getters return the
 * stored ints. Copy fills this object from another wrapper's native object.
 */
namespace com.veldenor.bacnet {
using System;
using System.Runtime.InteropServices;

public class CBACnetWeekNDay : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CBACnetWeekNDay(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetWeekNDay obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetWeekNDay() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetWeekNDay(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetWeekNDay() : this(BACnCSharpPINVOKE.new_CBACnetWeekNDay(), true) {
  }

  /// <summary>
  /// Sets all three parts in one call; the setters below change one part at a time.
  /// </summary>
  public void SetWeekNDay(int Month, int WeekOfMonth, int DayOfWeek) {
    BACnCSharpPINVOKE.CBACnetWeekNDay_SetWeekNDay(swigCPtr, Month, WeekOfMonth, DayOfWeek);
  }

  /// <summary>
  /// Sets every part to its any value in one call, instead of calling SetAnyMonth,
  /// SetAnyWeekOfMonthMonth and SetAnyDayOfWeek separately.
  /// </summary>
  public void SetAnyWeekNDay() {
    BACnCSharpPINVOKE.CBACnetWeekNDay_SetAnyWeekNDay(swigCPtr);
  }

  public void SetMonth(int month) {
    BACnCSharpPINVOKE.CBACnetWeekNDay_SetMonth(swigCPtr, month);
  }

  public void SetOddMonth() {
    BACnCSharpPINVOKE.CBACnetWeekNDay_SetOddMonth(swigCPtr);
  }

  public void SetEvenMonth() {
    BACnCSharpPINVOKE.CBACnetWeekNDay_SetEvenMonth(swigCPtr);
  }

  public void SetAnyMonth() {
    BACnCSharpPINVOKE.CBACnetWeekNDay_SetAnyMonth(swigCPtr);
  }

  public void SetWeekOfMonth(int weekOfMonth) {
    BACnCSharpPINVOKE.CBACnetWeekNDay_SetWeekOfMonth(swigCPtr, weekOfMonth);
  }

  public void SetAnyWeekOfMonthMonth() {
    BACnCSharpPINVOKE.CBACnetWeekNDay_SetAnyWeekOfMonthMonth(swigCPtr);
  }

  public void SetDayOfWeek(int dayOfWeek) {
    BACnCSharpPINVOKE.CBACnetWeekNDay_SetDayOfWeek(swigCPtr, dayOfWeek);
  }

  public void SetAnyDayOfWeek() {
    BACnCSharpPINVOKE.CBACnetWeekNDay_SetAnyDayOfWeek(swigCPtr);
  }

  /// <summary>
  /// Returns the native int as is; nothing here translates the odd, even or any settings.
  /// </summary>
  public int GetMonth() {
    int ret = BACnCSharpPINVOKE.CBACnetWeekNDay_GetMonth(swigCPtr);
    return ret;
  }

  public int GetWeekOfMonth() {
    int ret = BACnCSharpPINVOKE.CBACnetWeekNDay_GetWeekOfMonth(swigCPtr);
    return ret;
  }

  public int GetDayOfWeek() {
    int ret = BACnCSharpPINVOKE.CBACnetWeekNDay_GetDayOfWeek(swigCPtr);
    return ret;
  }

  /// <summary>
  /// A null source reaches native code as a zero pointer. Any exception the native side leaves
  /// pending is thrown before the int result is returned, so in that case callers see an exception
  /// instead of a return code.
  /// </summary>
  public int Copy(CBACnetWeekNDay source) {
    int ret = BACnCSharpPINVOKE.CBACnetWeekNDay_Copy(swigCPtr, CBACnetWeekNDay.getCPtr(source));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
