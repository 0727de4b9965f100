/*
 * Wraps one native alarm summary acknowledgement element so .NET code can read its object
 * identifier, alarm state and acknowledged transitions. The wrapper holds a native pointer and an
 * ownership flag, and every getter passes that pointer to BACnCSharpPINVOKE. Dispose and the
 * finalizer release the native object only when the flag says this wrapper owns it.
 */
namespace com.veldenor.bacnet {
using global::System;
using global::System.Runtime.InteropServices;

public class CBACnetServiceGetAlarmSummaryAckElement : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object; the public constructor sets it,
  /// while the internal constructor takes it from the caller.
  /// </summary>
  protected bool swigCMemOwn;

  internal CBACnetServiceGetAlarmSummaryAckElement(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetServiceGetAlarmSummaryAckElement obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetServiceGetAlarmSummaryAckElement() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        // Cleared before the delete so a second Dispose, from the finalizer or another caller,
        // skips the native free.
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetServiceGetAlarmSummaryAckElement(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetServiceGetAlarmSummaryAckElement() : this(BACnCSharpPINVOKE.new_CBACnetServiceGetAlarmSummaryAckElement(), true) {
  }

  public BACnetObjectType GetObjectIdentifierObjectType() {
    BACnetObjectType ret = (BACnetObjectType)BACnCSharpPINVOKE.CBACnetServiceGetAlarmSummaryAckElement_GetObjectIdentifierObjectType(swigCPtr);
    return ret;
  }

  public int GetObjectIdentifierInstance() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceGetAlarmSummaryAckElement_GetObjectIdentifierInstance(swigCPtr);
    return ret;
  }

  public BACnetEventState GetAlarmState() {
    BACnetEventState ret = (BACnetEventState)BACnCSharpPINVOKE.CBACnetServiceGetAlarmSummaryAckElement_GetAlarmState(swigCPtr);
    return ret;
  }

  public CBACnetTransitionBits GetAcknowledgedTransitions() {
    // Wrapped with ownership true, so disposing the returned object frees the native transition
    // bits handed back by this call.
    CBACnetTransitionBits ret = new CBACnetTransitionBits(BACnCSharpPINVOKE.CBACnetServiceGetAlarmSummaryAckElement_GetAcknowledgedTransitions(swigCPtr), true);
    return ret;
  }
}

}
