/*
 * Wraps a native array of event log records so C# code can add, read and resize elements through
 * static calls on BACnCSharpPINVOKE, each passing the native pointer held in swigCPtr. Dispose
 * deletes the native array only while swigCMemOwn is true, and each element comes back as a new
 * CBACnetEventLogRecord wrapper.
 */
namespace com.veldenor.bacnet {
using System;
using System.Runtime.InteropServices;

public class CArrayOfBACnetEventLogRecord : CBACnetArray {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the pointer returned by the Upcast call, while this class keeps the
  /// unconverted pointer for its own native calls.
  /// </summary>
  internal CArrayOfBACnetEventLogRecord(IntPtr cPtr, bool cMemoryOwn) : base(BACnCSharpPINVOKE.CArrayOfBACnetEventLogRecordUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  internal static HandleRef getCPtr(CArrayOfBACnetEventLogRecord obj) {
    if (obj != null)
    {
      return obj.swigCPtr;
    } 
    else
    {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CArrayOfBACnetEventLogRecord() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // swigCMemOwn is cleared before the delete, so a later Dispose, such as from the finalizer,
      // skips the delete.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CArrayOfBACnetEventLogRecord(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public CArrayOfBACnetEventLogRecord() : this(BACnCSharpPINVOKE.new_CArrayOfBACnetEventLogRecord(), true) {
  }

  public CBACnetEventLogRecord Add() {
    CBACnetEventLogRecord ret = new CBACnetEventLogRecord(BACnCSharpPINVOKE.CArrayOfBACnetEventLogRecord_Add(swigCPtr), true);
    return ret;
  }

  public CBACnetEventLogRecord GetItem(int index) {
    CBACnetEventLogRecord ret = new CBACnetEventLogRecord(BACnCSharpPINVOKE.CArrayOfBACnetEventLogRecord_GetItem(swigCPtr, index), true);
    return ret;
  }

  public int GetSize() {
    int ret = BACnCSharpPINVOKE.CArrayOfBACnetEventLogRecord_GetSize(swigCPtr);
    return ret;
  }

  public int SetSize(int size) {
    int ret = BACnCSharpPINVOKE.CArrayOfBACnetEventLogRecord_SetSize(swigCPtr, size);
    return ret;
  }

}

}
