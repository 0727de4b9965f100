/*
 * Wraps a native change-of-value notification parameter. Each getter forwards to a native entry
 * point. Object-valued results come back as new wrappers, and the enum result is cast from the
 * native int. Like the other wrappers, it frees its native object on Dispose or finalization only
 * when it owns it.
 */
namespace com.veldenor.bacnet {
using System;
using System.Runtime.InteropServices;

public class CBACnetNotificationParameterChangeOfValue : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CBACnetNotificationParameterChangeOfValue(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetNotificationParameterChangeOfValue obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetNotificationParameterChangeOfValue() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // The delete is guarded by both the nonzero handle and the ownership flag. Because both are
      // reset afterward, a repeated Dispose, or the finalizer following one, skips the delete.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetNotificationParameterChangeOfValue(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The parameterless constructor creates a new native object and takes ownership of it.
  /// </summary>
  public CBACnetNotificationParameterChangeOfValue() : this(BACnCSharpPINVOKE.new_CBACnetNotificationParameterChangeOfValue(), true) {
  }

  public CBACnetStatusFlags GetStatusFlags() {
    // Status flags and changed bits come back as fresh wrappers built with true as the ownership
    // flag.
    CBACnetStatusFlags ret = new CBACnetStatusFlags(BACnCSharpPINVOKE.CBACnetNotificationParameterChangeOfValue_GetStatusFlags(swigCPtr), true);
    return ret;
  }

  public BACnetCovCriteriaChoice GetNewValue() {
    // The native side returns an int, which is cast to the enum without any range check.
    BACnetCovCriteriaChoice ret = (BACnetCovCriteriaChoice)BACnCSharpPINVOKE.CBACnetNotificationParameterChangeOfValue_GetNewValue(swigCPtr);
    return ret;
  }

  public CBACnetBitString GetChangedBits() {
    CBACnetBitString ret = new CBACnetBitString(BACnCSharpPINVOKE.CBACnetNotificationParameterChangeOfValue_GetChangedBits(swigCPtr), true);
    return ret;
  }

  public float GetChangedValue() {
    float ret = BACnCSharpPINVOKE.CBACnetNotificationParameterChangeOfValue_GetChangedValue(swigCPtr);
    return ret;
  }
}
}
