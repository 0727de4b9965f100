/*
 * Wraps an unmanaged sequence of device-object references that is also a CBACnetArray. The base
 * receives the pointer converted by CSequenceOfBACnetDeviceObjectReferenceUpcast, while this class
 * keeps the original pointer for Add, GetItem, GetSize and SetSize. Add and GetItem return
 * CBACnetDeviceObjectReference wrappers created with ownership true.
 */
using System;
using System.Runtime.InteropServices;

namespace com.veldenor.bacnet {

  public class CSequenceOfBACnetDeviceObjectReference : CBACnetArray {
    private HandleRef swigCPtr;

    internal CSequenceOfBACnetDeviceObjectReference(IntPtr cPtr, bool cMemoryOwn) : base(BACnCSharpPINVOKE.CSequenceOfBACnetDeviceObjectReferenceUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(CSequenceOfBACnetDeviceObjectReference obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~CSequenceOfBACnetDeviceObjectReference() {
      Dispose();
    }

    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
          // swigCMemOwn is inherited from CBACnetArray and is cleared here before base.Dispose
          // runs.
          swigCMemOwn = false;
          BACnCSharpPINVOKE.delete_CSequenceOfBACnetDeviceObjectReference(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public CSequenceOfBACnetDeviceObjectReference() : this(BACnCSharpPINVOKE.new_CSequenceOfBACnetDeviceObjectReference(), true) {
    }

    public CBACnetDeviceObjectReference Add(int DeviceID, BACnetObjectType ObjectType, int Instance) {
      // The object type enum is passed as its int, and each call returns a new wrapper that owns
      // the pointer the native Add gave back.
      CBACnetDeviceObjectReference ret = new CBACnetDeviceObjectReference(BACnCSharpPINVOKE.CSequenceOfBACnetDeviceObjectReference_Add(swigCPtr, DeviceID, (int)ObjectType, Instance), true);
      return ret;
    }

    public CBACnetDeviceObjectReference GetItem(int index) {
      // Each call wraps the returned pointer in a fresh owning wrapper, so fetching the same index
      // twice yields two separate wrappers.
      CBACnetDeviceObjectReference ret = new CBACnetDeviceObjectReference(BACnCSharpPINVOKE.CSequenceOfBACnetDeviceObjectReference_GetItem(swigCPtr, index), true);
      return ret;
    }

    public int GetSize() {
      int ret = BACnCSharpPINVOKE.CSequenceOfBACnetDeviceObjectReference_GetSize(swigCPtr);
      return ret;
    }

    public int SetSize(int size) {
      // The native int result of resizing is returned unchanged, and GetSize reads the current
      // count back.
      int ret = BACnCSharpPINVOKE.CSequenceOfBACnetDeviceObjectReference_SetSize(swigCPtr, size);
      return ret;
    }

  }

}
