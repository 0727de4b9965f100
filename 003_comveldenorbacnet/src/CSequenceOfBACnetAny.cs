/*
 * Wraps a native sequence of CBACnetAny items as a subclass of CBACnetArray, offering Add, indexed
 * GetItem, GetSize and SetSize. The subclass keeps its own pointer to the native sequence, while
 * the base receives the pointer converted by the upcast function.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CSequenceOfBACnetAny : CBACnetArray {
  private HandleRef swigCPtr;

  internal CSequenceOfBACnetAny(IntPtr cPtr, bool cMemoryOwn) : base(BACnCSharpPINVOKE.CSequenceOfBACnetAnyUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CSequenceOfBACnetAny obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CSequenceOfBACnetAny() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // The ownership flag is inherited, and it is cleared here before base.Dispose runs, so the
      // base sees the object as no longer owned.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CSequenceOfBACnetAny(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public CSequenceOfBACnetAny() : this(BACnCSharpPINVOKE.new_CSequenceOfBACnetAny(), true) {
  }

  public CBACnetAny Add() {
    CBACnetAny ret = new CBACnetAny(BACnCSharpPINVOKE.CSequenceOfBACnetAny_Add(swigCPtr), true);
    return ret;
  }

  public CBACnetAny GetItem(int index) {
    CBACnetAny ret = new CBACnetAny(BACnCSharpPINVOKE.CSequenceOfBACnetAny_GetItem(swigCPtr, index), true);
    return ret;
  }

  public int GetSize() {
    int ret = BACnCSharpPINVOKE.CSequenceOfBACnetAny_GetSize(swigCPtr);
    return ret;
  }

  public int SetSize(int size) {
    int ret = BACnCSharpPINVOKE.CSequenceOfBACnetAny_SetSize(swigCPtr, size);
    return ret;
  }

}

}
