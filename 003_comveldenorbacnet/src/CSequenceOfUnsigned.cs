/*
 * Wraps a native sequence of unsigned values as a subclass of CBACnetArray. Values go in and out
 * as plain ints, so no wrapper objects are created for elements. The constructor hands the base
 * class an upcast pointer and keeps the derived one. Dispose deletes through the derived entry
 * point and then runs base.Dispose.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Class CSequenceOfUnsigned
/// </summary>
public class CSequenceOfUnsigned : CBACnetArray {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast pointer goes to the base class and the derived pointer stays in swigCPtr. Each
  /// class calls native functions with its own handle.
  /// </summary>
  internal CSequenceOfUnsigned(IntPtr cPtr, bool cMemoryOwn) : base(BACnCSharpPINVOKE.CSequenceOfUnsignedUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CSequenceOfUnsigned obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CSequenceOfUnsigned() {
    Dispose();
  }

  /// <summary>
  /// Dispose implementation
  /// </summary>
  public override void Dispose() {
    lock(this) {
      // The ownership flag is shared with CBACnetArray, so this check reads the same flag that the
      // base class sees.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CSequenceOfUnsigned(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      // base.Dispose runs after the derived delete, with ownership already cleared and the derived
      // handle already zero.
      base.Dispose();
    }
  }

  /// <summary>
  /// Method New_CSequenceOfUnsigned
  /// </summary>
  /// <returns></returns>
  public CSequenceOfUnsigned() : this(BACnCSharpPINVOKE.new_CSequenceOfUnsigned(), true) {
  }

  /// <summary>
  /// Method Add
  /// </summary>
  /// <returns></returns>
  public int Add(int data) {
    // The value is passed as an int, and the native result is returned unchanged.
    int ret = BACnCSharpPINVOKE.CSequenceOfUnsigned_Add(swigCPtr, data);
    return ret;
  }

  /// <summary>
  /// Method GetItem
  /// </summary>
  /// <returns></returns>
  public int GetItem(int index) {
    // The index and the element value are both plain ints, and no bounds check happens in C#.
    int ret = BACnCSharpPINVOKE.CSequenceOfUnsigned_GetItem(swigCPtr, index);
    return ret;
  }

  /// <summary>
  /// Method GetSize
  /// </summary>
  /// <returns></returns>
  public int GetSize() {
    int ret = BACnCSharpPINVOKE.CSequenceOfUnsigned_GetSize(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Method SetSize
  /// </summary>
  /// <returns></returns>
  public int SetSize(int size) {
    int ret = BACnCSharpPINVOKE.CSequenceOfUnsigned_SetSize(swigCPtr, size);
    return ret;
  }

}

}
