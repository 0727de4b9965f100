/*
 * Wraps a native sequence of write-access specifications as a CBACnetArray subclass, keeping the
 * original pointer and passing the upcast pointer to the base. Add takes an object type and
 * instance number and returns a CWriteAccessSpecification wrapper, GetItem returns one by index,
 * and GetSize and SetSize forward to native calls. Dispose deletes the native sequence when owned,
 * then calls base.Dispose.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CSequenceOfWriteAccessSpecification : CBACnetArray {
  private HandleRef swigCPtr;

  internal CSequenceOfWriteAccessSpecification(IntPtr cPtr, bool cMemoryOwn) : base(BACnCSharpPINVOKE.CSequenceOfWriteAccessSpecificationUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CSequenceOfWriteAccessSpecification obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

    /// <summary>
    /// The finalizer goes through the override, so both the derived and the base cleanup run.
    /// </summary>
    ~CSequenceOfWriteAccessSpecification() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CSequenceOfWriteAccessSpecification(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public CSequenceOfWriteAccessSpecification() : this(BACnCSharpPINVOKE.new_CSequenceOfWriteAccessSpecification(), true) {
  }

  public CWriteAccessSpecification Add(BACnetObjectType objectType, int instance) {
    // The object type enum goes as its int value, the instance is passed unchecked, and the
    // returned wrapper owns its pointer.
    CWriteAccessSpecification ret = new CWriteAccessSpecification(BACnCSharpPINVOKE.CSequenceOfWriteAccessSpecification_Add(swigCPtr, (int)objectType, instance), true);
    return ret;
  }

  public CWriteAccessSpecification GetItem(int index) {
    CWriteAccessSpecification ret = new CWriteAccessSpecification(BACnCSharpPINVOKE.CSequenceOfWriteAccessSpecification_GetItem(swigCPtr, index), true);
    return ret;
  }

  public int GetSize() {
    int ret = BACnCSharpPINVOKE.CSequenceOfWriteAccessSpecification_GetSize(swigCPtr);
    return ret;
  }

  public int SetSize(int size) {
    int ret = BACnCSharpPINVOKE.CSequenceOfWriteAccessSpecification_SetSize(swigCPtr, size);
    return ret;
  }

}

}
