/*
 * Wraps a native priority array as a managed subclass of CBACnetArray, with this wrapper and its
 * base built over the same native object. Item access and sizing go straight to the native side
 * through BACnCSharpPINVOKE. Dispose deletes the native array only while the ownership flag is
 * set.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetPriorityArray : CBACnetArray {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by CBACnetPriorityArrayUpcast, while this class keeps
  /// the raw pointer for its own native calls.
  /// </summary>
  internal CBACnetPriorityArray(IntPtr cPtr, bool cMemoryOwn) : base(BACnCSharpPINVOKE.CBACnetPriorityArrayUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetPriorityArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetPriorityArray() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        // The ownership flag is inherited from CBACnetArray and is cleared here before
        // base.Dispose runs.
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetPriorityArray(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public CBACnetPriorityArray() : this(BACnCSharpPINVOKE.new_CBACnetPriorityArray(), true) {
  }

  public CBACnetPriorityValue GetItem(int index) {
    // The returned pointer is wrapped with ownership true, so every call yields a separate
    // CBACnetPriorityValue to dispose.
    CBACnetPriorityValue ret = new CBACnetPriorityValue(BACnCSharpPINVOKE.CBACnetPriorityArray_GetItem(swigCPtr, index), true);
    return ret;
  }

  public int GetSize() {
    int ret = BACnCSharpPINVOKE.CBACnetPriorityArray_GetSize(swigCPtr);
    return ret;
  }

  public int SetSize(int size) {
    int ret = BACnCSharpPINVOKE.CBACnetPriorityArray_SetSize(swigCPtr, size);
    return ret;
  }

}

}
