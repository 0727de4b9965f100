/*
 * Wraps a native collection of ports and forwards Add, Get, Size and RemoveAll through
 * BACnCSharpPINVOKE on the swigCPtr handle. It uses the same create-and-own construction and
 * once-only Dispose as the other wrappers.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CPorts : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CPorts(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CPorts obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CPorts() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CPorts(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CPorts() : this(BACnCSharpPINVOKE.new_CPorts(), true) {
  }

  public CPort Add() {
    // Add and Get both wrap the returned pointer with true as the ownership argument. Get passes
    // index straight through, with no range check on this side.
    CPort ret = new CPort(BACnCSharpPINVOKE.CPorts_Add(swigCPtr), true);
    return ret;
  }

  public CPort Get(int index) {
    CPort ret = new CPort(BACnCSharpPINVOKE.CPorts_Get(swigCPtr, index), true);
    return ret;
  }

  public int Size() {
    int ret = BACnCSharpPINVOKE.CPorts_Size(swigCPtr);
    return ret;
  }

  public void RemoveAll() {
    BACnCSharpPINVOKE.CPorts_RemoveAll(swigCPtr);
  }

}

}
