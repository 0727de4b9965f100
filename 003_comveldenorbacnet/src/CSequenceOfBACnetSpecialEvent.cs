/*
 * Wraps a native sequence of special events. C# code can add an element, read one by index, and
 * query or change the element count, all through BACnCSharpPINVOKE using swigCPtr. Add and GetItem
 * each return a new CBACnetSpecialEvent wrapper created with its ownership flag true.
 */
namespace com.veldenor.bacnet {
using System;
using System.Runtime.InteropServices;

public class CSequenceOfBACnetSpecialEvent : CBACnetArray {
  private HandleRef swigCPtr;

  internal CSequenceOfBACnetSpecialEvent(IntPtr cPtr, bool cMemoryOwn) : base(BACnCSharpPINVOKE.CSequenceOfBACnetSpecialEventUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  internal static HandleRef getCPtr(CSequenceOfBACnetSpecialEvent obj) {
    if (obj != null)
    {
      return obj.swigCPtr;
    } 
    else
    {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CSequenceOfBACnetSpecialEvent() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CSequenceOfBACnetSpecialEvent(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      // base.Dispose runs inside the same lock, after this class has zeroed its own pointer.
      base.Dispose();
    }
  }

  public CSequenceOfBACnetSpecialEvent() : this(BACnCSharpPINVOKE.new_CSequenceOfBACnetSpecialEvent(), true) {
  }

  public CBACnetSpecialEvent Add() {
    CBACnetSpecialEvent ret = new CBACnetSpecialEvent(BACnCSharpPINVOKE.CSequenceOfBACnetSpecialEvent_Add(swigCPtr), true);
    return ret;
  }

  public CBACnetSpecialEvent GetItem(int index) {
    CBACnetSpecialEvent ret = new CBACnetSpecialEvent(BACnCSharpPINVOKE.CSequenceOfBACnetSpecialEvent_GetItem(swigCPtr, index), true);
    return ret;
  }

  public int GetSize() {
    int ret = BACnCSharpPINVOKE.CSequenceOfBACnetSpecialEvent_GetSize(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The native int result is returned as it is. No bounds check happens on the C# side, so a
  /// negative size reaches native code.
  /// </summary>
  public int SetSize(int size) {
    int ret = BACnCSharpPINVOKE.CSequenceOfBACnetSpecialEvent_SetSize(swigCPtr, size);
    return ret;
  }

}

}
