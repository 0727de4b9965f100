/*
 * Wraps a native object-property reference held through an IntPtr handle, and forwards every
 * setter and getter to BACnCSharpPINVOKE. Enum values go out as int and come back cast to their
 * enum type. An instance made by the public constructor owns its native object and frees it once,
 * in Dispose or the finalizer. An instance built from an existing pointer with cMemoryOwn false
 * never frees that pointer. Copy passes another instance's handle and rethrows any exception left
 * pending by the native call.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetObjectPropertyReference : IDisposable {
  /// <summary>
  /// A HandleRef built with this instance keeps the wrapper reachable until each native call that
  /// receives it returns.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this instance must delete the native object; it is cleared before deletion, so
  /// a second Dispose skips the delete.
  /// </summary>
  protected bool swigCMemOwn;

  internal CBACnetObjectPropertyReference(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetObjectPropertyReference obj) {
    // A null wrapper maps to a zero handle, so Copy(null) passes IntPtr.Zero on to the native
    // call.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetObjectPropertyReference() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking stops the finalizer and an explicit Dispose from deleting the same pointer twice;
    // after this, the handle is zero and later calls pass IntPtr.Zero.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetObjectPropertyReference(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetObjectPropertyReference() : this(BACnCSharpPINVOKE.new_CBACnetObjectPropertyReference(), true) {
  }

  public void Set(BACnetObjectType ObjectType, int Instance, BACnetPropertyIdentifier Property, int Index) {
    BACnCSharpPINVOKE.CBACnetObjectPropertyReference_Set__SWIG_0(swigCPtr, (int)ObjectType, Instance, (int)Property, Index);
  }

  /// <summary>
  /// Same as the four-argument Set but with no Index argument; the array index this leaves is
  /// decided by the native side.
  /// </summary>
  public void Set(BACnetObjectType ObjectType, int Instance, BACnetPropertyIdentifier Property) {
    BACnCSharpPINVOKE.CBACnetObjectPropertyReference_Set__SWIG_1(swigCPtr, (int)ObjectType, Instance, (int)Property);
  }

  public void SetPropertyIdentifier(BACnetPropertyIdentifier data) {
    BACnCSharpPINVOKE.CBACnetObjectPropertyReference_SetPropertyIdentifier(swigCPtr, (int)data);
  }

  public void SetPropertyArrayIndex(int data) {
    BACnCSharpPINVOKE.CBACnetObjectPropertyReference_SetPropertyArrayIndex(swigCPtr, data);
  }

  public void SetObjectIdentifierObjectType(BACnetObjectType data) {
    BACnCSharpPINVOKE.CBACnetObjectPropertyReference_SetObjectIdentifierObjectType(swigCPtr, (int)data);
  }

  public void SetObjectIdentifierInstance(int data) {
    BACnCSharpPINVOKE.CBACnetObjectPropertyReference_SetObjectIdentifierInstance(swigCPtr, data);
  }

  public BACnetPropertyIdentifier GetPropertyIdentifier() {
    BACnetPropertyIdentifier ret = (BACnetPropertyIdentifier)BACnCSharpPINVOKE.CBACnetObjectPropertyReference_GetPropertyIdentifier(swigCPtr);
    return ret;
  }

  public int GetPropertyArrayIndex() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectPropertyReference_GetPropertyArrayIndex(swigCPtr);
    return ret;
  }

  public BACnetObjectType GetObjectIdentifierObjectType() {
    BACnetObjectType ret = (BACnetObjectType)BACnCSharpPINVOKE.CBACnetObjectPropertyReference_GetObjectIdentifierObjectType(swigCPtr);
    return ret;
  }

  public int GetObjectIdentifierObjectInstance() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectPropertyReference_GetObjectIdentifierObjectInstance(swigCPtr);
    return ret;
  }

  public int Copy(CBACnetObjectPropertyReference source) {
    int ret = BACnCSharpPINVOKE.CBACnetObjectPropertyReference_Copy(swigCPtr, CBACnetObjectPropertyReference.getCPtr(source));
    // The native call can only report failure through the pending-exception slot, so the check
    // must come after the call and before returning.
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
