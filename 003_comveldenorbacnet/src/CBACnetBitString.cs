/*
 * Wraps a native bit string through BACnCSharpPINVOKE calls and keeps its pointer in a HandleRef.
 * Element reads and writes, size queries, copies and initialisation are all forwarded to native
 * code. Whether Dispose deletes the native object depends on the ownership flag given at
 * construction, and the public constructor always claims ownership.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetBitString : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. Dispose clears it before deleting, so
  /// the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal CBACnetBitString(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetBitString obj) {
    // A null wrapper maps to a zero handle, so native calls get a null pointer instead of the code
    // throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetBitString() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetBitString(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetBitString() : this(BACnCSharpPINVOKE.new_CBACnetBitString(), true) {
  }

  public bool GetElement(int index) {
    bool ret = BACnCSharpPINVOKE.CBACnetBitString_GetElement(swigCPtr, index);
    return ret;
  }

  public void SetElement(bool data, int index) {
    BACnCSharpPINVOKE.CBACnetBitString_SetElement(swigCPtr, data, index);
  }

  public int GetArraySize() {
    int ret = BACnCSharpPINVOKE.CBACnetBitString_GetArraySize(swigCPtr);
    return ret;
  }

  public int Copy(CBACnetBitString source) {
    int ret = BACnCSharpPINVOKE.CBACnetBitString_Copy(swigCPtr, CBACnetBitString.getCPtr(source));
    // Native code can record an exception during Copy, and it is rethrown here on the managed side
    // after the call returns.
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Init(int size) {
    bool ret = BACnCSharpPINVOKE.CBACnetBitString_Init(swigCPtr, size);
    return ret;
  }

}

}
