/*
 * Wraps a native limit-enable bit string so managed code can read and set its low-limit and
 * high-limit flags. Every accessor forwards to the native object through the handle in swigCPtr,
 * and Dispose frees that object at most once, and only when this wrapper owns it.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetLimitEnable : CBACnetBitString {
  /// <summary>
  /// Pointer to the native object as this derived type; the base class receives its own upcast
  /// pointer in the constructor.
  /// </summary>
  private HandleRef swigCPtr;

  internal CBACnetLimitEnable(IntPtr cPtr, bool cMemoryOwn) : base(BACnCSharpPINVOKE.CBACnetLimitEnableUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetLimitEnable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetLimitEnable() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetLimitEnable(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public CBACnetLimitEnable() : this(BACnCSharpPINVOKE.new_CBACnetLimitEnable(), true) {
  }

  public bool GetLowLimit() {
    bool ret = BACnCSharpPINVOKE.CBACnetLimitEnable_GetLowLimit(swigCPtr);
    return ret;
  }

  public bool GetHighLimit() {
    bool ret = BACnCSharpPINVOKE.CBACnetLimitEnable_GetHighLimit(swigCPtr);
    return ret;
  }

  public void SetLowLimit(bool data) {
    BACnCSharpPINVOKE.CBACnetLimitEnable_SetLowLimit(swigCPtr, data);
  }

  public void SetHighLimit(bool data) {
    BACnCSharpPINVOKE.CBACnetLimitEnable_SetHighLimit(swigCPtr, data);
  }

}

}
