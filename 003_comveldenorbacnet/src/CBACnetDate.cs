/*
 * Wraps a native date with year, month, day and day-of-week fields, set either exactly or as
 * patterns such as any value, odd or even months and last day of month. Every setter and getter
 * forwards to a BACnCSharpPINVOKE call on the held pointer. Copy is the only member here that
 * checks for a pending native exception afterward. Ownership and disposal follow swigCMemOwn as in
 * the other wrappers.
 */
using System;
using System.Runtime.InteropServices;

namespace com.veldenor.bacnet {

public class CBACnetDate : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CBACnetDate(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetDate obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetDate() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetDate(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates a new native date owned by this wrapper, so Dispose or the finalizer deletes it.
  /// </summary>
  public CBACnetDate() : this(BACnCSharpPINVOKE.new_CBACnetDate(), true) {
  }

  /// <summary>
  /// The four- and three-argument overloads call distinct native entry points, and the
  /// three-argument form passes no day of week, so how that field is set is left to its native
  /// entry point.
  /// </summary>
  public void SetDate(int Year, int Month, int Day, int DayOfWeek) {
    BACnCSharpPINVOKE.CBACnetDate_SetDate__SWIG_0(swigCPtr, Year, Month, Day, DayOfWeek);
  }

  public void SetDate(int Year, int Month, int Day) {
    BACnCSharpPINVOKE.CBACnetDate_SetDate__SWIG_1(swigCPtr, Year, Month, Day);
  }

  public void SetAny() {
    BACnCSharpPINVOKE.CBACnetDate_SetAny(swigCPtr);
  }

  public void SetAnyYear() {
    BACnCSharpPINVOKE.CBACnetDate_SetAnyYear(swigCPtr);
  }

  public void SetAnyMonth() {
    BACnCSharpPINVOKE.CBACnetDate_SetAnyMonth(swigCPtr);
  }

  public void SetAnyDay() {
    BACnCSharpPINVOKE.CBACnetDate_SetAnyDay(swigCPtr);
  }

  public void SetAnyDayOfWeek() {
    BACnCSharpPINVOKE.CBACnetDate_SetAnyDayOfWeek(swigCPtr);
  }

  public void SetOddMonths() {
    BACnCSharpPINVOKE.CBACnetDate_SetOddMonths(swigCPtr);
  }

  public void SetEvenMonths() {
    BACnCSharpPINVOKE.CBACnetDate_SetEvenMonths(swigCPtr);
  }

  public void SetLastDayOfMonth() {
    BACnCSharpPINVOKE.CBACnetDate_SetLastDayOfMonth(swigCPtr);
  }

  public void SetYear(int year) {
    BACnCSharpPINVOKE.CBACnetDate_SetYear(swigCPtr, year);
  }

  public void SetMonth(int month) {
    BACnCSharpPINVOKE.CBACnetDate_SetMonth(swigCPtr, month);
  }

  public void SetDay(int day) {
    BACnCSharpPINVOKE.CBACnetDate_SetDay(swigCPtr, day);
  }

  public void SetDayOfWeek(int dayOfWeek) {
    BACnCSharpPINVOKE.CBACnetDate_SetDayOfWeek(swigCPtr, dayOfWeek);
  }

  public int GetYear() {
    int ret = BACnCSharpPINVOKE.CBACnetDate_GetYear(swigCPtr);
    return ret;
  }

  public int GetMonth() {
    int ret = BACnCSharpPINVOKE.CBACnetDate_GetMonth(swigCPtr);
    return ret;
  }

  public int GetDay() {
    int ret = BACnCSharpPINVOKE.CBACnetDate_GetDay(swigCPtr);
    return ret;
  }

  public int GetDayOfWeek() {
    int ret = BACnCSharpPINVOKE.CBACnetDate_GetDayOfWeek(swigCPtr);
    return ret;
  }

  /// <summary>
  /// A null source becomes a zero pointer through getCPtr. If the native copy records an exception,
  /// it is rethrown here before the int result is returned, so callers see ret only when no
  /// exception is pending.
  /// </summary>
  public int Copy(CBACnetDate source) {
    int ret = BACnCSharpPINVOKE.CBACnetDate_Copy(swigCPtr, CBACnetDate.getCPtr(source));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
