/*
 * Wraps an unmanaged recipient holding a recipient type, an object type and instance, and an
 * address reached through GetAddress. Enum values cross as ints: setters cast them down and
 * getters cast the returned int back, so an int with no named member still comes back typed as
 * that enum. Copy fills this recipient from another one and rethrows any exception recorded during
 * the call.
 */
using System;
using System.Runtime.InteropServices;

namespace com.veldenor.bacnet {

  public class CBACnetRecipient : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal CBACnetRecipient(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(CBACnetRecipient obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~CBACnetRecipient() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
          swigCMemOwn = false;
          BACnCSharpPINVOKE.delete_CBACnetRecipient(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
        GC.SuppressFinalize(this);
      }
    }

    public CBACnetRecipient() : this(BACnCSharpPINVOKE.new_CBACnetRecipient(), true) {
    }

    public void SetRecipientType(BACnetRecipientType data) {
      BACnCSharpPINVOKE.CBACnetRecipient_SetRecipientType(swigCPtr, (int)data);
    }

    public void SetObjectIdentifierObjectType(BACnetObjectType data) {
      BACnCSharpPINVOKE.CBACnetRecipient_SetObjectIdentifierObjectType(swigCPtr, (int)data);
    }

    public void SetObjectIdentifierInstance(int data) {
      BACnCSharpPINVOKE.CBACnetRecipient_SetObjectIdentifierInstance(swigCPtr, data);
    }

    public BACnetObjectType GetObjectIdentifierObjectType() {
      BACnetObjectType ret = (BACnetObjectType)BACnCSharpPINVOKE.CBACnetRecipient_GetObjectIdentifierObjectType(swigCPtr);
      return ret;
    }

    public int GetObjectIdentifierInstance() {
      int ret = BACnCSharpPINVOKE.CBACnetRecipient_GetObjectIdentifierInstance(swigCPtr);
      return ret;
    }

    public BACnetRecipientType GetRecipientType() {
      BACnetRecipientType ret = (BACnetRecipientType)BACnCSharpPINVOKE.CBACnetRecipient_GetRecipientType(swigCPtr);
      return ret;
    }

    public CBACnetAddress GetAddress() {
      // The address wrapper is created with ownership true, so disposing it deletes the pointer
      // returned by this call.
      CBACnetAddress ret = new CBACnetAddress(BACnCSharpPINVOKE.CBACnetRecipient_GetAddress(swigCPtr), true);
      return ret;
    }

    public int Copy(CBACnetRecipient source) {
      // A null source is sent as a zero handle through getCPtr, and the int result comes straight
      // from the native Copy.
      int ret = BACnCSharpPINVOKE.CBACnetRecipient_Copy(swigCPtr, CBACnetRecipient.getCPtr(source));
      // An exception recorded while the call ran is retrieved and thrown here, so ret is returned
      // only when none is pending.
      if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
