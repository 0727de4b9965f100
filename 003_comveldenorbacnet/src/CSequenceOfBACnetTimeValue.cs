/*
 * Wraps a native sequence of time-value entries. Add and GetItem wrap the returned pointer in a
 * new CBACnetTimeValue, while GetSize and SetSize read and change the count, all via
 * BACnCSharpPINVOKE using swigCPtr.
 */
namespace com.veldenor.bacnet {
using System;
using System.Runtime.InteropServices;

public class CSequenceOfBACnetTimeValue : CBACnetArray {
  private HandleRef swigCPtr;

  internal CSequenceOfBACnetTimeValue(IntPtr cPtr, bool cMemoryOwn) : base(BACnCSharpPINVOKE.CSequenceOfBACnetTimeValueUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  internal static HandleRef getCPtr(CSequenceOfBACnetTimeValue obj) {
    if (obj != null)
    {
      return obj.swigCPtr;
    } 
    else
    {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// The finalizer calls the same Dispose, so a wrapper that is never disposed explicitly still
  /// releases an owned native sequence when it is collected.
  /// </summary>
  ~CSequenceOfBACnetTimeValue() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CSequenceOfBACnetTimeValue(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public CSequenceOfBACnetTimeValue() : this(BACnCSharpPINVOKE.new_CSequenceOfBACnetTimeValue(), true) {
  }

  public CBACnetTimeValue Add() {
    CBACnetTimeValue ret = new CBACnetTimeValue(BACnCSharpPINVOKE.CSequenceOfBACnetTimeValue_Add(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// index goes to native code unchecked; no range test happens in C#.
  /// </summary>
  public CBACnetTimeValue GetItem(int index) {
    CBACnetTimeValue ret = new CBACnetTimeValue(BACnCSharpPINVOKE.CSequenceOfBACnetTimeValue_GetItem(swigCPtr, index), true);
    return ret;
  }

  public int GetSize() {
    int ret = BACnCSharpPINVOKE.CSequenceOfBACnetTimeValue_GetSize(swigCPtr);
    return ret;
  }

  public int SetSize(int size) {
    int ret = BACnCSharpPINVOKE.CSequenceOfBACnetTimeValue_SetSize(swigCPtr, size);
    return ret;
  }

}

}
