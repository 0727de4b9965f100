/*
 * Wraps a native log status bit string and exposes its log-disabled and buffer-purged flags as
 * boolean getters and setters that forward to native code; it derives from CBACnetBitString and
 * shares that class's ownership flag.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetLogStatus : CBACnetBitString {
  /// <summary>
  /// The base class receives the pointer returned by the Upcast call, while swigCPtr keeps the
  /// original pointer for this class's own calls.
  /// </summary>
  internal CBACnetLogStatus(IntPtr cPtr, bool cMemoryOwn) : base(BACnCSharpPINVOKE.CBACnetLogStatusUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetLogStatus obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetLogStatus() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        // The ownership flag is cleared before the native delete and before base.Dispose is
        // called, so the flag this class shares with its base already reads false when the base
        // runs.
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetLogStatus(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public CBACnetLogStatus() : this(BACnCSharpPINVOKE.new_CBACnetLogStatus(), true) {
  }

  public bool GetLogDisabled() {
    bool ret = BACnCSharpPINVOKE.CBACnetLogStatus_GetLogDisabled(swigCPtr);
    return ret;
  }

  public bool GetBufferPurged() {
    bool ret = BACnCSharpPINVOKE.CBACnetLogStatus_GetBufferPurged(swigCPtr);
    return ret;
  }

  public void SetLogDisabled(bool data) {
    BACnCSharpPINVOKE.CBACnetLogStatus_SetLogDisabled(swigCPtr, data);
  }

  public void SetBufferPurged(bool data) {
    BACnCSharpPINVOKE.CBACnetLogStatus_SetBufferPurged(swigCPtr, data);
  }

  private HandleRef swigCPtr;
}

}
