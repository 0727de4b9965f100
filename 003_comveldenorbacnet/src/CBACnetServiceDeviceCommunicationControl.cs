/*
 * Wraps a native device-communication-control service object and forwards every call to a native
 * library through P/Invoke, passing the stored native pointer each time. The public constructor
 * creates the native object, which this wrapper then owns, and immediately registers callbacks so
 * that native code can reach OnComplete and OnExecute when a subclass overrides them. Setters and
 * getters read and write the request fields: device ID, enable/disable, password and time
 * duration, plus async settings. The Execute overloads run the request, and the error and address
 * accessors expose results. Dispose deletes the native object once, and only if this wrapper owns
 * it.
 */
namespace com.veldenor.bacnet {
using System;
using System.Runtime.InteropServices;

public class CBACnetServiceDeviceCommunicationControl : IDisposable {
  /// <summary>
  /// Native pointer held in a HandleRef, which keeps this wrapper from being collected while a
  /// native call that uses the pointer is running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. Dispose clears it before deleting, so
  /// the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn decides whether Dispose will delete it.
  /// </summary>
  internal CBACnetServiceDeviceCommunicationControl(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native functions receive a null pointer instead of
  /// this throwing NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(CBACnetServiceDeviceCommunicationControl obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path for wrappers nobody disposed; it still frees owned native memory.
  /// </summary>
  ~CBACnetServiceDeviceCommunicationControl() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serialises Dispose between threads and the finalizer. The ownership flag is cleared
    // before deleting, so a second call skips the delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetServiceDeviceCommunicationControl(swigCPtr);
      }
      // The handle is reset even for non-owned pointers, so calls made after Dispose pass a zero
      // pointer to native code.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Keeping the callback delegates in fields keeps them reachable for as long as native code may
  /// call them. A field stays null when the subclass does not override that method.
  /// </summary>
  private SwigDelegateCBACnetServiceDeviceCommunicationControl_0 swigDelegate0;
  private SwigDelegateCBACnetServiceDeviceCommunicationControl_1 swigDelegate1;

  public CBACnetServiceDeviceCommunicationControl() : this(BACnCSharpPINVOKE.new_CBACnetServiceDeviceCommunicationControl(), true) {
    SwigDirectorConnect();
  }

  public virtual void OnComplete() {
    // On the exact base type this makes the ordinary native call. For a subclass it calls the base
    // implementation explicitly, so a native callback does not loop back into the override.
    if (GetType() == typeof(CBACnetServiceDeviceCommunicationControl))
      BACnCSharpPINVOKE.CBACnetServiceDeviceCommunicationControl_OnComplete(swigCPtr);
    else
      BACnCSharpPINVOKE.CBACnetServiceDeviceCommunicationControl_OnCompleteSwigExplicitCBACnetServiceDeviceCommunicationControl(swigCPtr);
  }

  /// <summary>
  /// Enums cross the native boundary as their int values; GetAsync casts the returned int back.
  /// </summary>
  public void SetAsync(BACNET_SERVICE_OPERATION data) {
    BACnCSharpPINVOKE.CBACnetServiceDeviceCommunicationControl_SetAsync(swigCPtr, (int)data);
  }

  public BACNET_SERVICE_OPERATION GetAsync() {
    BACNET_SERVICE_OPERATION ret = (BACNET_SERVICE_OPERATION)BACnCSharpPINVOKE.CBACnetServiceDeviceCommunicationControl_GetAsync(swigCPtr);
    return ret;
  }

  public void SetAsyncData(int data) {
    BACnCSharpPINVOKE.CBACnetServiceDeviceCommunicationControl_SetAsyncData(swigCPtr, data);
  }

  public int GetAsyncData() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceDeviceCommunicationControl_GetAsyncData(swigCPtr);
    return ret;
  }

  public ConfirmedRequestStatus GetReadyState() {
    ConfirmedRequestStatus ret = (ConfirmedRequestStatus)BACnCSharpPINVOKE.CBACnetServiceDeviceCommunicationControl_GetReadyState(swigCPtr);
    return ret;
  }

  public void Cancel() {
    BACnCSharpPINVOKE.CBACnetServiceDeviceCommunicationControl_Cancel(swigCPtr);
  }

