/*
 * Wraps a native change-of-value record for reading: it returns the object property reference and
 * the value as new wrapper objects, and the write priority as an int. There is no public
 * constructor, so instances come only from the internal one over an existing pointer.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetCOV : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CBACnetCOV(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetCOV obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetCOV() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetCOV(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetDeviceObjectPropertyReference GetObjectPropertyReference() {
    // Passes true as the ownership flag, so each call hands back a separate wrapper that is
    // responsible for the returned pointer.
    CBACnetDeviceObjectPropertyReference ret = new CBACnetDeviceObjectPropertyReference(BACnCSharpPINVOKE.CBACnetCOV_GetObjectPropertyReference(swigCPtr), true);
    return ret;
  }

  public CBACnetAny GetValue() {
    CBACnetAny ret = new CBACnetAny(BACnCSharpPINVOKE.CBACnetCOV_GetValue(swigCPtr), true);
    return ret;
  }

  public int GetWritePriority() {
    int ret = BACnCSharpPINVOKE.CBACnetCOV_GetWritePriority(swigCPtr);
    return ret;
  }

}

}
