/*
 * Wraps a native subscribe-COV-property service object that C# code configures, runs and can
 * extend. Request fields are either set one at a time with the Set methods and read back with the
 * Get methods, or passed together to one of the Execute overloads. Each call passes swigCPtr and
 * converts enums to int. Outcomes are read with GetReadyState, HasError, GetError and GetAddress.
 * The public constructor allocates the native object and connects any OnComplete and OnExecute
 * overrides as callbacks. Dispose, also reached from the finalizer, deletes the native object only
 * when this wrapper owns it.
 */
namespace com.veldenor.bacnet {
using System;
using System.Runtime.InteropServices;

public class CBACnetServiceSubscribeCOVProperty : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Hold the callback delegates handed to native code. A slot stays null when the runtime type
  /// does not override the matching method.
  /// </summary>
  private SwigDelegateCBACnetServiceSubscribeCOVProperty_0 swigDelegate0;
  private SwigDelegateCBACnetServiceSubscribeCOVProperty_1 swigDelegate1;

  /// <summary>
  /// cMemoryOwn decides whether this wrapper's Dispose deletes the native object.
  /// </summary>
  internal CBACnetServiceSubscribeCOVProperty(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null to a native entry point does not throw
  /// here.
  /// </summary>
  internal static HandleRef getCPtr(CBACnetServiceSubscribeCOVProperty obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer reuses Dispose. Because Dispose suppresses finalization, an explicitly disposed
  /// wrapper is not finalized again.
  /// </summary>
  ~CBACnetServiceSubscribeCOVProperty() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetServiceSubscribeCOVProperty(swigCPtr);
      }
      // The handle is reset under the lock, so every later call on this wrapper passes a zero
      // handle to native code.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Connecting callbacks must follow the base constructor call, since that call is what sets
  /// swigCPtr to the new native object.
  /// </summary>
  public CBACnetServiceSubscribeCOVProperty() : this(BACnCSharpPINVOKE.new_CBACnetServiceSubscribeCOVProperty(), true) {
    SwigDirectorConnect();
  }

  public virtual void OnComplete() {
    // Exact-type check: a subclass, including one calling base.OnComplete, goes through the
    // Explicit native entry point instead.
    if (GetType() == typeof(CBACnetServiceSubscribeCOVProperty))
      BACnCSharpPINVOKE.CBACnetServiceSubscribeCOVProperty_OnComplete(swigCPtr);
    else
      BACnCSharpPINVOKE.CBACnetServiceSubscribeCOVProperty_OnCompleteSwigExplicitCBACnetServiceSubscribeCOVProperty(swigCPtr);
  }

  public void SetAsync(BACNET_SERVICE_OPERATION data) {
    BACnCSharpPINVOKE.CBACnetServiceSubscribeCOVProperty_SetAsync(swigCPtr, (int)data);
  }

  public BACNET_SERVICE_OPERATION GetAsync() {
    BACNET_SERVICE_OPERATION ret = (BACNET_SERVICE_OPERATION)BACnCSharpPINVOKE.CBACnetServiceSubscribeCOVProperty_GetAsync(swigCPtr);
    return ret;
  }

  public void SetAsyncData(int data) {
    BACnCSharpPINVOKE.CBACnetServiceSubscribeCOVProperty_SetAsyncData(swigCPtr, data);
  }

  public int GetAsyncData() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceSubscribeCOVProperty_GetAsyncData(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The native status int is cast to ConfirmedRequestStatus without checking, so an unknown value
  /// comes back as an unnamed enum value.
  /// </summary>
  public ConfirmedRequestStatus GetReadyState() {
    ConfirmedRequestStatus ret = (ConfirmedRequestStatus)BACnCSharpPINVOKE.CBACnetServiceSubscribeCOVProperty_GetReadyState(swigCPtr);
    return ret;
  }

  public void Cancel() {
    BACnCSharpPINVOKE.CBACnetServiceSubscribeCOVProperty_Cancel(swigCPtr);
  }

  /// <summary>
  /// Passes only the handle, so no request values come from arguments here.
  /// </summary>
  public int Execute() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceSubscribeCOVProperty_Execute__SWIG_0(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each shorter overload drops one more trailing argument and calls its own numbered native entry
  /// point, down to the four-argument form. The native side decides what stands in for the dropped
  /// values. Example: calling with only DeviceID, ObjectType, Instance and PropertyIdentifier
  /// reaches Execute__SWIG_7, which receives no array index, increment, process identifier,
  /// notification flag or lifetime.
  /// </summary>
  public int Execute(int DeviceID, BACnetObjectType ObjectType, int Instance, BACnetPropertyIdentifier PropertyIdentifier, int PropertyArrayIndex, bool CovIncrementPresentFlag, float CovIncrement, int subscriberProcessIdentifier, bool issueConfirmedNotifications, int lifetime) {
    // Enum arguments are converted to int; the float increment and the bool flags are passed as
    // they are.
    int ret = BACnCSharpPINVOKE.CBACnetServiceSubscribeCOVProperty_Execute__SWIG_1(swigCPtr, DeviceID, (int)ObjectType, Instance, (int)PropertyIdentifier, PropertyArrayIndex, CovIncrementPresentFlag, CovIncrement, subscriberProcessIdentifier, issueConfirmedNotifications, lifetime);
    return ret;
  }

  public int Execute(int DeviceID, BACnetObjectType ObjectType, int Instance, BACnetPropertyIdentifier PropertyIdentifier, int PropertyArrayIndex, bool CovIncrementPresentFlag, float CovIncrement, int subscriberProcessIdentifier, bool issueConfirmedNotifications) {
    int ret = BACnCSharpPINVOKE.CBACnetServiceSubscribeCOVProperty_Execute__SWIG_2(swigCPtr, DeviceID, (int)ObjectType, Instance, (int)PropertyIdentifier, PropertyArrayIndex, CovIncrementPresentFlag, CovIncrement, subscriberProcessIdentifier, issueConfirmedNotifications);
    return ret;
  }

  public int Execute(int DeviceID, BACnetObjectType ObjectType, int Instance, BACnetPropertyIdentifier PropertyIdentifier, int PropertyArrayIndex, bool CovIncrementPresentFlag, float CovIncrement, int subscriberProcessIdentifier) {
    int ret = BACnCSharpPINVOKE.CBACnetServiceSubscribeCOVProperty_Execute__SWIG_3(swigCPtr, DeviceID, (int)ObjectType, Instance, (int)PropertyIdentifier, PropertyArrayIndex, CovIncrementPresentFlag, CovIncrement, subscriberProcessIdentifier);
    return ret;
  }

  public int Execute(int DeviceID, BACnetObjectType ObjectType, int Instance, BACnetPropertyIdentifier PropertyIdentifier, int PropertyArrayIndex, bool CovIncrementPresentFlag, float CovIncrement) {
    int ret = BACnCSharpPINVOKE.CBACnetServiceSubscribeCOVProperty_Execute__SWIG_4(swigCPtr, DeviceID, (int)ObjectType, Instance, (int)PropertyIdentifier, PropertyArrayIndex, CovIncrementPresentFlag, CovIncrement);
    return ret;
  }

  public int Execute(int DeviceID, BACnetObjectType ObjectType, int Instance, BACnetPropertyIdentifier PropertyIdentifier, int PropertyArrayIndex, bool CovIncrementPresentFlag) {
    int ret = BACnCSharpPINVOKE.CBACnetServiceSubscribeCOVProperty_Execute__SWIG_5(swigCPtr, DeviceID, (int)ObjectType, Instance, (int)PropertyIdentifier, PropertyArrayIndex, CovIncrementPresentFlag);
    return ret;
  }

  public int Execute(int DeviceID, BACnetObjectType ObjectType, int Instance, BACnetPropertyIdentifier PropertyIdentifier, int PropertyArrayIndex) {
    int ret = BACnCSharpPINVOKE.CBACnetServiceSubscribeCOVProperty_Execute__SWIG_6(swigCPtr, DeviceID, (int)ObjectType, Instance, (int)PropertyIdentifier, PropertyArrayIndex);
    return ret;
  }

  public int Execute(int DeviceID, BACnetObjectType ObjectType, int Instance, BACnetPropertyIdentifier PropertyIdentifier) {
    int ret = BACnCSharpPINVOKE.CBACnetServiceSubscribeCOVProperty_Execute__SWIG_7(swigCPtr, DeviceID, (int)ObjectType, Instance, (int)PropertyIdentifier);
    return ret;
  }

  /// <summary>
  /// Setters write straight into the native request with no range checks here, so any int is passed
  /// through.
  /// </summary>
  public void SetObjectIdentifierObjectType(BACnetObjectType data) {
    BACnCSharpPINVOKE.CBACnetServiceSubscribeCOVProperty_SetObjectIdentifierObjectType(swigCPtr, (int)data);
  }

  public void SetObjectIdentifierInstance(int data) {
    BACnCSharpPINVOKE.CBACnetServiceSubscribeCOVProperty_SetObjectIdentifierInstance(swigCPtr, data);
  }

  public void SetSubscriberProcessIdentifier(int data) {
    BACnCSharpPINVOKE.CBACnetServiceSubscribeCOVProperty_SetSubscriberProcessIdentifier(swigCPtr, data);
  }

  public void SetIssueConfirmedNotifications(bool data) {
    BACnCSharpPINVOKE.CBACnetServiceSubscribeCOVProperty_SetIssueConfirmedNotifications(swigCPtr, data);
  }

  public void SetLifetime(int data) {
    BACnCSharpPINVOKE.CBACnetServiceSubscribeCOVProperty_SetLifetime(swigCPtr, data);
  }

  public void SetDeviceID(int data) {
    BACnCSharpPINVOKE.CBACnetServiceSubscribeCOVProperty_SetDeviceID(swigCPtr, data);
  }

  public void SetPropertyIdentifier(BACnetPropertyIdentifier data) {
    BACnCSharpPINVOKE.CBACnetServiceSubscribeCOVProperty_SetPropertyIdentifier(swigCPtr, (int)data);
  }

  public void SetPropertyArrayIndex(int data) {
    BACnCSharpPINVOKE.CBACnetServiceSubscribeCOVProperty_SetPropertyArrayIndex(swigCPtr, data);
  }

  public void SetCovIncrement(float data) {
    BACnCSharpPINVOKE.CBACnetServiceSubscribeCOVProperty_SetCovIncrement(swigCPtr, data);
  }

  public void SetCovIncrementPresentFlag(bool data) {
    BACnCSharpPINVOKE.CBACnetServiceSubscribeCOVProperty_SetCovIncrementPresentFlag(swigCPtr, data);
  }

  /// <summary>
  /// Getters read back the native request fields; enum results are cast from int without
  /// validation.
  /// </summary>
  public BACnetObjectType GetObjectIdentifierObjectType() {
    BACnetObjectType ret = (BACnetObjectType)BACnCSharpPINVOKE.CBACnetServiceSubscribeCOVProperty_GetObjectIdentifierObjectType(swigCPtr);
    return ret;
  }

  public int GetObjectIdentifierInstance() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceSubscribeCOVProperty_GetObjectIdentifierInstance(swigCPtr);
    return ret;
  }

  public int GetSubscriberProcessIdentifier() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceSubscribeCOVProperty_GetSubscriberProcessIdentifier(swigCPtr);
    return ret;
  }

  public bool GetIssueConfirmedNotifications() {
    bool ret = BACnCSharpPINVOKE.CBACnetServiceSubscribeCOVProperty_GetIssueConfirmedNotifications(swigCPtr);
    return ret;
  }

  public int GetLifetime() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceSubscribeCOVProperty_GetLifetime(swigCPtr);
    return ret;
  }

