/*
 * Wraps a native date range whose start and end dates are read as separate CBACnetDate wrappers.
 * The wrapper deletes its native object on Dispose or finalization only when it owns it. Copy
 * fills this range from another one on the native side and surfaces native errors as managed
 * exceptions.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetDateRange : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  internal CBACnetDateRange(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetDateRange obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetDateRange() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetDateRange(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetDateRange() : this(BACnCSharpPINVOKE.new_CBACnetDateRange(), true) {
  }

  /// <summary>
  /// Builds a new CBACnetDate around the returned pointer and passes true as its ownership flag.
  /// </summary>
  public CBACnetDate GetStartDate() {
    CBACnetDate ret = new CBACnetDate(BACnCSharpPINVOKE.CBACnetDateRange_GetStartDate(swigCPtr), true);
    return ret;
  }

  public CBACnetDate GetEndDate() {
    CBACnetDate ret = new CBACnetDate(BACnCSharpPINVOKE.CBACnetDateRange_GetEndDate(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The int result is returned unchanged; if native code left an exception pending, it is thrown
  /// instead and no result is returned.
  /// </summary>
  public int Copy(CBACnetDateRange source) {
    int ret = BACnCSharpPINVOKE.CBACnetDateRange_Copy(swigCPtr, CBACnetDateRange.getCPtr(source));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
