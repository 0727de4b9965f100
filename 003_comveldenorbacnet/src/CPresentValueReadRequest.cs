/*
 * Wraps a native present-value read request that exposes a device object property reference and an
 * integer action code. Both are read-only here and come straight from the native object through
 * the stored handle. Dispose and the finalizer delete the native object only when this wrapper
 * owns it.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CPresentValueReadRequest : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  internal CPresentValueReadRequest(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CPresentValueReadRequest obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CPresentValueReadRequest() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CPresentValueReadRequest(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CPresentValueReadRequest() : this(BACnCSharpPINVOKE.new_CPresentValueReadRequest(), true) {
  }

  /// <summary>
  /// The reference is returned as a new CBACnetDeviceObjectPropertyReference wrapper that is passed
  /// true as its ownership flag.
  /// </summary>
  public CBACnetDeviceObjectPropertyReference GetReference() {
    CBACnetDeviceObjectPropertyReference ret = new CBACnetDeviceObjectPropertyReference(BACnCSharpPINVOKE.CPresentValueReadRequest_GetReference(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Returns the raw int from native code; this wrapper does not map it to any named values.
  /// </summary>
  public int GetAction() {
    int ret = BACnCSharpPINVOKE.CPresentValueReadRequest_GetAction(swigCPtr);
    return ret;
  }

}

}
