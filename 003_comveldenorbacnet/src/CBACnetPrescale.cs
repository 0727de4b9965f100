/*
 * Wraps a native prescale object holding two ints, a multiplier and a modulo divide, each read and
 * written through its own native call. Dispose deletes the native object only while the wrapper
 * owns it, clearing the flag first so a repeated call or the finalizer cannot delete it twice.
 */
namespace com.veldenor.bacnet {

using System;

public class CBACnetPrescale : IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CBACnetPrescale(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(CBACnetPrescale obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetPrescale() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetPrescale(swigCPtr);
      }
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      global::System.GC.SuppressFinalize(this);
    }
  }

  public CBACnetPrescale() : this(BACnCSharpPINVOKE.new_CBACnetPrescale(), true) {
  }

  public int GetMultiplier() {
    int ret = BACnCSharpPINVOKE.CBACnetPrescale_GetMultiplier(swigCPtr);
    return ret;
  }

  public int GetModuloDivide() {
    int ret = BACnCSharpPINVOKE.CBACnetPrescale_GetModuloDivide(swigCPtr);
    return ret;
  }

  public void SetMultiplier(int data) {
    BACnCSharpPINVOKE.CBACnetPrescale_SetMultiplier(swigCPtr, data);
  }

  public void SetModuloDivide(int data) {
    BACnCSharpPINVOKE.CBACnetPrescale_SetModuloDivide(swigCPtr, data);
  }

  /// <summary>
  /// Passes source's handle, or a zero handle when source is null, then rethrows any exception the
  /// native side left pending; the int result is returned unchanged.
  /// </summary>
  public int Copy(CBACnetPrescale source) {
    int ret = BACnCSharpPINVOKE.CBACnetPrescale_Copy(swigCPtr, CBACnetPrescale.getCPtr(source));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
