/*
 * Wraps a native log-data object behind a managed handle. Getters pass that handle to native calls
 * and either wrap the returned pointer or cast the returned integer. Dispose, also run by the
 * finalizer, frees the native object only when this wrapper owns it.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetLogData : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CBACnetLogData(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetLogData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetLogData() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // The ownership flag is cleared before the delete, so a second Dispose, or the finalizer
      // after an explicit call, never deletes the same native object twice.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetLogData(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetLogData() : this(BACnCSharpPINVOKE.new_CBACnetLogData(), true) {
  }

  public BACnetLogDataChoice GetChoice() {
    BACnetLogDataChoice ret = (BACnetLogDataChoice)BACnCSharpPINVOKE.CBACnetLogData_GetChoice(swigCPtr);
    return ret;
  }

  public CBACnetLogStatus GetLogStatus() {
    // The returned wrapper is marked as owning its pointer, so disposing it frees that native
    // object.
    CBACnetLogStatus ret = new CBACnetLogStatus(BACnCSharpPINVOKE.CBACnetLogData_GetLogStatus(swigCPtr), true);
    return ret;
  }

  public CSequenceOfBACnetLogDataElement GetLogData() {
    CSequenceOfBACnetLogDataElement ret = new CSequenceOfBACnetLogDataElement(BACnCSharpPINVOKE.CBACnetLogData_GetLogData(swigCPtr), true);
    return ret;
  }

  public float GetTimeChange() {
    float ret = BACnCSharpPINVOKE.CBACnetLogData_GetTimeChange(swigCPtr);
    return ret;
  }

  public int Copy(CBACnetLogData source) {
    int ret = BACnCSharpPINVOKE.CBACnetLogData_Copy(swigCPtr, CBACnetLogData.getCPtr(source));
    // A failure on the native side is recorded rather than thrown, and this line rethrows it as a
    // managed exception.
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
