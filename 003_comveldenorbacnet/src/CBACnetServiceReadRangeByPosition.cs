/*
 * Wraps a native read-range-by-position parameter holding a referenced index and a count. Each
 * getter and setter passes straight through to native code, and no range check is done on the
 * managed side, so negative or out-of-range values reach native code unchanged. The native object
 * is deleted once, on Dispose or finalization, only if this wrapper owns it.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetServiceReadRangeByPosition : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  internal CBACnetServiceReadRangeByPosition(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetServiceReadRangeByPosition obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetServiceReadRangeByPosition() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetServiceReadRangeByPosition(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetServiceReadRangeByPosition() : this(BACnCSharpPINVOKE.new_CBACnetServiceReadRangeByPosition(), true) {
  }

  /// <summary>
  /// Returns the value stored natively, which may differ from the last SetReferencedIndex argument
  /// if native code adjusts it.
  /// </summary>
  public int GetReferencedIndex() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceReadRangeByPosition_GetReferencedIndex(swigCPtr);
    return ret;
  }

  public int GetCount() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceReadRangeByPosition_GetCount(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The int is passed as is, with no validation in this wrapper.
  /// </summary>
  public void SetReferencedIndex(int data) {
    BACnCSharpPINVOKE.CBACnetServiceReadRangeByPosition_SetReferencedIndex(swigCPtr, data);
  }

  /// <summary>
  /// The count is forwarded without checks; zero and negative values also reach native code
  /// unchanged.
  /// </summary>
  public void SetCount(int data) {
    BACnCSharpPINVOKE.CBACnetServiceReadRangeByPosition_SetCount(swigCPtr, data);
  }

}

}
