/*
 * Wraps a native indication of a received confirmed service and exposes its source, original
 * source and destination addresses and the service itself as managed wrappers. Lifetime follows
 * the same ownership flag and Dispose path as the other wrappers.
 */
using System;
using System.Runtime.InteropServices;

namespace com.veldenor.bacnet {

public class CBACnetConfirmedServiceIndication : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CBACnetConfirmedServiceIndication(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetConfirmedServiceIndication obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetConfirmedServiceIndication() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetConfirmedServiceIndication(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetConfirmedServiceIndication() : this(BACnCSharpPINVOKE.new_CBACnetConfirmedServiceIndication(), true) {
  }

  /// <summary>
  /// Each call wraps the returned pointer in a new CBACnetAddress that owns it, so each result
  /// deletes its own native object when disposed or finalized, and two calls give two separate
  /// wrappers.
  /// </summary>
  public CBACnetAddress GetSourceAddress() {
    CBACnetAddress ret = new CBACnetAddress(BACnCSharpPINVOKE.CBACnetConfirmedServiceIndication_GetSourceAddress(swigCPtr), true);
    return ret;
  }

  public CBACnetAddress GetOriginalSourceAddress() {
    CBACnetAddress ret = new CBACnetAddress(BACnCSharpPINVOKE.CBACnetConfirmedServiceIndication_GetOriginalSourceAddress(swigCPtr), true);
    return ret;
  }

  public CBACnetAddress GetDestinationAddress() {
    CBACnetAddress ret = new CBACnetAddress(BACnCSharpPINVOKE.CBACnetConfirmedServiceIndication_GetDestinationAddress(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Like the address getters, the result owns its pointer, so disposing it deletes that native
  /// service object.
  /// </summary>
  public CBACnetConfirmedService GetConfirmedService() {
    CBACnetConfirmedService ret = new CBACnetConfirmedService(BACnCSharpPINVOKE.CBACnetConfirmedServiceIndication_GetConfirmedService(swigCPtr), true);
    return ret;
  }

}

}
