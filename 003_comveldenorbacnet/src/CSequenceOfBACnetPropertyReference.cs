/*
 * Wraps a native sequence of property references that is extended through Add and read through
 * GetItem and GetSize. Each Add or GetItem returns a new CPropertyReference built with ownership
 * set, so disposing or finalizing that returned object passes its pointer to
 * delete_CPropertyReference. Dispose or the finalizer deletes the sequence itself when this
 * wrapper owns it.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CSequenceOfBACnetPropertyReference : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CSequenceOfBACnetPropertyReference(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CSequenceOfBACnetPropertyReference obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CSequenceOfBACnetPropertyReference() {
    Dispose();
  }

    public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CSequenceOfBACnetPropertyReference(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CSequenceOfBACnetPropertyReference() : this(BACnCSharpPINVOKE.new_CSequenceOfBACnetPropertyReference__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds a new owned native sequence from the raw source pointer held by the SWIGTYPE_p_p_void
  /// wrapper.
  /// </summary>
  public CSequenceOfBACnetPropertyReference(SWIGTYPE_p_p_void pSrc) : this(BACnCSharpPINVOKE.new_CSequenceOfBACnetPropertyReference__SWIG_1(SWIGTYPE_p_p_void.getCPtr(pSrc)), true) {
  }

  public CPropertyReference Add(BACnetPropertyIdentifier propertyIdentifier, int propertyArrayIndex) {
    CPropertyReference ret = new CPropertyReference(BACnCSharpPINVOKE.CSequenceOfBACnetPropertyReference_Add__SWIG_0(swigCPtr, (int)propertyIdentifier, propertyArrayIndex), true);
    return ret;
  }

  /// <summary>
  /// The single-argument Add calls its own native entry point rather than supplying a fixed array
  /// index.
  /// </summary>
  public CPropertyReference Add(BACnetPropertyIdentifier propertyIdentifier) {
    CPropertyReference ret = new CPropertyReference(BACnCSharpPINVOKE.CSequenceOfBACnetPropertyReference_Add__SWIG_1(swigCPtr, (int)propertyIdentifier), true);
    return ret;
  }

  public CPropertyReference GetItem(int index) {
    // index is passed through without any managed range check.
    CPropertyReference ret = new CPropertyReference(BACnCSharpPINVOKE.CSequenceOfBACnetPropertyReference_GetItem(swigCPtr, index), true);
    return ret;
  }

  public int GetSize() {
    int ret = BACnCSharpPINVOKE.CSequenceOfBACnetPropertyReference_GetSize(swigCPtr);
    return ret;
  }

  public int SetSize(int size) {
    int ret = BACnCSharpPINVOKE.CSequenceOfBACnetPropertyReference_SetSize(swigCPtr, size);
    return ret;
  }

}

}
