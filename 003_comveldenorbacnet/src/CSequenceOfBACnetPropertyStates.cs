/*
 * Wraps a native sequence of property states as a subclass of CBACnetArray. The constructor hands
 * the base an upcast pointer and keeps the original pointer for its own calls, while the ownership
 * flag is the one inherited from the base. Dispose deletes through the derived delete function,
 * clears that flag and then runs base.Dispose.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CSequenceOfBACnetPropertyStates : CBACnetArray {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by CSequenceOfBACnetPropertyStatesUpcast, while this
  /// class keeps the unconverted one for its own native calls.
  /// </summary>
  internal CSequenceOfBACnetPropertyStates(IntPtr cPtr, bool cMemoryOwn) : base(BACnCSharpPINVOKE.CSequenceOfBACnetPropertyStatesUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CSequenceOfBACnetPropertyStates obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

    ~CSequenceOfBACnetPropertyStates() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        // The inherited flag is cleared before base.Dispose runs, so the base sees a non-owning
        // wrapper.
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CSequenceOfBACnetPropertyStates(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public CSequenceOfBACnetPropertyStates() : this(BACnCSharpPINVOKE.new_CSequenceOfBACnetPropertyStates(), true) {
  }

  public CBACnetPropertyStates Add() {
    // The returned item wrapper is marked as owning its pointer.
    CBACnetPropertyStates ret = new CBACnetPropertyStates(BACnCSharpPINVOKE.CSequenceOfBACnetPropertyStates_Add(swigCPtr), true);
    return ret;
  }

  public CBACnetPropertyStates GetItem(int index) {
    CBACnetPropertyStates ret = new CBACnetPropertyStates(BACnCSharpPINVOKE.CSequenceOfBACnetPropertyStates_GetItem(swigCPtr, index), true);
    return ret;
  }

  public int GetSize() {
    int ret = BACnCSharpPINVOKE.CSequenceOfBACnetPropertyStates_GetSize(swigCPtr);
    return ret;
  }

  public int SetSize(int size) {
    int ret = BACnCSharpPINVOKE.CSequenceOfBACnetPropertyStates_SetSize(swigCPtr, size);
    return ret;
  }

}

}
