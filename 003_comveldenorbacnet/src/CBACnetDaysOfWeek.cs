/*
 * Wraps a native days-of-week value that is also a bit string. Each weekday has a boolean getter
 * and setter, and one setter sets all days at once; every call is forwarded to native code. The
 * object keeps two pointers: its own pointer, and the upcast pointer handed to CBACnetBitString.
 * Dispose releases the derived pointer before calling the base Dispose.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetDaysOfWeek : CBACnetBitString {
  /// <summary>
  /// Pointer to the native days-of-week object itself. The base class holds the pointer converted
  /// by CBACnetDaysOfWeekUpcast, which need not be the same value.
  /// </summary>
  private HandleRef swigCPtr;

  internal CBACnetDaysOfWeek(IntPtr cPtr, bool cMemoryOwn) : base(BACnCSharpPINVOKE.CBACnetDaysOfWeekUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetDaysOfWeek obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetDaysOfWeek() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // swigCMemOwn is the base class's flag. Clearing it here means base.Dispose then finds it
      // false and does not delete the same native object a second time.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetDaysOfWeek(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns and deletes on disposal.
  /// </summary>
  public CBACnetDaysOfWeek() : this(BACnCSharpPINVOKE.new_CBACnetDaysOfWeek(), true) {
  }

  public bool GetMonday() {
    bool ret = BACnCSharpPINVOKE.CBACnetDaysOfWeek_GetMonday(swigCPtr);
    return ret;
  }

  public bool GetTuesday() {
    bool ret = BACnCSharpPINVOKE.CBACnetDaysOfWeek_GetTuesday(swigCPtr);
    return ret;
  }

  public bool GetWednesday() {
    bool ret = BACnCSharpPINVOKE.CBACnetDaysOfWeek_GetWednesday(swigCPtr);
    return ret;
  }

  public bool GetThursday() {
    bool ret = BACnCSharpPINVOKE.CBACnetDaysOfWeek_GetThursday(swigCPtr);
    return ret;
  }

  public bool GetFriday() {
    bool ret = BACnCSharpPINVOKE.CBACnetDaysOfWeek_GetFriday(swigCPtr);
    return ret;
  }

  public bool GetSaturday() {
    bool ret = BACnCSharpPINVOKE.CBACnetDaysOfWeek_GetSaturday(swigCPtr);
    return ret;
  }

  public bool GetSunday() {
    bool ret = BACnCSharpPINVOKE.CBACnetDaysOfWeek_GetSunday(swigCPtr);
    return ret;
  }

  public void SetMonday(bool data) {
    BACnCSharpPINVOKE.CBACnetDaysOfWeek_SetMonday(swigCPtr, data);
  }

  public void SetTuesday(bool data) {
    BACnCSharpPINVOKE.CBACnetDaysOfWeek_SetTuesday(swigCPtr, data);
  }

  public void SetWednesday(bool data) {
    BACnCSharpPINVOKE.CBACnetDaysOfWeek_SetWednesday(swigCPtr, data);
  }

  public void SetThursday(bool data) {
    BACnCSharpPINVOKE.CBACnetDaysOfWeek_SetThursday(swigCPtr, data);
  }

  public void SetFriday(bool data) {
    BACnCSharpPINVOKE.CBACnetDaysOfWeek_SetFriday(swigCPtr, data);
  }

  public void SetSaturday(bool data) {
    BACnCSharpPINVOKE.CBACnetDaysOfWeek_SetSaturday(swigCPtr, data);
  }

  public void SetSunday(bool data) {
    BACnCSharpPINVOKE.CBACnetDaysOfWeek_SetSunday(swigCPtr, data);
  }

  public void SetAllDaysOfWeek(bool data) {
    BACnCSharpPINVOKE.CBACnetDaysOfWeek_SetAllDaysOfWeek(swigCPtr, data);
  }

}

}
