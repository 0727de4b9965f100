/*
 * Wraps a native unconfirmed-service indication and gives read access to its source address,
 * original source address and unconfirmed service. Each is returned as a new owning wrapper around
 * the pointer that the native getter yields. The public constructor creates and owns a native
 * object, while the internal constructor adopts a given pointer with the stated ownership.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetUnconfirmedServiceIndication : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CBACnetUnconfirmedServiceIndication(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetUnconfirmedServiceIndication obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetUnconfirmedServiceIndication() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetUnconfirmedServiceIndication(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetUnconfirmedServiceIndication() : this(BACnCSharpPINVOKE.new_CBACnetUnconfirmedServiceIndication(), true) {
  }

  public CBACnetAddress GetSourceAddress() {
    // Ownership is true, so this address wrapper deletes its native object when disposed or
    // finalized, separately from the indication.
    CBACnetAddress ret = new CBACnetAddress(BACnCSharpPINVOKE.CBACnetUnconfirmedServiceIndication_GetSourceAddress(swigCPtr), true);
    return ret;
  }

  public CBACnetAddress GetOriginalSourceAddress() {
    CBACnetAddress ret = new CBACnetAddress(BACnCSharpPINVOKE.CBACnetUnconfirmedServiceIndication_GetOriginalSourceAddress(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Same ownership rule as the address getters: the caller's wrapper is responsible for the
  /// returned native service.
  /// </summary>
  public CBACnetUnconfirmedService GetUnconfirmedService() {
    CBACnetUnconfirmedService ret = new CBACnetUnconfirmedService(BACnCSharpPINVOKE.CBACnetUnconfirmedServiceIndication_GetUnconfirmedService(swigCPtr), true);
    return ret;
  }

}

}
