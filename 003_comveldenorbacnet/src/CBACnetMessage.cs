/*
 * Wraps a native message object whose GetChoice result tells which kind of payload it carries.
 * Each typed getter wraps the pointer that native code returns for one payload kind, and the new
 * wrapper takes ownership of that pointer. Lifetime follows the shared pattern: the public
 * constructor owns what it allocates, and Dispose frees the native message only when owned.
 * Destroy is a separate native call that does not change the handle or the ownership flag.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetMessage : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CBACnetMessage(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetMessage obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetMessage() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetMessage(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetMessage() : this(BACnCSharpPINVOKE.new_CBACnetMessage(), true) {
  }

  public BACnetMessageType GetChoice() {
    // The native int is cast straight to BACnetMessageType with no range check, so a number
    // outside the enum comes back unchanged as that number.
    BACnetMessageType ret = (BACnetMessageType)BACnCSharpPINVOKE.CBACnetMessage_GetChoice(swigCPtr);
    return ret;
  }

  public CBACnetUnconfirmedServiceIndication GetUnconfirmedServiceIndication() {
    // Each getter below passes true for ownership, so every wrapper it returns deletes its native
    // pointer on Dispose or finalization.
    CBACnetUnconfirmedServiceIndication ret = new CBACnetUnconfirmedServiceIndication(BACnCSharpPINVOKE.CBACnetMessage_GetUnconfirmedServiceIndication(swigCPtr), true);
    return ret;
  }

  public CBACnetConfirmedServiceIndication GetConfirmedServiceIndication() {
    CBACnetConfirmedServiceIndication ret = new CBACnetConfirmedServiceIndication(BACnCSharpPINVOKE.CBACnetMessage_GetConfirmedServiceIndication(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Returns the confirmed service carried as an asynchronous response, wrapped in the same owning
  /// way as the other payloads.
  /// </summary>
  public CBACnetConfirmedService GetConfirmedServiceAsynResponse() {
    CBACnetConfirmedService ret = new CBACnetConfirmedService(BACnCSharpPINVOKE.CBACnetMessage_GetConfirmedServiceAsynResponse(swigCPtr), true);
    return ret;
  }

  public CBACnetNetworkMessage GetNetworkServiceIndication() {
    CBACnetNetworkMessage ret = new CBACnetNetworkMessage(BACnCSharpPINVOKE.CBACnetMessage_GetNetworkServiceIndication(swigCPtr), true);
    return ret;
  }

  public CBACnetCOV GetCacheMessage() {
    CBACnetCOV ret = new CBACnetCOV(BACnCSharpPINVOKE.CBACnetMessage_GetCacheMessage(swigCPtr), true);
    return ret;
  }

  public CBACnetInternalObjectMessage GetInternalObjectMessage() {
    CBACnetInternalObjectMessage ret = new CBACnetInternalObjectMessage(BACnCSharpPINVOKE.CBACnetMessage_GetInternalObjectMessage(swigCPtr), true);
    return ret;
  }

  public CLogMessage GetLogMessage() {
    CLogMessage ret = new CLogMessage(BACnCSharpPINVOKE.CBACnetMessage_GetLogMessage(swigCPtr), true);
    return ret;
  }

  public void Destroy() {
    // Calls the native Destroy on the stored pointer; unlike Dispose it leaves swigCPtr and
    // swigCMemOwn as they are.
    BACnCSharpPINVOKE.CBACnetMessage_Destroy(swigCPtr);
  }
}

}