  public int GetDeviceID() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceSubscribeCOVProperty_GetDeviceID(swigCPtr);
    return ret;
  }

  public BACnetPropertyIdentifier GetPropertyIdentifier() {
    BACnetPropertyIdentifier ret = (BACnetPropertyIdentifier)BACnCSharpPINVOKE.CBACnetServiceSubscribeCOVProperty_GetPropertyIdentifier(swigCPtr);
    return ret;
  }

  public int GetPropertyArrayIndex() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceSubscribeCOVProperty_GetPropertyArrayIndex(swigCPtr);
    return ret;
  }

  public float GetCovIncrement() {
    float ret = BACnCSharpPINVOKE.CBACnetServiceSubscribeCOVProperty_GetCovIncrement(swigCPtr);
    return ret;
  }

  public bool GetCovIncrementPresentFlag() {
    bool ret = BACnCSharpPINVOKE.CBACnetServiceSubscribeCOVProperty_GetCovIncrementPresentFlag(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The returned CBACnetError owns its native object, so disposing it deletes the error returned
  /// here. GetAddress returns an owning wrapper the same way.
  /// </summary>
  public CBACnetError GetError() {
    CBACnetError ret = new CBACnetError(BACnCSharpPINVOKE.CBACnetServiceSubscribeCOVProperty_GetError(swigCPtr), true);
    return ret;
  }

  public bool HasError() {
    bool ret = BACnCSharpPINVOKE.CBACnetServiceSubscribeCOVProperty_HasError(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Unlike the private transfer service, this error takes only an error class and an error code.
  /// </summary>
  public void SetError(BACnetErrorClass errorClass, BACnetErrorCode errorCode) {
    BACnCSharpPINVOKE.CBACnetServiceSubscribeCOVProperty_SetError(swigCPtr, (int)errorClass, (int)errorCode);
  }

  public CBACnetAddress GetAddress() {
    CBACnetAddress ret = new CBACnetAddress(BACnCSharpPINVOKE.CBACnetServiceSubscribeCOVProperty_GetAddress(swigCPtr), true);
    return ret;
  }

  public void SetServiceOverrideHandler(bool activate) {
    BACnCSharpPINVOKE.CBACnetServiceSubscribeCOVProperty_SetServiceOverrideHandler(swigCPtr, activate);
  }

  /// <summary>
  /// Picks the native entry point by exact type, as OnComplete does. It then rethrows any exception
  /// left pending in BACnCSharpPINVOKE after the native call returns.
  /// </summary>
  public virtual bool OnExecute(CBACnetAddress sourceAddress) {
    bool ret = (GetType() == typeof(CBACnetServiceSubscribeCOVProperty)) ? BACnCSharpPINVOKE.CBACnetServiceSubscribeCOVProperty_OnExecute(swigCPtr, CBACnetAddress.getCPtr(sourceAddress)) : BACnCSharpPINVOKE.CBACnetServiceSubscribeCOVProperty_OnExecuteSwigExplicitCBACnetServiceSubscribeCOVProperty(swigCPtr, CBACnetAddress.getCPtr(sourceAddress));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each callback delegate is created only when SwigDerivedClassHasMethod finds an override. Both
  /// fields, null or not, are then passed to director_connect in one call.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("OnComplete", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCBACnetServiceSubscribeCOVProperty_0(SwigDirectorOnComplete);
    if (SwigDerivedClassHasMethod("OnExecute", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateCBACnetServiceSubscribeCOVProperty_1(SwigDirectorOnExecute);
    BACnCSharpPINVOKE.CBACnetServiceSubscribeCOVProperty_director_connect(swigCPtr, swigDelegate0, swigDelegate1);
  }

  /// <summary>
  /// Reports whether the named method, as found on the runtime type, is declared in a class derived
  /// from this one. Example: for a subclass that overrides OnExecute(CBACnetAddress), DeclaringType
  /// is that subclass and the result is true. For a plain instance, DeclaringType is this class
  /// itself, and IsSubclassOf returns false for a type compared with itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // GetMethod with an exact parameter type array selects by signature, public or not, so
    // OnExecute matches only its form with one CBACnetAddress parameter.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CBACnetServiceSubscribeCOVProperty));
    return hasDerivedMethod;
  }

  private void SwigDirectorOnComplete() {
    OnComplete();
  }

  /// <summary>
  /// The address wrapper is created without ownership, so disposing it inside an override leaves
  /// the native address alone.
  /// </summary>
  private bool SwigDirectorOnExecute(IntPtr sourceAddress) {
    return OnExecute(new CBACnetAddress(sourceAddress, false));
  }

  public delegate void SwigDelegateCBACnetServiceSubscribeCOVProperty_0();
  public delegate bool SwigDelegateCBACnetServiceSubscribeCOVProperty_1(IntPtr sourceAddress);

  /// <summary>
  /// Signature arrays for the reflection lookups: OnComplete takes no parameters, and OnExecute
  /// takes one CBACnetAddress.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(CBACnetAddress) };
}

}
