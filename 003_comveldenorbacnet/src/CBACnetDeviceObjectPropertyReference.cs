/*
 * Holds a handle to a native device-object-property reference and forwards every setter, getter
 * and the copy to native entry points, converting enum arguments to and from int. The wrapper
 * either owns the native instance, when built by the public constructor, or only borrows it.
 * Dispose deletes the native instance only in the owning case.
 */
namespace com.veldenor.bacnet {
using System;
using System.Runtime.InteropServices;

public class CBACnetDeviceObjectPropertyReference : IDisposable {
  /// <summary>
  /// Native pointer for this wrapper. Dispose resets it to a zero handle, and later calls then pass
  /// a zero pointer to native code.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native instance. It is cleared before the delete, so a
  /// repeated Dispose skips the delete.
  /// </summary>
  protected bool swigCMemOwn;

  internal CBACnetDeviceObjectPropertyReference(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetDeviceObjectPropertyReference obj) {
    // A null wrapper maps to a zero handle, so Copy passes a null pointer to native code instead
    // of throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetDeviceObjectPropertyReference() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock stops two concurrent Dispose calls from both seeing the flag set and both deleting.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetDeviceObjectPropertyReference(swigCPtr);
      }
      // Cleared even for a borrowed instance, so a disposed wrapper no longer reaches the native
      // object.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetDeviceObjectPropertyReference() : this(BACnCSharpPINVOKE.new_CBACnetDeviceObjectPropertyReference(), true) {
  }

  public void Set(int DeviceID, BACnetObjectType ObjectType, int Instance, BACnetPropertyIdentifier Property, int Index) {
    BACnCSharpPINVOKE.CBACnetDeviceObjectPropertyReference_Set__SWIG_0(swigCPtr, DeviceID, (int)ObjectType, Instance, (int)Property, Index);
  }

  /// <summary>
  /// Same as the five-argument overload, but the array index is left to native code.
  /// </summary>
  public void Set(int DeviceID, BACnetObjectType ObjectType, int Instance, BACnetPropertyIdentifier Property) {
    BACnCSharpPINVOKE.CBACnetDeviceObjectPropertyReference_Set__SWIG_1(swigCPtr, DeviceID, (int)ObjectType, Instance, (int)Property);
  }

  public void SetPropertyIdentifier(BACnetPropertyIdentifier data) {
    BACnCSharpPINVOKE.CBACnetDeviceObjectPropertyReference_SetPropertyIdentifier(swigCPtr, (int)data);
  }

  public void SetPropertyArrayIndex(int data) {
    BACnCSharpPINVOKE.CBACnetDeviceObjectPropertyReference_SetPropertyArrayIndex(swigCPtr, data);
  }

  public void SetObjectIdentifierObjectType(BACnetObjectType data) {
    BACnCSharpPINVOKE.CBACnetDeviceObjectPropertyReference_SetObjectIdentifierObjectType(swigCPtr, (int)data);
  }

  public void SetObjectIdentifierInstance(int data) {
    BACnCSharpPINVOKE.CBACnetDeviceObjectPropertyReference_SetObjectIdentifierInstance(swigCPtr, data);
  }

  public void SetDeviceIdentifierObjectType(BACnetObjectType data) {
    BACnCSharpPINVOKE.CBACnetDeviceObjectPropertyReference_SetDeviceIdentifierObjectType(swigCPtr, (int)data);
  }

  public void SetDeviceIdentifierInstance(int data) {
    BACnCSharpPINVOKE.CBACnetDeviceObjectPropertyReference_SetDeviceIdentifierInstance(swigCPtr, data);
  }

  public BACnetPropertyIdentifier GetPropertyIdentifier() {
    // The cast does no range check, so a native value with no matching enum member comes back as
    // that raw number.
    BACnetPropertyIdentifier ret = (BACnetPropertyIdentifier)BACnCSharpPINVOKE.CBACnetDeviceObjectPropertyReference_GetPropertyIdentifier(swigCPtr);
    return ret;
  }

  public int GetPropertyArrayIndex() {
    int ret = BACnCSharpPINVOKE.CBACnetDeviceObjectPropertyReference_GetPropertyArrayIndex(swigCPtr);
    return ret;
  }

  public BACnetObjectType GetObjectIdentifierObjectType() {
    BACnetObjectType ret = (BACnetObjectType)BACnCSharpPINVOKE.CBACnetDeviceObjectPropertyReference_GetObjectIdentifierObjectType(swigCPtr);
    return ret;
  }

  public int GetObjectIdentifierObjectInstance() {
    int ret = BACnCSharpPINVOKE.CBACnetDeviceObjectPropertyReference_GetObjectIdentifierObjectInstance(swigCPtr);
    return ret;
  }

  public BACnetObjectType GetDeviceIdentifierObjectType() {
    BACnetObjectType ret = (BACnetObjectType)BACnCSharpPINVOKE.CBACnetDeviceObjectPropertyReference_GetDeviceIdentifierObjectType(swigCPtr);
    return ret;
  }

  public int GetDeviceIdentifierObjectInstance() {
    int ret = BACnCSharpPINVOKE.CBACnetDeviceObjectPropertyReference_GetDeviceIdentifierObjectInstance(swigCPtr);
    return ret;
  }

  public int Copy(CBACnetDeviceObjectPropertyReference source) {
    int ret = BACnCSharpPINVOKE.CBACnetDeviceObjectPropertyReference_Copy(swigCPtr, CBACnetDeviceObjectPropertyReference.getCPtr(source));
    // Errors raised natively during the copy are stored and rethrown here before ret is returned.
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
