/*
 * Wraps a native subscribe-COV service request and lets C# subclasses take over its OnComplete and
 * OnExecute callbacks. The public constructor allocates and owns the native object, then calls
 * SwigDirectorConnect. That method uses reflection to find which of the two methods a subclass
 * overrides and hands matching delegates to the native side. Native callbacks then arrive through
 * SwigDirectorOnComplete and SwigDirectorOnExecute and dispatch virtually. Callers set the device,
 * object identifier, subscriber process identifier, confirmed-notification flag and lifetime
 * through the setters or an Execute overload, then read the ready state, error and address through
 * the getters.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetServiceSubscribeCOV : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CBACnetServiceSubscribeCOV(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetServiceSubscribeCOV obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetServiceSubscribeCOV() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetServiceSubscribeCOV(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Connecting runs after the chained constructor has set swigCPtr, which the native connect call
  /// needs. Reflection uses this.GetType(), so an object constructed as a subclass finds that
  /// subclass's overrides.
  /// </summary>
  public CBACnetServiceSubscribeCOV() : this(BACnCSharpPINVOKE.new_CBACnetServiceSubscribeCOV(), true) {
    SwigDirectorConnect();
  }

  public virtual void OnComplete() {
    // An instance of exactly this type calls the plain native OnComplete. Any subclass instance
    // calls the SwigExplicit entry point instead, so an override that calls base.OnComplete()
    // reaches the native base behaviour rather than being dispatched back into itself through the
    // connected delegate.
    if (this.GetType() == typeof(CBACnetServiceSubscribeCOV)) BACnCSharpPINVOKE.CBACnetServiceSubscribeCOV_OnComplete(swigCPtr); else BACnCSharpPINVOKE.CBACnetServiceSubscribeCOV_OnCompleteSwigExplicitCBACnetServiceSubscribeCOV(swigCPtr);
  }

  public void SetAsync(BACNET_SERVICE_OPERATION data) {
    BACnCSharpPINVOKE.CBACnetServiceSubscribeCOV_SetAsync(swigCPtr, (int)data);
  }

  public BACNET_SERVICE_OPERATION GetAsync() {
    BACNET_SERVICE_OPERATION ret = (BACNET_SERVICE_OPERATION)BACnCSharpPINVOKE.CBACnetServiceSubscribeCOV_GetAsync(swigCPtr);
    return ret;
  }

  public void SetAsyncData(int data) {
    BACnCSharpPINVOKE.CBACnetServiceSubscribeCOV_SetAsyncData(swigCPtr, data);
  }

  public int GetAsyncData() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceSubscribeCOV_GetAsyncData(swigCPtr);
    return ret;
  }

  public ConfirmedRequestStatus GetReadyState() {
    ConfirmedRequestStatus ret = (ConfirmedRequestStatus)BACnCSharpPINVOKE.CBACnetServiceSubscribeCOV_GetReadyState(swigCPtr);
    return ret;
  }

  public void Cancel() {
    BACnCSharpPINVOKE.CBACnetServiceSubscribeCOV_Cancel(swigCPtr);
  }

  public int Execute() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceSubscribeCOV_Execute__SWIG_0(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each Execute overload calls its own native entry point, _SWIG_0 through _SWIG_4, and passes
  /// only the arguments it takes. Enum arguments are cast to int, and the int result is passed back
  /// unchanged.
  /// </summary>
  public int Execute(int DeviceID, BACnetObjectType ObjectType, int Instance, int subscriberProcessIdentifier, bool issueConfirmedNotifications, int lifetime) {
    int ret = BACnCSharpPINVOKE.CBACnetServiceSubscribeCOV_Execute__SWIG_1(swigCPtr, DeviceID, (int)ObjectType, Instance, subscriberProcessIdentifier, issueConfirmedNotifications, lifetime);
    return ret;
  }

  public int Execute(int DeviceID, BACnetObjectType ObjectType, int Instance, int subscriberProcessIdentifier, bool issueConfirmedNotifications) {
    int ret = BACnCSharpPINVOKE.CBACnetServiceSubscribeCOV_Execute__SWIG_2(swigCPtr, DeviceID, (int)ObjectType, Instance, subscriberProcessIdentifier, issueConfirmedNotifications);
    return ret;
  }

  public int Execute(int DeviceID, BACnetObjectType ObjectType, int Instance, int subscriberProcessIdentifier) {
    int ret = BACnCSharpPINVOKE.CBACnetServiceSubscribeCOV_Execute__SWIG_3(swigCPtr, DeviceID, (int)ObjectType, Instance, subscriberProcessIdentifier);
    return ret;
  }

  public int Execute(int DeviceID, BACnetObjectType ObjectType, int Instance) {
    int ret = BACnCSharpPINVOKE.CBACnetServiceSubscribeCOV_Execute__SWIG_4(swigCPtr, DeviceID, (int)ObjectType, Instance);
    return ret;
  }

  public void SetObjectIdentifierObjectType(BACnetObjectType data) {
    BACnCSharpPINVOKE.CBACnetServiceSubscribeCOV_SetObjectIdentifierObjectType(swigCPtr, (int)data);
  }

  public void SetObjectIdentifierInstance(int data) {
    BACnCSharpPINVOKE.CBACnetServiceSubscribeCOV_SetObjectIdentifierInstance(swigCPtr, data);
  }

  public void SetSubscriberProcessIdentifier(int data) {
    BACnCSharpPINVOKE.CBACnetServiceSubscribeCOV_SetSubscriberProcessIdentifier(swigCPtr, data);
  }

  public void SetIssueConfirmedNotifications(bool data) {
    BACnCSharpPINVOKE.CBACnetServiceSubscribeCOV_SetIssueConfirmedNotifications(swigCPtr, data);
  }

  public void SetLifetime(int data) {
    BACnCSharpPINVOKE.CBACnetServiceSubscribeCOV_SetLifetime(swigCPtr, data);
  }

  public void SetDeviceID(int data) {
    BACnCSharpPINVOKE.CBACnetServiceSubscribeCOV_SetDeviceID(swigCPtr, data);
  }

  public BACnetObjectType GetObjectIdentifierObjectType() {
    BACnetObjectType ret = (BACnetObjectType)BACnCSharpPINVOKE.CBACnetServiceSubscribeCOV_GetObjectIdentifierObjectType(swigCPtr);
    return ret;
  }

  public int GetObjectIdentifierInstance() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceSubscribeCOV_GetObjectIdentifierInstance(swigCPtr);
    return ret;
  }

  public int GetSubscriberProcessIdentifier() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceSubscribeCOV_GetSubscriberProcessIdentifier(swigCPtr);
    return ret;
  }

  public bool GetIssueConfirmedNotifications() {
    bool ret = BACnCSharpPINVOKE.CBACnetServiceSubscribeCOV_GetIssueConfirmedNotifications(swigCPtr);
    return ret;
  }

  public int GetLifetime() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceSubscribeCOV_GetLifetime(swigCPtr);
    return ret;
  }

  public int GetDeviceID() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceSubscribeCOV_GetDeviceID(swigCPtr);
    return ret;
  }

  public CBACnetError GetError() {
    // GetError and GetAddress wrap the returned pointer with true as the ownership argument,
    // whereas SwigDirectorOnExecute wraps the callback's address with false.
    CBACnetError ret = new CBACnetError(BACnCSharpPINVOKE.CBACnetServiceSubscribeCOV_GetError(swigCPtr), true);
    return ret;
  }

  public bool HasError() {
    bool ret = BACnCSharpPINVOKE.CBACnetServiceSubscribeCOV_HasError(swigCPtr);
    return ret;
  }

  public void SetError(BACnetErrorClass errorClass, BACnetErrorCode errorCode) {
    BACnCSharpPINVOKE.CBACnetServiceSubscribeCOV_SetError(swigCPtr, (int)errorClass, (int)errorCode);
  }

  public CBACnetAddress GetAddress() {
    CBACnetAddress ret = new CBACnetAddress(BACnCSharpPINVOKE.CBACnetServiceSubscribeCOV_GetAddress(swigCPtr), true);
    return ret;
  }

  public void SetServiceOverrideHandler(bool activate) {
    BACnCSharpPINVOKE.CBACnetServiceSubscribeCOV_SetServiceOverrideHandler(swigCPtr, activate);
  }

  public virtual bool OnExecute(CBACnetAddress sourceAddress) {
    bool ret = (this.GetType() == typeof(CBACnetServiceSubscribeCOV)) ? BACnCSharpPINVOKE.CBACnetServiceSubscribeCOV_OnExecute(swigCPtr, CBACnetAddress.getCPtr(sourceAddress)) : BACnCSharpPINVOKE.CBACnetServiceSubscribeCOV_OnExecuteSwigExplicitCBACnetServiceSubscribeCOV(swigCPtr, CBACnetAddress.getCPtr(sourceAddress));
    // A native failure is held as a pending exception and rethrown here before the bool result is
    // returned.
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void SwigDirectorConnect() {
    // Each delegate is created only when the matching method is overridden. Otherwise its field
    // stays null, and null is what the native connect call receives for that callback.
    if (SwigDerivedClassHasMethod("OnComplete", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCBACnetServiceSubscribeCOV_0(SwigDirectorOnComplete);
    if (SwigDerivedClassHasMethod("OnExecute", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateCBACnetServiceSubscribeCOV_1(SwigDirectorOnExecute);
    BACnCSharpPINVOKE.CBACnetServiceSubscribeCOV_director_connect(swigCPtr, swigDelegate0, swigDelegate1);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // GetMethod matches by name and parameter types, parameterless for OnComplete and a single
    // CBACnetAddress for OnExecute. It returns the most derived declaration of that method.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for a type compared with itself, so a plain CBACnetServiceSubscribeCOV
    // yields false. For class MySub overriding only OnExecute, the OnExecute check sees
    // DeclaringType MySub and yields true, while the OnComplete check still yields false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CBACnetServiceSubscribeCOV));
    return hasDerivedMethod;
  }

  private void SwigDirectorOnComplete() {
      OnComplete();
  }

  private bool SwigDirectorOnExecute(IntPtr sourceAddress) {
      // Passes false as the ownership argument, the flag that this class's own Dispose uses to
      // decide whether the native object is deleted.
      return OnExecute(new CBACnetAddress(sourceAddress, false));
  }

  public delegate void SwigDelegateCBACnetServiceSubscribeCOV_0();
  public delegate bool SwigDelegateCBACnetServiceSubscribeCOV_1(IntPtr sourceAddress);

  /// <summary>
  /// These fields keep the delegates reachable for as long as this wrapper is, so the garbage
  /// collector cannot reclaim a delegate that was handed to the native connect call.
  /// </summary>
  private SwigDelegateCBACnetServiceSubscribeCOV_0 swigDelegate0;
  private SwigDelegateCBACnetServiceSubscribeCOV_1 swigDelegate1;
  private static Type[] swigMethodTypes0 = new Type[] {  };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(CBACnetAddress) };
}

}
