/*
 * Wraps a native event summary element and exposes it through getters only. The values are the
 * object identifier as a type and an instance number, the event state, the notify type, two
 * transition bit sets, timestamps and priorities. Enum getters cast the native int to the matching
 * C# enum. Object getters return new wrappers that own the pointer returned. The class has no
 * setter and no Copy method.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetEventSummaryElement : IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false, the native object stays alive after this wrapper is disposed.
  /// </summary>
  internal CBACnetEventSummaryElement(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(CBACnetEventSummaryElement obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetEventSummaryElement() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetEventSummaryElement(swigCPtr);
      }
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      global::System.GC.SuppressFinalize(this);
    }
  }

  public CBACnetEventSummaryElement() : this(BACnCSharpPINVOKE.new_CBACnetEventSummaryElement(), true) {
  }

  /// <summary>
  /// The object identifier comes back split across two calls. Combine this getter with
  /// GetObjectIdentifierInstance to name one object.
  /// </summary>
  public BACnetObjectType GetObjectIdentifierObjectType() {
    BACnetObjectType ret = (BACnetObjectType)BACnCSharpPINVOKE.CBACnetEventSummaryElement_GetObjectIdentifierObjectType(swigCPtr);
    return ret;
  }

  public int GetObjectIdentifierInstance() {
    int ret = BACnCSharpPINVOKE.CBACnetEventSummaryElement_GetObjectIdentifierInstance(swigCPtr);
    return ret;
  }

  public BACnetEventState GetEventState() {
    BACnetEventState ret = (BACnetEventState)BACnCSharpPINVOKE.CBACnetEventSummaryElement_GetEventState(swigCPtr);
    return ret;
  }

  public BACnetNotifyType GetNotifyType() {
    BACnetNotifyType ret = (BACnetNotifyType)BACnCSharpPINVOKE.CBACnetEventSummaryElement_GetNotifyType(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each call builds a new owning wrapper, so calling it twice gives two wrappers. Each one must
  /// be disposed or left to its finalizer.
  /// </summary>
  public CBACnetTransitionBits GetAcknowledgedTransitions() {
    CBACnetTransitionBits ret = new CBACnetTransitionBits(BACnCSharpPINVOKE.CBACnetEventSummaryElement_GetAcknowledgedTransitions(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Returns the same type as GetAcknowledgedTransitions but reads through a separate native entry
  /// point, so the two bit sets are different values.
  /// </summary>
  public CBACnetTransitionBits GetEventEnable() {
    CBACnetTransitionBits ret = new CBACnetTransitionBits(BACnCSharpPINVOKE.CBACnetEventSummaryElement_GetEventEnable(swigCPtr), true);
    return ret;
  }

  public CBACnetEventTimeStamps GetEventTimeStamps() {
    CBACnetEventTimeStamps ret = new CBACnetEventTimeStamps(BACnCSharpPINVOKE.CBACnetEventSummaryElement_GetEventTimeStamps(swigCPtr), true);
    return ret;
  }

  public CSequenceOfPriority GetEventPriorities() {
    CSequenceOfPriority ret = new CSequenceOfPriority(BACnCSharpPINVOKE.CBACnetEventSummaryElement_GetEventPriorities(swigCPtr), true);
    return ret;
  }

}

}