  /// <summary>
  /// Each Execute overload calls its own native entry point, which differs only in how many
  /// arguments are passed; the int result comes straight from native code.
  /// </summary>
  public int Execute() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceDeviceCommunicationControl_Execute__SWIG_0(swigCPtr);
    return ret;
  }

  public int Execute(int DeviceID, BACnetEnableDisable EnableDisable, string Password, int TimeDuration) {
    int ret = BACnCSharpPINVOKE.CBACnetServiceDeviceCommunicationControl_Execute__SWIG_1(swigCPtr, DeviceID, (int)EnableDisable, Password, TimeDuration);
    return ret;
  }

  public int Execute(int DeviceID, BACnetEnableDisable EnableDisable, string Password) {
    int ret = BACnCSharpPINVOKE.CBACnetServiceDeviceCommunicationControl_Execute__SWIG_2(swigCPtr, DeviceID, (int)EnableDisable, Password);
    return ret;
  }

  public int Execute(int DeviceID, BACnetEnableDisable EnableDisable) {
    int ret = BACnCSharpPINVOKE.CBACnetServiceDeviceCommunicationControl_Execute__SWIG_3(swigCPtr, DeviceID, (int)EnableDisable);
    return ret;
  }

  public int Execute(int DeviceID) {
    int ret = BACnCSharpPINVOKE.CBACnetServiceDeviceCommunicationControl_Execute__SWIG_4(swigCPtr, DeviceID);
    return ret;
  }

  public void SetTimeDuration(int data) {
    BACnCSharpPINVOKE.CBACnetServiceDeviceCommunicationControl_SetTimeDuration(swigCPtr, data);
  }

  public void SetEnableDisable(BACnetEnableDisable data) {
    BACnCSharpPINVOKE.CBACnetServiceDeviceCommunicationControl_SetEnableDisable(swigCPtr, (int)data);
  }

  public void SetPassword(string data) {
    BACnCSharpPINVOKE.CBACnetServiceDeviceCommunicationControl_SetPassword(swigCPtr, data);
  }

  /// <summary>
  /// The returned wrapper owns its native string, so disposing it frees that copy.
  /// </summary>
  public CBACnetCharacterString GetPassword() {
    CBACnetCharacterString ret = new CBACnetCharacterString(BACnCSharpPINVOKE.CBACnetServiceDeviceCommunicationControl_GetPassword(swigCPtr), true);
    return ret;
  }

  public void SetDeviceID(int data) {
    BACnCSharpPINVOKE.CBACnetServiceDeviceCommunicationControl_SetDeviceID(swigCPtr, data);
  }

  public int GetTimeDuration() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceDeviceCommunicationControl_GetTimeDuration(swigCPtr);
    return ret;
  }

  public BACnetEnableDisable GetEnableDisable() {
    BACnetEnableDisable ret = (BACnetEnableDisable)BACnCSharpPINVOKE.CBACnetServiceDeviceCommunicationControl_GetEnableDisable(swigCPtr);
    return ret;
  }

  public int GetDeviceID() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceDeviceCommunicationControl_GetDeviceID(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Like GetPassword, the error wrapper is created with ownership, so its Dispose deletes the
  /// native error.
  /// </summary>
  public CBACnetError GetError() {
    CBACnetError ret = new CBACnetError(BACnCSharpPINVOKE.CBACnetServiceDeviceCommunicationControl_GetError(swigCPtr), true);
    return ret;
  }

  public bool HasError() {
    bool ret = BACnCSharpPINVOKE.CBACnetServiceDeviceCommunicationControl_HasError(swigCPtr);
    return ret;
  }

  public void SetError(BACnetErrorClass errorClass, BACnetErrorCode errorCode) {
    BACnCSharpPINVOKE.CBACnetServiceDeviceCommunicationControl_SetError(swigCPtr, (int)errorClass, (int)errorCode);
  }

  /// <summary>
  /// Address wrapper also created as owner of the returned native address.
  /// </summary>
  public CBACnetAddress GetAddress() {
    CBACnetAddress ret = new CBACnetAddress(BACnCSharpPINVOKE.CBACnetServiceDeviceCommunicationControl_GetAddress(swigCPtr), true);
    return ret;
  }

  public void SetServiceOverrideHandler(bool activate) {
    BACnCSharpPINVOKE.CBACnetServiceDeviceCommunicationControl_SetServiceOverrideHandler(swigCPtr, activate);
  }

  /// <summary>
  /// Uses the same base-or-explicit dispatch as OnComplete.
  /// </summary>
  public virtual bool OnExecute(CBACnetAddress sourceAddress) {
    bool ret = (GetType() == typeof(CBACnetServiceDeviceCommunicationControl)) ? BACnCSharpPINVOKE.CBACnetServiceDeviceCommunicationControl_OnExecute(swigCPtr, CBACnetAddress.getCPtr(sourceAddress)) : BACnCSharpPINVOKE.CBACnetServiceDeviceCommunicationControl_OnExecuteSwigExplicitCBACnetServiceDeviceCommunicationControl(swigCPtr, CBACnetAddress.getCPtr(sourceAddress));
    // Native code can record an exception during the call; it is rethrown here as a .NET exception
    // after the native call returns.
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void SwigDirectorConnect() {
    // A callback is registered only when the subclass overrides the method; otherwise a null
    // delegate goes to native code.
    if (SwigDerivedClassHasMethod("OnComplete", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCBACnetServiceDeviceCommunicationControl_0(SwigDirectorOnComplete);
    if (SwigDerivedClassHasMethod("OnExecute", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateCBACnetServiceDeviceCommunicationControl_1(SwigDirectorOnExecute);
    BACnCSharpPINVOKE.CBACnetServiceDeviceCommunicationControl_director_connect(swigCPtr, swigDelegate0, swigDelegate1);
  }

  /// <summary>
  /// Looks up the method by exact parameter types, including non-public instance methods. If a
  /// subclass overrides OnExecute(CBACnetAddress), DeclaringType is that subclass, so the check
  /// returns true; on the base class it returns false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CBACnetServiceDeviceCommunicationControl));
    return hasDerivedMethod;
  }

  private void SwigDirectorOnComplete() {
    OnComplete();
  }

  /// <summary>
  /// The address is wrapped without ownership, so disposing it inside the override never deletes
  /// native memory owned by the caller.
  /// </summary>
  private bool SwigDirectorOnExecute(IntPtr sourceAddress) {
    return OnExecute(new CBACnetAddress(sourceAddress, false));
  }

  /// <summary>
  /// Parameter lists for the reflection lookup: none for OnComplete, one CBACnetAddress for
  /// OnExecute.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] {  };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(CBACnetAddress) };
  public delegate void SwigDelegateCBACnetServiceDeviceCommunicationControl_0();
  /// <summary>
  /// Native code passes the source address as a raw pointer, which SwigDirectorOnExecute wraps.
  /// </summary>
  public delegate bool SwigDelegateCBACnetServiceDeviceCommunicationControl_1(IntPtr sourceAddress);
}

}
