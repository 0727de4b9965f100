/*
 * Wraps a native octet buffer: the constructor allocates a native object this wrapper owns, the
 * methods forward to BACnCSharpPINVOKE with the stored pointer, and Dispose deletes that object
 * only while swigCMemOwn is set.
 */
using System;
using System.Runtime.InteropServices;

namespace com.veldenor.bacnet {

public class CBACnetOctet : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CBACnetOctet(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetOctet obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetOctet() {
    Dispose();
  }

  /// <summary>
  /// Clearing swigCMemOwn before the delete makes repeated Dispose calls harmless.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetOctet(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetOctet() : this(BACnCSharpPINVOKE.new_CBACnetOctet(), true) {
  }

  public int GetLength() {
    int ret = BACnCSharpPINVOKE.CBACnetOctet_GetLength(swigCPtr);
    return ret;
  }

  public int GetBuffer(byte[] data, int buffer_length) {
    int ret = BACnCSharpPINVOKE.CBACnetOctet_GetBuffer(swigCPtr, data, buffer_length);
    return ret;
  }

  public int Copy(CBACnetOctet source) {
    int ret = BACnCSharpPINVOKE.CBACnetOctet_Copy(swigCPtr, CBACnetOctet.getCPtr(source));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetData(byte[] data, int len) {
    BACnCSharpPINVOKE.CBACnetOctet_SetData(swigCPtr, data, len);
  }

  /// <summary>
  /// Two steps: the native call is made first, and its bytes are then returned through
  /// BACnCSharpPINVOKE.GetBytes rather than through the call's own return value.
  /// </summary>
  public byte[] GetData() {
    BACnCSharpPINVOKE.CBACnetOctet_GetData(swigCPtr);
    return BACnCSharpPINVOKE.GetBytes();
  }

}

}
