/*
 * Wraps a native recipient-process record, which pairs a process identifier with a recipient and
 * an emptiness flag. Each call forwards the native pointer to a BACnCSharpPINVOKE entry point. The
 * public constructor owns the native object, and Dispose or the finalizer deletes it at most once.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetRecipientProcess : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CBACnetRecipientProcess(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetRecipientProcess obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetRecipientProcess() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock keeps the delete to a single run when Dispose and the finalizer race.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetRecipientProcess(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetRecipientProcess() : this(BACnCSharpPINVOKE.new_CBACnetRecipientProcess(), true) {
  }

  public bool GetIsEmpty() {
    bool ret = BACnCSharpPINVOKE.CBACnetRecipientProcess_GetIsEmpty(swigCPtr);
    return ret;
  }

  public void SetIsEmpty(bool isEmpty) {
    BACnCSharpPINVOKE.CBACnetRecipientProcess_SetIsEmpty(swigCPtr, isEmpty);
  }

  public void SetProcessIdentifier(int data) {
    BACnCSharpPINVOKE.CBACnetRecipientProcess_SetProcessIdentifier(swigCPtr, data);
  }

  public int GetProcessIdentifier() {
    int ret = BACnCSharpPINVOKE.CBACnetRecipientProcess_GetProcessIdentifier(swigCPtr);
    return ret;
  }

  public CBACnetRecipient GetRecipient() {
    // The returned recipient wrapper owns the native object it receives, and deletes it when
    // disposed or finalized.
    CBACnetRecipient ret = new CBACnetRecipient(BACnCSharpPINVOKE.CBACnetRecipientProcess_GetRecipient(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Copies from source into this object on the native side. A null source is passed as a zero
  /// pointer. Any exception the native code recorded is thrown here in place of returning the
  /// status.
  /// </summary>
  public int Copy(CBACnetRecipientProcess source) {
    int ret = BACnCSharpPINVOKE.CBACnetRecipientProcess_Copy(swigCPtr, CBACnetRecipientProcess.getCPtr(source));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
