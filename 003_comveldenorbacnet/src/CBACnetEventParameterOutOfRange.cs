/*
 * Wraps a native out-of-range event parameter object behind a managed handle and forwards each
 * setter and getter to a native entry point that receives the stored pointer. The public
 * constructor allocates a new native object and takes ownership of it. The internal constructor
 * adopts an existing pointer with whatever ownership flag the caller passes. Dispose, which the
 * finalizer also runs, frees the native object only when this wrapper owns it, and always clears
 * the handle.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetEventParameterOutOfRange : IDisposable {
  /// <summary>
  /// Holds the native pointer in a HandleRef so this wrapper stays reachable for the length of each
  /// native call; it is zero after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object; an adopted pointer passed with
  /// false is never freed here.
  /// </summary>
  protected bool swigCMemOwn;

  internal CBACnetEventParameterOutOfRange(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetEventParameterOutOfRange obj) {
    // A null wrapper becomes a zero pointer, so a native call receives a null object instead of
    // this line throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetEventParameterOutOfRange() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        // The flag is cleared before the native delete, so a second Dispose, or the finalizer
        // after an explicit Dispose, cannot free the same object twice.
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetEventParameterOutOfRange(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      // After an explicit Dispose the finalizer is no longer needed, because the native object is
      // already gone.
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetEventParameterOutOfRange() : this(BACnCSharpPINVOKE.new_CBACnetEventParameterOutOfRange(), true) {
  }

  public void SetTimeDelay(int data) {
    BACnCSharpPINVOKE.CBACnetEventParameterOutOfRange_SetTimeDelay(swigCPtr, data);
  }

  public void SetLowDiffLimit(float data) {
    BACnCSharpPINVOKE.CBACnetEventParameterOutOfRange_SetLowDiffLimit(swigCPtr, data);
  }

  public void SetHighDiffLimit(float data) {
    BACnCSharpPINVOKE.CBACnetEventParameterOutOfRange_SetHighDiffLimit(swigCPtr, data);
  }

  public void SetDeadband(float data) {
    BACnCSharpPINVOKE.CBACnetEventParameterOutOfRange_SetDeadband(swigCPtr, data);
  }

  /// <summary>
  /// Writes all four values through one native call instead of four separate setter calls.
  /// </summary>
  public void Set(int TimeDelay, float LowDiffLimit, float HighDiffLimit, float Deadband) {
    BACnCSharpPINVOKE.CBACnetEventParameterOutOfRange_Set(swigCPtr, TimeDelay, LowDiffLimit, HighDiffLimit, Deadband);
  }

  public int GetTimeDelay() {
    int ret = BACnCSharpPINVOKE.CBACnetEventParameterOutOfRange_GetTimeDelay(swigCPtr);
    return ret;
  }

  public float GetLowDiffLimit() {
    float ret = BACnCSharpPINVOKE.CBACnetEventParameterOutOfRange_GetLowDiffLimit(swigCPtr);
    return ret;
  }

  public float GetHighDiffLimit() {
    float ret = BACnCSharpPINVOKE.CBACnetEventParameterOutOfRange_GetHighDiffLimit(swigCPtr);
    return ret;
  }

  public float GetDeadband() {
    float ret = BACnCSharpPINVOKE.CBACnetEventParameterOutOfRange_GetDeadband(swigCPtr);
    return ret;
  }

}

}
