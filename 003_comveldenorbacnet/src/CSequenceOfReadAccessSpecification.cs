/*
 * Wraps a native sequence as a CBACnetArray; the base receives the pointer from
 * CSequenceOfReadAccessSpecificationUpcast, and this class keeps the original to delete it on
 * Dispose or finalization when owned.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CSequenceOfReadAccessSpecification : CBACnetArray {
  private HandleRef swigCPtr;

  /// <summary>
  /// The Upcast call runs before the base constructor, so the base never sees the unconverted
  /// pointer.
  /// </summary>
  internal CSequenceOfReadAccessSpecification(IntPtr cPtr, bool cMemoryOwn) : base(BACnCSharpPINVOKE.CSequenceOfReadAccessSpecificationUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CSequenceOfReadAccessSpecification obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CSequenceOfReadAccessSpecification() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CSequenceOfReadAccessSpecification(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

}

}
