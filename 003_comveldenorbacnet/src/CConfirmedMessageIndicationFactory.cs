/*
 * Lets .NET code take part in a native handler object, so that subclasses can override callbacks
 * that each take three address wrappers and one service-request wrapper and return an int. The
 * public constructor creates the native object and takes ownership of it. It then calls
 * SwigDirectorConnect, which uses reflection to find which of the 24 On* methods the runtime
 * subclass overrides, and gives native code one delegate for each of those methods. When native
 * code calls back, a private SwigDirector* method wraps the four raw pointers in non-owning
 * wrappers and calls the matching virtual On* method. When an On* method is not overridden, it
 * forwards to native code and rethrows any exception left pending by that call. Dispose, or the
 * finalizer, deletes an owned native object at most once.
 */
namespace com.veldenor.bacnet {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Holds a native pointer and an ownership flag. The delegates given to native code live only in
/// this instance's fields, so the instance has to stay reachable for as long as overridden
/// callbacks are expected to fire.
/// </summary>
public class CConfirmedMessageIndicationFactory : IDisposable {
  /// <summary>
  /// Native pointer wrapped with this instance as the HandleRef wrapper, which keeps the instance
  /// reachable for the length of each P/Invoke call that receives it. Dispose replaces it with a
  /// zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. The public constructor sets it to true
  /// and the internal constructor takes it from its caller. Dispose clears it before deleting, so
  /// the delete happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps a native pointer that already exists and does not connect any callback delegates. With
  /// cMemoryOwn false, Dispose only drops the handle and leaves the native object alone.
  /// </summary>
  internal CConfirmedMessageIndicationFactory(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the handle to pass into native calls. A null wrapper becomes a zero handle, so native
  /// code receives a null pointer and this method does not throw.
  /// </summary>
  internal static HandleRef getCPtr(CConfirmedMessageIndicationFactory obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path. It covers instances that were never disposed explicitly, so an owned native
  /// object is still deleted once the wrapper is collected.
  /// </summary>
  ~CConfirmedMessageIndicationFactory() {
    Dispose();
  }

  /// <summary>
  /// Deletes the native object at most once. For example, on an owning instance the first call
  /// finds a nonzero handle with the flag set, clears the flag, calls the native delete and zeroes
  /// the handle. A second call finds a zero handle and only zeroes it again.
  /// </summary>
  public virtual void Dispose() {
    // Serialises Dispose calls on one instance, so two threads cannot both pass the check below
    // and delete the same native object twice.
    lock(this) {
      // Both conditions are needed: a non-owning wrapper, or one already disposed, must not reach
      // the native delete.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        // Cleared before the native delete, so that if Dispose is entered again the check above is
        // already false.
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CConfirmedMessageIndicationFactory(swigCPtr);
      }
      // Zeroed whether or not anything was deleted, so a non-owning wrapper also stops handing out
      // its pointer after Dispose.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      // Stops the finalizer from running Dispose again after an explicit call.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns, then connects the director delegates.
  /// GetType() already reports the most derived type here, even though a subclass's own constructor
  /// body has not run yet, so the override check sees the final class.
  /// </summary>
  public CConfirmedMessageIndicationFactory() : this(BACnCSharpPINVOKE.new_CConfirmedMessageIndicationFactory(), true) {
    // Only this constructor connects delegates. Wrappers made through the internal constructor
    // never route native callbacks to .NET overrides.
    SwigDirectorConnect();
  }

  /// <summary>
  /// Alarm-acknowledge callback, slot 0. All 24 On* methods share this shape: convert the four
  /// wrappers to handles, call native code, rethrow any pending exception, and return the native
  /// int. An override replaces this body, and calling base from that override reaches the native
  /// default.
  /// </summary>
  public virtual int OnAcknowledgeAlarm(CBACnetAddress sourceAddress, CBACnetAddress originalSourceAddress, CBACnetAddress destinationAddress, CBACnetServiceAcknowledgeAlarm service) {
    // The type test picks the native entry. An instance of exactly this class takes the plain
    // entry. Any subclass takes the SwigExplicit entry, which runs the native base implementation
    // directly, so a base call made from an override does not come back through the delegate and
    // recurse. For example, MyHandler calling base.OnAcknowledgeAlarm has GetType() equal to
    // MyHandler, so the explicit entry is used.
    int ret = (GetType() == typeof(CConfirmedMessageIndicationFactory)) ? BACnCSharpPINVOKE.CConfirmedMessageIndicationFactory_OnAcknowledgeAlarm(swigCPtr, CBACnetAddress.getCPtr(sourceAddress), CBACnetAddress.getCPtr(originalSourceAddress), CBACnetAddress.getCPtr(destinationAddress), CBACnetServiceAcknowledgeAlarm.getCPtr(service)) : BACnCSharpPINVOKE.CConfirmedMessageIndicationFactory_OnAcknowledgeAlarmSwigExplicitCConfirmedMessageIndicationFactory(swigCPtr, CBACnetAddress.getCPtr(sourceAddress), CBACnetAddress.getCPtr(originalSourceAddress), CBACnetAddress.getCPtr(destinationAddress), CBACnetServiceAcknowledgeAlarm.getCPtr(service));
    // An exception raised during the native call is kept as pending and rethrown here. In that
    // case the caller gets the exception and ret is dropped.
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Change-of-value notification callback, slot 1. Null arguments are not rejected here: getCPtr
  /// turns each one into a zero handle and native code receives a null pointer.
  /// </summary>
  public virtual int OnCOVnotification(CBACnetAddress sourceAddress, CBACnetAddress originalSourceAddress, CBACnetAddress destinationAddress, CBACnetServiceCOVNotificationRequest service) {
    // The same exact-type test as in OnAcknowledgeAlarm. Only the service wrapper type and the
    // native entry names differ.
    int ret = (GetType() == typeof(CConfirmedMessageIndicationFactory)) ? BACnCSharpPINVOKE.CConfirmedMessageIndicationFactory_OnCOVnotification(swigCPtr, CBACnetAddress.getCPtr(sourceAddress), CBACnetAddress.getCPtr(originalSourceAddress), CBACnetAddress.getCPtr(destinationAddress), CBACnetServiceCOVNotificationRequest.getCPtr(service)) : BACnCSharpPINVOKE.CConfirmedMessageIndicationFactory_OnCOVnotificationSwigExplicitCConfirmedMessageIndicationFactory(swigCPtr, CBACnetAddress.getCPtr(sourceAddress), CBACnetAddress.getCPtr(originalSourceAddress), CBACnetAddress.getCPtr(destinationAddress), CBACnetServiceCOVNotificationRequest.getCPtr(service));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Event notification callback, slot 2. Without an override, the int returned is whatever the
  /// native default implementation produces.
  /// </summary>
  public virtual int OnEventNotification(CBACnetAddress sourceAddress, CBACnetAddress originalSourceAddress, CBACnetAddress destinationAddress, CBACnetServiceEventNotificationRequest service) {
    // The plain entry is used only when GetType() is exactly this class; a subclass that does not
    // override this method is never called here through a delegate, because slot 2 stays null for
    // it.
    int ret = (GetType() == typeof(CConfirmedMessageIndicationFactory)) ? BACnCSharpPINVOKE.CConfirmedMessageIndicationFactory_OnEventNotification(swigCPtr, CBACnetAddress.getCPtr(sourceAddress), CBACnetAddress.getCPtr(originalSourceAddress), CBACnetAddress.getCPtr(destinationAddress), CBACnetServiceEventNotificationRequest.getCPtr(service)) : BACnCSharpPINVOKE.CConfirmedMessageIndicationFactory_OnEventNotificationSwigExplicitCConfirmedMessageIndicationFactory(swigCPtr, CBACnetAddress.getCPtr(sourceAddress), CBACnetAddress.getCPtr(originalSourceAddress), CBACnetAddress.getCPtr(destinationAddress), CBACnetServiceEventNotificationRequest.getCPtr(service));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Alarm summary callback, slot 3. The service argument is passed by handle only, so whatever the
  /// native code writes into that service object is visible through the same wrapper after the
  /// call.
  /// </summary>
  public virtual int OnGetAlarmSummary(CBACnetAddress sourceAddress, CBACnetAddress originalSourceAddress, CBACnetAddress destinationAddress, CBACnetServiceGetAlarmSummary service) {
    int ret = (GetType() == typeof(CConfirmedMessageIndicationFactory)) ? BACnCSharpPINVOKE.CConfirmedMessageIndicationFactory_OnGetAlarmSummary(swigCPtr, CBACnetAddress.getCPtr(sourceAddress), CBACnetAddress.getCPtr(originalSourceAddress), CBACnetAddress.getCPtr(destinationAddress), CBACnetServiceGetAlarmSummary.getCPtr(service)) : BACnCSharpPINVOKE.CConfirmedMessageIndicationFactory_OnGetAlarmSummarySwigExplicitCConfirmedMessageIndicationFactory(swigCPtr, CBACnetAddress.getCPtr(sourceAddress), CBACnetAddress.getCPtr(originalSourceAddress), CBACnetAddress.getCPtr(destinationAddress), CBACnetServiceGetAlarmSummary.getCPtr(service));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Enrolment summary callback, slot 4. Dispatch follows OnAcknowledgeAlarm; swigCPtr is passed as
  /// the target, so after Dispose the call receives a zero handle.
  /// </summary>
  public virtual int OnGetEnrolmentSummary(CBACnetAddress sourceAddress, CBACnetAddress originalSourceAddress, CBACnetAddress destinationAddress, CBACnetServiceGetEnrolmentSummary service) {
    int ret = (GetType() == typeof(CConfirmedMessageIndicationFactory)) ? BACnCSharpPINVOKE.CConfirmedMessageIndicationFactory_OnGetEnrolmentSummary(swigCPtr, CBACnetAddress.getCPtr(sourceAddress), CBACnetAddress.getCPtr(originalSourceAddress), CBACnetAddress.getCPtr(destinationAddress), CBACnetServiceGetEnrolmentSummary.getCPtr(service)) : BACnCSharpPINVOKE.CConfirmedMessageIndicationFactory_OnGetEnrolmentSummarySwigExplicitCConfirmedMessageIndicationFactory(swigCPtr, CBACnetAddress.getCPtr(sourceAddress), CBACnetAddress.getCPtr(originalSourceAddress), CBACnetAddress.getCPtr(destinationAddress), CBACnetServiceGetEnrolmentSummary.getCPtr(service));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Change-of-value subscription callback, slot 5. An override that does not call base means the
  /// native default never runs for that request.
  /// </summary>
  public virtual int OnSubscribeCOV(CBACnetAddress sourceAddress, CBACnetAddress originalSourceAddress, CBACnetAddress destinationAddress, CBACnetServiceSubscribeCOV service) {
    int ret = (GetType() == typeof(CConfirmedMessageIndicationFactory)) ? BACnCSharpPINVOKE.CConfirmedMessageIndicationFactory_OnSubscribeCOV(swigCPtr, CBACnetAddress.getCPtr(sourceAddress), CBACnetAddress.getCPtr(originalSourceAddress), CBACnetAddress.getCPtr(destinationAddress), CBACnetServiceSubscribeCOV.getCPtr(service)) : BACnCSharpPINVOKE.CConfirmedMessageIndicationFactory_OnSubscribeCOVSwigExplicitCConfirmedMessageIndicationFactory(swigCPtr, CBACnetAddress.getCPtr(sourceAddress), CBACnetAddress.getCPtr(originalSourceAddress), CBACnetAddress.getCPtr(destinationAddress), CBACnetServiceSubscribeCOV.getCPtr(service));
    // This check also runs for the explicit base call made from an override, so a native failure
    // surfaces inside the override that called base.
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// File-read callback, slot 6. Same dispatch as OnAcknowledgeAlarm, with
  /// CBACnetServiceAtomicReadFile as the fourth parameter type; swigMethodTypes6 must list that
  /// same type for an override to be found.
  /// </summary>
  public virtual int OnAtomicReadFile(CBACnetAddress sourceAddress, CBACnetAddress originalSourceAddress, CBACnetAddress destinationAddress, CBACnetServiceAtomicReadFile service) {
    int ret = (GetType() == typeof(CConfirmedMessageIndicationFactory)) ? BACnCSharpPINVOKE.CConfirmedMessageIndicationFactory_OnAtomicReadFile(swigCPtr, CBACnetAddress.getCPtr(sourceAddress), CBACnetAddress.getCPtr(originalSourceAddress), CBACnetAddress.getCPtr(destinationAddress), CBACnetServiceAtomicReadFile.getCPtr(service)) : BACnCSharpPINVOKE.CConfirmedMessageIndicationFactory_OnAtomicReadFileSwigExplicitCConfirmedMessageIndicationFactory(swigCPtr, CBACnetAddress.getCPtr(sourceAddress), CBACnetAddress.getCPtr(originalSourceAddress), CBACnetAddress.getCPtr(destinationAddress), CBACnetServiceAtomicReadFile.getCPtr(service));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// File-write callback, slot 7. Changing this signature without updating swigMethodTypes7 makes
  /// the reflection lookup miss the override.
  /// </summary>
  public virtual int OnAtomicWriteFile(CBACnetAddress sourceAddress, CBACnetAddress originalSourceAddress, CBACnetAddress destinationAddress, CBACnetServiceAtomicWriteFile service) {
    int ret = (GetType() == typeof(CConfirmedMessageIndicationFactory)) ? BACnCSharpPINVOKE.CConfirmedMessageIndicationFactory_OnAtomicWriteFile(swigCPtr, CBACnetAddress.getCPtr(sourceAddress), CBACnetAddress.getCPtr(originalSourceAddress), CBACnetAddress.getCPtr(destinationAddress), CBACnetServiceAtomicWriteFile.getCPtr(service)) : BACnCSharpPINVOKE.CConfirmedMessageIndicationFactory_OnAtomicWriteFileSwigExplicitCConfirmedMessageIndicationFactory(swigCPtr, CBACnetAddress.getCPtr(sourceAddress), CBACnetAddress.getCPtr(originalSourceAddress), CBACnetAddress.getCPtr(destinationAddress), CBACnetServiceAtomicWriteFile.getCPtr(service));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Add-list-element callback, slot 8. Dispatch and exception handling follow OnAcknowledgeAlarm.
  /// </summary>
  public virtual int OnAddListElement(CBACnetAddress sourceAddress, CBACnetAddress originalSourceAddress, CBACnetAddress destinationAddress, CBACnetServiceAddListElement service) {
    int ret = (GetType() == typeof(CConfirmedMessageIndicationFactory)) ? BACnCSharpPINVOKE.CConfirmedMessageIndicationFactory_OnAddListElement(swigCPtr, CBACnetAddress.getCPtr(sourceAddress), CBACnetAddress.getCPtr(originalSourceAddress), CBACnetAddress.getCPtr(destinationAddress), CBACnetServiceAddListElement.getCPtr(service)) : BACnCSharpPINVOKE.CConfirmedMessageIndicationFactory_OnAddListElementSwigExplicitCConfirmedMessageIndicationFactory(swigCPtr, CBACnetAddress.getCPtr(sourceAddress), CBACnetAddress.getCPtr(originalSourceAddress), CBACnetAddress.getCPtr(destinationAddress), CBACnetServiceAddListElement.getCPtr(service));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Remove-list-element callback, slot 9. The three address parameters arrive as separate wrappers
  /// even when they refer to the same native address.
  /// </summary>
  public virtual int OnRemoveListElement(CBACnetAddress sourceAddress, CBACnetAddress originalSourceAddress, CBACnetAddress destinationAddress, CBACnetServiceRemoveListElement service) {
    int ret = (GetType() == typeof(CConfirmedMessageIndicationFactory)) ? BACnCSharpPINVOKE.CConfirmedMessageIndicationFactory_OnRemoveListElement(swigCPtr, CBACnetAddress.getCPtr(sourceAddress), CBACnetAddress.getCPtr(originalSourceAddress), CBACnetAddress.getCPtr(destinationAddress), CBACnetServiceRemoveListElement.getCPtr(service)) : BACnCSharpPINVOKE.CConfirmedMessageIndicationFactory_OnRemoveListElementSwigExplicitCConfirmedMessageIndicationFactory(swigCPtr, CBACnetAddress.getCPtr(sourceAddress), CBACnetAddress.getCPtr(originalSourceAddress), CBACnetAddress.getCPtr(destinationAddress), CBACnetServiceRemoveListElement.getCPtr(service));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Object-creation callback, slot 10. Same pattern; the int result is handed back unchanged to
  /// whoever called the native entry.
  /// </summary>
  public virtual int OnCreateObject(CBACnetAddress sourceAddress, CBACnetAddress originalSourceAddress, CBACnetAddress destinationAddress, CBACnetServiceCreateObject service) {
    int ret = (GetType() == typeof(CConfirmedMessageIndicationFactory)) ? BACnCSharpPINVOKE.CConfirmedMessageIndicationFactory_OnCreateObject(swigCPtr, CBACnetAddress.getCPtr(sourceAddress), CBACnetAddress.getCPtr(originalSourceAddress), CBACnetAddress.getCPtr(destinationAddress), CBACnetServiceCreateObject.getCPtr(service)) : BACnCSharpPINVOKE.CConfirmedMessageIndicationFactory_OnCreateObjectSwigExplicitCConfirmedMessageIndicationFactory(swigCPtr, CBACnetAddress.getCPtr(sourceAddress), CBACnetAddress.getCPtr(originalSourceAddress), CBACnetAddress.getCPtr(destinationAddress), CBACnetServiceCreateObject.getCPtr(service));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Object-deletion callback, slot 11. Dispatch follows OnAcknowledgeAlarm.
  /// </summary>
  public virtual int OnDeleteObject(CBACnetAddress sourceAddress, CBACnetAddress originalSourceAddress, CBACnetAddress destinationAddress, CBACnetServiceDeleteObject service) {
    int ret = (GetType() == typeof(CConfirmedMessageIndicationFactory)) ? BACnCSharpPINVOKE.CConfirmedMessageIndicationFactory_OnDeleteObject(swigCPtr, CBACnetAddress.getCPtr(sourceAddress), CBACnetAddress.getCPtr(originalSourceAddress), CBACnetAddress.getCPtr(destinationAddress), CBACnetServiceDeleteObject.getCPtr(service)) : BACnCSharpPINVOKE.CConfirmedMessageIndicationFactory_OnDeleteObjectSwigExplicitCConfirmedMessageIndicationFactory(swigCPtr, CBACnetAddress.getCPtr(sourceAddress), CBACnetAddress.getCPtr(originalSourceAddress), CBACnetAddress.getCPtr(destinationAddress), CBACnetServiceDeleteObject.getCPtr(service));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Single property-read callback, slot 12. For example, a subclass that overrides only this
  /// method gets swigDelegate12 set and every other slot left null, so only this request type is
  /// routed to .NET.
  /// </summary>
  public virtual int OnReadProperty(CBACnetAddress sourceAddress, CBACnetAddress originalSourceAddress, CBACnetAddress destinationAddress, CBACnetServiceReadProperty service) {
    // For that subclass, calling base.OnReadProperty takes the SwigExplicit branch and runs the
    // native default read.
    int ret = (GetType() == typeof(CConfirmedMessageIndicationFactory)) ? BACnCSharpPINVOKE.CConfirmedMessageIndicationFactory_OnReadProperty(swigCPtr, CBACnetAddress.getCPtr(sourceAddress), CBACnetAddress.getCPtr(originalSourceAddress), CBACnetAddress.getCPtr(destinationAddress), CBACnetServiceReadProperty.getCPtr(service)) : BACnCSharpPINVOKE.CConfirmedMessageIndicationFactory_OnReadPropertySwigExplicitCConfirmedMessageIndicationFactory(swigCPtr, CBACnetAddress.getCPtr(sourceAddress), CBACnetAddress.getCPtr(originalSourceAddress), CBACnetAddress.getCPtr(destinationAddress), CBACnetServiceReadProperty.getCPtr(service));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Multiple property-read callback, slot 13. Same dispatch as OnAcknowledgeAlarm.
  /// </summary>
  public virtual int OnReadPropertyMultiple(CBACnetAddress sourceAddress, CBACnetAddress originalSourceAddress, CBACnetAddress destinationAddress, CBACnetServiceReadPropertyMultiple service) {
    int ret = (GetType() == typeof(CConfirmedMessageIndicationFactory)) ? BACnCSharpPINVOKE.CConfirmedMessageIndicationFactory_OnReadPropertyMultiple(swigCPtr, CBACnetAddress.getCPtr(sourceAddress), CBACnetAddress.getCPtr(originalSourceAddress), CBACnetAddress.getCPtr(destinationAddress), CBACnetServiceReadPropertyMultiple.getCPtr(service)) : BACnCSharpPINVOKE.CConfirmedMessageIndicationFactory_OnReadPropertyMultipleSwigExplicitCConfirmedMessageIndicationFactory(swigCPtr, CBACnetAddress.getCPtr(sourceAddress), CBACnetAddress.getCPtr(originalSourceAddress), CBACnetAddress.getCPtr(destinationAddress), CBACnetServiceReadPropertyMultiple.getCPtr(service));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Single property-write callback, slot 14. Dispatch follows OnAcknowledgeAlarm.
  /// </summary>
  public virtual int OnWriteProperty(CBACnetAddress sourceAddress, CBACnetAddress originalSourceAddress, CBACnetAddress destinationAddress, CBACnetServiceWriteProperty service) {
    int ret = (GetType() == typeof(CConfirmedMessageIndicationFactory)) ? BACnCSharpPINVOKE.CConfirmedMessageIndicationFactory_OnWriteProperty(swigCPtr, CBACnetAddress.getCPtr(sourceAddress), CBACnetAddress.getCPtr(originalSourceAddress), CBACnetAddress.getCPtr(destinationAddress), CBACnetServiceWriteProperty.getCPtr(service)) : BACnCSharpPINVOKE.CConfirmedMessageIndicationFactory_OnWritePropertySwigExplicitCConfirmedMessageIndicationFactory(swigCPtr, CBACnetAddress.getCPtr(sourceAddress), CBACnetAddress.getCPtr(originalSourceAddress), CBACnetAddress.getCPtr(destinationAddress), CBACnetServiceWriteProperty.getCPtr(service));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Multiple property-write callback, slot 15. Same dispatch pattern.
  /// </summary>
  public virtual int OnWritePropertyMultiple(CBACnetAddress sourceAddress, CBACnetAddress originalSourceAddress, CBACnetAddress destinationAddress, CBACnetServiceWritePropertyMultiple service) {
    int ret = (GetType() == typeof(CConfirmedMessageIndicationFactory)) ? BACnCSharpPINVOKE.CConfirmedMessageIndicationFactory_OnWritePropertyMultiple(swigCPtr, CBACnetAddress.getCPtr(sourceAddress), CBACnetAddress.getCPtr(originalSourceAddress), CBACnetAddress.getCPtr(destinationAddress), CBACnetServiceWritePropertyMultiple.getCPtr(service)) : BACnCSharpPINVOKE.CConfirmedMessageIndicationFactory_OnWritePropertyMultipleSwigExplicitCConfirmedMessageIndicationFactory(swigCPtr, CBACnetAddress.getCPtr(sourceAddress), CBACnetAddress.getCPtr(originalSourceAddress), CBACnetAddress.getCPtr(destinationAddress), CBACnetServiceWritePropertyMultiple.getCPtr(service));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Device communication control callback, slot 16. Same dispatch pattern.
  /// </summary>
  public virtual int OnDeviceCommunicationControl(CBACnetAddress sourceAddress, CBACnetAddress originalSourceAddress, CBACnetAddress destinationAddress, CBACnetServiceDeviceCommunicationControl service) {
    int ret = (GetType() == typeof(CConfirmedMessageIndicationFactory)) ? BACnCSharpPINVOKE.CConfirmedMessageIndicationFactory_OnDeviceCommunicationControl(swigCPtr, CBACnetAddress.getCPtr(sourceAddress), CBACnetAddress.getCPtr(originalSourceAddress), CBACnetAddress.getCPtr(destinationAddress), CBACnetServiceDeviceCommunicationControl.getCPtr(service)) : BACnCSharpPINVOKE.CConfirmedMessageIndicationFactory_OnDeviceCommunicationControlSwigExplicitCConfirmedMessageIndicationFactory(swigCPtr, CBACnetAddress.getCPtr(sourceAddress), CBACnetAddress.getCPtr(originalSourceAddress), CBACnetAddress.getCPtr(destinationAddress), CBACnetServiceDeviceCommunicationControl.getCPtr(service));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Private-transfer callback, slot 17. It uses the confirmed private-transfer service wrapper,
  /// which swigMethodTypes17 must also name.
  /// </summary>
  public virtual int OnPrivateTransfer(CBACnetAddress sourceAddress, CBACnetAddress originalSourceAddress, CBACnetAddress destinationAddress, CBACnetServiceConfirmedPrivateTransfer service) {
    int ret = (GetType() == typeof(CConfirmedMessageIndicationFactory)) ? BACnCSharpPINVOKE.CConfirmedMessageIndicationFactory_OnPrivateTransfer(swigCPtr, CBACnetAddress.getCPtr(sourceAddress), CBACnetAddress.getCPtr(originalSourceAddress), CBACnetAddress.getCPtr(destinationAddress), CBACnetServiceConfirmedPrivateTransfer.getCPtr(service)) : BACnCSharpPINVOKE.CConfirmedMessageIndicationFactory_OnPrivateTransferSwigExplicitCConfirmedMessageIndicationFactory(swigCPtr, CBACnetAddress.getCPtr(sourceAddress), CBACnetAddress.getCPtr(originalSourceAddress), CBACnetAddress.getCPtr(destinationAddress), CBACnetServiceConfirmedPrivateTransfer.getCPtr(service));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Text-message callback, slot 18. It uses the confirmed text-message service wrapper, matched by
  /// swigMethodTypes18.
  /// </summary>
  public virtual int OnTextMessage(CBACnetAddress sourceAddress, CBACnetAddress originalSourceAddress, CBACnetAddress destinationAddress, CBACnetServiceConfirmedTextMessage service) {
    int ret = (GetType() == typeof(CConfirmedMessageIndicationFactory)) ? BACnCSharpPINVOKE.CConfirmedMessageIndicationFactory_OnTextMessage(swigCPtr, CBACnetAddress.getCPtr(sourceAddress), CBACnetAddress.getCPtr(originalSourceAddress), CBACnetAddress.getCPtr(destinationAddress), CBACnetServiceConfirmedTextMessage.getCPtr(service)) : BACnCSharpPINVOKE.CConfirmedMessageIndicationFactory_OnTextMessageSwigExplicitCConfirmedMessageIndicationFactory(swigCPtr, CBACnetAddress.getCPtr(sourceAddress), CBACnetAddress.getCPtr(originalSourceAddress), CBACnetAddress.getCPtr(destinationAddress), CBACnetServiceConfirmedTextMessage.getCPtr(service));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Device reinitialise callback, slot 19. Same dispatch pattern.
  /// </summary>
  public virtual int OnReinitializeDevice(CBACnetAddress sourceAddress, CBACnetAddress originalSourceAddress, CBACnetAddress destinationAddress, CBACnetServiceReinitializeDevice service) {
    int ret = (GetType() == typeof(CConfirmedMessageIndicationFactory)) ? BACnCSharpPINVOKE.CConfirmedMessageIndicationFactory_OnReinitializeDevice(swigCPtr, CBACnetAddress.getCPtr(sourceAddress), CBACnetAddress.getCPtr(originalSourceAddress), CBACnetAddress.getCPtr(destinationAddress), CBACnetServiceReinitializeDevice.getCPtr(service)) : BACnCSharpPINVOKE.CConfirmedMessageIndicationFactory_OnReinitializeDeviceSwigExplicitCConfirmedMessageIndicationFactory(swigCPtr, CBACnetAddress.getCPtr(sourceAddress), CBACnetAddress.getCPtr(originalSourceAddress), CBACnetAddress.getCPtr(destinationAddress), CBACnetServiceReinitializeDevice.getCPtr(service));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Range-read callback, slot 20. Same dispatch pattern.
  /// </summary>
  public virtual int OnReadRange(CBACnetAddress sourceAddress, CBACnetAddress originalSourceAddress, CBACnetAddress destinationAddress, CBACnetServiceReadRange service) {
    int ret = (GetType() == typeof(CConfirmedMessageIndicationFactory)) ? BACnCSharpPINVOKE.CConfirmedMessageIndicationFactory_OnReadRange(swigCPtr, CBACnetAddress.getCPtr(sourceAddress), CBACnetAddress.getCPtr(originalSourceAddress), CBACnetAddress.getCPtr(destinationAddress), CBACnetServiceReadRange.getCPtr(service)) : BACnCSharpPINVOKE.CConfirmedMessageIndicationFactory_OnReadRangeSwigExplicitCConfirmedMessageIndicationFactory(swigCPtr, CBACnetAddress.getCPtr(sourceAddress), CBACnetAddress.getCPtr(originalSourceAddress), CBACnetAddress.getCPtr(destinationAddress), CBACnetServiceReadRange.getCPtr(service));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Life-safety operation callback, slot 21. Same dispatch pattern.
  /// </summary>
  public virtual int OnLifeSafetyOperation(CBACnetAddress sourceAddress, CBACnetAddress originalSourceAddress, CBACnetAddress destinationAddress, CBACnetServiceLifeSafetyOperation service) {
    int ret = (GetType() == typeof(CConfirmedMessageIndicationFactory)) ? BACnCSharpPINVOKE.CConfirmedMessageIndicationFactory_OnLifeSafetyOperation(swigCPtr, CBACnetAddress.getCPtr(sourceAddress), CBACnetAddress.getCPtr(originalSourceAddress), CBACnetAddress.getCPtr(destinationAddress), CBACnetServiceLifeSafetyOperation.getCPtr(service)) : BACnCSharpPINVOKE.CConfirmedMessageIndicationFactory_OnLifeSafetyOperationSwigExplicitCConfirmedMessageIndicationFactory(swigCPtr, CBACnetAddress.getCPtr(sourceAddress), CBACnetAddress.getCPtr(originalSourceAddress), CBACnetAddress.getCPtr(destinationAddress), CBACnetServiceLifeSafetyOperation.getCPtr(service));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Change-of-value property subscription callback, slot 22. Same dispatch pattern.
  /// </summary>
  public virtual int OnSubscribeCOVProperty(CBACnetAddress sourceAddress, CBACnetAddress originalSourceAddress, CBACnetAddress destinationAddress, CBACnetServiceSubscribeCOVProperty service) {
    int ret = (GetType() == typeof(CConfirmedMessageIndicationFactory)) ? BACnCSharpPINVOKE.CConfirmedMessageIndicationFactory_OnSubscribeCOVProperty(swigCPtr, CBACnetAddress.getCPtr(sourceAddress), CBACnetAddress.getCPtr(originalSourceAddress), CBACnetAddress.getCPtr(destinationAddress), CBACnetServiceSubscribeCOVProperty.getCPtr(service)) : BACnCSharpPINVOKE.CConfirmedMessageIndicationFactory_OnSubscribeCOVPropertySwigExplicitCConfirmedMessageIndicationFactory(swigCPtr, CBACnetAddress.getCPtr(sourceAddress), CBACnetAddress.getCPtr(originalSourceAddress), CBACnetAddress.getCPtr(destinationAddress), CBACnetServiceSubscribeCOVProperty.getCPtr(service));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Event-information callback, slot 23, the last slot. It follows the same dispatch as
  /// OnAcknowledgeAlarm.
  /// </summary>
  public virtual int OnGetEventInformation(CBACnetAddress sourceAddress, CBACnetAddress originalSourceAddress, CBACnetAddress destinationAddress, CBACnetServiceGetEventInformation service) {
    // As in every On* method, the explicit entry is taken for any subclass, whether or not that
    // subclass overrides this particular method.
    int ret = (GetType() == typeof(CConfirmedMessageIndicationFactory)) ? BACnCSharpPINVOKE.CConfirmedMessageIndicationFactory_OnGetEventInformation(swigCPtr, CBACnetAddress.getCPtr(sourceAddress), CBACnetAddress.getCPtr(originalSourceAddress), CBACnetAddress.getCPtr(destinationAddress), CBACnetServiceGetEventInformation.getCPtr(service)) : BACnCSharpPINVOKE.CConfirmedMessageIndicationFactory_OnGetEventInformationSwigExplicitCConfirmedMessageIndicationFactory(swigCPtr, CBACnetAddress.getCPtr(sourceAddress), CBACnetAddress.getCPtr(originalSourceAddress), CBACnetAddress.getCPtr(destinationAddress), CBACnetServiceGetEventInformation.getCPtr(service));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Callback signature native code invokes for slot 0: four raw pointers in and an int out. All 24
  /// delegate types share this signature. Keeping one type per slot lets each slot's registration
  /// parameter be typed on its own.
  /// </summary>
  public delegate int SwigDelegateCConfirmedMessageIndicationFactory_0(IntPtr sourceAddress, IntPtr originalSourceAddress, IntPtr destinationAddress, IntPtr service);
  public delegate int SwigDelegateCConfirmedMessageIndicationFactory_1(IntPtr sourceAddress, IntPtr originalSourceAddress, IntPtr destinationAddress, IntPtr service);
  public delegate int SwigDelegateCConfirmedMessageIndicationFactory_2(IntPtr sourceAddress, IntPtr originalSourceAddress, IntPtr destinationAddress, IntPtr service);
  public delegate int SwigDelegateCConfirmedMessageIndicationFactory_3(IntPtr sourceAddress, IntPtr originalSourceAddress, IntPtr destinationAddress, IntPtr service);
  public delegate int SwigDelegateCConfirmedMessageIndicationFactory_4(IntPtr sourceAddress, IntPtr originalSourceAddress, IntPtr destinationAddress, IntPtr service);
  public delegate int SwigDelegateCConfirmedMessageIndicationFactory_5(IntPtr sourceAddress, IntPtr originalSourceAddress, IntPtr destinationAddress, IntPtr service);
  public delegate int SwigDelegateCConfirmedMessageIndicationFactory_6(IntPtr sourceAddress, IntPtr originalSourceAddress, IntPtr destinationAddress, IntPtr service);
  public delegate int SwigDelegateCConfirmedMessageIndicationFactory_7(IntPtr sourceAddress, IntPtr originalSourceAddress, IntPtr destinationAddress, IntPtr service);
  public delegate int SwigDelegateCConfirmedMessageIndicationFactory_8(IntPtr sourceAddress, IntPtr originalSourceAddress, IntPtr destinationAddress, IntPtr service);
  public delegate int SwigDelegateCConfirmedMessageIndicationFactory_9(IntPtr sourceAddress, IntPtr originalSourceAddress, IntPtr destinationAddress, IntPtr service);
  public delegate int SwigDelegateCConfirmedMessageIndicationFactory_10(IntPtr sourceAddress, IntPtr originalSourceAddress, IntPtr destinationAddress, IntPtr service);
  public delegate int SwigDelegateCConfirmedMessageIndicationFactory_11(IntPtr sourceAddress, IntPtr originalSourceAddress, IntPtr destinationAddress, IntPtr service);
  public delegate int SwigDelegateCConfirmedMessageIndicationFactory_12(IntPtr sourceAddress, IntPtr originalSourceAddress, IntPtr destinationAddress, IntPtr service);
  public delegate int SwigDelegateCConfirmedMessageIndicationFactory_13(IntPtr sourceAddress, IntPtr originalSourceAddress, IntPtr destinationAddress, IntPtr service);
  public delegate int SwigDelegateCConfirmedMessageIndicationFactory_14(IntPtr sourceAddress, IntPtr originalSourceAddress, IntPtr destinationAddress, IntPtr service);
  public delegate int SwigDelegateCConfirmedMessageIndicationFactory_15(IntPtr sourceAddress, IntPtr originalSourceAddress, IntPtr destinationAddress, IntPtr service);
  public delegate int SwigDelegateCConfirmedMessageIndicationFactory_16(IntPtr sourceAddress, IntPtr originalSourceAddress, IntPtr destinationAddress, IntPtr service);
  public delegate int SwigDelegateCConfirmedMessageIndicationFactory_17(IntPtr sourceAddress, IntPtr originalSourceAddress, IntPtr destinationAddress, IntPtr service);
  public delegate int SwigDelegateCConfirmedMessageIndicationFactory_18(IntPtr sourceAddress, IntPtr originalSourceAddress, IntPtr destinationAddress, IntPtr service);
  public delegate int SwigDelegateCConfirmedMessageIndicationFactory_19(IntPtr sourceAddress, IntPtr originalSourceAddress, IntPtr destinationAddress, IntPtr service);
  public delegate int SwigDelegateCConfirmedMessageIndicationFactory_20(IntPtr sourceAddress, IntPtr originalSourceAddress, IntPtr destinationAddress, IntPtr service);
  public delegate int SwigDelegateCConfirmedMessageIndicationFactory_21(IntPtr sourceAddress, IntPtr originalSourceAddress, IntPtr destinationAddress, IntPtr service);
  public delegate int SwigDelegateCConfirmedMessageIndicationFactory_22(IntPtr sourceAddress, IntPtr originalSourceAddress, IntPtr destinationAddress, IntPtr service);
  /// <summary>
  /// Signature for slot 23, the event-information callback; the suffix number is the slot index
  /// used throughout SwigDirectorConnect.
  /// </summary>
  public delegate int SwigDelegateCConfirmedMessageIndicationFactory_23(IntPtr sourceAddress, IntPtr originalSourceAddress, IntPtr destinationAddress, IntPtr service);

  /// <summary>
  /// Delegate for slot 0. It is set only when a subclass overrides OnAcknowledgeAlarm and is null
  /// otherwise. It is kept in a field so the garbage collector cannot reclaim it while native code
  /// holds the function pointer marshalled from it.
  /// </summary>
  private SwigDelegateCConfirmedMessageIndicationFactory_0 swigDelegate0;
  private SwigDelegateCConfirmedMessageIndicationFactory_1 swigDelegate1;
  private SwigDelegateCConfirmedMessageIndicationFactory_2 swigDelegate2;
  private SwigDelegateCConfirmedMessageIndicationFactory_3 swigDelegate3;
  private SwigDelegateCConfirmedMessageIndicationFactory_4 swigDelegate4;
  private SwigDelegateCConfirmedMessageIndicationFactory_5 swigDelegate5;
  private SwigDelegateCConfirmedMessageIndicationFactory_6 swigDelegate6;
  private SwigDelegateCConfirmedMessageIndicationFactory_7 swigDelegate7;
  private SwigDelegateCConfirmedMessageIndicationFactory_8 swigDelegate8;
  private SwigDelegateCConfirmedMessageIndicationFactory_9 swigDelegate9;
  private SwigDelegateCConfirmedMessageIndicationFactory_10 swigDelegate10;
  private SwigDelegateCConfirmedMessageIndicationFactory_11 swigDelegate11;
  private SwigDelegateCConfirmedMessageIndicationFactory_12 swigDelegate12;
  private SwigDelegateCConfirmedMessageIndicationFactory_13 swigDelegate13;
  private SwigDelegateCConfirmedMessageIndicationFactory_14 swigDelegate14;
  private SwigDelegateCConfirmedMessageIndicationFactory_15 swigDelegate15;
  private SwigDelegateCConfirmedMessageIndicationFactory_16 swigDelegate16;
  private SwigDelegateCConfirmedMessageIndicationFactory_17 swigDelegate17;
  private SwigDelegateCConfirmedMessageIndicationFactory_18 swigDelegate18;
  private SwigDelegateCConfirmedMessageIndicationFactory_19 swigDelegate19;
  private SwigDelegateCConfirmedMessageIndicationFactory_20 swigDelegate20;
  private SwigDelegateCConfirmedMessageIndicationFactory_21 swigDelegate21;
  private SwigDelegateCConfirmedMessageIndicationFactory_22 swigDelegate22;
  /// <summary>
  /// Delegate for slot 23. Like the other 23 fields, it is written only inside SwigDirectorConnect
  /// and never cleared.
  /// </summary>
  private SwigDelegateCConfirmedMessageIndicationFactory_23 swigDelegate23;

  /// <summary>
  /// Runs once, from the public constructor. For each slot it checks for an override and creates a
  /// delegate only where one exists. It then passes all 24 delegates to native code in slot order.
  /// On an instance of exactly this class every check is false and 24 nulls are passed.
  /// </summary>
  private void SwigDirectorConnect() {
    // Slot 0 pairs the method name, swigMethodTypes0,
    // SwigDelegateCConfirmedMessageIndicationFactory_0 and SwigDirectorOnAcknowledgeAlarm. All
    // four must change together.
    if (SwigDerivedClassHasMethod("OnAcknowledgeAlarm", swigMethodTypes0)) swigDelegate0 = new SwigDelegateCConfirmedMessageIndicationFactory_0(SwigDirectorOnAcknowledgeAlarm);
    if (SwigDerivedClassHasMethod("OnCOVnotification", swigMethodTypes1)) swigDelegate1 = new SwigDelegateCConfirmedMessageIndicationFactory_1(SwigDirectorOnCOVnotification);
    if (SwigDerivedClassHasMethod("OnEventNotification", swigMethodTypes2)) swigDelegate2 = new SwigDelegateCConfirmedMessageIndicationFactory_2(SwigDirectorOnEventNotification);
    if (SwigDerivedClassHasMethod("OnGetAlarmSummary", swigMethodTypes3)) swigDelegate3 = new SwigDelegateCConfirmedMessageIndicationFactory_3(SwigDirectorOnGetAlarmSummary);
    if (SwigDerivedClassHasMethod("OnGetEnrolmentSummary", swigMethodTypes4)) swigDelegate4 = new SwigDelegateCConfirmedMessageIndicationFactory_4(SwigDirectorOnGetEnrolmentSummary);
    if (SwigDerivedClassHasMethod("OnSubscribeCOV", swigMethodTypes5)) swigDelegate5 = new SwigDelegateCConfirmedMessageIndicationFactory_5(SwigDirectorOnSubscribeCOV);
    if (SwigDerivedClassHasMethod("OnAtomicReadFile", swigMethodTypes6)) swigDelegate6 = new SwigDelegateCConfirmedMessageIndicationFactory_6(SwigDirectorOnAtomicReadFile);
    if (SwigDerivedClassHasMethod("OnAtomicWriteFile", swigMethodTypes7)) swigDelegate7 = new SwigDelegateCConfirmedMessageIndicationFactory_7(SwigDirectorOnAtomicWriteFile);
    if (SwigDerivedClassHasMethod("OnAddListElement", swigMethodTypes8)) swigDelegate8 = new SwigDelegateCConfirmedMessageIndicationFactory_8(SwigDirectorOnAddListElement);
    if (SwigDerivedClassHasMethod("OnRemoveListElement", swigMethodTypes9)) swigDelegate9 = new SwigDelegateCConfirmedMessageIndicationFactory_9(SwigDirectorOnRemoveListElement);
    if (SwigDerivedClassHasMethod("OnCreateObject", swigMethodTypes10)) swigDelegate10 = new SwigDelegateCConfirmedMessageIndicationFactory_10(SwigDirectorOnCreateObject);
    if (SwigDerivedClassHasMethod("OnDeleteObject", swigMethodTypes11)) swigDelegate11 = new SwigDelegateCConfirmedMessageIndicationFactory_11(SwigDirectorOnDeleteObject);
    // Slot 12, the single property-read callback. If MyHandler overrides only OnReadProperty, this
    // is the one slot whose delegate is created.
    if (SwigDerivedClassHasMethod("OnReadProperty", swigMethodTypes12)) swigDelegate12 = new SwigDelegateCConfirmedMessageIndicationFactory_12(SwigDirectorOnReadProperty);
    if (SwigDerivedClassHasMethod("OnReadPropertyMultiple", swigMethodTypes13)) swigDelegate13 = new SwigDelegateCConfirmedMessageIndicationFactory_13(SwigDirectorOnReadPropertyMultiple);
    if (SwigDerivedClassHasMethod("OnWriteProperty", swigMethodTypes14)) swigDelegate14 = new SwigDelegateCConfirmedMessageIndicationFactory_14(SwigDirectorOnWriteProperty);
    if (SwigDerivedClassHasMethod("OnWritePropertyMultiple", swigMethodTypes15)) swigDelegate15 = new SwigDelegateCConfirmedMessageIndicationFactory_15(SwigDirectorOnWritePropertyMultiple);
    if (SwigDerivedClassHasMethod("OnDeviceCommunicationControl", swigMethodTypes16)) swigDelegate16 = new SwigDelegateCConfirmedMessageIndicationFactory_16(SwigDirectorOnDeviceCommunicationControl);
    if (SwigDerivedClassHasMethod("OnPrivateTransfer", swigMethodTypes17)) swigDelegate17 = new SwigDelegateCConfirmedMessageIndicationFactory_17(SwigDirectorOnPrivateTransfer);
    if (SwigDerivedClassHasMethod("OnTextMessage", swigMethodTypes18)) swigDelegate18 = new SwigDelegateCConfirmedMessageIndicationFactory_18(SwigDirectorOnTextMessage);
    if (SwigDerivedClassHasMethod("OnReinitializeDevice", swigMethodTypes19)) swigDelegate19 = new SwigDelegateCConfirmedMessageIndicationFactory_19(SwigDirectorOnReinitializeDevice);
    if (SwigDerivedClassHasMethod("OnReadRange", swigMethodTypes20)) swigDelegate20 = new SwigDelegateCConfirmedMessageIndicationFactory_20(SwigDirectorOnReadRange);
    if (SwigDerivedClassHasMethod("OnLifeSafetyOperation", swigMethodTypes21)) swigDelegate21 = new SwigDelegateCConfirmedMessageIndicationFactory_21(SwigDirectorOnLifeSafetyOperation);
    if (SwigDerivedClassHasMethod("OnSubscribeCOVProperty", swigMethodTypes22)) swigDelegate22 = new SwigDelegateCConfirmedMessageIndicationFactory_22(SwigDirectorOnSubscribeCOVProperty);
    // Slot 23 is the last slot. Adding a callback means a new delegate type, field, types array,
    // director method and argument below, all with the next index.
    if (SwigDerivedClassHasMethod("OnGetEventInformation", swigMethodTypes23)) swigDelegate23 = new SwigDelegateCConfirmedMessageIndicationFactory_23(SwigDirectorOnGetEventInformation);
    // Argument position is the slot number. Reordering these arguments would pair a delegate with
    // a different native callback position.
    BACnCSharpPINVOKE.CConfirmedMessageIndicationFactory_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23);
  }

  /// <summary>
  /// Reports whether the runtime type declares its own version of the named method. For MyHandler
  /// overriding OnReadProperty, the lookup finds MyHandler.OnReadProperty and returns true. For
  /// OnWriteProperty it finds the base declaration and returns false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Searches public and non-public instance methods across the hierarchy and matches the exact
    // parameter types. An overload of the same name with different parameters is therefore not
    // taken for the override.
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for this class itself, so a method declared here gives false. A method
    // declared on any descendant, however deep, gives true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CConfirmedMessageIndicationFactory));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this through swigDelegate0. It wraps each pointer with ownership false, so
  /// disposing or finalizing these wrappers never deletes the native objects, then calls the
  /// virtual method so the override runs. The int goes back to native code.
  /// </summary>
  private int SwigDirectorOnAcknowledgeAlarm(IntPtr sourceAddress, IntPtr originalSourceAddress, IntPtr destinationAddress, IntPtr service) {
    // These wrappers are created anew on every callback. Ownership of the underlying objects stays
    // with the native caller.
    return OnAcknowledgeAlarm(new CBACnetAddress(sourceAddress, false), new CBACnetAddress(originalSourceAddress, false), new CBACnetAddress(destinationAddress, false), new CBACnetServiceAcknowledgeAlarm(service, false));
  }

  /// <summary>
  /// Slot 1 callback. It wraps the pointers the same way as slot 0 and dispatches to the
  /// OnCOVnotification override.
  /// </summary>
  private int SwigDirectorOnCOVnotification(IntPtr sourceAddress, IntPtr originalSourceAddress, IntPtr destinationAddress, IntPtr service) {
    return OnCOVnotification(new CBACnetAddress(sourceAddress, false), new CBACnetAddress(originalSourceAddress, false), new CBACnetAddress(destinationAddress, false), new CBACnetServiceCOVNotificationRequest(service, false));
  }

  /// <summary>
  /// Slot 2 callback. It wraps the pointers without ownership and calls OnEventNotification.
  /// </summary>
  private int SwigDirectorOnEventNotification(IntPtr sourceAddress, IntPtr originalSourceAddress, IntPtr destinationAddress, IntPtr service) {
    return OnEventNotification(new CBACnetAddress(sourceAddress, false), new CBACnetAddress(originalSourceAddress, false), new CBACnetAddress(destinationAddress, false), new CBACnetServiceEventNotificationRequest(service, false));
  }

  /// <summary>
  /// Slot 3 callback, dispatching to OnGetAlarmSummary.
  /// </summary>
  private int SwigDirectorOnGetAlarmSummary(IntPtr sourceAddress, IntPtr originalSourceAddress, IntPtr destinationAddress, IntPtr service) {
    return OnGetAlarmSummary(new CBACnetAddress(sourceAddress, false), new CBACnetAddress(originalSourceAddress, false), new CBACnetAddress(destinationAddress, false), new CBACnetServiceGetAlarmSummary(service, false));
  }

  /// <summary>
  /// Slot 4 callback, dispatching to OnGetEnrolmentSummary.
  /// </summary>
  private int SwigDirectorOnGetEnrolmentSummary(IntPtr sourceAddress, IntPtr originalSourceAddress, IntPtr destinationAddress, IntPtr service) {
    return OnGetEnrolmentSummary(new CBACnetAddress(sourceAddress, false), new CBACnetAddress(originalSourceAddress, false), new CBACnetAddress(destinationAddress, false), new CBACnetServiceGetEnrolmentSummary(service, false));
  }

  /// <summary>
  /// Slot 5 callback, dispatching to OnSubscribeCOV.
  /// </summary>
  private int SwigDirectorOnSubscribeCOV(IntPtr sourceAddress, IntPtr originalSourceAddress, IntPtr destinationAddress, IntPtr service) {
    return OnSubscribeCOV(new CBACnetAddress(sourceAddress, false), new CBACnetAddress(originalSourceAddress, false), new CBACnetAddress(destinationAddress, false), new CBACnetServiceSubscribeCOV(service, false));
  }

  /// <summary>
  /// Slot 6 callback, dispatching to OnAtomicReadFile.
  /// </summary>
  private int SwigDirectorOnAtomicReadFile(IntPtr sourceAddress, IntPtr originalSourceAddress, IntPtr destinationAddress, IntPtr service) {
    return OnAtomicReadFile(new CBACnetAddress(sourceAddress, false), new CBACnetAddress(originalSourceAddress, false), new CBACnetAddress(destinationAddress, false), new CBACnetServiceAtomicReadFile(service, false));
  }

  /// <summary>
  /// Slot 7 callback, dispatching to OnAtomicWriteFile.
  /// </summary>
  private int SwigDirectorOnAtomicWriteFile(IntPtr sourceAddress, IntPtr originalSourceAddress, IntPtr destinationAddress, IntPtr service) {
    return OnAtomicWriteFile(new CBACnetAddress(sourceAddress, false), new CBACnetAddress(originalSourceAddress, false), new CBACnetAddress(destinationAddress, false), new CBACnetServiceAtomicWriteFile(service, false));
  }

  /// <summary>
  /// Slot 8 callback, dispatching to OnAddListElement.
  /// </summary>
  private int SwigDirectorOnAddListElement(IntPtr sourceAddress, IntPtr originalSourceAddress, IntPtr destinationAddress, IntPtr service) {
    return OnAddListElement(new CBACnetAddress(sourceAddress, false), new CBACnetAddress(originalSourceAddress, false), new CBACnetAddress(destinationAddress, false), new CBACnetServiceAddListElement(service, false));
  }

  /// <summary>
  /// Slot 9 callback, dispatching to OnRemoveListElement.
  /// </summary>
  private int SwigDirectorOnRemoveListElement(IntPtr sourceAddress, IntPtr originalSourceAddress, IntPtr destinationAddress, IntPtr service) {
    return OnRemoveListElement(new CBACnetAddress(sourceAddress, false), new CBACnetAddress(originalSourceAddress, false), new CBACnetAddress(destinationAddress, false), new CBACnetServiceRemoveListElement(service, false));
  }

  /// <summary>
  /// Slot 10 callback, dispatching to OnCreateObject.
  /// </summary>
  private int SwigDirectorOnCreateObject(IntPtr sourceAddress, IntPtr originalSourceAddress, IntPtr destinationAddress, IntPtr service) {
    return OnCreateObject(new CBACnetAddress(sourceAddress, false), new CBACnetAddress(originalSourceAddress, false), new CBACnetAddress(destinationAddress, false), new CBACnetServiceCreateObject(service, false));
  }

  /// <summary>
  /// Slot 11 callback, dispatching to OnDeleteObject.
  /// </summary>
  private int SwigDirectorOnDeleteObject(IntPtr sourceAddress, IntPtr originalSourceAddress, IntPtr destinationAddress, IntPtr service) {
    return OnDeleteObject(new CBACnetAddress(sourceAddress, false), new CBACnetAddress(originalSourceAddress, false), new CBACnetAddress(destinationAddress, false), new CBACnetServiceDeleteObject(service, false));
  }

  /// <summary>
  /// Slot 12 callback, dispatching to OnReadProperty. It is reached only when swigDelegate12 was
  /// created, which means a subclass override exists.
  /// </summary>
  private int SwigDirectorOnReadProperty(IntPtr sourceAddress, IntPtr originalSourceAddress, IntPtr destinationAddress, IntPtr service) {
    return OnReadProperty(new CBACnetAddress(sourceAddress, false), new CBACnetAddress(originalSourceAddress, false), new CBACnetAddress(destinationAddress, false), new CBACnetServiceReadProperty(service, false));
  }

  /// <summary>
  /// Slot 13 callback, dispatching to OnReadPropertyMultiple.
  /// </summary>
  private int SwigDirectorOnReadPropertyMultiple(IntPtr sourceAddress, IntPtr originalSourceAddress, IntPtr destinationAddress, IntPtr service) {
    return OnReadPropertyMultiple(new CBACnetAddress(sourceAddress, false), new CBACnetAddress(originalSourceAddress, false), new CBACnetAddress(destinationAddress, false), new CBACnetServiceReadPropertyMultiple(service, false));
  }

  /// <summary>
  /// Slot 14 callback, dispatching to OnWriteProperty.
  /// </summary>
  private int SwigDirectorOnWriteProperty(IntPtr sourceAddress, IntPtr originalSourceAddress, IntPtr destinationAddress, IntPtr service) {
    return OnWriteProperty(new CBACnetAddress(sourceAddress, false), new CBACnetAddress(originalSourceAddress, false), new CBACnetAddress(destinationAddress, false), new CBACnetServiceWriteProperty(service, false));
  }

  /// <summary>
  /// Slot 15 callback, dispatching to OnWritePropertyMultiple.
  /// </summary>
  private int SwigDirectorOnWritePropertyMultiple(IntPtr sourceAddress, IntPtr originalSourceAddress, IntPtr destinationAddress, IntPtr service) {
    return OnWritePropertyMultiple(new CBACnetAddress(sourceAddress, false), new CBACnetAddress(originalSourceAddress, false), new CBACnetAddress(destinationAddress, false), new CBACnetServiceWritePropertyMultiple(service, false));
  }

  /// <summary>
  /// Slot 16 callback, dispatching to OnDeviceCommunicationControl.
  /// </summary>
  private int SwigDirectorOnDeviceCommunicationControl(IntPtr sourceAddress, IntPtr originalSourceAddress, IntPtr destinationAddress, IntPtr service) {
    return OnDeviceCommunicationControl(new CBACnetAddress(sourceAddress, false), new CBACnetAddress(originalSourceAddress, false), new CBACnetAddress(destinationAddress, false), new CBACnetServiceDeviceCommunicationControl(service, false));
  }

  /// <summary>
  /// Slot 17 callback, dispatching to OnPrivateTransfer with a confirmed private-transfer wrapper.
  /// </summary>
  private int SwigDirectorOnPrivateTransfer(IntPtr sourceAddress, IntPtr originalSourceAddress, IntPtr destinationAddress, IntPtr service) {
    return OnPrivateTransfer(new CBACnetAddress(sourceAddress, false), new CBACnetAddress(originalSourceAddress, false), new CBACnetAddress(destinationAddress, false), new CBACnetServiceConfirmedPrivateTransfer(service, false));
  }

  /// <summary>
  /// Slot 18 callback, dispatching to OnTextMessage with a confirmed text-message wrapper.
  /// </summary>
  private int SwigDirectorOnTextMessage(IntPtr sourceAddress, IntPtr originalSourceAddress, IntPtr destinationAddress, IntPtr service) {
    return OnTextMessage(new CBACnetAddress(sourceAddress, false), new CBACnetAddress(originalSourceAddress, false), new CBACnetAddress(destinationAddress, false), new CBACnetServiceConfirmedTextMessage(service, false));
  }

  /// <summary>
  /// Slot 19 callback, dispatching to OnReinitializeDevice.
  /// </summary>
  private int SwigDirectorOnReinitializeDevice(IntPtr sourceAddress, IntPtr originalSourceAddress, IntPtr destinationAddress, IntPtr service) {
    return OnReinitializeDevice(new CBACnetAddress(sourceAddress, false), new CBACnetAddress(originalSourceAddress, false), new CBACnetAddress(destinationAddress, false), new CBACnetServiceReinitializeDevice(service, false));
  }

  /// <summary>
  /// Slot 20 callback, dispatching to OnReadRange.
  /// </summary>
  private int SwigDirectorOnReadRange(IntPtr sourceAddress, IntPtr originalSourceAddress, IntPtr destinationAddress, IntPtr service) {
    return OnReadRange(new CBACnetAddress(sourceAddress, false), new CBACnetAddress(originalSourceAddress, false), new CBACnetAddress(destinationAddress, false), new CBACnetServiceReadRange(service, false));
  }

  /// <summary>
  /// Slot 21 callback, dispatching to OnLifeSafetyOperation.
  /// </summary>
  private int SwigDirectorOnLifeSafetyOperation(IntPtr sourceAddress, IntPtr originalSourceAddress, IntPtr destinationAddress, IntPtr service) {
    return OnLifeSafetyOperation(new CBACnetAddress(sourceAddress, false), new CBACnetAddress(originalSourceAddress, false), new CBACnetAddress(destinationAddress, false), new CBACnetServiceLifeSafetyOperation(service, false));
  }

  /// <summary>
  /// Slot 22 callback, dispatching to OnSubscribeCOVProperty.
  /// </summary>
  private int SwigDirectorOnSubscribeCOVProperty(IntPtr sourceAddress, IntPtr originalSourceAddress, IntPtr destinationAddress, IntPtr service) {
    return OnSubscribeCOVProperty(new CBACnetAddress(sourceAddress, false), new CBACnetAddress(originalSourceAddress, false), new CBACnetAddress(destinationAddress, false), new CBACnetServiceSubscribeCOVProperty(service, false));
  }

  /// <summary>
  /// Slot 23 callback, dispatching to OnGetEventInformation. An exception thrown by the override
  /// passes out through this delegate call into native code.
  /// </summary>
  private int SwigDirectorOnGetEventInformation(IntPtr sourceAddress, IntPtr originalSourceAddress, IntPtr destinationAddress, IntPtr service) {
    return OnGetEventInformation(new CBACnetAddress(sourceAddress, false), new CBACnetAddress(originalSourceAddress, false), new CBACnetAddress(destinationAddress, false), new CBACnetServiceGetEventInformation(service, false));
  }

  /// <summary>
  /// Exact parameter list used to find the slot 0 override. The array index matches the delegate,
  /// field and SwigDirector numbering. The arrays are static, so they are built once and shared by
  /// all instances.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(CBACnetAddress), typeof(CBACnetAddress), typeof(CBACnetAddress), typeof(CBACnetServiceAcknowledgeAlarm) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(CBACnetAddress), typeof(CBACnetAddress), typeof(CBACnetAddress), typeof(CBACnetServiceCOVNotificationRequest) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(CBACnetAddress), typeof(CBACnetAddress), typeof(CBACnetAddress), typeof(CBACnetServiceEventNotificationRequest) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(CBACnetAddress), typeof(CBACnetAddress), typeof(CBACnetAddress), typeof(CBACnetServiceGetAlarmSummary) };
  /// <summary>
  /// Slot 4 lookup types. The fourth entry must equal the last parameter type of
  /// OnGetEnrolmentSummary, or no override is ever detected.
  /// </summary>
  private static Type[] swigMethodTypes4 = new Type[] { typeof(CBACnetAddress), typeof(CBACnetAddress), typeof(CBACnetAddress), typeof(CBACnetServiceGetEnrolmentSummary) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(CBACnetAddress), typeof(CBACnetAddress), typeof(CBACnetAddress), typeof(CBACnetServiceSubscribeCOV) };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(CBACnetAddress), typeof(CBACnetAddress), typeof(CBACnetAddress), typeof(CBACnetServiceAtomicReadFile) };
  private static Type[] swigMethodTypes7 = new Type[] { typeof(CBACnetAddress), typeof(CBACnetAddress), typeof(CBACnetAddress), typeof(CBACnetServiceAtomicWriteFile) };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(CBACnetAddress), typeof(CBACnetAddress), typeof(CBACnetAddress), typeof(CBACnetServiceAddListElement) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(CBACnetAddress), typeof(CBACnetAddress), typeof(CBACnetAddress), typeof(CBACnetServiceRemoveListElement) };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(CBACnetAddress), typeof(CBACnetAddress), typeof(CBACnetAddress), typeof(CBACnetServiceCreateObject) };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(CBACnetAddress), typeof(CBACnetAddress), typeof(CBACnetAddress), typeof(CBACnetServiceDeleteObject) };
  /// <summary>
  /// Slot 12 lookup types, used for the OnReadProperty override check.
  /// </summary>
  private static Type[] swigMethodTypes12 = new Type[] { typeof(CBACnetAddress), typeof(CBACnetAddress), typeof(CBACnetAddress), typeof(CBACnetServiceReadProperty) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(CBACnetAddress), typeof(CBACnetAddress), typeof(CBACnetAddress), typeof(CBACnetServiceReadPropertyMultiple) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(CBACnetAddress), typeof(CBACnetAddress), typeof(CBACnetAddress), typeof(CBACnetServiceWriteProperty) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(CBACnetAddress), typeof(CBACnetAddress), typeof(CBACnetAddress), typeof(CBACnetServiceWritePropertyMultiple) };
  private static Type[] swigMethodTypes16 = new Type[] { typeof(CBACnetAddress), typeof(CBACnetAddress), typeof(CBACnetAddress), typeof(CBACnetServiceDeviceCommunicationControl) };
  /// <summary>
  /// Slot 17 lookup types. It names the confirmed private-transfer service, matching the
  /// OnPrivateTransfer parameter.
  /// </summary>
  private static Type[] swigMethodTypes17 = new Type[] { typeof(CBACnetAddress), typeof(CBACnetAddress), typeof(CBACnetAddress), typeof(CBACnetServiceConfirmedPrivateTransfer) };
  /// <summary>
  /// Slot 18 lookup types. It names the confirmed text-message service, matching the OnTextMessage
  /// parameter.
  /// </summary>
  private static Type[] swigMethodTypes18 = new Type[] { typeof(CBACnetAddress), typeof(CBACnetAddress), typeof(CBACnetAddress), typeof(CBACnetServiceConfirmedTextMessage) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(CBACnetAddress), typeof(CBACnetAddress), typeof(CBACnetAddress), typeof(CBACnetServiceReinitializeDevice) };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(CBACnetAddress), typeof(CBACnetAddress), typeof(CBACnetAddress), typeof(CBACnetServiceReadRange) };
  private static Type[] swigMethodTypes21 = new Type[] { typeof(CBACnetAddress), typeof(CBACnetAddress), typeof(CBACnetAddress), typeof(CBACnetServiceLifeSafetyOperation) };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(CBACnetAddress), typeof(CBACnetAddress), typeof(CBACnetAddress), typeof(CBACnetServiceSubscribeCOVProperty) };
  /// <summary>
  /// Slot 23 lookup types, the last of the 24 arrays, for the OnGetEventInformation override check.
  /// </summary>
  private static Type[] swigMethodTypes23 = new Type[] { typeof(CBACnetAddress), typeof(CBACnetAddress), typeof(CBACnetAddress), typeof(CBACnetServiceGetEventInformation) };
}
}
