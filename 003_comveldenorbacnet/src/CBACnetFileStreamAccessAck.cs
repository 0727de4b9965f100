/*
 * Wraps a native acknowledgement object for stream file access, which holds a file start position
 * and a block of octets. It manages the native pointer in the same way as the other wrappers: the
 * public constructor owns the object it allocates, Dispose frees it only when owned, and the
 * finalizer calls Dispose.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetFileStreamAccessAck : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CBACnetFileStreamAccessAck(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetFileStreamAccessAck obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetFileStreamAccessAck() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // The native delete runs only for a nonzero pointer this wrapper owns; a wrapper that does
      // not own its pointer only drops the handle.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetFileStreamAccessAck(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetFileStreamAccessAck() : this(BACnCSharpPINVOKE.new_CBACnetFileStreamAccessAck(), true) {
  }

  public void SetFileStartPosition(int data) {
    BACnCSharpPINVOKE.CBACnetFileStreamAccessAck_SetFileStartPosition(swigCPtr, data);
  }

  public CBACnetOctet GetOctets() {
    // The returned wrapper is created with ownership set, so it frees the native octet object it
    // was given when it is disposed or finalized.
    CBACnetOctet ret = new CBACnetOctet(BACnCSharpPINVOKE.CBACnetFileStreamAccessAck_GetOctets(swigCPtr), true);
    return ret;
  }

  public int GetFileStartPosition() {
    int ret = BACnCSharpPINVOKE.CBACnetFileStreamAccessAck_GetFileStartPosition(swigCPtr);
    return ret;
  }

}

}
