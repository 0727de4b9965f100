/*
 * Wraps a native sequence of CBACnetDailySchedule items on top of CBACnetArray. Add, GetItem,
 * GetSize and SetSize forward to native functions, and each item comes back wrapped in a new
 * CBACnetDailySchedule.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CSequenceOfBACnetDailySchedule : CBACnetArray {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base is built with the upcast pointer because the native base part can sit at a different
  /// address than the derived object; this class keeps the original pointer for its own calls.
  /// </summary>
  internal CSequenceOfBACnetDailySchedule(IntPtr cPtr, bool cMemoryOwn) : base(BACnCSharpPINVOKE.CSequenceOfBACnetDailyScheduleUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CSequenceOfBACnetDailySchedule obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CSequenceOfBACnetDailySchedule() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CSequenceOfBACnetDailySchedule(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public CSequenceOfBACnetDailySchedule() : this(BACnCSharpPINVOKE.new_CSequenceOfBACnetDailySchedule(), true) {
  }

  public CBACnetDailySchedule Add() {
    // The new wrapper is marked as owner, so its own Dispose deletes the native item it points to.
    CBACnetDailySchedule ret = new CBACnetDailySchedule(BACnCSharpPINVOKE.CSequenceOfBACnetDailySchedule_Add(swigCPtr), true);
    return ret;
  }

  public CBACnetDailySchedule GetItem(int index) {
    CBACnetDailySchedule ret = new CBACnetDailySchedule(BACnCSharpPINVOKE.CSequenceOfBACnetDailySchedule_GetItem(swigCPtr, index), true);
    return ret;
  }

  public int GetSize() {
    int ret = BACnCSharpPINVOKE.CSequenceOfBACnetDailySchedule_GetSize(swigCPtr);
    return ret;
  }

  public int SetSize(int size) {
    int ret = BACnCSharpPINVOKE.CSequenceOfBACnetDailySchedule_SetSize(swigCPtr, size);
    return ret;
  }

}

}
