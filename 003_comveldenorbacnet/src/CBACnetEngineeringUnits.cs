/*
 * Wraps a native engineering-units object behind a HandleRef. The public constructor passes the
 * enum as an int to the native constructor and owns the result, GetString reads text from the
 * native side, and Dispose or the finalizer deletes the native object at most once.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetEngineeringUnits : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object. It is cleared before the delete, so a second
  /// Dispose call cannot delete it again.
  /// </summary>
  protected bool swigCMemOwn;

  internal CBACnetEngineeringUnits(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetEngineeringUnits obj) {
    // A null wrapper becomes a zero handle, so native calls given a null argument receive a null
    // pointer instead of a managed exception.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetEngineeringUnits() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetEngineeringUnits(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetEngineeringUnits(BACnetEngineeringUnits data) : this(BACnCSharpPINVOKE.new_CBACnetEngineeringUnits((int)data), true) {
  }

  public string GetString() {
    string ret = BACnCSharpPINVOKE.CBACnetEngineeringUnits_GetString(swigCPtr);
    return ret;
  }

}

}
