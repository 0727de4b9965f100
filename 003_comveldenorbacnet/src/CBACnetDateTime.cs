/*
 * Wraps a native BACnet date-time object for managed callers. Each method passes the stored native
 * pointer through P/Invoke. The object frees that native memory on Dispose or finalization only
 * when it owns it. Date and time parts come back as separate wrappers, and Copy turns native-side
 * errors into managed exceptions.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetDateTime : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CBACnetDateTime(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetDateTime obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetDateTime() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock keeps an explicit Dispose and the finalizer from running together. Clearing the
    // owner flag and zeroing the handle make any later call skip the native delete, so the memory
    // is freed once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetDateTime(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetDateTime() : this(BACnCSharpPINVOKE.new_CBACnetDateTime(), true) {
  }

  public CBACnetDate GetDate() {
    // The returned wrapper is marked as owner, so disposing it deletes the native date it points
    // to.
    CBACnetDate ret = new CBACnetDate(BACnCSharpPINVOKE.CBACnetDateTime_GetDate(swigCPtr), true);
    return ret;
  }
  
  public CBACnetTime GetTime() {
    CBACnetTime ret = new CBACnetTime(BACnCSharpPINVOKE.CBACnetDateTime_GetTime(swigCPtr), true);
    return ret;
  }

  public void SetAny() {
    BACnCSharpPINVOKE.CBACnetDateTime_SetAny(swigCPtr);
  }

  public void SetNow() {
    BACnCSharpPINVOKE.CBACnetDateTime_SetNow(swigCPtr);
  }

  public void AddSeconds(int seconds) {
    BACnCSharpPINVOKE.CBACnetDateTime_AddSeconds(swigCPtr, seconds);
  }

  public void SetUTCNow() {
    BACnCSharpPINVOKE.CBACnetDateTime_SetUTCNow(swigCPtr);
  }

  public int Copy(CBACnetDateTime source) {
    int ret = BACnCSharpPINVOKE.CBACnetDateTime_Copy(swigCPtr, CBACnetDateTime.getCPtr(source));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
