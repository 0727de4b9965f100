/*
 * Wraps a native change-of-bitstring notification parameter; both getters read through the stored
 * handle and return each result in a new managed object. Dispose, whether called directly or by
 * the finalizer, deletes the native object only when this wrapper owns it.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetNotificationParameterChangeOfBitString : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CBACnetNotificationParameterChangeOfBitString(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetNotificationParameterChangeOfBitString obj) {
    // A null wrapper maps to a zero handle, so the native call gets a null pointer instead of a
    // managed NullReferenceException occurring here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetNotificationParameterChangeOfBitString() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetNotificationParameterChangeOfBitString(swigCPtr);
      }
      // Reset even when the object is not owned, so any later call passes a zero handle.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetNotificationParameterChangeOfBitString() : this(BACnCSharpPINVOKE.new_CBACnetNotificationParameterChangeOfBitString(), true) {
  }

  public CBACnetStatusFlags GetStatusFlags() {
    // Each call builds a new wrapper with the ownership flag set to true.
    CBACnetStatusFlags ret = new CBACnetStatusFlags(BACnCSharpPINVOKE.CBACnetNotificationParameterChangeOfBitString_GetStatusFlags(swigCPtr), true);
    return ret;
  }

  public CBACnetBitString GetReferencedBitstring() {
    CBACnetBitString ret = new CBACnetBitString(BACnCSharpPINVOKE.CBACnetNotificationParameterChangeOfBitString_GetReferencedBitstring(swigCPtr), true);
    return ret;
  }
}

}
