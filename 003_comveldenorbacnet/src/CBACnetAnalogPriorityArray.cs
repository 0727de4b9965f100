/*
 * Holds a native analog priority array along with a relinquish default, reliability,
 * out-of-service and overridden flags, and a disable-writing switch. Each accessor forwards the
 * handle and its arguments to a matching native function. The wrapper adds no checks of its own,
 * so the priority argument reaches native code unvalidated. An object built with the public
 * constructor is owned, and its native object is deleted on Dispose.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetAnalogPriorityArray : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CBACnetAnalogPriorityArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetAnalogPriorityArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetAnalogPriorityArray() {
    Dispose();
  }

  /// <summary>
  /// lock(this) keeps two Dispose calls on different threads from both passing the ownership check,
  /// so the native delete runs at most once.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetAnalogPriorityArray(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetAnalogPriorityArray() : this(BACnCSharpPINVOKE.new_CBACnetAnalogPriorityArray(), true) {
  }

  public bool GetDisableWriting() {
    bool ret = BACnCSharpPINVOKE.CBACnetAnalogPriorityArray_GetDisableWriting(swigCPtr);
    return ret;
  }

  public void SetDisableWriting(bool disableWriting) {
    BACnCSharpPINVOKE.CBACnetAnalogPriorityArray_SetDisableWriting(swigCPtr, disableWriting);
  }

  /// <summary>
  /// Always returns a float, even for a slot holding no value. IsNullPriorityArray is the only
  /// shown way to tell an empty slot from a written one.
  /// </summary>
  public float GetPriorityArray(int priority) {
    float ret = BACnCSharpPINVOKE.CBACnetAnalogPriorityArray_GetPriorityArray(swigCPtr, priority);
    return ret;
  }

  public void SetPriorityArray(float priorityArray, int priority) {
    BACnCSharpPINVOKE.CBACnetAnalogPriorityArray_SetPriorityArray(swigCPtr, priorityArray, priority);
  }

  public bool IsNullPriorityArray(int priority) {
    bool ret = BACnCSharpPINVOKE.CBACnetAnalogPriorityArray_IsNullPriorityArray(swigCPtr, priority);
    return ret;
  }

  /// <summary>
  /// Clears a slot rather than writing a number into it. Use SetPriorityArray to store a value.
  /// </summary>
  public void SetNullPriorityArray(int priority) {
    BACnCSharpPINVOKE.CBACnetAnalogPriorityArray_SetNullPriorityArray(swigCPtr, priority);
  }

  public float GetRelinquishDefault() {
    float ret = BACnCSharpPINVOKE.CBACnetAnalogPriorityArray_GetRelinquishDefault(swigCPtr);
    return ret;
  }

  public void SetRelinquishDefault(float relinquishDefault) {
    BACnCSharpPINVOKE.CBACnetAnalogPriorityArray_SetRelinquishDefault(swigCPtr, relinquishDefault);
  }

  /// <summary>
  /// The native int is cast straight to the enum, so a value with no named member still comes back
  /// without any error.
  /// </summary>
  public BACnetReliability GetReliability() {
    BACnetReliability ret = (BACnetReliability)BACnCSharpPINVOKE.CBACnetAnalogPriorityArray_GetReliability(swigCPtr);
    return ret;
  }

  public void SetReliability(BACnetReliability reliability) {
    BACnCSharpPINVOKE.CBACnetAnalogPriorityArray_SetReliability(swigCPtr, (int)reliability);
  }

  public bool GetOutOfService() {
    bool ret = BACnCSharpPINVOKE.CBACnetAnalogPriorityArray_GetOutOfService(swigCPtr);
    return ret;
  }

  public void SetOutOfService(bool outOfService) {
    BACnCSharpPINVOKE.CBACnetAnalogPriorityArray_SetOutOfService(swigCPtr, outOfService);
  }

  public bool GetOverridden() {
    bool ret = BACnCSharpPINVOKE.CBACnetAnalogPriorityArray_GetOverridden(swigCPtr);
    return ret;
  }

  public void SetOverridden(bool overridden) {
    BACnCSharpPINVOKE.CBACnetAnalogPriorityArray_SetOverridden(swigCPtr, overridden);
  }

  public int Copy(CBACnetAnalogPriorityArray source) {
    // A null source becomes a zero handle through getCPtr. Any exception raised on the native side
    // is left pending and rethrown here after the call returns.
    int ret = BACnCSharpPINVOKE.CBACnetAnalogPriorityArray_Copy(swigCPtr, CBACnetAnalogPriorityArray.getCPtr(source));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
