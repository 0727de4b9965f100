namespace com.veldenor.bacnet {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native reinitialize-device service object. A subclass that overrides OnComplete or
/// OnExecute is called back from native code.
/// </summary>
public class CBACnetServiceReinitializeDevice : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Dispose deletes the native object only when this is true. Wrappers built over borrowed
  /// pointers pass false.
  /// </summary>
  protected bool swigCMemOwn;
  public delegate void SwigDelegateCBACnetServiceReinitializeDevice_0();
  public delegate bool SwigDelegateCBACnetServiceReinitializeDevice_1(IntPtr sourceAddress);
  /// <summary>
  /// These are kept in fields so the delegates handed to native code stay reachable for as long as
  /// this object lives.
  /// </summary>
  private SwigDelegateCBACnetServiceReinitializeDevice_0 swigDelegate0;
  private SwigDelegateCBACnetServiceReinitializeDevice_1 swigDelegate1;

  internal CBACnetServiceReinitializeDevice(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native code receives a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(CBACnetServiceReinitializeDevice obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetServiceReinitializeDevice() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        // Ownership is cleared before the delete. A second Dispose, from the finalizer or another
        // thread, then never frees the same object twice.
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetServiceReinitializeDevice(swigCPtr);
      }
      // The handle is zeroed even when it is not owned, so later calls pass a null pointer instead
      // of a stale one.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Objects made here own their native half. Overrides are registered at once, before any request
  /// can complete.
  /// </summary>
  public CBACnetServiceReinitializeDevice() : this(BACnCSharpPINVOKE.new_CBACnetServiceReinitializeDevice(), true) {
    SwigDirectorConnect();
  }

  public virtual void OnComplete() {
    // Only the exact base type calls the virtual native entry. A subclass calls the explicit base
    // version, so base.OnComplete() does not loop back into the override through the callback.
    if (this.GetType() == typeof(CBACnetServiceReinitializeDevice))
      BACnCSharpPINVOKE.CBACnetServiceReinitializeDevice_OnComplete(swigCPtr);
    else BACnCSharpPINVOKE.CBACnetServiceReinitializeDevice_OnCompleteSwigExplicitCBACnetServiceReinitializeDevice(swigCPtr);
  }

  public void SetAsync(BACNET_SERVICE_OPERATION data) {
    BACnCSharpPINVOKE.CBACnetServiceReinitializeDevice_SetAsync(swigCPtr, (int)data);
  }

  public BACNET_SERVICE_OPERATION GetAsync() {
    BACNET_SERVICE_OPERATION ret = (BACNET_SERVICE_OPERATION)BACnCSharpPINVOKE.CBACnetServiceReinitializeDevice_GetAsync(swigCPtr);
    return ret;
  }

  public void SetAsyncData(int data) {
    BACnCSharpPINVOKE.CBACnetServiceReinitializeDevice_SetAsyncData(swigCPtr, data);
  }

  public int GetAsyncData() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceReinitializeDevice_GetAsyncData(swigCPtr);
    return ret;
  }

  public ConfirmedRequestStatus GetReadyState() {
    ConfirmedRequestStatus ret = (ConfirmedRequestStatus)BACnCSharpPINVOKE.CBACnetServiceReinitializeDevice_GetReadyState(swigCPtr);
    return ret;
  }

  public void Cancel() {
    BACnCSharpPINVOKE.CBACnetServiceReinitializeDevice_Cancel(swigCPtr);
  }

  /// <summary>
  /// Each overload maps to a distinct native entry point. Enum arguments cross as their int values.
  /// </summary>
  public int Execute() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceReinitializeDevice_Execute__SWIG_0(swigCPtr);
    return ret;
  }

  public int Execute(int DeviceID, BACnetStateOfDevice ReinitialisedStateOfDevice, string Password) {
    int ret = BACnCSharpPINVOKE.CBACnetServiceReinitializeDevice_Execute__SWIG_1(swigCPtr, DeviceID, (int)ReinitialisedStateOfDevice, Password);
    return ret;
  }

  public int Execute(int DeviceID, BACnetStateOfDevice ReinitialisedStateOfDevice) {
    int ret = BACnCSharpPINVOKE.CBACnetServiceReinitializeDevice_Execute__SWIG_2(swigCPtr, DeviceID, (int)ReinitialisedStateOfDevice);
    return ret;
  }

  public int Execute(int DeviceID) {
    int ret = BACnCSharpPINVOKE.CBACnetServiceReinitializeDevice_Execute__SWIG_3(swigCPtr, DeviceID);
    return ret;
  }

  public void SetReinitialisedStateOfDevice(BACnetStateOfDevice data) {
    BACnCSharpPINVOKE.CBACnetServiceReinitializeDevice_SetReinitialisedStateOfDevice(swigCPtr, (int)data);
  }

  public void SetPassword(string data) {
    BACnCSharpPINVOKE.CBACnetServiceReinitializeDevice_SetPassword(swigCPtr, data);
  }

  public CBACnetCharacterString GetPassword() {
    // The result is returned with ownership, so disposing it frees the native object it points to.
    // GetError and GetAddress work the same way.
    CBACnetCharacterString ret = new CBACnetCharacterString(BACnCSharpPINVOKE.CBACnetServiceReinitializeDevice_GetPassword(swigCPtr), true);
    return ret;
  }

  public void SetDeviceID(int data) {
    BACnCSharpPINVOKE.CBACnetServiceReinitializeDevice_SetDeviceID(swigCPtr, data);
  }

  public BACnetStateOfDevice GetReinitialisedStateOfDevice() {
    BACnetStateOfDevice ret = (BACnetStateOfDevice)BACnCSharpPINVOKE.CBACnetServiceReinitializeDevice_GetReinitialisedStateOfDevice(swigCPtr);
    return ret;
  }

  public int GetDeviceID() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceReinitializeDevice_GetDeviceID(swigCPtr);
    return ret;
  }

  public CBACnetError GetError() {
    CBACnetError ret = new CBACnetError(BACnCSharpPINVOKE.CBACnetServiceReinitializeDevice_GetError(swigCPtr), true);
    return ret;
  }

  public bool HasError() {
    bool ret = BACnCSharpPINVOKE.CBACnetServiceReinitializeDevice_HasError(swigCPtr);
    return ret;
  }

  public void SetError(BACnetErrorClass errorClass, BACnetErrorCode errorCode) {
    BACnCSharpPINVOKE.CBACnetServiceReinitializeDevice_SetError(swigCPtr, (int)errorClass, (int)errorCode);
  }

  public CBACnetAddress GetAddress() {
    CBACnetAddress ret = new CBACnetAddress(BACnCSharpPINVOKE.CBACnetServiceReinitializeDevice_GetAddress(swigCPtr), true);
    return ret;
  }

  public void SetServiceOverrideHandler(bool activate) {
    BACnCSharpPINVOKE.CBACnetServiceReinitializeDevice_SetServiceOverrideHandler(swigCPtr, activate);
  }

  public virtual bool OnExecute(CBACnetAddress sourceAddress) {
    bool ret = (this.GetType() == typeof(CBACnetServiceReinitializeDevice)) ? BACnCSharpPINVOKE.CBACnetServiceReinitializeDevice_OnExecute(swigCPtr, CBACnetAddress.getCPtr(sourceAddress)) : BACnCSharpPINVOKE.CBACnetServiceReinitializeDevice_OnExecuteSwigExplicitCBACnetServiceReinitializeDevice(swigCPtr, CBACnetAddress.getCPtr(sourceAddress));
    // A managed exception raised during the native call is stored and rethrown here, once control
    // returns.
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetSystemStatus(BACnetDeviceStatus systemStatus) {
    BACnCSharpPINVOKE.CBACnetServiceReinitializeDevice_SetSystemStatus(swigCPtr, (int)systemStatus);
  }

  public BACnetDeviceStatus GetSystemStatus() {
    BACnetDeviceStatus ret = (BACnetDeviceStatus)BACnCSharpPINVOKE.CBACnetServiceReinitializeDevice_GetSystemStatus(swigCPtr);
    return ret;
  }

  private void SwigDirectorConnect() {
    // A delegate is created only for methods a subclass overrides. The others are passed to native
    // code as null.
    if (SwigDerivedClassHasMethod("OnComplete", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCBACnetServiceReinitializeDevice_0(SwigDirectorOnComplete);
    if (SwigDerivedClassHasMethod("OnExecute", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateCBACnetServiceReinitializeDevice_1(SwigDirectorOnExecute);
    BACnCSharpPINVOKE.CBACnetServiceReinitializeDevice_director_connect(swigCPtr, swigDelegate0, swigDelegate1);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // GetMethod returns the most derived override. If none exists, its declaring type is this
    // class, and IsSubclassOf is false for a type compared with itself.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CBACnetServiceReinitializeDevice));
    return hasDerivedMethod;
  }

  private void SwigDirectorOnComplete() {
    OnComplete();
  }

  private bool SwigDirectorOnExecute(IntPtr sourceAddress) {
    // This wrapper does not take ownership, because the native caller keeps the address. Disposing
    // it never deletes that address.
    return OnExecute(new CBACnetAddress(sourceAddress, false));
  }

  /// <summary>
  /// Each array must match the parameter list of the method it checks. A mismatch makes GetMethod
  /// return null.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{  };
  private static Type[] swigMethodTypes1 = new Type[]{ typeof(CBACnetAddress) };
}

}
