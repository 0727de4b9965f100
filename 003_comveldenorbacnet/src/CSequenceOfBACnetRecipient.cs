/*
 * Wraps a native sequence of recipients as a CBACnetArray subclass with the same two-pointer
 * scheme: the base holds the upcast pointer and this class holds the original. Add and GetItem
 * return CBACnetRecipient wrappers built from native pointers, and GetSize and SetSize forward to
 * native calls.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CSequenceOfBACnetRecipient : CBACnetArray {
  private HandleRef swigCPtr;

  internal CSequenceOfBACnetRecipient(IntPtr cPtr, bool cMemoryOwn) : base(BACnCSharpPINVOKE.CSequenceOfBACnetRecipientUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CSequenceOfBACnetRecipient obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

    ~CSequenceOfBACnetRecipient() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        // Deletes through the recipient sequence's own delete function, not the base's, before
        // base.Dispose runs.
        BACnCSharpPINVOKE.delete_CSequenceOfBACnetRecipient(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public CSequenceOfBACnetRecipient() : this(BACnCSharpPINVOKE.new_CSequenceOfBACnetRecipient(), true) {
  }

  public CBACnetRecipient Add() {
    CBACnetRecipient ret = new CBACnetRecipient(BACnCSharpPINVOKE.CSequenceOfBACnetRecipient_Add(swigCPtr), true);
    return ret;
  }

  public CBACnetRecipient GetItem(int index) {
    // Marked as owner, like the wrapper returned by Add.
    CBACnetRecipient ret = new CBACnetRecipient(BACnCSharpPINVOKE.CSequenceOfBACnetRecipient_GetItem(swigCPtr, index), true);
    return ret;
  }

  public int GetSize() {
    int ret = BACnCSharpPINVOKE.CSequenceOfBACnetRecipient_GetSize(swigCPtr);
    return ret;
  }

  public int SetSize(int size) {
    int ret = BACnCSharpPINVOKE.CSequenceOfBACnetRecipient_SetSize(swigCPtr, size);
    return ret;
  }

}

}
