/*
 * Wraps a native time stamp whose kind is set and read as a BACnetTimeStampTypes value, with
 * getters for a date-time, a time and a sequence number. Each method forwards to
 * BACnCSharpPINVOKE, and the object getters return new wrappers marked as owned. Dispose deletes
 * the native object at most once, and only when this wrapper owns it.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetTimeStamp : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CBACnetTimeStamp(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetTimeStamp obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetTimeStamp() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        // The flag is cleared before the delete, and the handle is zeroed after it, so a repeated
        // Dispose does nothing.
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetTimeStamp(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetTimeStamp() : this(BACnCSharpPINVOKE.new_CBACnetTimeStamp(), true) {
  }

  public BACnetTimeStampTypes GetChoice() {
    // The native int is cast to the enum unchecked, so an unknown value comes back as an unnamed
    // enum value.
    BACnetTimeStampTypes ret = (BACnetTimeStampTypes)BACnCSharpPINVOKE.CBACnetTimeStamp_GetChoice(swigCPtr);
    return ret;
  }

  public void SetType(BACnetTimeStampTypes type) {
    // SetType and SetChoice both pass the enum as its int value, but each goes to its own native
    // entry.
    BACnCSharpPINVOKE.CBACnetTimeStamp_SetType(swigCPtr, (int)type);
  }

  public void SetChoice(BACnetTimeStampTypes src) {
    BACnCSharpPINVOKE.CBACnetTimeStamp_SetChoice(swigCPtr, (int)src);
  }

  public CBACnetDateTime GetDateTime() {
    CBACnetDateTime ret = new CBACnetDateTime(BACnCSharpPINVOKE.CBACnetTimeStamp_GetDateTime(swigCPtr), true);
    return ret;
  }

  public CBACnetTime GetTime() {
    CBACnetTime ret = new CBACnetTime(BACnCSharpPINVOKE.CBACnetTimeStamp_GetTime(swigCPtr), true);
    return ret;
  }

  public int GetSequenceNumber() {
    int ret = BACnCSharpPINVOKE.CBACnetTimeStamp_GetSequenceNumber(swigCPtr);
    return ret;
  }

  public int Copy(CBACnetTimeStamp source) {
    // Only Copy checks for an exception queued by the native side during the call and rethrows it.
    // A null source is passed on as a zero pointer.
    int ret = BACnCSharpPINVOKE.CBACnetTimeStamp_Copy(swigCPtr, CBACnetTimeStamp.getCPtr(source));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
