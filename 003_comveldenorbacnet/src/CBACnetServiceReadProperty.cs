/*
 * Gives C# code a handle on a native ReadProperty service object: a caller names a device, object
 * and property, runs the read, then pulls the value or error back out. Each member is a thin
 * pass-through to a BACnCSharpPINVOKE function keyed on swigCPtr, with enums passed as int.
 * Construction from C# allocates the native object and connects callbacks for whichever of
 * OnComplete and OnExecute a subclass overrides. Ownership is tracked by swigCMemOwn, and Dispose
 * deletes the native object only when that flag is set.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetServiceReadProperty : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set from the constructor argument; Dispose clears it before deleting, so the delete cannot run
  /// twice.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Used when a native pointer already exists; cMemoryOwn false means this wrapper never deletes
  /// it, as with callback arguments.
  /// </summary>
  internal CBACnetServiceReadProperty(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, letting callers pass an absent object to native code.
  /// </summary>
  internal static HandleRef getCPtr(CBACnetServiceReadProperty obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetServiceReadProperty() {
    Dispose();
  }

  /// <summary>
  /// A repeated call finds swigCPtr zeroed and skips deletion; a wrapper that never owned its
  /// pointer only drops the handle. Suppressing finalization here stops the destructor from calling
  /// Dispose again.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetServiceReadProperty(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Passes true so this wrapper owns the new native object; connecting the callbacks must follow,
  /// because it hands swigCPtr to native code.
  /// </summary>
  public CBACnetServiceReadProperty() : this(BACnCSharpPINVOKE.new_CBACnetServiceReadProperty(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// The type check picks the entry point: an instance of exactly this class uses the plain call,
  /// while a subclass instance uses the SwigExplicit one, which is where base.OnComplete() from its
  /// override lands.
  /// </summary>
  public virtual void OnComplete() {
    if (this.GetType() == typeof(CBACnetServiceReadProperty)) BACnCSharpPINVOKE.CBACnetServiceReadProperty_OnComplete(swigCPtr); else BACnCSharpPINVOKE.CBACnetServiceReadProperty_OnCompleteSwigExplicitCBACnetServiceReadProperty(swigCPtr);
  }

  public void SetAsync(BACNET_SERVICE_OPERATION data) {
    BACnCSharpPINVOKE.CBACnetServiceReadProperty_SetAsync(swigCPtr, (int)data);
  }

  public BACNET_SERVICE_OPERATION GetAsync() {
    BACNET_SERVICE_OPERATION ret = (BACNET_SERVICE_OPERATION)BACnCSharpPINVOKE.CBACnetServiceReadProperty_GetAsync(swigCPtr);
    return ret;
  }

  public void SetAsyncData(int data) {
    BACnCSharpPINVOKE.CBACnetServiceReadProperty_SetAsyncData(swigCPtr, data);
  }

  public int GetAsyncData() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceReadProperty_GetAsyncData(swigCPtr);
    return ret;
  }

  public ConfirmedRequestStatus GetReadyState() {
    ConfirmedRequestStatus ret = (ConfirmedRequestStatus)BACnCSharpPINVOKE.CBACnetServiceReadProperty_GetReadyState(swigCPtr);
    return ret;
  }

  public void Cancel() {
    BACnCSharpPINVOKE.CBACnetServiceReadProperty_Cancel(swigCPtr);
  }

  public int Execute() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceReadProperty_Execute__SWIG_0(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Differs from the next overload only in also passing ArrayIndex; both return the native int
  /// result unchanged.
  /// </summary>
  public int Execute(int DeviceID, BACnetObjectType ObjectType, int Instance, BACnetPropertyIdentifier PropertyIdentifier, int ArrayIndex) {
    int ret = BACnCSharpPINVOKE.CBACnetServiceReadProperty_Execute__SWIG_1(swigCPtr, DeviceID, (int)ObjectType, Instance, (int)PropertyIdentifier, ArrayIndex);
    return ret;
  }

  public int Execute(int DeviceID, BACnetObjectType ObjectType, int Instance, BACnetPropertyIdentifier PropertyIdentifier) {
    int ret = BACnCSharpPINVOKE.CBACnetServiceReadProperty_Execute__SWIG_2(swigCPtr, DeviceID, (int)ObjectType, Instance, (int)PropertyIdentifier);
    return ret;
  }

  public void SetObjectIdentifierObjectType(BACnetObjectType data) {
    BACnCSharpPINVOKE.CBACnetServiceReadProperty_SetObjectIdentifierObjectType(swigCPtr, (int)data);
  }

  public void SetObjectIdentifierInstance(int data) {
    BACnCSharpPINVOKE.CBACnetServiceReadProperty_SetObjectIdentifierInstance(swigCPtr, data);
  }

  public void SetPropertyIdentifier(BACnetPropertyIdentifier data) {
    BACnCSharpPINVOKE.CBACnetServiceReadProperty_SetPropertyIdentifier(swigCPtr, (int)data);
  }

  public void SetPropertyArrayIndex(int data) {
    BACnCSharpPINVOKE.CBACnetServiceReadProperty_SetPropertyArrayIndex(swigCPtr, data);
  }

  public void SetDeviceID(int data) {
    BACnCSharpPINVOKE.CBACnetServiceReadProperty_SetDeviceID(swigCPtr, data);
  }

  public BACnetObjectType GetObjectIdentifierObjectType() {
    BACnetObjectType ret = (BACnetObjectType)BACnCSharpPINVOKE.CBACnetServiceReadProperty_GetObjectIdentifierObjectType(swigCPtr);
    return ret;
  }

  public int GetObjectIdentifierInstance() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceReadProperty_GetObjectIdentifierInstance(swigCPtr);
    return ret;
  }

  public BACnetPropertyIdentifier GetPropertyIdentifier() {
    BACnetPropertyIdentifier ret = (BACnetPropertyIdentifier)BACnCSharpPINVOKE.CBACnetServiceReadProperty_GetPropertyIdentifier(swigCPtr);
    return ret;
  }

  public int GetPropertyArrayIndex() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceReadProperty_GetPropertyArrayIndex(swigCPtr);
    return ret;
  }

  public int GetDeviceID() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceReadProperty_GetDeviceID(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The value comes back wrapped in a new CBACnetAny marked as owning its pointer, a fresh wrapper
  /// on each call.
  /// </summary>
  public CBACnetAny GetPropertyValue() {
    CBACnetAny ret = new CBACnetAny(BACnCSharpPINVOKE.CBACnetServiceReadProperty_GetPropertyValue(swigCPtr), true);
    return ret;
  }

  public CBACnetError GetError() {
    CBACnetError ret = new CBACnetError(BACnCSharpPINVOKE.CBACnetServiceReadProperty_GetError(swigCPtr), true);
    return ret;
  }

  public bool HasError() {
    bool ret = BACnCSharpPINVOKE.CBACnetServiceReadProperty_HasError(swigCPtr);
    return ret;
  }

  public void SetError(BACnetErrorClass errorClass, BACnetErrorCode errorCode) {
    BACnCSharpPINVOKE.CBACnetServiceReadProperty_SetError(swigCPtr, (int)errorClass, (int)errorCode);
  }

  public CBACnetAddress GetAddress() {
    CBACnetAddress ret = new CBACnetAddress(BACnCSharpPINVOKE.CBACnetServiceReadProperty_GetAddress(swigCPtr), true);
    return ret;
  }

  public void SetServiceOverrideHandler(bool activate) {
    BACnCSharpPINVOKE.CBACnetServiceReadProperty_SetServiceOverrideHandler(swigCPtr, activate);
  }

  /// <summary>
  /// Calls native code, then checks SWIGPendingException: an exception stored during the call is
  /// thrown here instead of the bool being returned.
  /// </summary>
  public virtual bool OnExecute(CBACnetAddress sourceAddress) {
    bool ret = (this.GetType() == typeof(CBACnetServiceReadProperty)) ? BACnCSharpPINVOKE.CBACnetServiceReadProperty_OnExecute(swigCPtr, CBACnetAddress.getCPtr(sourceAddress)) : BACnCSharpPINVOKE.CBACnetServiceReadProperty_OnExecuteSwigExplicitCBACnetServiceReadProperty(swigCPtr, CBACnetAddress.getCPtr(sourceAddress));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public delegate void SwigDelegateCBACnetServiceReadProperty_0();
  public delegate bool SwigDelegateCBACnetServiceReadProperty_1(IntPtr sourceAddress);

  /// <summary>
  /// These fields hold the delegates for as long as this object lives, so native code never calls a
  /// collected delegate; either field may be null.
  /// </summary>
  private SwigDelegateCBACnetServiceReadProperty_0 swigDelegate0;
  private SwigDelegateCBACnetServiceReadProperty_1 swigDelegate1;

  /// <summary>
  /// Reflection decides which callbacks to register; a null delegate is passed for any method left
  /// as declared here.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("OnComplete", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCBACnetServiceReadProperty_0(SwigDirectorOnComplete);
    if (SwigDerivedClassHasMethod("OnExecute", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateCBACnetServiceReadProperty_1(SwigDirectorOnExecute);
    BACnCSharpPINVOKE.CBACnetServiceReadProperty_director_connect(swigCPtr, swigDelegate0, swigDelegate1);
  }

  /// <summary>
  /// GetMethod with both public and non-public instance flags and the exact parameter list finds
  /// the most derived declaration. When that declaration is this class, IsSubclassOf is false and
  /// the method counts as not overridden.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CBACnetServiceReadProperty));
    return hasDerivedMethod;
  }

  private void SwigDirectorOnComplete() {
    OnComplete();
  }

  /// <summary>
  /// Native code passes a raw address pointer; the wrapper built for it does not own it, so
  /// releasing that wrapper frees nothing.
  /// </summary>
  private bool SwigDirectorOnExecute(IntPtr sourceAddress) {
    return OnExecute(new CBACnetAddress(sourceAddress, false));
  }

  /// <summary>
  /// Static and initialized before any constructor runs, so SwigDirectorConnect can use them.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(CBACnetAddress) };
}

}
