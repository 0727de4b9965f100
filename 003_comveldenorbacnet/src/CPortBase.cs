/*
 * Wraps a native port object, created and owned by the public constructor, and forwards a
 * connection string to it. Dispose or the finalizer deletes the object only while this wrapper
 * owns it, then zeroes the handle.
 */
namespace com.veldenor.bacnet {
using System;
using System.Runtime.InteropServices;

public class CPortBase : IDisposable {
  internal CPortBase(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CPortBase obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer for it.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CPortBase() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CPortBase(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public CPortBase() : this(BACnCSharpPINVOKE.new_CPortBase(), true) {
  }

  public void SetConnectString(string connect_string) {
    BACnCSharpPINVOKE.CPortBase_SetConnectString(swigCPtr, connect_string);
  }
}

}
