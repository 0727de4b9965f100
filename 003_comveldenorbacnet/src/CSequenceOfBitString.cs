/*
 * Wraps a native sequence of bit strings that is also exposed as a CBACnetArray, using the same
 * dual-pointer and ownership scheme as the other sequence wrappers. Add, GetItem, GetSize and
 * SetSize forward to the native sequence. Dispose deletes the sequence through its own deleter,
 * then runs the base cleanup.
 */
namespace com.veldenor.bacnet {
public class CSequenceOfBitString : CBACnetArray {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  internal CSequenceOfBitString(global::System.IntPtr cPtr, bool cMemoryOwn) : base(BACnCSharpPINVOKE.CSequenceOfBitStringUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(CSequenceOfBitString obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~CSequenceOfBitString() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // Clearing the shared flag first means base.Dispose no longer sees the object as owned.
      if(swigCPtr.Handle != global::System.IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CSequenceOfBitString(swigCPtr);
      }
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public CSequenceOfBitString() : this(BACnCSharpPINVOKE.new_CSequenceOfBitString(), true) {
  }

  /// <summary>
  /// Takes no arguments. It wraps the returned bit string as owned, so disposing the result deletes
  /// that native item.
  /// </summary>
  public CBACnetBitString Add() {
    CBACnetBitString ret = new CBACnetBitString(BACnCSharpPINVOKE.CSequenceOfBitString_Add(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// index is not range-checked here.
  /// </summary>
  public CBACnetBitString GetItem(int index) {
    CBACnetBitString ret = new CBACnetBitString(BACnCSharpPINVOKE.CSequenceOfBitString_GetItem(swigCPtr, index), true);
    return ret;
  }

  public int GetSize() {
    int ret = BACnCSharpPINVOKE.CSequenceOfBitString_GetSize(swigCPtr);
    return ret;
  }

  public int SetSize(int size) {
    int ret = BACnCSharpPINVOKE.CSequenceOfBitString_SetSize(swigCPtr, size);
    return ret;
  }

}

}
