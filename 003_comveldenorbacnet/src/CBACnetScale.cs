/*
 * Wraps a native BACnet scale object that exposes a BACnetScaleType choice selector plus float and
 * integer scale accessors. Every call passes the stored native pointer through P/Invoke, and the
 * native object is released on Dispose or finalization when this wrapper owns it.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetScale : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CBACnetScale(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetScale obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetScale() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetScale(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetScale() : this(BACnCSharpPINVOKE.new_CBACnetScale(), true) {
  }

  public BACnetScaleType GetChoice() {
    // The cast accepts whatever integer the native side returns, even one with no named
    // BACnetScaleType member.
    BACnetScaleType ret = (BACnetScaleType)BACnCSharpPINVOKE.CBACnetScale_GetChoice(swigCPtr);
    return ret;
  }

  public void SetChoice(BACnetScaleType src) {
    BACnCSharpPINVOKE.CBACnetScale_SetChoice(swigCPtr, (int)src);
  }

  public float GetFloatScale() {
    float ret = BACnCSharpPINVOKE.CBACnetScale_GetFloatScale(swigCPtr);
    return ret;
  }

  public int GetIntegerScale() {
    int ret = BACnCSharpPINVOKE.CBACnetScale_GetIntegerScale(swigCPtr);
    return ret;
  }

  public void SetFloatScale(float data) {
    BACnCSharpPINVOKE.CBACnetScale_SetFloatScale(swigCPtr, data);
  }

  public void SetIntegerScale(int data) {
    BACnCSharpPINVOKE.CBACnetScale_SetIntegerScale(swigCPtr, data);
  }

  public int Copy(CBACnetScale source) {
    // A null source becomes a zero pointer via getCPtr. After the native copy, any exception the
    // native layer left pending is rethrown here before the result is returned.
    int ret = BACnCSharpPINVOKE.CBACnetScale_Copy(swigCPtr, CBACnetScale.getCPtr(source));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
