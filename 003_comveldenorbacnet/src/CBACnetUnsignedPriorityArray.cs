/*
 * Wraps a native priority array of integer values. Each slot can also be null, and the array
 * carries a relinquish default plus reliability, out-of-service, overridden and write-disable
 * flags. Every getter and setter forwards its int, bool or enum argument to the native object
 * through its pointer. Copy passes another wrapper's pointer to the native copy routine and raises
 * native errors as managed exceptions.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetUnsignedPriorityArray : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CBACnetUnsignedPriorityArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetUnsignedPriorityArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetUnsignedPriorityArray() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetUnsignedPriorityArray(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetUnsignedPriorityArray() : this(BACnCSharpPINVOKE.new_CBACnetUnsignedPriorityArray(), true) {
  }

  public bool GetDisableWriting() {
    bool ret = BACnCSharpPINVOKE.CBACnetUnsignedPriorityArray_GetDisableWriting(swigCPtr);
    return ret;
  }

  public void SetDisableWriting(bool disableWriting) {
    BACnCSharpPINVOKE.CBACnetUnsignedPriorityArray_SetDisableWriting(swigCPtr, disableWriting);
  }

  /// <summary>
  /// The slot number gets no range check here and goes straight to the native getter.
  /// </summary>
  public int GetPriorityArray(int priority) {
    int ret = BACnCSharpPINVOKE.CBACnetUnsignedPriorityArray_GetPriorityArray(swigCPtr, priority);
    return ret;
  }

  /// <summary>
  /// The value comes first and the slot second. Swapping the arguments writes the value into the
  /// wrong slot.
  /// </summary>
  public void SetPriorityArray(int priorityArray, int priority) {
    BACnCSharpPINVOKE.CBACnetUnsignedPriorityArray_SetPriorityArray(swigCPtr, priorityArray, priority);
  }

  /// <summary>
  /// Null state is queried apart from the value. SetNullPriorityArray sets it, and SetPriorityArray
  /// takes a value.
  /// </summary>
  public bool IsNullPriorityArray(int priority) {
    bool ret = BACnCSharpPINVOKE.CBACnetUnsignedPriorityArray_IsNullPriorityArray(swigCPtr, priority);
    return ret;
  }

  public void SetNullPriorityArray(int priority) {
    BACnCSharpPINVOKE.CBACnetUnsignedPriorityArray_SetNullPriorityArray(swigCPtr, priority);
  }

  public int GetRelinquishDefault() {
    int ret = BACnCSharpPINVOKE.CBACnetUnsignedPriorityArray_GetRelinquishDefault(swigCPtr);
    return ret;
  }

  public void SetRelinquishDefault(int relinquishDefault) {
    BACnCSharpPINVOKE.CBACnetUnsignedPriorityArray_SetRelinquishDefault(swigCPtr, relinquishDefault);
  }

  public BACnetReliability GetReliability() {
    // The native int is cast to BACnetReliability without validation, so a value outside the enum
    // comes back as an unnamed member.
    BACnetReliability ret = (BACnetReliability)BACnCSharpPINVOKE.CBACnetUnsignedPriorityArray_GetReliability(swigCPtr);
    return ret;
  }

  public void SetReliability(BACnetReliability reliability) {
    BACnCSharpPINVOKE.CBACnetUnsignedPriorityArray_SetReliability(swigCPtr, (int)reliability);
  }

  public bool GetOutOfService() {
    bool ret = BACnCSharpPINVOKE.CBACnetUnsignedPriorityArray_GetOutOfService(swigCPtr);
    return ret;
  }

  public void SetOutOfService(bool outOfService) {
    BACnCSharpPINVOKE.CBACnetUnsignedPriorityArray_SetOutOfService(swigCPtr, outOfService);
  }

  public bool GetOverridden() {
    bool ret = BACnCSharpPINVOKE.CBACnetUnsignedPriorityArray_GetOverridden(swigCPtr);
    return ret;
  }

  public void SetOverridden(bool overridden) {
    BACnCSharpPINVOKE.CBACnetUnsignedPriorityArray_SetOverridden(swigCPtr, overridden);
  }

  public int Copy(CBACnetUnsignedPriorityArray source) {
    // getCPtr turns a null source into a zero handle, so the native routine receives a null
    // pointer instead of this code throwing.
    int ret = BACnCSharpPINVOKE.CBACnetUnsignedPriorityArray_Copy(swigCPtr, CBACnetUnsignedPriorityArray.getCPtr(source));
    // An error recorded by native code during the call is rethrown here as the pending managed
    // exception, before the int result is returned.
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
