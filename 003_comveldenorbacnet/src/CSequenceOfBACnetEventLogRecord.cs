/*
 * Wraps a native sequence as a CBACnetArray; the constructor passes the upcast pointer and the
 * ownership flag to the base and keeps the unconverted pointer for
 * delete_CSequenceOfBACnetEventLogRecord.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CSequenceOfBACnetEventLogRecord : CBACnetArray {
  private HandleRef swigCPtr;

  internal CSequenceOfBACnetEventLogRecord(IntPtr cPtr, bool cMemoryOwn) : base(BACnCSharpPINVOKE.CSequenceOfBACnetEventLogRecordUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CSequenceOfBACnetEventLogRecord obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CSequenceOfBACnetEventLogRecord() {
    Dispose();
  }

  /// <summary>
  /// Overrides the base Dispose, so disposing through a CBACnetArray reference still deletes
  /// through this class first, then calls base.Dispose.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CSequenceOfBACnetEventLogRecord(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

}

}
