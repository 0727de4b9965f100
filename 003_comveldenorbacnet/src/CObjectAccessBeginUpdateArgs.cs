/*
 * Wraps the native arguments of a begin-update object access. A delayed-response flag and an
 * end-update delay time can be read and written. An update time and a value are returned read-only
 * as owning wrappers. Every call goes through the held pointer, so nothing is cached on the
 * managed side.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CObjectAccessBeginUpdateArgs : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CObjectAccessBeginUpdateArgs(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CObjectAccessBeginUpdateArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CObjectAccessBeginUpdateArgs() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CObjectAccessBeginUpdateArgs(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CObjectAccessBeginUpdateArgs() : this(BACnCSharpPINVOKE.new_CObjectAccessBeginUpdateArgs(), true) {
  }

  public bool GetDelayedResponseRequired() {
    bool ret = BACnCSharpPINVOKE.CObjectAccessBeginUpdateArgs_GetDelayedResponseRequired(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Writes straight into the native argument object, and GetDelayedResponseRequired reads back
  /// from the same place.
  /// </summary>
  public void SetDelayedResponseRequired(bool value) {
    BACnCSharpPINVOKE.CObjectAccessBeginUpdateArgs_SetDelayedResponseRequired(swigCPtr, value);
  }

  public int GetEndUpdateDelayTime() {
    int ret = BACnCSharpPINVOKE.CObjectAccessBeginUpdateArgs_GetEndUpdateDelayTime(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The delay is a plain int with no range check here.
  /// </summary>
  public void SetEndUpdateDelayTime(int value) {
    BACnCSharpPINVOKE.CObjectAccessBeginUpdateArgs_SetEndUpdateDelayTime(swigCPtr, value);
  }

  public CBACnetDateTime GetUpdateTime() {
    // Each call wraps the returned pointer with ownership set, so every result must be disposed or
    // left to the finalizer.
    CBACnetDateTime ret = new CBACnetDateTime(BACnCSharpPINVOKE.CObjectAccessBeginUpdateArgs_GetUpdateTime(swigCPtr), true);
    return ret;
  }

  public CBACnetAny GetValue() {
    // Same ownership rule as GetUpdateTime: the returned CBACnetAny deletes its native value when
    // disposed.
    CBACnetAny ret = new CBACnetAny(BACnCSharpPINVOKE.CObjectAccessBeginUpdateArgs_GetValue(swigCPtr), true);
    return ret;
  }

}

}
