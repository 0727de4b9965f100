/*
 * Wraps a native bit string with three transition flags: to-off-normal, to-fault and to-normal.
 * Each flag is read and written through its own accessor. As a CBACnetBitString subclass, it
 * passes an upcast pointer to the base and keeps the derived pointer for its own calls and its own
 * native delete.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetTransitionBits : CBACnetBitString {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer from CBACnetTransitionBitsUpcast, while swigCPtr here keeps the
  /// original derived pointer.
  /// </summary>
  internal CBACnetTransitionBits(IntPtr cPtr, bool cMemoryOwn) : base(BACnCSharpPINVOKE.CBACnetTransitionBitsUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetTransitionBits obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetTransitionBits() {
    Dispose();
  }

  /// <summary>
  /// Deletes through the derived pointer first. base.Dispose then runs with the shared swigCMemOwn
  /// flag already cleared.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetTransitionBits(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public CBACnetTransitionBits() : this(BACnCSharpPINVOKE.new_CBACnetTransitionBits(), true) {
  }

  public bool GetToOffNormal() {
    bool ret = BACnCSharpPINVOKE.CBACnetTransitionBits_GetToOffNormal(swigCPtr);
    return ret;
  }

  public bool GetToFault() {
    bool ret = BACnCSharpPINVOKE.CBACnetTransitionBits_GetToFault(swigCPtr);
    return ret;
  }

  public bool GetToNormal() {
    bool ret = BACnCSharpPINVOKE.CBACnetTransitionBits_GetToNormal(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each setter writes one flag per native call, so setting all three takes three calls.
  /// </summary>
  public void SetToOffNormal(bool data) {
    BACnCSharpPINVOKE.CBACnetTransitionBits_SetToOffNormal(swigCPtr, data);
  }

  public void SetToFault(bool data) {
    BACnCSharpPINVOKE.CBACnetTransitionBits_SetToFault(swigCPtr, data);
  }

  public void SetToNormal(bool data) {
    BACnCSharpPINVOKE.CBACnetTransitionBits_SetToNormal(swigCPtr, data);
  }

}

}
