/*
 * Wraps a native read-range-by-time parameter made of a reference date-time and a count. The time
 * is only reachable through GetTime, which returns a new CBACnetDateTime wrapper, while the count
 * has a plain getter and setter. Ownership decides whether Dispose deletes the native object.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetServiceReadRangeByTime : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  internal CBACnetServiceReadRangeByTime(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetServiceReadRangeByTime obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetServiceReadRangeByTime() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetServiceReadRangeByTime(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetServiceReadRangeByTime() : this(BACnCSharpPINVOKE.new_CBACnetServiceReadRangeByTime(), true) {
  }

  /// <summary>
  /// No setter for the time exists here, so the time can only be changed through the returned
  /// wrapper. That wrapper is passed true as its ownership flag.
  /// </summary>
  public CBACnetDateTime GetTime() {
    CBACnetDateTime ret = new CBACnetDateTime(BACnCSharpPINVOKE.CBACnetServiceReadRangeByTime_GetTime(swigCPtr), true);
    return ret;
  }

  public int GetCount() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceReadRangeByTime_GetCount(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The value is forwarded unchanged; this wrapper does no range checking.
  /// </summary>
  public void SetCount(int data) {
    BACnCSharpPINVOKE.CBACnetServiceReadRangeByTime_SetCount(swigCPtr, data);
  }

}

}
