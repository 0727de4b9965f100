/*
 * Wraps an unmanaged unsigned-range event parameter through the pointer held in swigCPtr. The
 * public constructor asks BACnCSharpPINVOKE for a new object and takes ownership of it. Each
 * getter and setter forwards that pointer along with its int values, and Dispose frees the object
 * once when swigCMemOwn is set.
 */
using System;
using System.Runtime.InteropServices;

namespace com.veldenor.bacnet {

  public class CBACnetEventParameterUnsignedRange : IDisposable {
    private HandleRef swigCPtr;
    /// <summary>
    /// True when this wrapper must delete the object itself. It is cleared before the delete, so a
    /// second Dispose, whether called directly or from the finalizer, skips the delete.
    /// </summary>
    protected bool swigCMemOwn;

    internal CBACnetEventParameterUnsignedRange(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(CBACnetEventParameterUnsignedRange obj) {
      // A null wrapper maps to a zero handle, so callers can pass null through to the native side.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~CBACnetEventParameterUnsignedRange() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
          swigCMemOwn = false;
          BACnCSharpPINVOKE.delete_CBACnetEventParameterUnsignedRange(swigCPtr);
        }
        // The handle is reset to zero even when the object was not owned, so any call made after
        // Dispose passes a zero pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
        GC.SuppressFinalize(this);
      }
    }

    public CBACnetEventParameterUnsignedRange() : this(BACnCSharpPINVOKE.new_CBACnetEventParameterUnsignedRange(), true) {
    }

    public void SetTimeDelay(int data) {
      BACnCSharpPINVOKE.CBACnetEventParameterUnsignedRange_SetTimeDelay(swigCPtr, data);
    }

    public void SetLowLimit(int data) {
      BACnCSharpPINVOKE.CBACnetEventParameterUnsignedRange_SetLowLimit(swigCPtr, data);
    }

    public void SetHighLimit(int data) {
      BACnCSharpPINVOKE.CBACnetEventParameterUnsignedRange_SetHighLimit(swigCPtr, data);
    }

    /// <summary>
    /// Sends all three values in one native call rather than three separate setter calls.
    /// </summary>
    public void Set(int TimeDelay, int LowLimit, int HighLimit) {
      BACnCSharpPINVOKE.CBACnetEventParameterUnsignedRange_Set(swigCPtr, TimeDelay, LowLimit, HighLimit);
    }

    public int GetTimeDelay() {
      int ret = BACnCSharpPINVOKE.CBACnetEventParameterUnsignedRange_GetTimeDelay(swigCPtr);
      return ret;
    }

    public int GetLowLimit() {
      int ret = BACnCSharpPINVOKE.CBACnetEventParameterUnsignedRange_GetLowLimit(swigCPtr);
      return ret;
    }

    public int GetHighLimit() {
      int ret = BACnCSharpPINVOKE.CBACnetEventParameterUnsignedRange_GetHighLimit(swigCPtr);
      return ret;
    }

  }

}
