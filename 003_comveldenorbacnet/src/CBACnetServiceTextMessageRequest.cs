/*
 * Wraps an unmanaged text-message request. The priority and numeric message class are set as
 * values. The character message class and the message text are read back as CBACnetCharacterString
 * wrappers, each owning the pointer returned to it. Dispose deletes the request once when this
 * wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace com.veldenor.bacnet {

  public class CBACnetServiceTextMessageRequest : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal CBACnetServiceTextMessageRequest(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(CBACnetServiceTextMessageRequest obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~CBACnetServiceTextMessageRequest() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
          swigCMemOwn = false;
          BACnCSharpPINVOKE.delete_CBACnetServiceTextMessageRequest(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
        GC.SuppressFinalize(this);
      }
    }

    public CBACnetServiceTextMessageRequest() : this(BACnCSharpPINVOKE.new_CBACnetServiceTextMessageRequest(), true) {
    }

    public void SetMessagePriority(BACnetMessagePriority data) {
      // The priority enum is passed as its underlying int, and GetMessagePriority casts the
      // returned int back to the enum.
      BACnCSharpPINVOKE.CBACnetServiceTextMessageRequest_SetMessagePriority(swigCPtr, (int)data);
    }

    public void SetMessageClassNumeric(int data) {
      BACnCSharpPINVOKE.CBACnetServiceTextMessageRequest_SetMessageClassNumeric(swigCPtr, data);
    }

    public CBACnetCharacterString GetMessageClassCharacter() {
      // Each call builds a new wrapper with ownership true around the returned pointer, so every
      // string obtained this way is released on its own Dispose.
      CBACnetCharacterString ret = new CBACnetCharacterString(BACnCSharpPINVOKE.CBACnetServiceTextMessageRequest_GetMessageClassCharacter(swigCPtr), true);
      return ret;
    }

    public CBACnetCharacterString GetMessage() {
      // The message text follows the same rule: a fresh owning wrapper is returned per call.
      CBACnetCharacterString ret = new CBACnetCharacterString(BACnCSharpPINVOKE.CBACnetServiceTextMessageRequest_GetMessage(swigCPtr), true);
      return ret;
    }

    public BACnetMessagePriority GetMessagePriority() {
      BACnetMessagePriority ret = (BACnetMessagePriority)BACnCSharpPINVOKE.CBACnetServiceTextMessageRequest_GetMessagePriority(swigCPtr);
      return ret;
    }

  }

}
