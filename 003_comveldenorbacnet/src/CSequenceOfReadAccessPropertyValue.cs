/*
 * Wraps a native sequence of read-access property values with its own handle and ownership flag
 * instead of a base class. It can be created empty or from a raw source pointer. It is filled
 * through Add with a property identifier and an optional array index, and read through GetItem and
 * GetSize. Each returned item is a new CBACnetReadAccessPropertyValue marked as owner of its
 * pointer.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CSequenceOfReadAccessPropertyValue : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Used when a native pointer already exists; cMemoryOwn decides whether Dispose deletes it.
  /// </summary>
  internal CSequenceOfReadAccessPropertyValue(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CSequenceOfReadAccessPropertyValue obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CSequenceOfReadAccessPropertyValue() {
    Dispose();
  }

    public virtual void Dispose() {
    lock(this) {
      // Example: a wrapper built with cMemoryOwn false skips the delete but still zeroes its
      // handle, so later calls pass a null pointer.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CSequenceOfReadAccessPropertyValue(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CSequenceOfReadAccessPropertyValue() : this(BACnCSharpPINVOKE.new_CSequenceOfReadAccessPropertyValue__SWIG_0(), true) {
  }

  public CSequenceOfReadAccessPropertyValue(SWIGTYPE_p_p_void pSrc) : this(BACnCSharpPINVOKE.new_CSequenceOfReadAccessPropertyValue__SWIG_1(SWIGTYPE_p_p_void.getCPtr(pSrc)), true) {
  }

  public CBACnetReadAccessPropertyValue Add(BACnetPropertyIdentifier propertyIdentifier, int propertyArrayIndex) {
    // The identifier enum is cast to int and the index is forwarded as given.
    CBACnetReadAccessPropertyValue ret = new CBACnetReadAccessPropertyValue(BACnCSharpPINVOKE.CSequenceOfReadAccessPropertyValue_Add__SWIG_0(swigCPtr, (int)propertyIdentifier, propertyArrayIndex), true);
    return ret;
  }

  public CBACnetReadAccessPropertyValue Add(BACnetPropertyIdentifier propertyIdentifier) {
    CBACnetReadAccessPropertyValue ret = new CBACnetReadAccessPropertyValue(BACnCSharpPINVOKE.CSequenceOfReadAccessPropertyValue_Add__SWIG_1(swigCPtr, (int)propertyIdentifier), true);
    return ret;
  }

  public CBACnetReadAccessPropertyValue GetItem(int index) {
    CBACnetReadAccessPropertyValue ret = new CBACnetReadAccessPropertyValue(BACnCSharpPINVOKE.CSequenceOfReadAccessPropertyValue_GetItem(swigCPtr, index), true);
    return ret;
  }

  public int GetSize() {
    int ret = BACnCSharpPINVOKE.CSequenceOfReadAccessPropertyValue_GetSize(swigCPtr);
    return ret;
  }

  public int SetSize(int size) {
    int ret = BACnCSharpPINVOKE.CSequenceOfReadAccessPropertyValue_SetSize(swigCPtr, size);
    return ret;
  }

}

}
