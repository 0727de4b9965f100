/*
 * Wraps a native handler object with 24 virtual handlers, each taking a completed BACnet service
 * object, and lets a managed subclass override any of them so that native code calls back into C#.
 * The public constructor creates and owns the native instance. SwigDirectorConnect then uses
 * reflection to find which handlers the runtime type overrides, builds a delegate for each one and
 * hands all 24 slots to the native object in one positional call. A native callback arrives at a
 * SwigDirectorOn method, which wraps the raw pointer in a non-owning service wrapper and calls the
 * matching virtual handler. A managed call to a handler runs the other way, into native code, and
 * then rethrows any exception the native layer left pending.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Subclass this and override the handlers you need. Only overridden handlers get a delegate
/// registered with the native object; every other slot is passed as null.
/// </summary>
public class CAsynchronousServiceCompletedFactory : IDisposable {
  /// <summary>
  /// Native pointer for this instance. HandleRef keeps this wrapper reachable until a platform call
  /// that receives it returns. Dispose resets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for deleting the native object. The public constructor
  /// sets it. Dispose clears it before deleting, so no later Dispose deletes the object again.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer, and cMemoryOwn decides whether Dispose will delete it. This
  /// constructor never calls SwigDirectorConnect, so a wrapper built this way registers no managed
  /// callbacks with the native object.
  /// </summary>
  internal CAsynchronousServiceCompletedFactory(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the native handle for passing to native calls. A null wrapper maps to a zero handle
  /// instead of throwing, so callers can pass null straight through.
  /// </summary>
  internal static HandleRef getCPtr(CAsynchronousServiceCompletedFactory obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path for an instance that was never disposed. Dispose suppresses finalization, so
  /// after an explicit Dispose this does not run.
  /// </summary>
  ~CAsynchronousServiceCompletedFactory() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking on the instance serialises concurrent Dispose calls, so the ownership test and the
    // ownership reset below run as one step.
    lock(this) {
      // The native delete needs both a non-zero handle and ownership. A non-owning wrapper, or one
      // that is already disposed, skips the delete but still has its handle zeroed below.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        // Ownership is cleared before the native delete. A repeated Dispose therefore sees false
        // and cannot free the same native object twice.
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CAsynchronousServiceCompletedFactory(swigCPtr);
      }
      // From here on, any handler call on this instance passes a zero native pointer, because the
      // handle is reset whether or not a delete happened.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The chained constructor runs first, so swigCPtr is valid before SwigDirectorConnect passes it
  /// to native code. GetType returns the most-derived type even inside this base constructor, so a
  /// subclass's overrides are found here, before the subclass constructor body has run.
  /// </summary>
  public CAsynchronousServiceCompletedFactory() : this(BACnCSharpPINVOKE.new_CAsynchronousServiceCompletedFactory(), true) {
    // Registration happens only here, once per instance. Handlers are chosen by the type the
    // object is created as, not by anything set up later.
    SwigDirectorConnect();
  }

  /// <summary>
  /// Two native entries exist for each handler. The plain entry is used only when the runtime type
  /// is exactly this class. Any subclass, however deep, uses the Explicit entry, which calls the
  /// native base implementation directly instead of dispatching virtually. For example, when
  /// MyHandler overrides OnAcknowledgeAlarm and calls base.OnAcknowledgeAlarm, GetType() is
  /// MyHandler, so the Explicit entry runs and the call does not loop back into the override
  /// through delegate slot 0.
  /// </summary>
  public virtual void OnAcknowledgeAlarm(CBACnetServiceAcknowledgeAlarm service) {
    if (GetType() == typeof(CAsynchronousServiceCompletedFactory))
      BACnCSharpPINVOKE.CAsynchronousServiceCompletedFactory_OnAcknowledgeAlarm(swigCPtr, CBACnetServiceAcknowledgeAlarm.getCPtr(service));
    else
      BACnCSharpPINVOKE.CAsynchronousServiceCompletedFactory_OnAcknowledgeAlarmSwigExplicitCAsynchronousServiceCompletedFactory(swigCPtr, CBACnetServiceAcknowledgeAlarm.getCPtr(service));
    // The native layer records an exception instead of throwing it across the native boundary.
    // Checking straight after the call rethrows it on the caller's thread. All 24 handlers end
    // with this same check.
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Handler for a COV notification request, registered through delegate slot 1. An override must
  /// take exactly CBACnetServiceCOVNotificationRequest, because detection matches the exact
  /// parameter type.
  /// </summary>
  public virtual void OnCOVnotification(CBACnetServiceCOVNotificationRequest service) {
    if (GetType() == typeof(CAsynchronousServiceCompletedFactory))
      BACnCSharpPINVOKE.CAsynchronousServiceCompletedFactory_OnCOVnotification(swigCPtr, CBACnetServiceCOVNotificationRequest.getCPtr(service));
    else
      BACnCSharpPINVOKE.CAsynchronousServiceCompletedFactory_OnCOVnotificationSwigExplicitCAsynchronousServiceCompletedFactory(swigCPtr, CBACnetServiceCOVNotificationRequest.getCPtr(service));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Event notification handler, slot 2. The same exact-type dispatch and pending-exception check
  /// apply as for OnAcknowledgeAlarm.
  /// </summary>
  public virtual void OnEventNotification(CBACnetServiceEventNotificationRequest service) {
    if (GetType() == typeof(CAsynchronousServiceCompletedFactory))
      BACnCSharpPINVOKE.CAsynchronousServiceCompletedFactory_OnEventNotification(swigCPtr, CBACnetServiceEventNotificationRequest.getCPtr(service));
    else
      BACnCSharpPINVOKE.CAsynchronousServiceCompletedFactory_OnEventNotificationSwigExplicitCAsynchronousServiceCompletedFactory(swigCPtr, CBACnetServiceEventNotificationRequest.getCPtr(service));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Alarm-summary handler, slot 3. A method with this name but a different parameter type is an
  /// overload, not an override, so reflection finds the base declaration and slot 3 stays null.
  /// </summary>
  public virtual void OnGetAlarmSummary(CBACnetServiceGetAlarmSummary service) {
    if (GetType() == typeof(CAsynchronousServiceCompletedFactory))
      BACnCSharpPINVOKE.CAsynchronousServiceCompletedFactory_OnGetAlarmSummary(swigCPtr, CBACnetServiceGetAlarmSummary.getCPtr(service));
    else
      BACnCSharpPINVOKE.CAsynchronousServiceCompletedFactory_OnGetAlarmSummarySwigExplicitCAsynchronousServiceCompletedFactory(swigCPtr, CBACnetServiceGetAlarmSummary.getCPtr(service));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Enrolment-summary handler, slot 4. The reflection lookup uses this exact spelling, so a
  /// renamed override would not be registered.
  /// </summary>
  public virtual void OnGetEnrolmentSummary(CBACnetServiceGetEnrolmentSummary service) {
    if (GetType() == typeof(CAsynchronousServiceCompletedFactory))
      BACnCSharpPINVOKE.CAsynchronousServiceCompletedFactory_OnGetEnrolmentSummary(swigCPtr, CBACnetServiceGetEnrolmentSummary.getCPtr(service));
    else
      BACnCSharpPINVOKE.CAsynchronousServiceCompletedFactory_OnGetEnrolmentSummarySwigExplicitCAsynchronousServiceCompletedFactory(swigCPtr, CBACnetServiceGetEnrolmentSummary.getCPtr(service));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// SubscribeCOV handler, slot 5. It is a separate handler from OnSubscribeCOVProperty, which uses
  /// slot 22 and its own service type.
  /// </summary>
  public virtual void OnSubscribeCOV(CBACnetServiceSubscribeCOV service) {
    if (GetType() == typeof(CAsynchronousServiceCompletedFactory))
      BACnCSharpPINVOKE.CAsynchronousServiceCompletedFactory_OnSubscribeCOV(swigCPtr, CBACnetServiceSubscribeCOV.getCPtr(service));
    else
      BACnCSharpPINVOKE.CAsynchronousServiceCompletedFactory_OnSubscribeCOVSwigExplicitCAsynchronousServiceCompletedFactory(swigCPtr, CBACnetServiceSubscribeCOV.getCPtr(service));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Atomic file read handler, slot 6. The service object is passed to native code as a pointer
  /// through its getCPtr.
  /// </summary>
  public virtual void OnAtomicReadFile(CBACnetServiceAtomicReadFile service) {
    if (GetType() == typeof(CAsynchronousServiceCompletedFactory))
      BACnCSharpPINVOKE.CAsynchronousServiceCompletedFactory_OnAtomicReadFile(swigCPtr, CBACnetServiceAtomicReadFile.getCPtr(service));
    else
      BACnCSharpPINVOKE.CAsynchronousServiceCompletedFactory_OnAtomicReadFileSwigExplicitCAsynchronousServiceCompletedFactory(swigCPtr, CBACnetServiceAtomicReadFile.getCPtr(service));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Atomic file write handler, slot 7. It pairs with OnAtomicReadFile but is registered and
  /// dispatched on its own.
  /// </summary>
  public virtual void OnAtomicWriteFile(CBACnetServiceAtomicWriteFile service) {
    if (GetType() == typeof(CAsynchronousServiceCompletedFactory))
      BACnCSharpPINVOKE.CAsynchronousServiceCompletedFactory_OnAtomicWriteFile(swigCPtr, CBACnetServiceAtomicWriteFile.getCPtr(service));
    else
      BACnCSharpPINVOKE.CAsynchronousServiceCompletedFactory_OnAtomicWriteFileSwigExplicitCAsynchronousServiceCompletedFactory(swigCPtr, CBACnetServiceAtomicWriteFile.getCPtr(service));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Add-list-element handler, slot 8. A call from managed code on a disposed instance sends a zero
  /// handle as the first argument.
  /// </summary>
  public virtual void OnAddListElement(CBACnetServiceAddListElement service) {
    if (GetType() == typeof(CAsynchronousServiceCompletedFactory))
      BACnCSharpPINVOKE.CAsynchronousServiceCompletedFactory_OnAddListElement(swigCPtr, CBACnetServiceAddListElement.getCPtr(service));
    else
      BACnCSharpPINVOKE.CAsynchronousServiceCompletedFactory_OnAddListElementSwigExplicitCAsynchronousServiceCompletedFactory(swigCPtr, CBACnetServiceAddListElement.getCPtr(service));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Remove-list-element handler, slot 9. It mirrors OnAddListElement through its own pair of
  /// native entries.
  /// </summary>
  public virtual void OnRemoveListElement(CBACnetServiceRemoveListElement service) {
    if (GetType() == typeof(CAsynchronousServiceCompletedFactory))
      BACnCSharpPINVOKE.CAsynchronousServiceCompletedFactory_OnRemoveListElement(swigCPtr, CBACnetServiceRemoveListElement.getCPtr(service));
    else
      BACnCSharpPINVOKE.CAsynchronousServiceCompletedFactory_OnRemoveListElementSwigExplicitCAsynchronousServiceCompletedFactory(swigCPtr, CBACnetServiceRemoveListElement.getCPtr(service));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Create-object handler, slot 10. The exact-type test picks the plain entry only for direct
  /// instances of this class.
  /// </summary>
  public virtual void OnCreateObject(CBACnetServiceCreateObject service) {
    if (GetType() == typeof(CAsynchronousServiceCompletedFactory))
      BACnCSharpPINVOKE.CAsynchronousServiceCompletedFactory_OnCreateObject(swigCPtr, CBACnetServiceCreateObject.getCPtr(service));
    else
      BACnCSharpPINVOKE.CAsynchronousServiceCompletedFactory_OnCreateObjectSwigExplicitCAsynchronousServiceCompletedFactory(swigCPtr, CBACnetServiceCreateObject.getCPtr(service));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Delete-object handler, slot 11. Same two-entry dispatch as above.
  /// </summary>
  public virtual void OnDeleteObject(CBACnetServiceDeleteObject service) {
    if (GetType() == typeof(CAsynchronousServiceCompletedFactory))
      BACnCSharpPINVOKE.CAsynchronousServiceCompletedFactory_OnDeleteObject(swigCPtr, CBACnetServiceDeleteObject.getCPtr(service));
    else
      BACnCSharpPINVOKE.CAsynchronousServiceCompletedFactory_OnDeleteObjectSwigExplicitCAsynchronousServiceCompletedFactory(swigCPtr, CBACnetServiceDeleteObject.getCPtr(service));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// ReadProperty handler, slot 12. Example: a subclass that overrides only this method gets
  /// swigDelegate12 set, while the other 23 delegate fields stay null.
  /// </summary>
  public virtual void OnReadProperty(CBACnetServiceReadProperty service) {
    if (GetType() == typeof(CAsynchronousServiceCompletedFactory))
      BACnCSharpPINVOKE.CAsynchronousServiceCompletedFactory_OnReadProperty(swigCPtr, CBACnetServiceReadProperty.getCPtr(service));
    else
      BACnCSharpPINVOKE.CAsynchronousServiceCompletedFactory_OnReadPropertySwigExplicitCAsynchronousServiceCompletedFactory(swigCPtr, CBACnetServiceReadProperty.getCPtr(service));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// ReadPropertyMultiple handler, slot 13. It is detected independently of OnReadProperty, so
  /// overriding one does not register the other.
  /// </summary>
  public virtual void OnReadPropertyMultiple(CBACnetServiceReadPropertyMultiple service) {
    if (GetType() == typeof(CAsynchronousServiceCompletedFactory))
      BACnCSharpPINVOKE.CAsynchronousServiceCompletedFactory_OnReadPropertyMultiple(swigCPtr, CBACnetServiceReadPropertyMultiple.getCPtr(service));
    else
      BACnCSharpPINVOKE.CAsynchronousServiceCompletedFactory_OnReadPropertyMultipleSwigExplicitCAsynchronousServiceCompletedFactory(swigCPtr, CBACnetServiceReadPropertyMultiple.getCPtr(service));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// WriteProperty handler, slot 14. Any exception left pending by the native call is rethrown
  /// here, after the call returns.
  /// </summary>
  public virtual void OnWriteProperty(CBACnetServiceWriteProperty service) {
    if (GetType() == typeof(CAsynchronousServiceCompletedFactory))
      BACnCSharpPINVOKE.CAsynchronousServiceCompletedFactory_OnWriteProperty(swigCPtr, CBACnetServiceWriteProperty.getCPtr(service));
    else
      BACnCSharpPINVOKE.CAsynchronousServiceCompletedFactory_OnWritePropertySwigExplicitCAsynchronousServiceCompletedFactory(swigCPtr, CBACnetServiceWriteProperty.getCPtr(service));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// WritePropertyMultiple handler, slot 15. It is detected independently of OnWriteProperty.
  /// </summary>
  public virtual void OnWritePropertyMultiple(CBACnetServiceWritePropertyMultiple service) {
    if (GetType() == typeof(CAsynchronousServiceCompletedFactory))
      BACnCSharpPINVOKE.CAsynchronousServiceCompletedFactory_OnWritePropertyMultiple(swigCPtr, CBACnetServiceWritePropertyMultiple.getCPtr(service));
    else
      BACnCSharpPINVOKE.CAsynchronousServiceCompletedFactory_OnWritePropertyMultipleSwigExplicitCAsynchronousServiceCompletedFactory(swigCPtr, CBACnetServiceWritePropertyMultiple.getCPtr(service));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Device-communication-control handler, slot 16.
  /// </summary>
  public virtual void OnDeviceCommunicationControl(CBACnetServiceDeviceCommunicationControl service) {
    if (GetType() == typeof(CAsynchronousServiceCompletedFactory))
      BACnCSharpPINVOKE.CAsynchronousServiceCompletedFactory_OnDeviceCommunicationControl(swigCPtr, CBACnetServiceDeviceCommunicationControl.getCPtr(service));
    else
      BACnCSharpPINVOKE.CAsynchronousServiceCompletedFactory_OnDeviceCommunicationControlSwigExplicitCAsynchronousServiceCompletedFactory(swigCPtr, CBACnetServiceDeviceCommunicationControl.getCPtr(service));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Handler name OnPrivateTransfer takes CBACnetServiceConfirmedPrivateTransfer, slot 17.
  /// Detection uses this name together with that type, so an override must keep both.
  /// </summary>
  public virtual void OnPrivateTransfer(CBACnetServiceConfirmedPrivateTransfer service) {
    if (GetType() == typeof(CAsynchronousServiceCompletedFactory))
      BACnCSharpPINVOKE.CAsynchronousServiceCompletedFactory_OnPrivateTransfer(swigCPtr, CBACnetServiceConfirmedPrivateTransfer.getCPtr(service));
    else
      BACnCSharpPINVOKE.CAsynchronousServiceCompletedFactory_OnPrivateTransferSwigExplicitCAsynchronousServiceCompletedFactory(swigCPtr, CBACnetServiceConfirmedPrivateTransfer.getCPtr(service));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Handler name OnTextMessage takes CBACnetServiceConfirmedTextMessage, slot 18. Detection
  /// matches both the name and the type.
  /// </summary>
  public virtual void OnTextMessage(CBACnetServiceConfirmedTextMessage service) {
    if (GetType() == typeof(CAsynchronousServiceCompletedFactory))
      BACnCSharpPINVOKE.CAsynchronousServiceCompletedFactory_OnTextMessage(swigCPtr, CBACnetServiceConfirmedTextMessage.getCPtr(service));
    else
      BACnCSharpPINVOKE.CAsynchronousServiceCompletedFactory_OnTextMessageSwigExplicitCAsynchronousServiceCompletedFactory(swigCPtr, CBACnetServiceConfirmedTextMessage.getCPtr(service));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reinitialize-device handler, slot 19.
  /// </summary>
  public virtual void OnReinitializeDevice(CBACnetServiceReinitializeDevice service) {
    if (GetType() == typeof(CAsynchronousServiceCompletedFactory))
      BACnCSharpPINVOKE.CAsynchronousServiceCompletedFactory_OnReinitializeDevice(swigCPtr, CBACnetServiceReinitializeDevice.getCPtr(service));
    else
      BACnCSharpPINVOKE.CAsynchronousServiceCompletedFactory_OnReinitializeDeviceSwigExplicitCAsynchronousServiceCompletedFactory(swigCPtr, CBACnetServiceReinitializeDevice.getCPtr(service));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// ReadRange handler, slot 20.
  /// </summary>
  public virtual void OnReadRange(CBACnetServiceReadRange service) {
    if (GetType() == typeof(CAsynchronousServiceCompletedFactory))
      BACnCSharpPINVOKE.CAsynchronousServiceCompletedFactory_OnReadRange(swigCPtr, CBACnetServiceReadRange.getCPtr(service));
    else
      BACnCSharpPINVOKE.CAsynchronousServiceCompletedFactory_OnReadRangeSwigExplicitCAsynchronousServiceCompletedFactory(swigCPtr, CBACnetServiceReadRange.getCPtr(service));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Life-safety-operation handler, slot 21.
  /// </summary>
  public virtual void OnLifeSafetyOperation(CBACnetServiceLifeSafetyOperation service) {
    if (GetType() == typeof(CAsynchronousServiceCompletedFactory))
      BACnCSharpPINVOKE.CAsynchronousServiceCompletedFactory_OnLifeSafetyOperation(swigCPtr, CBACnetServiceLifeSafetyOperation.getCPtr(service));
    else
      BACnCSharpPINVOKE.CAsynchronousServiceCompletedFactory_OnLifeSafetyOperationSwigExplicitCAsynchronousServiceCompletedFactory(swigCPtr, CBACnetServiceLifeSafetyOperation.getCPtr(service));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// SubscribeCOVProperty handler, slot 22. It is distinct from OnSubscribeCOV in both name and
  /// parameter type.
  /// </summary>
  public virtual void OnSubscribeCOVProperty(CBACnetServiceSubscribeCOVProperty service) {
    if (GetType() == typeof(CAsynchronousServiceCompletedFactory))
      BACnCSharpPINVOKE.CAsynchronousServiceCompletedFactory_OnSubscribeCOVProperty(swigCPtr, CBACnetServiceSubscribeCOVProperty.getCPtr(service));
    else
      BACnCSharpPINVOKE.CAsynchronousServiceCompletedFactory_OnSubscribeCOVPropertySwigExplicitCAsynchronousServiceCompletedFactory(swigCPtr, CBACnetServiceSubscribeCOVProperty.getCPtr(service));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Event-information handler, the last of the 24 slots, 23.
  /// </summary>
  public virtual void OnGetEventInformation(CBACnetServiceGetEventInformation service) {
    if (GetType() == typeof(CAsynchronousServiceCompletedFactory))
      BACnCSharpPINVOKE.CAsynchronousServiceCompletedFactory_OnGetEventInformation(swigCPtr, CBACnetServiceGetEventInformation.getCPtr(service));
    else
      BACnCSharpPINVOKE.CAsynchronousServiceCompletedFactory_OnGetEventInformationSwigExplicitCAsynchronousServiceCompletedFactory(swigCPtr, CBACnetServiceGetEventInformation.getCPtr(service));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds one delegate per handler the runtime type overrides and registers all 24 slots with the
  /// native object in a single call. Index N ties together the handler name, swigMethodTypesN, the
  /// delegate type _N, the field swigDelegateN and the Nth delegate argument. Adding or reordering
  /// a handler means changing all five at the same index, because the native side receives the
  /// slots only by position.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each test pairs a handler name with its parameter-type array. A slot whose test fails keeps
    // a null delegate field.
    if (SwigDerivedClassHasMethod("OnAcknowledgeAlarm", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCAsynchronousServiceCompletedFactory_0(SwigDirectorOnAcknowledgeAlarm);
    if (SwigDerivedClassHasMethod("OnCOVnotification", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateCAsynchronousServiceCompletedFactory_1(SwigDirectorOnCOVnotification);
    if (SwigDerivedClassHasMethod("OnEventNotification", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateCAsynchronousServiceCompletedFactory_2(SwigDirectorOnEventNotification);
    if (SwigDerivedClassHasMethod("OnGetAlarmSummary", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateCAsynchronousServiceCompletedFactory_3(SwigDirectorOnGetAlarmSummary);
    if (SwigDerivedClassHasMethod("OnGetEnrolmentSummary", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateCAsynchronousServiceCompletedFactory_4(SwigDirectorOnGetEnrolmentSummary);
    if (SwigDerivedClassHasMethod("OnSubscribeCOV", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateCAsynchronousServiceCompletedFactory_5(SwigDirectorOnSubscribeCOV);
    if (SwigDerivedClassHasMethod("OnAtomicReadFile", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateCAsynchronousServiceCompletedFactory_6(SwigDirectorOnAtomicReadFile);
    if (SwigDerivedClassHasMethod("OnAtomicWriteFile", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateCAsynchronousServiceCompletedFactory_7(SwigDirectorOnAtomicWriteFile);
    if (SwigDerivedClassHasMethod("OnAddListElement", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateCAsynchronousServiceCompletedFactory_8(SwigDirectorOnAddListElement);
    if (SwigDerivedClassHasMethod("OnRemoveListElement", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateCAsynchronousServiceCompletedFactory_9(SwigDirectorOnRemoveListElement);
    if (SwigDerivedClassHasMethod("OnCreateObject", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateCAsynchronousServiceCompletedFactory_10(SwigDirectorOnCreateObject);
    if (SwigDerivedClassHasMethod("OnDeleteObject", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateCAsynchronousServiceCompletedFactory_11(SwigDirectorOnDeleteObject);
    if (SwigDerivedClassHasMethod("OnReadProperty", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateCAsynchronousServiceCompletedFactory_12(SwigDirectorOnReadProperty);
    if (SwigDerivedClassHasMethod("OnReadPropertyMultiple", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateCAsynchronousServiceCompletedFactory_13(SwigDirectorOnReadPropertyMultiple);
    if (SwigDerivedClassHasMethod("OnWriteProperty", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateCAsynchronousServiceCompletedFactory_14(SwigDirectorOnWriteProperty);
    if (SwigDerivedClassHasMethod("OnWritePropertyMultiple", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateCAsynchronousServiceCompletedFactory_15(SwigDirectorOnWritePropertyMultiple);
    if (SwigDerivedClassHasMethod("OnDeviceCommunicationControl", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateCAsynchronousServiceCompletedFactory_16(SwigDirectorOnDeviceCommunicationControl);
    if (SwigDerivedClassHasMethod("OnPrivateTransfer", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateCAsynchronousServiceCompletedFactory_17(SwigDirectorOnPrivateTransfer);
    if (SwigDerivedClassHasMethod("OnTextMessage", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateCAsynchronousServiceCompletedFactory_18(SwigDirectorOnTextMessage);
    if (SwigDerivedClassHasMethod("OnReinitializeDevice", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateCAsynchronousServiceCompletedFactory_19(SwigDirectorOnReinitializeDevice);
    if (SwigDerivedClassHasMethod("OnReadRange", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateCAsynchronousServiceCompletedFactory_20(SwigDirectorOnReadRange);
    if (SwigDerivedClassHasMethod("OnLifeSafetyOperation", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateCAsynchronousServiceCompletedFactory_21(SwigDirectorOnLifeSafetyOperation);
    if (SwigDerivedClassHasMethod("OnSubscribeCOVProperty", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateCAsynchronousServiceCompletedFactory_22(SwigDirectorOnSubscribeCOVProperty);
    if (SwigDerivedClassHasMethod("OnGetEventInformation", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateCAsynchronousServiceCompletedFactory_23(SwigDirectorOnGetEventInformation);
    // The argument order must match the slot indices. The delegates stay in instance fields so
    // they remain reachable while native code holds their function pointers; the garbage collector
    // does not track those pointers, so a delegate referenced only by a local could be collected
    // while native code still calls it.
    BACnCSharpPINVOKE.CAsynchronousServiceCompletedFactory_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23);
  }

  /// <summary>
  /// Returns true when the most-derived declaration of the named handler belongs to a strict
  /// subclass of this class.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Instance, Public and NonPublic flags together with the exact one-element parameter array
    // pick the handler itself. For a virtual method, GetMethod returns the declaration from the
    // most-derived class that overrides it.
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // methodInfo is not null here, because every name checked is declared on this class with that
    // parameter type. IsSubclassOf is false for the class itself. Example: with B deriving from A,
    // which derives from this class, and only A overriding OnReadRange, the DeclaringType is A, a
    // subclass, so the result is true for an instance of B.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CAsynchronousServiceCompletedFactory));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Target of delegate slot 0, called by native code. The false argument creates the wrapper
  /// without ownership, as in this class's own internal constructor, so the native caller keeps
  /// control of the service object's lifetime. The call then dispatches virtually to the subclass
  /// override.
  /// </summary>
  private void SwigDirectorOnAcknowledgeAlarm(IntPtr service) {
    OnAcknowledgeAlarm(new CBACnetServiceAcknowledgeAlarm(service, false));
  }

  /// <summary>
  /// Slot 1 callback. It wraps without ownership and calls OnCOVnotification.
  /// </summary>
  private void SwigDirectorOnCOVnotification(IntPtr service) {
    OnCOVnotification(new CBACnetServiceCOVNotificationRequest(service, false));
  }

  /// <summary>
  /// Slot 2 callback for event notifications.
  /// </summary>
  private void SwigDirectorOnEventNotification(IntPtr service) {
    OnEventNotification(new CBACnetServiceEventNotificationRequest(service, false));
  }

  /// <summary>
  /// Slot 3 callback. Each SwigDirectorOn method makes a new wrapper per call, so a handler cannot
  /// rely on receiving the same wrapper instance twice.
  /// </summary>
  private void SwigDirectorOnGetAlarmSummary(IntPtr service) {
    OnGetAlarmSummary(new CBACnetServiceGetAlarmSummary(service, false));
  }

  private void SwigDirectorOnGetEnrolmentSummary(IntPtr service) {
    OnGetEnrolmentSummary(new CBACnetServiceGetEnrolmentSummary(service, false));
  }

  private void SwigDirectorOnSubscribeCOV(IntPtr service) {
    OnSubscribeCOV(new CBACnetServiceSubscribeCOV(service, false));
  }

  /// <summary>
  /// Slot 6 callback for atomic file reads. Like every callback here, it is only registered when
  /// OnAtomicReadFile is overridden.
  /// </summary>
  private void SwigDirectorOnAtomicReadFile(IntPtr service) {
    OnAtomicReadFile(new CBACnetServiceAtomicReadFile(service, false));
  }

  private void SwigDirectorOnAtomicWriteFile(IntPtr service) {
    OnAtomicWriteFile(new CBACnetServiceAtomicWriteFile(service, false));
  }

  private void SwigDirectorOnAddListElement(IntPtr service) {
    OnAddListElement(new CBACnetServiceAddListElement(service, false));
  }

  private void SwigDirectorOnRemoveListElement(IntPtr service) {
    OnRemoveListElement(new CBACnetServiceRemoveListElement(service, false));
  }

  private void SwigDirectorOnCreateObject(IntPtr service) {
    OnCreateObject(new CBACnetServiceCreateObject(service, false));
  }

  private void SwigDirectorOnDeleteObject(IntPtr service) {
    OnDeleteObject(new CBACnetServiceDeleteObject(service, false));
  }

  /// <summary>
  /// Slot 12 callback. It reaches a subclass's OnReadProperty override because that override is
  /// what made slot 12 non-null.
  /// </summary>
  private void SwigDirectorOnReadProperty(IntPtr service) {
    OnReadProperty(new CBACnetServiceReadProperty(service, false));
  }

  private void SwigDirectorOnReadPropertyMultiple(IntPtr service) {
    OnReadPropertyMultiple(new CBACnetServiceReadPropertyMultiple(service, false));
  }

  private void SwigDirectorOnWriteProperty(IntPtr service) {
    OnWriteProperty(new CBACnetServiceWriteProperty(service, false));
  }

  private void SwigDirectorOnWritePropertyMultiple(IntPtr service) {
    OnWritePropertyMultiple(new CBACnetServiceWritePropertyMultiple(service, false));
  }

  private void SwigDirectorOnDeviceCommunicationControl(IntPtr service) {
    OnDeviceCommunicationControl(new CBACnetServiceDeviceCommunicationControl(service, false));
  }

  /// <summary>
  /// Slot 17 callback. It wraps the pointer as CBACnetServiceConfirmedPrivateTransfer to match the
  /// handler's parameter type.
  /// </summary>
  private void SwigDirectorOnPrivateTransfer(IntPtr service) {
    OnPrivateTransfer(new CBACnetServiceConfirmedPrivateTransfer(service, false));
  }

  /// <summary>
  /// Slot 18 callback. It wraps the pointer as CBACnetServiceConfirmedTextMessage.
  /// </summary>
  private void SwigDirectorOnTextMessage(IntPtr service) {
    OnTextMessage(new CBACnetServiceConfirmedTextMessage(service, false));
  }

  private void SwigDirectorOnReinitializeDevice(IntPtr service) {
    OnReinitializeDevice(new CBACnetServiceReinitializeDevice(service, false));
  }

  private void SwigDirectorOnReadRange(IntPtr service) {
    OnReadRange(new CBACnetServiceReadRange(service, false));
  }

  private void SwigDirectorOnLifeSafetyOperation(IntPtr service) {
    OnLifeSafetyOperation(new CBACnetServiceLifeSafetyOperation(service, false));
  }

  private void SwigDirectorOnSubscribeCOVProperty(IntPtr service) {
    OnSubscribeCOVProperty(new CBACnetServiceSubscribeCOVProperty(service, false));
  }

  /// <summary>
  /// Slot 23 callback, the last one, for event information.
  /// </summary>
  private void SwigDirectorOnGetEventInformation(IntPtr service) {
    OnGetEventInformation(new CBACnetServiceGetEventInformation(service, false));
  }

  /// <summary>
  /// Registered callbacks, one per slot and null until SwigDirectorConnect sets them. They live as
  /// long as this instance, which keeps the marshalled function pointers valid for native code.
  /// </summary>
  private SwigDelegateCAsynchronousServiceCompletedFactory_0 swigDelegate0;
  private SwigDelegateCAsynchronousServiceCompletedFactory_1 swigDelegate1;
  private SwigDelegateCAsynchronousServiceCompletedFactory_2 swigDelegate2;
  private SwigDelegateCAsynchronousServiceCompletedFactory_3 swigDelegate3;
  private SwigDelegateCAsynchronousServiceCompletedFactory_4 swigDelegate4;
  private SwigDelegateCAsynchronousServiceCompletedFactory_5 swigDelegate5;
  private SwigDelegateCAsynchronousServiceCompletedFactory_6 swigDelegate6;
  private SwigDelegateCAsynchronousServiceCompletedFactory_7 swigDelegate7;
  private SwigDelegateCAsynchronousServiceCompletedFactory_8 swigDelegate8;
  private SwigDelegateCAsynchronousServiceCompletedFactory_9 swigDelegate9;
  private SwigDelegateCAsynchronousServiceCompletedFactory_10 swigDelegate10;
  private SwigDelegateCAsynchronousServiceCompletedFactory_11 swigDelegate11;
  private SwigDelegateCAsynchronousServiceCompletedFactory_12 swigDelegate12;
  private SwigDelegateCAsynchronousServiceCompletedFactory_13 swigDelegate13;
  private SwigDelegateCAsynchronousServiceCompletedFactory_14 swigDelegate14;
  private SwigDelegateCAsynchronousServiceCompletedFactory_15 swigDelegate15;
  private SwigDelegateCAsynchronousServiceCompletedFactory_16 swigDelegate16;
  private SwigDelegateCAsynchronousServiceCompletedFactory_17 swigDelegate17;
  private SwigDelegateCAsynchronousServiceCompletedFactory_18 swigDelegate18;
  private SwigDelegateCAsynchronousServiceCompletedFactory_19 swigDelegate19;
  private SwigDelegateCAsynchronousServiceCompletedFactory_20 swigDelegate20;
  private SwigDelegateCAsynchronousServiceCompletedFactory_21 swigDelegate21;
  private SwigDelegateCAsynchronousServiceCompletedFactory_22 swigDelegate22;
  /// <summary>
  /// The last slot; exactly 24 fields, numbered 0 to 23, match the 24 arguments of the connect
  /// call.
  /// </summary>
  private SwigDelegateCAsynchronousServiceCompletedFactory_23 swigDelegate23;

  /// <summary>
  /// Each delegate type takes the raw native service pointer and returns nothing, which is the form
  /// marshalled to a native function pointer. A separate type per slot gives each field and connect
  /// argument its own static type.
  /// </summary>
  public delegate void SwigDelegateCAsynchronousServiceCompletedFactory_0(IntPtr service);
  public delegate void SwigDelegateCAsynchronousServiceCompletedFactory_1(IntPtr service);
  public delegate void SwigDelegateCAsynchronousServiceCompletedFactory_2(IntPtr service);
  public delegate void SwigDelegateCAsynchronousServiceCompletedFactory_3(IntPtr service);
  public delegate void SwigDelegateCAsynchronousServiceCompletedFactory_4(IntPtr service);
  public delegate void SwigDelegateCAsynchronousServiceCompletedFactory_5(IntPtr service);
  public delegate void SwigDelegateCAsynchronousServiceCompletedFactory_6(IntPtr service);
  public delegate void SwigDelegateCAsynchronousServiceCompletedFactory_7(IntPtr service);
  public delegate void SwigDelegateCAsynchronousServiceCompletedFactory_8(IntPtr service);
  public delegate void SwigDelegateCAsynchronousServiceCompletedFactory_9(IntPtr service);
  public delegate void SwigDelegateCAsynchronousServiceCompletedFactory_10(IntPtr service);
  public delegate void SwigDelegateCAsynchronousServiceCompletedFactory_11(IntPtr service);
  public delegate void SwigDelegateCAsynchronousServiceCompletedFactory_12(IntPtr service);
  public delegate void SwigDelegateCAsynchronousServiceCompletedFactory_13(IntPtr service);
  public delegate void SwigDelegateCAsynchronousServiceCompletedFactory_14(IntPtr service);
  public delegate void SwigDelegateCAsynchronousServiceCompletedFactory_15(IntPtr service);
  public delegate void SwigDelegateCAsynchronousServiceCompletedFactory_16(IntPtr service);
  public delegate void SwigDelegateCAsynchronousServiceCompletedFactory_17(IntPtr service);
  public delegate void SwigDelegateCAsynchronousServiceCompletedFactory_18(IntPtr service);
  public delegate void SwigDelegateCAsynchronousServiceCompletedFactory_19(IntPtr service);
  public delegate void SwigDelegateCAsynchronousServiceCompletedFactory_20(IntPtr service);
  public delegate void SwigDelegateCAsynchronousServiceCompletedFactory_21(IntPtr service);
  public delegate void SwigDelegateCAsynchronousServiceCompletedFactory_22(IntPtr service);
  public delegate void SwigDelegateCAsynchronousServiceCompletedFactory_23(IntPtr service);

  /// <summary>
  /// Static parameter signatures used by SwigDerivedClassHasMethod. Each array holds the single
  /// service type of the handler with the same index and is shared by all instances.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(CBACnetServiceAcknowledgeAlarm) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(CBACnetServiceCOVNotificationRequest) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(CBACnetServiceEventNotificationRequest) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(CBACnetServiceGetAlarmSummary) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(CBACnetServiceGetEnrolmentSummary) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(CBACnetServiceSubscribeCOV) };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(CBACnetServiceAtomicReadFile) };
  private static Type[] swigMethodTypes7 = new Type[] { typeof(CBACnetServiceAtomicWriteFile) };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(CBACnetServiceAddListElement) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(CBACnetServiceRemoveListElement) };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(CBACnetServiceCreateObject) };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(CBACnetServiceDeleteObject) };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(CBACnetServiceReadProperty) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(CBACnetServiceReadPropertyMultiple) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(CBACnetServiceWriteProperty) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(CBACnetServiceWritePropertyMultiple) };
  private static Type[] swigMethodTypes16 = new Type[] { typeof(CBACnetServiceDeviceCommunicationControl) };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(CBACnetServiceConfirmedPrivateTransfer) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(CBACnetServiceConfirmedTextMessage) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(CBACnetServiceReinitializeDevice) };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(CBACnetServiceReadRange) };
  private static Type[] swigMethodTypes21 = new Type[] { typeof(CBACnetServiceLifeSafetyOperation) };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(CBACnetServiceSubscribeCOVProperty) };
  /// <summary>
  /// The final signature, for OnGetEventInformation. It must stay at index 23 to line up with
  /// swigDelegate23 and the last connect argument.
  /// </summary>
  private static Type[] swigMethodTypes23 = new Type[] { typeof(CBACnetServiceGetEventInformation) };
}

}
