/*
 * Wraps a native BACnet address object behind a handle. The public constructor allocates the
 * object natively and marks this wrapper as its owner. The accessors pass the handle to matching
 * native functions, and Dispose or the finalizer deletes the native object.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetAddress : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CBACnetAddress(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Maps null to a zero handle, so a native call such as Copy receives a null pointer rather than
  /// this line throwing.
  /// </summary>
  internal static HandleRef getCPtr(CBACnetAddress obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetAddress() {
    Dispose();
  }

  /// <summary>
  /// Deletes the native object only when the handle is non-zero and this wrapper owns it. Clearing
  /// the flag and zeroing the handle turn any later call into a no-op.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetAddress(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetAddress() : this(BACnCSharpPINVOKE.new_CBACnetAddress(), true) {
  }

  public void SetNetworkNumber(int data) {
    BACnCSharpPINVOKE.CBACnetAddress_SetNetworkNumber(swigCPtr, data);
  }

  public void SetMACAddress(byte[] data, int length) {
    BACnCSharpPINVOKE.CBACnetAddress_SetMACAddress__SWIG_0(swigCPtr, data, length);
  }

  public int GetNetworkNumber() {
    int ret = BACnCSharpPINVOKE.CBACnetAddress_GetNetworkNumber(swigCPtr);
    return ret;
  }

  public int GetMACAddressLength() {
    int ret = BACnCSharpPINVOKE.CBACnetAddress_GetMACAddressLength(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The native call's result is not used here. The bytes come from a separate GetBytes call made
  /// right after it.
  /// </summary>
  public byte[] GetMACAddressData() {
    BACnCSharpPINVOKE.CBACnetAddress_GetMACAddressData(swigCPtr);
    return BACnCSharpPINVOKE.GetBytes();
  }

  public int Copy(CBACnetAddress source) {
    // Native errors raised during the copy are left pending and rethrown here as a .NET exception.
    int ret = BACnCSharpPINVOKE.CBACnetAddress_Copy(swigCPtr, CBACnetAddress.getCPtr(source));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
