/*
 * Wraps a native command-failure event parameter behind a managed handle. The class either creates
 * its own native object or adopts a pointer passed in by other wrapper code. Every method forwards
 * the handle to a BACnCSharpPINVOKE entry point. Whether Dispose deletes the native object depends
 * on the ownership flag given at construction.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetEventParameterCommandFailure : IDisposable {
  /// <summary>
  /// Handle of the native object; HandleRef keeps this wrapper reachable until each native call
  /// returns.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CBACnetEventParameterCommandFailure(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetEventParameterCommandFailure obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetEventParameterCommandFailure() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Ownership is cleared before the delete, so a second Dispose never deletes twice, for
      // example when the finalizer runs after an explicit call.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetEventParameterCommandFailure(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetEventParameterCommandFailure() : this(BACnCSharpPINVOKE.new_CBACnetEventParameterCommandFailure(), true) {
  }

  public void SetTimeDelay(int data) {
    BACnCSharpPINVOKE.CBACnetEventParameterCommandFailure_SetTimeDelay(swigCPtr, data);
  }

  public void Set(int TimeDelay, int DeviceID, BACnetObjectType ObjectType, int Instance, BACnetPropertyIdentifier Property, int Index) {
    BACnCSharpPINVOKE.CBACnetEventParameterCommandFailure_Set__SWIG_0(swigCPtr, TimeDelay, DeviceID, (int)ObjectType, Instance, (int)Property, Index);
  }

  /// <summary>
  /// Same as the six-argument Set but without Index, and routed to a separate native overload.
  /// </summary>
  public void Set(int TimeDelay, int DeviceID, BACnetObjectType ObjectType, int Instance, BACnetPropertyIdentifier Property) {
    BACnCSharpPINVOKE.CBACnetEventParameterCommandFailure_Set__SWIG_1(swigCPtr, TimeDelay, DeviceID, (int)ObjectType, Instance, (int)Property);
  }

  public int GetTimeDelay() {
    int ret = BACnCSharpPINVOKE.CBACnetEventParameterCommandFailure_GetTimeDelay(swigCPtr);
    return ret;
  }

  public CBACnetDeviceObjectPropertyReference GetFeedbackPropertyReference() {
    // Passes true as the ownership flag for the returned pointer.
    CBACnetDeviceObjectPropertyReference ret = new CBACnetDeviceObjectPropertyReference(BACnCSharpPINVOKE.CBACnetEventParameterCommandFailure_GetFeedbackPropertyReference(swigCPtr), true);
    return ret;
  }
}

}
