/*
 * Wraps a native sequence of action lists derived from CBACnetArray. Add and GetItem return owning
 * CBACnetActionList wrappers. GetSize and SetSize read and change the element count. Disposal
 * deletes through the derived type before the base runs its own Dispose.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CSequenceOfBACnetActionList : CBACnetArray {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer converted by CSequenceOfBACnetActionListUpcast, and this class keeps
  /// the original pointer for sequence calls.
  /// </summary>
  internal CSequenceOfBACnetActionList(global::System.IntPtr cPtr, bool cMemoryOwn) : base(BACnCSharpPINVOKE.CSequenceOfBACnetActionListUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(CSequenceOfBACnetActionList obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~CSequenceOfBACnetActionList() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CSequenceOfBACnetActionList(swigCPtr);
      }
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      global::System.GC.SuppressFinalize(this);
      // Runs after the derived delete has cleared the inherited ownership flag, so the base sees
      // the object as no longer owned.
      base.Dispose();
    }
  }

  public CSequenceOfBACnetActionList() : this(BACnCSharpPINVOKE.new_CSequenceOfBACnetActionList(), true) {
  }

  public CBACnetActionList Add() {
    CBACnetActionList ret = new CBACnetActionList(BACnCSharpPINVOKE.CSequenceOfBACnetActionList_Add(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// index is forwarded unchecked; the managed side does not compare it with GetSize.
  /// </summary>
  public CBACnetActionList GetItem(int index) {
    CBACnetActionList ret = new CBACnetActionList(BACnCSharpPINVOKE.CSequenceOfBACnetActionList_GetItem(swigCPtr, index), true);
    return ret;
  }

  public int GetSize() {
    int ret = BACnCSharpPINVOKE.CSequenceOfBACnetActionList_GetSize(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The native int result is returned as is, without a pending-exception check.
  /// </summary>
  public int SetSize(int size) {
    int ret = BACnCSharpPINVOKE.CSequenceOfBACnetActionList_SetSize(swigCPtr, size);
    return ret;
  }

}

}
