/*
 * Wraps a native sequence of address bindings layered on the CBACnetArray wrapper. Items are added
 * or read by index through native calls, and each result comes back as a new CBACnetAddressBinding
 * wrapper. Size is read and set natively, and SetSize reports its outcome as an int. Disposal
 * deletes through the sequence pointer, then hands the rest of the cleanup to the base wrapper.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CSequenceOfBACnetAddressBinding : CBACnetArray {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base wrapper gets the upcast pointer, while this class keeps the derived one for its own
  /// native calls.
  /// </summary>
  internal CSequenceOfBACnetAddressBinding(IntPtr cPtr, bool cMemoryOwn) : base(BACnCSharpPINVOKE.CSequenceOfBACnetAddressBindingUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CSequenceOfBACnetAddressBinding obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CSequenceOfBACnetAddressBinding() {
    Dispose();
  }

  /// <summary>
  /// The inherited ownership flag is cleared before the derived delete, so base.Dispose afterwards
  /// sees no ownership.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CSequenceOfBACnetAddressBinding(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public CSequenceOfBACnetAddressBinding() : this(BACnCSharpPINVOKE.new_CSequenceOfBACnetAddressBinding(), true) {
  }

  /// <summary>
  /// Each call appends natively and passes true as the ownership flag of the returned wrapper.
  /// </summary>
  public CBACnetAddressBinding Add() {
    CBACnetAddressBinding ret = new CBACnetAddressBinding(BACnCSharpPINVOKE.CSequenceOfBACnetAddressBinding_Add(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The index is not checked on the managed side, so an index outside 0 to GetSize()-1 is passed
  /// to native code unchanged.
  /// </summary>
  public CBACnetAddressBinding GetItem(int index) {
    CBACnetAddressBinding ret = new CBACnetAddressBinding(BACnCSharpPINVOKE.CSequenceOfBACnetAddressBinding_GetItem(swigCPtr, index), true);
    return ret;
  }

  public int GetSize() {
    int ret = BACnCSharpPINVOKE.CSequenceOfBACnetAddressBinding_GetSize(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The int result is returned as given by native code, and no exception is raised here on
  /// failure.
  /// </summary>
  public int SetSize(int size) {
    int ret = BACnCSharpPINVOKE.CSequenceOfBACnetAddressBinding_SetSize(swigCPtr, size);
    return ret;
  }

}

}
