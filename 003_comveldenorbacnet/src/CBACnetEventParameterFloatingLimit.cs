/*
 * Wraps a native floating-limit event parameter made of a time delay, low and high difference
 * limits, a deadband and a feedback property reference. Single-field setters and getters forward
 * straight to native code. The two Set overloads fill every field at once, building the reference
 * from device, object type, instance and property, with or without an array index. Disposal
 * deletes the native object only when this wrapper owns it.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetEventParameterFloatingLimit : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CBACnetEventParameterFloatingLimit(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetEventParameterFloatingLimit obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetEventParameterFloatingLimit() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        // Ownership is cleared before the delete, so a later Dispose or the finalizer does not
        // free the pointer again.
        BACnCSharpPINVOKE.delete_CBACnetEventParameterFloatingLimit(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetEventParameterFloatingLimit() : this(BACnCSharpPINVOKE.new_CBACnetEventParameterFloatingLimit(), true) {
  }

  public void SetTimeDelay(int data) {
    BACnCSharpPINVOKE.CBACnetEventParameterFloatingLimit_SetTimeDelay(swigCPtr, data);
  }

  public void SetLowDiffLimit(float data) {
    BACnCSharpPINVOKE.CBACnetEventParameterFloatingLimit_SetLowDiffLimit(swigCPtr, data);
  }

  public void SetHighDiffLimit(float data) {
    BACnCSharpPINVOKE.CBACnetEventParameterFloatingLimit_SetHighDiffLimit(swigCPtr, data);
  }

  public void SetDeadband(float data) {
    BACnCSharpPINVOKE.CBACnetEventParameterFloatingLimit_SetDeadband(swigCPtr, data);
  }

  public void Set(int TimeDelay, float LowDiffLimit, float HighDiffLimit, float Deadband, int DeviceID, BACnetObjectType ObjectType, int Instance, BACnetPropertyIdentifier Property, int Index) {
    // The enum arguments cross to native code as plain int values.
    BACnCSharpPINVOKE.CBACnetEventParameterFloatingLimit_Set__SWIG_0(swigCPtr, TimeDelay, LowDiffLimit, HighDiffLimit, Deadband, DeviceID, (int)ObjectType, Instance, (int)Property, Index);
  }

  public void Set(int TimeDelay, float LowDiffLimit, float HighDiffLimit, float Deadband, int DeviceID, BACnetObjectType ObjectType, int Instance, BACnetPropertyIdentifier Property) {
    // Same as the overload above but without the Index argument, so the array index is left to the
    // native overload.
    BACnCSharpPINVOKE.CBACnetEventParameterFloatingLimit_Set__SWIG_1(swigCPtr, TimeDelay, LowDiffLimit, HighDiffLimit, Deadband, DeviceID, (int)ObjectType, Instance, (int)Property);
  }

  public int GetTimeDelay() {
    int ret = BACnCSharpPINVOKE.CBACnetEventParameterFloatingLimit_GetTimeDelay(swigCPtr);
    return ret;
  }

  public float GetLowDiffLimit() {
    float ret = BACnCSharpPINVOKE.CBACnetEventParameterFloatingLimit_GetLowDiffLimit(swigCPtr);
    return ret;
  }

  public float GetHighDiffLimit() {
    float ret = BACnCSharpPINVOKE.CBACnetEventParameterFloatingLimit_GetHighDiffLimit(swigCPtr);
    return ret;
  }

  public float GetDeadband() {
    float ret = BACnCSharpPINVOKE.CBACnetEventParameterFloatingLimit_GetDeadband(swigCPtr);
    return ret;
  }

  public CBACnetDeviceObjectPropertyReference GetFeedbackPropertyReference() {
    // The returned reference wrapper is created as owner of the pointer the native call returns,
    // so disposing it deletes that native object.
    CBACnetDeviceObjectPropertyReference ret = new CBACnetDeviceObjectPropertyReference(BACnCSharpPINVOKE.CBACnetEventParameterFloatingLimit_GetFeedbackPropertyReference(swigCPtr), true);
    return ret;
  }

}

}
