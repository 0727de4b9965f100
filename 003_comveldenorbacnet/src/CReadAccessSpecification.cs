/*
 * Wraps a native read access specification. It holds an object identifier split into an object
 * type and an instance number, each set and read separately, and a list of property references
 * returned as an owning sequence wrapper.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CReadAccessSpecification : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CReadAccessSpecification(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CReadAccessSpecification obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CReadAccessSpecification() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CReadAccessSpecification(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CReadAccessSpecification() : this(BACnCSharpPINVOKE.new_CReadAccessSpecification(), true) {
  }

  public void SetObjectIdentifierObjectType(BACnetObjectType data) {
    // The enum is cast to int, so an unnamed value is passed through unchecked.
    BACnCSharpPINVOKE.CReadAccessSpecification_SetObjectIdentifierObjectType(swigCPtr, (int)data);
  }

  /// <summary>
  /// The instance is an int with no range check. No single call sets both the type and the
  /// instance, so set each one separately.
  /// </summary>
  public void SetObjectIdentifierInstance(int data) {
    BACnCSharpPINVOKE.CReadAccessSpecification_SetObjectIdentifierInstance(swigCPtr, data);
  }

  public BACnetObjectType GetObjectIdentifierObjectType() {
    // The native int is cast to BACnetObjectType without checking that it names a member.
    BACnetObjectType ret = (BACnetObjectType)BACnCSharpPINVOKE.CReadAccessSpecification_GetObjectIdentifierObjectType(swigCPtr);
    return ret;
  }

  public int GetObjectIdentifierInstance() {
    int ret = BACnCSharpPINVOKE.CReadAccessSpecification_GetObjectIdentifierInstance(swigCPtr);
    return ret;
  }

  public CSequenceOfBACnetPropertyReference GetListOfPropertyReferences() {
    // Ownership is true, so disposing or finalizing the returned sequence wrapper deletes the
    // native sequence it points at.
    CSequenceOfBACnetPropertyReference ret = new CSequenceOfBACnetPropertyReference(BACnCSharpPINVOKE.CReadAccessSpecification_GetListOfPropertyReferences(swigCPtr), true);
    return ret;
  }

}

}
