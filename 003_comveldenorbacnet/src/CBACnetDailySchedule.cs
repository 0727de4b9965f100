/*
 * Wraps a native daily schedule whose time-value entries are reached through GetDaySchedule.
 * Lifetime follows the ownership flag: only an owning wrapper deletes its native object in Dispose
 * or the finalizer. Copy hands both native pointers to native code and rethrows any exception that
 * native code recorded during the call.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetDailySchedule : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  internal CBACnetDailySchedule(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetDailySchedule obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetDailySchedule() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetDailySchedule(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetDailySchedule() : this(BACnCSharpPINVOKE.new_CBACnetDailySchedule(), true) {
  }

  public CSequenceOfBACnetTimeValue GetDaySchedule() {
    CSequenceOfBACnetTimeValue ret = new CSequenceOfBACnetTimeValue(BACnCSharpPINVOKE.CBACnetDailySchedule_GetDaySchedule(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// A null source is sent as a zero handle. The pending-exception check must follow the native
  /// call immediately, because an error raised natively is only stored there until it is retrieved
  /// and thrown here.
  /// </summary>
  public int Copy(CBACnetDailySchedule source) {
    int ret = BACnCSharpPINVOKE.CBACnetDailySchedule_Copy(swigCPtr, CBACnetDailySchedule.getCPtr(source));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
