/*
 * Wraps an unmanaged unsigned-range notification parameter that this class only reads. The public
 * constructor creates and owns one. The getters return the exceeding value and limit as ints and
 * the status flags as a new wrapper, and Dispose deletes the object once when it is owned.
 */
using System;
using System.Runtime.InteropServices;

namespace com.veldenor.bacnet {

  public class CBACnetNotificationParameterUnsignedRange : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal CBACnetNotificationParameterUnsignedRange(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(CBACnetNotificationParameterUnsignedRange obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~CBACnetNotificationParameterUnsignedRange() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        // Both checks are needed: a zero handle means the object was already released, and a false
        // swigCMemOwn means the object belongs to another owner and is not deleted here.
        if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
          swigCMemOwn = false;
          BACnCSharpPINVOKE.delete_CBACnetNotificationParameterUnsignedRange(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
        GC.SuppressFinalize(this);
      }
    }

    public CBACnetNotificationParameterUnsignedRange() : this(BACnCSharpPINVOKE.new_CBACnetNotificationParameterUnsignedRange(), true) {
    }

    public CBACnetStatusFlags GetStatusFlags() {
      // The flags wrapper is created with ownership true, so disposing or finalizing it runs the
      // delete for the pointer returned here; each call builds a separate wrapper.
      CBACnetStatusFlags ret = new CBACnetStatusFlags(BACnCSharpPINVOKE.CBACnetNotificationParameterUnsignedRange_GetStatusFlags(swigCPtr), true);
      return ret;
    }

    public int GetExceedingValue() {
      int ret = BACnCSharpPINVOKE.CBACnetNotificationParameterUnsignedRange_GetExceedingValue(swigCPtr);
      return ret;
    }

    public int GetExceedingLimit() {
      int ret = BACnCSharpPINVOKE.CBACnetNotificationParameterUnsignedRange_GetExceedingLimit(swigCPtr);
      return ret;
    }

  }

}
