/*
 * Wraps a native sequence of log-multiple records that can also be used as a CBACnetArray. The
 * base holds the pointer returned by the native upcast call, while this class keeps the original
 * pointer, so both views reach the same native object. The element and size accessors forward
 * straight to native code and return its results unchanged. Dispose deletes through the derived
 * pointer before letting the base clear its own handle.
 */
namespace com.veldenor.bacnet {
using System;
using System.Runtime.InteropServices;

public class CSequenceOfBACnetLogMultipleRecord : CBACnetArray {
  internal CSequenceOfBACnetLogMultipleRecord(IntPtr cPtr, bool cMemoryOwn) : base(BACnCSharpPINVOKE.CSequenceOfBACnetLogMultipleRecordUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CSequenceOfBACnetLogMultipleRecord obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CSequenceOfBACnetLogMultipleRecord() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // swigCMemOwn is the base's field, so clearing it here makes base.Dispose skip its own
      // delete and only zero the base handle.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CSequenceOfBACnetLogMultipleRecord(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  private HandleRef swigCPtr;

  public CSequenceOfBACnetLogMultipleRecord() : this(BACnCSharpPINVOKE.new_CSequenceOfBACnetLogMultipleRecord(), true) {
  }

  public CBACnetLogMultipleRecord Add() {
    CBACnetLogMultipleRecord ret = new CBACnetLogMultipleRecord(BACnCSharpPINVOKE.CSequenceOfBACnetLogMultipleRecord_Add(swigCPtr), true);
    return ret;
  }

  public CBACnetLogMultipleRecord GetItem(int index) {
    CBACnetLogMultipleRecord ret = new CBACnetLogMultipleRecord(BACnCSharpPINVOKE.CSequenceOfBACnetLogMultipleRecord_GetItem(swigCPtr, index), true);
    return ret;
  }

  public int GetSize() {
    int ret = BACnCSharpPINVOKE.CSequenceOfBACnetLogMultipleRecord_GetSize(swigCPtr);
    return ret;
  }

  public int SetSize(int size) {
    int ret = BACnCSharpPINVOKE.CSequenceOfBACnetLogMultipleRecord_SetSize(swigCPtr, size);
    return ret;
  }
}

}
