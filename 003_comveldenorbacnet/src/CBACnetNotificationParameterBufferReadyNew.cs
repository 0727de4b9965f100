/*
 * Wraps a native buffer-ready notification parameter and exposes it through getters only. The
 * buffer object and the device each come as an object type plus an instance number. There are also
 * a property identifier with an array index and two notification numbers. Every getter forwards to
 * BACnCSharpPINVOKE and returns a scalar or an enum, so no call here creates another wrapper.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetNotificationParameterBufferReadyNew : IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CBACnetNotificationParameterBufferReadyNew(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(CBACnetNotificationParameterBufferReadyNew obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetNotificationParameterBufferReadyNew() {
    Dispose();
  }

  /// <summary>
  /// After Dispose, swigCPtr is a zero handle, so any getter called later passes a null pointer to
  /// the native side.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetNotificationParameterBufferReadyNew(swigCPtr);
      }
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      global::System.GC.SuppressFinalize(this);
    }
  }

  public CBACnetNotificationParameterBufferReadyNew() : this(BACnCSharpPINVOKE.new_CBACnetNotificationParameterBufferReadyNew(), true) {
  }

  /// <summary>
  /// Object type and instance are separate calls; read both, together with GetBufferObjectInstance,
  /// to identify the buffer object.
  /// </summary>
  public BACnetObjectType GetBufferObjectType() {
    BACnetObjectType ret = (BACnetObjectType)BACnCSharpPINVOKE.CBACnetNotificationParameterBufferReadyNew_GetBufferObjectType(swigCPtr);
    return ret;
  }

  public int GetBufferObjectInstance() {
    int ret = BACnCSharpPINVOKE.CBACnetNotificationParameterBufferReadyNew_GetBufferObjectInstance(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The device likewise comes as a type from here and an instance from GetDeviceInstance.
  /// </summary>
  public BACnetObjectType GetDeviceObjectType() {
    BACnetObjectType ret = (BACnetObjectType)BACnCSharpPINVOKE.CBACnetNotificationParameterBufferReadyNew_GetDeviceObjectType(swigCPtr);
    return ret;
  }

  public int GetDeviceInstance() {
    int ret = BACnCSharpPINVOKE.CBACnetNotificationParameterBufferReadyNew_GetDeviceInstance(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Cast straight from the native int, so a property code with no matching
  /// BACnetPropertyIdentifier member still comes through as that number.
  /// </summary>
  public BACnetPropertyIdentifier GetPropertyIdentifier() {
    BACnetPropertyIdentifier ret = (BACnetPropertyIdentifier)BACnCSharpPINVOKE.CBACnetNotificationParameterBufferReadyNew_GetPropertyIdentifier(swigCPtr);
    return ret;
  }

  public int GetArrayIndex() {
    int ret = BACnCSharpPINVOKE.CBACnetNotificationParameterBufferReadyNew_GetArrayIndex(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The previous and current notification numbers come from separate native calls, and this class
  /// neither compares nor orders them.
  /// </summary>
  public int GetPreviousNotification() {
    int ret = BACnCSharpPINVOKE.CBACnetNotificationParameterBufferReadyNew_GetPreviousNotification(swigCPtr);
    return ret;
  }

  public int GetCurrentNotification() {
    int ret = BACnCSharpPINVOKE.CBACnetNotificationParameterBufferReadyNew_GetCurrentNotification(swigCPtr);
    return ret;
  }
}

}
