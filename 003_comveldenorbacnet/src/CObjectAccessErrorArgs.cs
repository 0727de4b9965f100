/*
 * Wraps a native argument object that carries a BACnet error code for an object-access error, and
 * lets managed code read and change that code. An instance built by the public constructor owns
 * its native object and frees it in Dispose or the finalizer.
 */
namespace com.veldenor.bacnet {
using System;
using System.Runtime.InteropServices;

public class CObjectAccessErrorArgs : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CObjectAccessErrorArgs(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CObjectAccessErrorArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CObjectAccessErrorArgs() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CObjectAccessErrorArgs(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CObjectAccessErrorArgs() : this(BACnCSharpPINVOKE.new_CObjectAccessErrorArgs(), true) {
  }

  /// <summary>
  /// The native int is cast to BACnetErrorCode without validation, so a number outside the named
  /// members comes back as an unnamed enum value rather than an exception.
  /// </summary>
  public BACnetErrorCode GetErrorCode() {
    BACnetErrorCode ret = (BACnetErrorCode)BACnCSharpPINVOKE.CObjectAccessErrorArgs_GetErrorCode(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Sends the enum's int value; any int cast to BACnetErrorCode is passed on unchecked.
  /// </summary>
  public void SetErrorCode(BACnetErrorCode data) {
    BACnCSharpPINVOKE.CObjectAccessErrorArgs_SetErrorCode(swigCPtr, (int)data);
  }

}

}
