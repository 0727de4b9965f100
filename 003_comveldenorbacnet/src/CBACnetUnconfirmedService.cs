/*
 * Wraps a received unconfirmed BACnet service held in native memory. It exposes the source and
 * original source addresses, the service choice, and one getter for each payload kind. The choice
 * and the payload getters are independent native calls, and no getter here checks the choice
 * before fetching its payload. Every getter calls BACnCSharpPINVOKE again and wraps the returned
 * pointer as owned, so each call yields a new wrapper for the caller to dispose. Dispose deletes
 * the native service only when this wrapper owns it.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetUnconfirmedService : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CBACnetUnconfirmedService(IntPtr cPtr, bool cMemoryOwn) {
    // With cMemoryOwn false, the native object is left alone, and Dispose only drops the handle.
    swigCMemOwn = cMemoryOwn;
    // HandleRef ties the pointer to this wrapper, so the wrapper stays alive during each native
    // call.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetUnconfirmedService obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetUnconfirmedService() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // The lock together with the cleared flag means the delete runs at most once, even if
      // Dispose is entered again from code or the finalizer.
      if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetUnconfirmedService(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetUnconfirmedService() : this(BACnCSharpPINVOKE.new_CBACnetUnconfirmedService(), true) {
  }

  public CBACnetAddress GetSourceAddress() {
    // Source and original source come from separate native calls, and each returns its own owned
    // CBACnetAddress.
    CBACnetAddress ret = new CBACnetAddress(BACnCSharpPINVOKE.CBACnetUnconfirmedService_GetSourceAddress(swigCPtr), true);
    return ret;
  }

  public CBACnetAddress GetOriginalSourceAddress() {
    CBACnetAddress ret = new CBACnetAddress(BACnCSharpPINVOKE.CBACnetUnconfirmedService_GetOriginalSourceAddress(swigCPtr), true);
    return ret;
  }

  public BACnetUnConfirmedServiceChoice GetChoice() {
    // The native int is cast to BACnetUnConfirmedServiceChoice without a range check, so a value
    // with no named member passes through unchanged.
    BACnetUnConfirmedServiceChoice ret = (BACnetUnConfirmedServiceChoice)BACnCSharpPINVOKE.CBACnetUnconfirmedService_GetChoice(swigCPtr);
    return ret;
  }

  public CBACnetServiceIam GetIam() {
    // A second call does not reuse an earlier wrapper but wraps whatever pointer the native side
    // returns this time.
    CBACnetServiceIam ret = new CBACnetServiceIam(BACnCSharpPINVOKE.CBACnetUnconfirmedService_GetIam(swigCPtr), true);
    return ret;
  }

  public CBACnetServiceIHave GetIHave() {
    CBACnetServiceIHave ret = new CBACnetServiceIHave(BACnCSharpPINVOKE.CBACnetUnconfirmedService_GetIHave(swigCPtr), true);
    return ret;
  }

  public CBACnetServiceCOVNotificationRequest GetCOVNotification() {
    CBACnetServiceCOVNotificationRequest ret = new CBACnetServiceCOVNotificationRequest(BACnCSharpPINVOKE.CBACnetUnconfirmedService_GetCOVNotification(swigCPtr), true);
    return ret;
  }

  public CBACnetServiceEventNotificationRequest GetEventNotification() {
    CBACnetServiceEventNotificationRequest ret = new CBACnetServiceEventNotificationRequest(BACnCSharpPINVOKE.CBACnetUnconfirmedService_GetEventNotification(swigCPtr), true);
    return ret;
  }

  public CBACnetServicePrivateTransferRequest GetPrivateTranser() {
    CBACnetServicePrivateTransferRequest ret = new CBACnetServicePrivateTransferRequest(BACnCSharpPINVOKE.CBACnetUnconfirmedService_GetPrivateTranser(swigCPtr), true);
    return ret;
  }

  public CBACnetServiceTextMessageRequest GetTextMessage() {
    CBACnetServiceTextMessageRequest ret = new CBACnetServiceTextMessageRequest(BACnCSharpPINVOKE.CBACnetUnconfirmedService_GetTextMessage(swigCPtr), true);
    return ret;
  }

  public CBACnetServiceTimeSynchronization GetTimeSynchronization() {
    CBACnetServiceTimeSynchronization ret = new CBACnetServiceTimeSynchronization(BACnCSharpPINVOKE.CBACnetUnconfirmedService_GetTimeSynchronization(swigCPtr), true);
    return ret;
  }

  public CBACnetServiceWhoHas GetWhoHas() {
    CBACnetServiceWhoHas ret = new CBACnetServiceWhoHas(BACnCSharpPINVOKE.CBACnetUnconfirmedService_GetWhoHas(swigCPtr), true);
    return ret;
  }

  public CBACnetServiceWhoIs GetWhoIs() {
    CBACnetServiceWhoIs ret = new CBACnetServiceWhoIs(BACnCSharpPINVOKE.CBACnetUnconfirmedService_GetWhoIs(swigCPtr), true);
    return ret;
  }

  public CBACnetServiceUtcTimeSynchronization GetUtcTimeSynchronization() {
    CBACnetServiceUtcTimeSynchronization ret = new CBACnetServiceUtcTimeSynchronization(BACnCSharpPINVOKE.CBACnetUnconfirmedService_GetUtcTimeSynchronization(swigCPtr), true);
    return ret;
  }

}

}
