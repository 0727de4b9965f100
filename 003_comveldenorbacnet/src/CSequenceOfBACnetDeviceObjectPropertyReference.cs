/*
 * Wraps a native sequence of device object property references and derives from CBACnetArray. Add
 * builds an entry from a device ID, object type, instance and property, with or without an array
 * index, and returns a wrapper for it. GetItem, GetSize and SetSize read and resize the sequence,
 * and all of them forward to native code.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CSequenceOfBACnetDeviceObjectPropertyReference : CBACnetArray {
  /// <summary>
  /// The base class receives the pointer from the Upcast call, while swigCPtr keeps the original
  /// pointer for the sequence-specific calls.
  /// </summary>
  internal CSequenceOfBACnetDeviceObjectPropertyReference(IntPtr cPtr, bool cMemoryOwn) : base(BACnCSharpPINVOKE.CSequenceOfBACnetDeviceObjectPropertyReferenceUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CSequenceOfBACnetDeviceObjectPropertyReference obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CSequenceOfBACnetDeviceObjectPropertyReference() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CSequenceOfBACnetDeviceObjectPropertyReference(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public CSequenceOfBACnetDeviceObjectPropertyReference() : this(BACnCSharpPINVOKE.new_CSequenceOfBACnetDeviceObjectPropertyReference(), true) {
  }

  public CBACnetDeviceObjectPropertyReference Add(int DeviceID, BACnetObjectType ObjectType, int Instance, BACnetPropertyIdentifier Property, int Index) {
    // Enum arguments are cast to int for the native call. The returned element is wrapped with the
    // ownership flag true, so the caller's wrapper owns what the native call returns.
    CBACnetDeviceObjectPropertyReference ret = new CBACnetDeviceObjectPropertyReference(BACnCSharpPINVOKE.CSequenceOfBACnetDeviceObjectPropertyReference_Add__SWIG_0(swigCPtr, DeviceID, (int)ObjectType, Instance, (int)Property, Index), true);
    return ret;
  }

  /// <summary>
  /// This overload omits Index and calls a separate native entry point, rather than passing a
  /// default index from managed code.
  /// </summary>
  public CBACnetDeviceObjectPropertyReference Add(int DeviceID, BACnetObjectType ObjectType, int Instance, BACnetPropertyIdentifier Property) {
    CBACnetDeviceObjectPropertyReference ret = new CBACnetDeviceObjectPropertyReference(BACnCSharpPINVOKE.CSequenceOfBACnetDeviceObjectPropertyReference_Add__SWIG_1(swigCPtr, DeviceID, (int)ObjectType, Instance, (int)Property), true);
    return ret;
  }

  /// <summary>
  /// The index is passed through without any check on the managed side. Each call returns a new
  /// owning wrapper, so two calls for the same index give two wrappers.
  /// </summary>
  public CBACnetDeviceObjectPropertyReference GetItem(int index) {
    CBACnetDeviceObjectPropertyReference ret = new CBACnetDeviceObjectPropertyReference(BACnCSharpPINVOKE.CSequenceOfBACnetDeviceObjectPropertyReference_GetItem(swigCPtr, index), true);
    return ret;
  }

  public int GetSize() {
    int ret = BACnCSharpPINVOKE.CSequenceOfBACnetDeviceObjectPropertyReference_GetSize(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns the native result as an int without interpretation.
  /// </summary>
  public int SetSize(int size) {
    int ret = BACnCSharpPINVOKE.CSequenceOfBACnetDeviceObjectPropertyReference_SetSize(swigCPtr, size);
    return ret;
  }

  private HandleRef swigCPtr;
}

}
