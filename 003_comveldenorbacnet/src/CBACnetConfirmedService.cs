/*
 * Wraps a native confirmed-service object. The object reports which confirmed service it carries
 * through GetChoice and exposes one accessor for each service's payload. Every accessor passes
 * swigCPtr to its own BACnCSharpPINVOKE function and wraps the returned pointer in the matching
 * service class, with ownership set to true. No accessor here consults GetChoice, so matching an
 * accessor to the choice is left to the caller. Disposal follows the swigCMemOwn rule: the first
 * Dispose or the finalizer deletes an owned native object, and later calls only reset the handle.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Class CBACnetConfirmedService
/// </summary>
public class CBACnetConfirmedService : IDisposable {
    /// <summary>
    /// This is the only link to the native object. After Dispose it holds IntPtr.Zero.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// Set from the constructor argument. The public constructor passes true because it created the
    /// native object itself.
    /// </summary>
    protected bool swigCMemOwn;

    internal CBACnetConfirmedService(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Returns the raw handle for native calls that take this service as an argument. A null
    /// wrapper yields a zero pointer.
    /// </summary>
    internal static HandleRef getCPtr(CBACnetConfirmedService obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~CBACnetConfirmedService() {
      Dispose();
    }

    /// <summary>
    /// Dispose implementation
    /// </summary>
    public virtual void Dispose() {
      // Dispose may run from user code and from the finalizer thread, so the check-and-delete runs
      // under this lock.
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
          swigCMemOwn = false;
          BACnCSharpPINVOKE.delete_CBACnetConfirmedService(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
        // Finalization is suppressed inside the lock even when nothing was deleted, so a disposed
        // wrapper never reaches the finalizer.
        GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Method New_CBACnetConfirmedService
    /// </summary>
    /// <returns></returns>
    public CBACnetConfirmedService() : this(BACnCSharpPINVOKE.new_CBACnetConfirmedService(), true) {
    }

    /// <summary>
    /// Method GetChoice
    /// </summary>
    /// <returns></returns>
    public BACnetConfirmedServiceChoice GetChoice() {
      // The native int is cast to BACnetConfirmedServiceChoice without range checking. A code the
      // enum does not list passes through unchanged.
      BACnetConfirmedServiceChoice ret = (BACnetConfirmedServiceChoice)BACnCSharpPINVOKE.CBACnetConfirmedService_GetChoice(swigCPtr);
      return ret;
    }

    /// <summary>
    /// Method GetAcknowledgeAlarm
    /// </summary>
    /// <returns></returns>
    public CBACnetServiceAcknowledgeAlarm GetAcknowledgeAlarm() {
      // This accessor and the ones below follow one pattern: they make one native call, build a
      // new wrapper around its pointer and mark it as owner. Calling an accessor twice creates two
      // independent owning wrappers.
      CBACnetServiceAcknowledgeAlarm ret = new CBACnetServiceAcknowledgeAlarm(BACnCSharpPINVOKE.CBACnetConfirmedService_GetAcknowledgeAlarm(swigCPtr), true);
      return ret;
    }

    /// <summary>
    /// Method GetCOVNotification
    /// </summary>
    /// <returns></returns>
    public CBACnetServiceCOVNotificationRequest GetCOVNotification() {
      // The C# type here is CBACnetServiceCOVNotificationRequest, so the method name is shorter
      // than the type it returns.
      CBACnetServiceCOVNotificationRequest ret = new CBACnetServiceCOVNotificationRequest(BACnCSharpPINVOKE.CBACnetConfirmedService_GetCOVNotification(swigCPtr), true);
      return ret;
    }

    /// <summary>
    /// Method GetEventNotification
    /// </summary>
    /// <returns></returns>
    public CBACnetServiceEventNotificationRequest GetEventNotification() {
      CBACnetServiceEventNotificationRequest ret = new CBACnetServiceEventNotificationRequest(BACnCSharpPINVOKE.CBACnetConfirmedService_GetEventNotification(swigCPtr), true);
      return ret;
    }

    /// <summary>
    /// Method GetAlarmSummary
    /// </summary>
    /// <returns></returns>
    public CBACnetServiceGetAlarmSummary GetAlarmSummary() {
      // The method is GetAlarmSummary, and the class returned is CBACnetServiceGetAlarmSummary.
      CBACnetServiceGetAlarmSummary ret = new CBACnetServiceGetAlarmSummary(BACnCSharpPINVOKE.CBACnetConfirmedService_GetAlarmSummary(swigCPtr), true);
      return ret;
    }

    /// <summary>
    /// Method GetEnrolmentSummary
    /// </summary>
    /// <returns></returns>
    public CBACnetServiceGetEnrolmentSummary GetEnrolmentSummary() {
      // The same naming split applies here: GetEnrolmentSummary returns
      // CBACnetServiceGetEnrolmentSummary.
      CBACnetServiceGetEnrolmentSummary ret = new CBACnetServiceGetEnrolmentSummary(BACnCSharpPINVOKE.CBACnetConfirmedService_GetEnrolmentSummary(swigCPtr), true);
      return ret;
    }

    /// <summary>
    /// Method GetSubscribeCOV
    /// </summary>
    /// <returns></returns>
    public CBACnetServiceSubscribeCOV GetSubscribeCOV() {
      CBACnetServiceSubscribeCOV ret = new CBACnetServiceSubscribeCOV(BACnCSharpPINVOKE.CBACnetConfirmedService_GetSubscribeCOV(swigCPtr), true);
      return ret;
    }

    /// <summary>
    /// Method GetAtomicReadFile
    /// </summary>
    /// <returns></returns>
    public CBACnetServiceAtomicReadFile GetAtomicReadFile() {
      // The read-file and write-file accessors call separate native functions and return separate
      // wrapper types, even though their shapes match.
      CBACnetServiceAtomicReadFile ret = new CBACnetServiceAtomicReadFile(BACnCSharpPINVOKE.CBACnetConfirmedService_GetAtomicReadFile(swigCPtr), true);
      return ret;
    }

    /// <summary>
    /// Method GetAtomicWriteFile
    /// </summary>
    /// <returns></returns>
    public CBACnetServiceAtomicWriteFile GetAtomicWriteFile() {
      CBACnetServiceAtomicWriteFile ret = new CBACnetServiceAtomicWriteFile(BACnCSharpPINVOKE.CBACnetConfirmedService_GetAtomicWriteFile(swigCPtr), true);
      return ret;
    }

    /// <summary>
    /// Method GetAddListElement
    /// </summary>
    /// <returns></returns>
    public CBACnetServiceAddListElement GetAddListElement() {
      // Adding and removing list elements come from two accessors with separate native entry
      // points and wrapper types.
      CBACnetServiceAddListElement ret = new CBACnetServiceAddListElement(BACnCSharpPINVOKE.CBACnetConfirmedService_GetAddListElement(swigCPtr), true);
      return ret;
    }

    /// <summary>
    /// Method GetRemoveListElement
    /// </summary>
    /// <returns></returns>
    public CBACnetServiceRemoveListElement GetRemoveListElement() {
      CBACnetServiceRemoveListElement ret = new CBACnetServiceRemoveListElement(BACnCSharpPINVOKE.CBACnetConfirmedService_GetRemoveListElement(swigCPtr), true);
      return ret;
    }

    /// <summary>
    /// Method GetCreateObject
    /// </summary>
    /// <returns></returns>
    public CBACnetServiceCreateObject GetCreateObject() {
      // Create and delete object payloads are reached through two independent accessors. Neither
      // depends on the other having been called.
      CBACnetServiceCreateObject ret = new CBACnetServiceCreateObject(BACnCSharpPINVOKE.CBACnetConfirmedService_GetCreateObject(swigCPtr), true);
      return ret;
    }

    /// <summary>
    /// Method GetDeleteObject
    /// </summary>
    /// <returns></returns>
    public CBACnetServiceDeleteObject GetDeleteObject() {
      CBACnetServiceDeleteObject ret = new CBACnetServiceDeleteObject(BACnCSharpPINVOKE.CBACnetConfirmedService_GetDeleteObject(swigCPtr), true);
      return ret;
    }

    /// <summary>
    /// Method GetReadProperty
    /// </summary>
    /// <returns></returns>
    public CBACnetServiceReadProperty GetReadProperty() {
      CBACnetServiceReadProperty ret = new CBACnetServiceReadProperty(BACnCSharpPINVOKE.CBACnetConfirmedService_GetReadProperty(swigCPtr), true);
      return ret;
    }

    /// <summary>
    /// Method GetReadPropertyMultiple
    /// </summary>
    /// <returns></returns>
    public CBACnetServiceReadPropertyMultiple GetReadPropertyMultiple() {
      // This returns the multiple-property read payload, which is a different type from the
      // single-property one returned by GetReadProperty.
      CBACnetServiceReadPropertyMultiple ret = new CBACnetServiceReadPropertyMultiple(BACnCSharpPINVOKE.CBACnetConfirmedService_GetReadPropertyMultiple(swigCPtr), true);
      return ret;
    }

    /// <summary>
    /// Method GetWriteProperty
    /// </summary>
    /// <returns></returns>
    public CBACnetServiceWriteProperty GetWriteProperty() {
      CBACnetServiceWriteProperty ret = new CBACnetServiceWriteProperty(BACnCSharpPINVOKE.CBACnetConfirmedService_GetWriteProperty(swigCPtr), true);
      return ret;
    }

    /// <summary>
    /// Method GetWritePropertyMultiple
    /// </summary>
    /// <returns></returns>
    public CBACnetServiceWritePropertyMultiple GetWritePropertyMultiple() {
      // This is the write counterpart to GetReadPropertyMultiple.
      CBACnetServiceWritePropertyMultiple ret = new CBACnetServiceWritePropertyMultiple(BACnCSharpPINVOKE.CBACnetConfirmedService_GetWritePropertyMultiple(swigCPtr), true);
      return ret;
    }

    /// <summary>
    /// Method GetDeviceCommunicationControl
    /// </summary>
    /// <returns></returns>
    public CBACnetServiceDeviceCommunicationControl GetDeviceCommunicationControl() {
      CBACnetServiceDeviceCommunicationControl ret = new CBACnetServiceDeviceCommunicationControl(BACnCSharpPINVOKE.CBACnetConfirmedService_GetDeviceCommunicationControl(swigCPtr), true);
      return ret;
    }

    /// <summary>
    /// Method GetConfirmedPrivateTransfer
    /// </summary>
    /// <returns></returns>
    public CBACnetServiceConfirmedPrivateTransfer GetConfirmedPrivateTransfer() {
      CBACnetServiceConfirmedPrivateTransfer ret = new CBACnetServiceConfirmedPrivateTransfer(BACnCSharpPINVOKE.CBACnetConfirmedService_GetConfirmedPrivateTransfer(swigCPtr), true);
      return ret;
    }

    /// <summary>
    /// Method GetTextMessage
    /// </summary>
    /// <returns></returns>
    public CBACnetServiceConfirmedTextMessage GetTextMessage() {
      // The method is named GetTextMessage but returns the confirmed text-message wrapper type.
      CBACnetServiceConfirmedTextMessage ret = new CBACnetServiceConfirmedTextMessage(BACnCSharpPINVOKE.CBACnetConfirmedService_GetTextMessage(swigCPtr), true);
      return ret;
    }

    /// <summary>
    /// Method GetReinitializeDevice
    /// </summary>
    /// <returns></returns>
    public CBACnetServiceReinitializeDevice GetReinitializeDevice() {
      CBACnetServiceReinitializeDevice ret = new CBACnetServiceReinitializeDevice(BACnCSharpPINVOKE.CBACnetConfirmedService_GetReinitializeDevice(swigCPtr), true);
      return ret;
    }

    /// <summary>
    /// Method GetReadRange
    /// </summary>
    /// <returns></returns>
    public CBACnetServiceReadRange GetReadRange() {
      // GetReadRange has its own native function, like the other accessors, and it is not routed
      // through GetReadProperty.
      CBACnetServiceReadRange ret = new CBACnetServiceReadRange(BACnCSharpPINVOKE.CBACnetConfirmedService_GetReadRange(swigCPtr), true);
      return ret;
    }

    /// <summary>
    /// Method GetLifeSafetyOperation
    /// </summary>
    /// <returns></returns>
    public CBACnetServiceLifeSafetyOperation GetLifeSafetyOperation() {
      CBACnetServiceLifeSafetyOperation ret = new CBACnetServiceLifeSafetyOperation(BACnCSharpPINVOKE.CBACnetConfirmedService_GetLifeSafetyOperation(swigCPtr), true);
      return ret;
    }

    /// <summary>
    /// Method GetSubscribeCOVProperty
    /// </summary>
    /// <returns></returns>
    public CBACnetServiceSubscribeCOVProperty GetSubscribeCOVProperty() {
      CBACnetServiceSubscribeCOVProperty ret = new CBACnetServiceSubscribeCOVProperty(BACnCSharpPINVOKE.CBACnetConfirmedService_GetSubscribeCOVProperty(swigCPtr), true);
      return ret;
    }

    /// <summary>
    /// Method GetEventInformation
    /// </summary>
    /// <returns></returns>
    public CBACnetServiceGetEventInformation GetEventInformation() {
      // This is the last accessor. Like the others, it does not check GetChoice before making the
      // native call.
      CBACnetServiceGetEventInformation ret = new CBACnetServiceGetEventInformation(BACnCSharpPINVOKE.CBACnetConfirmedService_GetEventInformation(swigCPtr), true);
      return ret;
    }
}

}
