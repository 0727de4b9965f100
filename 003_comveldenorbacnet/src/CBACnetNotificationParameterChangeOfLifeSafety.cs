/*
 * Exposes a native life-safety change notification through a managed handle. The status-flags
 * getter wraps a returned pointer as an owning object. The mode, state and operation getters cast
 * native integers to enums. Dispose frees the native object only when this wrapper owns it.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetNotificationParameterChangeOfLifeSafety : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn is true for objects made by the public constructor, and it decides whether Dispose
  /// deletes the native side.
  /// </summary>
  internal CBACnetNotificationParameterChangeOfLifeSafety(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetNotificationParameterChangeOfLifeSafety obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetNotificationParameterChangeOfLifeSafety() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // The flag is cleared before the delete and the handle is zeroed afterwards, so repeated
      // Dispose calls are harmless.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetNotificationParameterChangeOfLifeSafety(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetNotificationParameterChangeOfLifeSafety() : this(BACnCSharpPINVOKE.new_CBACnetNotificationParameterChangeOfLifeSafety(), true) {
  }

  public CBACnetStatusFlags GetStatusFlags() {
    CBACnetStatusFlags ret = new CBACnetStatusFlags(BACnCSharpPINVOKE.CBACnetNotificationParameterChangeOfLifeSafety_GetStatusFlags(swigCPtr), true);
    return ret;
  }

  public BACnetLifeSafetyMode GetNewMode() {
    // The cast does no range check: an integer outside the enum's named members becomes an unnamed
    // enum value instead of an error.
    BACnetLifeSafetyMode ret = (BACnetLifeSafetyMode)BACnCSharpPINVOKE.CBACnetNotificationParameterChangeOfLifeSafety_GetNewMode(swigCPtr);
    return ret;
  }

  public BACnetLifeSafetyState GetNewState() {
    BACnetLifeSafetyState ret = (BACnetLifeSafetyState)BACnCSharpPINVOKE.CBACnetNotificationParameterChangeOfLifeSafety_GetNewState(swigCPtr);
    return ret;
  }

  public BACnetLifeSafetyOperation GetOperationExpected() {
    BACnetLifeSafetyOperation ret = (BACnetLifeSafetyOperation)BACnCSharpPINVOKE.CBACnetNotificationParameterChangeOfLifeSafety_GetOperationExpected(swigCPtr);
    return ret;
  }

}

}
