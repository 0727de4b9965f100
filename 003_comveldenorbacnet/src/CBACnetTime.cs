/*
 * Wraps a native time value with hour, minute, second and millisecond fields. Each field can be
 * set on its own or marked as any through its SetAny method, and SetTime offers three overloads
 * that set two, three or four fields at once, each calling its own native function. The getters
 * read the fields back, and Copy passes another CBACnetTime to the native copy, raising native
 * errors as managed exceptions.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetTime : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CBACnetTime(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetTime obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetTime() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetTime(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetTime() : this(BACnCSharpPINVOKE.new_CBACnetTime(), true) {
  }

  public void SetTime(int Hour, int Minute, int Second, int MilliSeconds) {
    // Each overload maps to a separate native entry point, and which one runs depends only on how
    // many arguments are given; for example, SetTime(8, 30) calls the two-argument version.
    BACnCSharpPINVOKE.CBACnetTime_SetTime__SWIG_0(swigCPtr, Hour, Minute, Second, MilliSeconds);
  }

  public void SetTime(int Hour, int Minute, int Second) {
    BACnCSharpPINVOKE.CBACnetTime_SetTime__SWIG_1(swigCPtr, Hour, Minute, Second);
  }

  public void SetTime(int Hour, int Minute) {
    BACnCSharpPINVOKE.CBACnetTime_SetTime__SWIG_2(swigCPtr, Hour, Minute);
  }

  public void SetAny() {
    BACnCSharpPINVOKE.CBACnetTime_SetAny(swigCPtr);
  }

  /// <summary>
  /// Arguments are forwarded without range checks, so a value such as 25 reaches the native setter
  /// as given.
  /// </summary>
  public void SetHour(int hour) {
    BACnCSharpPINVOKE.CBACnetTime_SetHour(swigCPtr, hour);
  }

  public void SetAnyHour() {
    BACnCSharpPINVOKE.CBACnetTime_SetAnyHour(swigCPtr);
  }

  public void SetMinute(int minute) {
    BACnCSharpPINVOKE.CBACnetTime_SetMinute(swigCPtr, minute);
  }

  public void SetAnyMinute() {
    BACnCSharpPINVOKE.CBACnetTime_SetAnyMinute(swigCPtr);
  }

  public void SetSecond(int second) {
    BACnCSharpPINVOKE.CBACnetTime_SetSecond(swigCPtr, second);
  }

  public void SetAnySecond() {
    BACnCSharpPINVOKE.CBACnetTime_SetAnySecond(swigCPtr);
  }

  public void SetMilliSecond(int milliSecond) {
    BACnCSharpPINVOKE.CBACnetTime_SetMilliSecond(swigCPtr, milliSecond);
  }

  public void SetAnyMilliSecond() {
    BACnCSharpPINVOKE.CBACnetTime_SetAnyMilliSecond(swigCPtr);
  }

  public void SetAnyTime() {
    BACnCSharpPINVOKE.CBACnetTime_SetAnyTime(swigCPtr);
  }

  public int GetHour() {
    int ret = BACnCSharpPINVOKE.CBACnetTime_GetHour(swigCPtr);
    return ret;
  }

  public int GetMinute() {
    int ret = BACnCSharpPINVOKE.CBACnetTime_GetMinute(swigCPtr);
    return ret;
  }

  public int GetSecond() {
    int ret = BACnCSharpPINVOKE.CBACnetTime_GetSecond(swigCPtr);
    return ret;
  }

  public int GetMilliSecond() {
    int ret = BACnCSharpPINVOKE.CBACnetTime_GetMilliSecond(swigCPtr);
    return ret;
  }

  public int Copy(CBACnetTime source) {
    // getCPtr turns a null source into a zero pointer for the native copy.
    int ret = BACnCSharpPINVOKE.CBACnetTime_Copy(swigCPtr, CBACnetTime.getCPtr(source));
    // This check runs before the result is returned, so an error raised inside the native copy is
    // thrown here.
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
