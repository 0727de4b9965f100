/*
 * Gives read-only access to one native enrolment summary acknowledgement element: object type and
 * instance, event state, event type, priority and notification class. Each getter passes swigCPtr
 * to BACnCSharpPINVOKE and casts enum results from int. There are no setters, so every value comes
 * from the native object.
 */
namespace com.veldenor.bacnet {
using System;
using System.Runtime.InteropServices;

public class CBACnetServiceGetEnrolmentSummaryAckElement : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CBACnetServiceGetEnrolmentSummaryAckElement(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetServiceGetEnrolmentSummaryAckElement obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetServiceGetEnrolmentSummaryAckElement() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Deletion happens only for an owning wrapper with a live handle, and the flag is cleared
      // first, so repeated calls do nothing more.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetServiceGetEnrolmentSummaryAckElement(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The public constructor creates a fresh native element that this wrapper owns; wrappers built
  /// from an existing pointer may not own theirs.
  /// </summary>
  public CBACnetServiceGetEnrolmentSummaryAckElement() : this(BACnCSharpPINVOKE.new_CBACnetServiceGetEnrolmentSummaryAckElement(), true) {
  }

  /// <summary>
  /// The int from native code is cast directly, so a value with no named BACnetObjectType member
  /// passes through unchanged.
  /// </summary>
  public BACnetObjectType GetObjectIdentifierObjectType() {
    BACnetObjectType ret = (BACnetObjectType)BACnCSharpPINVOKE.CBACnetServiceGetEnrolmentSummaryAckElement_GetObjectIdentifierObjectType(swigCPtr);
    return ret;
  }

  public int GetObjectIdentifierInstance() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceGetEnrolmentSummaryAckElement_GetObjectIdentifierInstance(swigCPtr);
    return ret;
  }

  public BACnetEventState GetEventState() {
    BACnetEventState ret = (BACnetEventState)BACnCSharpPINVOKE.CBACnetServiceGetEnrolmentSummaryAckElement_GetEventState(swigCPtr);
    return ret;
  }

  public BACnetEventType GetBACnetEventType() {
    BACnetEventType ret = (BACnetEventType)BACnCSharpPINVOKE.CBACnetServiceGetEnrolmentSummaryAckElement_GetBACnetEventType(swigCPtr);
    return ret;
  }

  public int GetPriority() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceGetEnrolmentSummaryAckElement_GetPriority(swigCPtr);
    return ret;
  }

  public int GetNotificationClass() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceGetEnrolmentSummaryAckElement_GetNotificationClass(swigCPtr);
    return ret;
  }

}

}
