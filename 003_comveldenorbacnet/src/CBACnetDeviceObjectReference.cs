/*
 * Wraps a native device object reference holding two identifiers, one for the object and one for
 * the device, each made of an object type and an instance number. Set fills the device ID, object
 * type and instance in one call, while the separate setters and getters reach each part on its
 * own. Copy hands another wrapper to the native copy and throws any exception the native call left
 * pending.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetDeviceObjectReference : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CBACnetDeviceObjectReference(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetDeviceObjectReference obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetDeviceObjectReference() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetDeviceObjectReference(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetDeviceObjectReference() : this(BACnCSharpPINVOKE.new_CBACnetDeviceObjectReference(), true) {
  }

  public void Set(int DeviceID, BACnetObjectType ObjectType, int Instance) {
    // The enum is passed as its int value, and DeviceID travels beside it as a plain int.
    BACnCSharpPINVOKE.CBACnetDeviceObjectReference_Set(swigCPtr, DeviceID, (int)ObjectType, Instance);
  }

  public void SetObjectIdentifierObjectType(BACnetObjectType data) {
    BACnCSharpPINVOKE.CBACnetDeviceObjectReference_SetObjectIdentifierObjectType(swigCPtr, (int)data);
  }

  public void SetObjectIdentifierInstance(int data) {
    BACnCSharpPINVOKE.CBACnetDeviceObjectReference_SetObjectIdentifierInstance(swigCPtr, data);
  }

  public void SetDeviceIdentifierObjectType(BACnetObjectType data) {
    BACnCSharpPINVOKE.CBACnetDeviceObjectReference_SetDeviceIdentifierObjectType(swigCPtr, (int)data);
  }

  public void SetDeviceIdentifierInstance(int data) {
    BACnCSharpPINVOKE.CBACnetDeviceObjectReference_SetDeviceIdentifierInstance(swigCPtr, data);
  }

  public BACnetObjectType GetObjectIdentifierObjectType() {
    // The native int is cast to BACnetObjectType without a range check, so a value outside the
    // enum's named members comes back as an unnamed enum value.
    BACnetObjectType ret = (BACnetObjectType)BACnCSharpPINVOKE.CBACnetDeviceObjectReference_GetObjectIdentifierObjectType(swigCPtr);
    return ret;
  }

  public int GetObjectIdentifierObjectInstance() {
    int ret = BACnCSharpPINVOKE.CBACnetDeviceObjectReference_GetObjectIdentifierObjectInstance(swigCPtr);
    return ret;
  }

  public BACnetObjectType GetDeviceIdentifierObjectType() {
    BACnetObjectType ret = (BACnetObjectType)BACnCSharpPINVOKE.CBACnetDeviceObjectReference_GetDeviceIdentifierObjectType(swigCPtr);
    return ret;
  }

  public int GetDeviceIdentifierObjectInstance() {
    int ret = BACnCSharpPINVOKE.CBACnetDeviceObjectReference_GetDeviceIdentifierObjectInstance(swigCPtr);
    return ret;
  }

  public int Copy(CBACnetDeviceObjectReference source) {
    // A null source becomes a zero pointer through getCPtr, and the native side receives that
    // pointer.
    int ret = BACnCSharpPINVOKE.CBACnetDeviceObjectReference_Copy(swigCPtr, CBACnetDeviceObjectReference.getCPtr(source));
    // A native-side error is recorded as pending instead of being thrown across the boundary; this
    // check turns it into a managed exception before the result is returned.
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
