/*
 * Wraps a native accumulator record in a managed object that keeps its pointer in swigCPtr and
 * forwards every getter, setter and Copy call through BACnCSharpPINVOKE. The public constructor
 * allocates the native record and marks this wrapper as its owner. The internal constructor lets
 * other wrappers adopt an existing pointer, with or without ownership. Dispose runs directly or
 * from the finalizer, releases the native record at most once, and then leaves a zero handle
 * behind.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetAccumulatorRecord : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CBACnetAccumulatorRecord(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetAccumulatorRecord obj) {
    // A null wrapper becomes a zero handle, so Copy(null) hands the native side a zero pointer
    // instead of throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetAccumulatorRecord() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Ownership is cleared before the delete, so a second Dispose, or the finalizer after an
      // explicit call, skips the delete. A wrapper built with cMemoryOwn false never deletes.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetAccumulatorRecord(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetAccumulatorRecord() : this(BACnCSharpPINVOKE.new_CBACnetAccumulatorRecord(), true) {
  }

  public CBACnetDateTime GetTimeStamp() {
    // Passes true as the second constructor argument, the same flag this class stores as
    // swigCMemOwn.
    CBACnetDateTime ret = new CBACnetDateTime(BACnCSharpPINVOKE.CBACnetAccumulatorRecord_GetTimeStamp(swigCPtr), true);
    return ret;
  }

  public int GetPresentValue() {
    int ret = BACnCSharpPINVOKE.CBACnetAccumulatorRecord_GetPresentValue(swigCPtr);
    return ret;
  }

  public void SetPresentValue(int presentValue) {
    BACnCSharpPINVOKE.CBACnetAccumulatorRecord_SetPresentValue(swigCPtr, presentValue);
  }

  public int GetAccumulatedValue() {
    int ret = BACnCSharpPINVOKE.CBACnetAccumulatorRecord_GetAccumulatedValue(swigCPtr);
    return ret;
  }

  public void SetAccumulatedValue(int accumulatedValue) {
    BACnCSharpPINVOKE.CBACnetAccumulatorRecord_SetAccumulatedValue(swigCPtr, accumulatedValue);
  }

  public BACnetAccumulatorStatus GetAccumulatorStatus() {
    BACnetAccumulatorStatus ret = (BACnetAccumulatorStatus)BACnCSharpPINVOKE.CBACnetAccumulatorRecord_GetAccumulatorStatus(swigCPtr);
    return ret;
  }

  public void SetAccumulatorStatus(BACnetAccumulatorStatus accumulatorStatus) {
    BACnCSharpPINVOKE.CBACnetAccumulatorRecord_SetAccumulatorStatus(swigCPtr, (int)accumulatorStatus);
  }

  public int Copy(CBACnetAccumulatorRecord source) {
    int ret = BACnCSharpPINVOKE.CBACnetAccumulatorRecord_Copy(swigCPtr, CBACnetAccumulatorRecord.getCPtr(source));
    // A native failure during the copy is held as a pending exception and rethrown here, so the
    // int result is returned only when none is pending.
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
