/*
 * Wraps a native create-object service request. Callers set the target device ID and the object
 * type or instance, run one of the Execute overloads, then read the ready state, error, failed
 * element, acknowledged object and initial values from the same wrapper. A subclass can override
 * OnComplete and OnExecute; the public constructor uses reflection to connect only the overridden
 * ones to native code, which calls them through delegates. The constructor and each getter
 * returning a wrapper create owning wrappers, while pointers received in callbacks are wrapped
 * without ownership.
 */
namespace com.veldenor.bacnet {

using System;

public class CBACnetServiceCreateObject : IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false, Dispose never deletes the native object behind this wrapper.
  /// </summary>
  internal CBACnetServiceCreateObject(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(CBACnetServiceCreateObject obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetServiceCreateObject() {
    Dispose();
  }

  /// <summary>
  /// Deletes only if a native object is present and owned. The flag is cleared before the delete,
  /// so a later call or the finalizer does nothing, and the handle is zeroed in every case.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetServiceCreateObject(swigCPtr);
      }
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Owns the new native object and connects overridden callbacks once the chained constructor has
  /// set the handle.
  /// </summary>
  public CBACnetServiceCreateObject() : this(BACnCSharpPINVOKE.new_CBACnetServiceCreateObject(), true) {
    SwigDirectorConnect();
  }

  public virtual void OnComplete() {
    // An exact instance takes the normal native entry. A subclass takes the explicit entry, so
    // that an override calling base.OnComplete reaches the native implementation rather than the
    // registered callback.
    if (GetType() == typeof(CBACnetServiceCreateObject)) BACnCSharpPINVOKE.CBACnetServiceCreateObject_OnComplete(swigCPtr); else BACnCSharpPINVOKE.CBACnetServiceCreateObject_OnCompleteSwigExplicitCBACnetServiceCreateObject(swigCPtr);
  }

  public void SetAsync(BACNET_SERVICE_OPERATION data) {
    BACnCSharpPINVOKE.CBACnetServiceCreateObject_SetAsync(swigCPtr, (int)data);
  }

  public BACNET_SERVICE_OPERATION GetAsync() {
    // Cast from the native int without validation, so a value with no named member comes back
    // unnamed.
    BACNET_SERVICE_OPERATION ret = (BACNET_SERVICE_OPERATION)BACnCSharpPINVOKE.CBACnetServiceCreateObject_GetAsync(swigCPtr);
    return ret;
  }

  public void SetAsyncData(int data) {
    BACnCSharpPINVOKE.CBACnetServiceCreateObject_SetAsyncData(swigCPtr, data);
  }

  public int GetAsyncData() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceCreateObject_GetAsyncData(swigCPtr);
    return ret;
  }

  public ConfirmedRequestStatus GetReadyState() {
    ConfirmedRequestStatus ret = (ConfirmedRequestStatus)BACnCSharpPINVOKE.CBACnetServiceCreateObject_GetReadyState(swigCPtr);
    return ret;
  }

  public void Cancel() {
    BACnCSharpPINVOKE.CBACnetServiceCreateObject_Cancel(swigCPtr);
  }

  /// <summary>
  /// Each overload calls its own native entry. This one sends only the handle; the others also pass
  /// the device ID, the object type as int and, in one case, an instance number. The int result is
  /// returned unchanged.
  /// </summary>
  public int Execute() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceCreateObject_Execute__SWIG_0(swigCPtr);
    return ret;
  }

  public int Execute(int DeviceID, BACnetObjectType ObjectType, int Instance) {
    int ret = BACnCSharpPINVOKE.CBACnetServiceCreateObject_Execute__SWIG_1(swigCPtr, DeviceID, (int)ObjectType, Instance);
    return ret;
  }

  public int Execute(int DeviceID, BACnetObjectType ObjectType) {
    int ret = BACnCSharpPINVOKE.CBACnetServiceCreateObject_Execute__SWIG_2(swigCPtr, DeviceID, (int)ObjectType);
    return ret;
  }

  public void SetObjectIdentifierObjectType(BACnetObjectType data) {
    BACnCSharpPINVOKE.CBACnetServiceCreateObject_SetObjectIdentifierObjectType(swigCPtr, (int)data);
  }

  public void SetObjectIdentifierInstance(int data) {
    BACnCSharpPINVOKE.CBACnetServiceCreateObject_SetObjectIdentifierInstance(swigCPtr, data);
  }

  public void SetObjectType(BACnetObjectType data) {
    BACnCSharpPINVOKE.CBACnetServiceCreateObject_SetObjectType(swigCPtr, (int)data);
  }

  public void SetDeviceID(int data) {
    BACnCSharpPINVOKE.CBACnetServiceCreateObject_SetDeviceID(swigCPtr, data);
  }

  public BACnetObjectType GetObjectIdentifierObjectType() {
    BACnetObjectType ret = (BACnetObjectType)BACnCSharpPINVOKE.CBACnetServiceCreateObject_GetObjectIdentifierObjectType(swigCPtr);
    return ret;
  }

  public int GetObjectIdentifierInstance() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceCreateObject_GetObjectIdentifierInstance(swigCPtr);
    return ret;
  }

  public BACnetObjectType GetObjectType(int data) {
    BACnetObjectType ret = (BACnetObjectType)BACnCSharpPINVOKE.CBACnetServiceCreateObject_GetObjectType(swigCPtr, data);
    return ret;
  }

  public BACnetObjectType GetAckObjectType() {
    BACnetObjectType ret = (BACnetObjectType)BACnCSharpPINVOKE.CBACnetServiceCreateObject_GetAckObjectType(swigCPtr);
    return ret;
  }

  public int GetAckInstance(int data) {
    int ret = BACnCSharpPINVOKE.CBACnetServiceCreateObject_GetAckInstance(swigCPtr, data);
    return ret;
  }

  public int GetDeviceID() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceCreateObject_GetDeviceID(swigCPtr);
    return ret;
  }

  public CBACnetError GetError() {
    // Each call returns a new wrapper with the owning flag set; the failed element, address and
    // initial-value getters do the same.
    CBACnetError ret = new CBACnetError(BACnCSharpPINVOKE.CBACnetServiceCreateObject_GetError(swigCPtr), true);
    return ret;
  }

  public bool HasError() {
    bool ret = BACnCSharpPINVOKE.CBACnetServiceCreateObject_HasError(swigCPtr);
    return ret;
  }

  public CBACnetObjectPropertyReference GetFirstFailedElement() {
    CBACnetObjectPropertyReference ret = new CBACnetObjectPropertyReference(BACnCSharpPINVOKE.CBACnetServiceCreateObject_GetFirstFailedElement(swigCPtr), true);
    return ret;
  }

  public void SetError(BACnetErrorClass errorClass, BACnetErrorCode errorCode, int firstFailedElementNumber) {
    // The error class and code enums are sent as ints along with the element number.
    BACnCSharpPINVOKE.CBACnetServiceCreateObject_SetError(swigCPtr, (int)errorClass, (int)errorCode, firstFailedElementNumber);
  }

  public CBACnetAddress GetAddress() {
    CBACnetAddress ret = new CBACnetAddress(BACnCSharpPINVOKE.CBACnetServiceCreateObject_GetAddress(swigCPtr), true);
    return ret;
  }

  public CSequenceOfBACnetPropertyValue GetListOfInitialValues() {
    CSequenceOfBACnetPropertyValue ret = new CSequenceOfBACnetPropertyValue(BACnCSharpPINVOKE.CBACnetServiceCreateObject_GetListOfInitialValues(swigCPtr), true);
    return ret;
  }

  public void SetServiceOverrideHandler(bool activate) {
    BACnCSharpPINVOKE.CBACnetServiceCreateObject_SetServiceOverrideHandler(swigCPtr, activate);
  }

  public virtual bool OnExecute(CBACnetAddress sourceAddress) {
    bool ret = (GetType() == typeof(CBACnetServiceCreateObject)) ? BACnCSharpPINVOKE.CBACnetServiceCreateObject_OnExecute(swigCPtr, CBACnetAddress.getCPtr(sourceAddress)) : BACnCSharpPINVOKE.CBACnetServiceCreateObject_OnExecuteSwigExplicitCBACnetServiceCreateObject(swigCPtr, CBACnetAddress.getCPtr(sourceAddress));
    // A null sourceAddress reaches native code as a zero handle; any exception the native call
    // left pending is rethrown after it returns.
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A delegate is made only for a hook a subclass overrides, and an unset one is passed as null.
  /// Keeping them in fields keeps them alive while native code holds them.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("OnComplete", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCBACnetServiceCreateObject_0(SwigDirectorOnComplete);
    if (SwigDerivedClassHasMethod("OnExecute", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateCBACnetServiceCreateObject_1(SwigDirectorOnExecute);
    BACnCSharpPINVOKE.CBACnetServiceCreateObject_director_connect(swigCPtr, swigDelegate0, swigDelegate1);
  }

  /// <summary>
  /// True only when a method with exactly these parameter types is declared below this class; for a
  /// plain instance, DeclaringType is this class and IsSubclassOf returns false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CBACnetServiceCreateObject));
    return hasDerivedMethod;
  }

  private void SwigDirectorOnComplete() {
    OnComplete();
  }

  private bool SwigDirectorOnExecute(global::System.IntPtr sourceAddress) {
    // The native address is wrapped without ownership, so the callback's wrapper never deletes the
    // caller's address.
    return OnExecute(new CBACnetAddress(sourceAddress, false));
  }

  public delegate void SwigDelegateCBACnetServiceCreateObject_0();
  public delegate bool SwigDelegateCBACnetServiceCreateObject_1(global::System.IntPtr sourceAddress);

  private SwigDelegateCBACnetServiceCreateObject_0 swigDelegate0;
  private SwigDelegateCBACnetServiceCreateObject_1 swigDelegate1;

  /// <summary>
  /// Parameter lists for the override lookup, numbered like the delegates.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] { typeof(CBACnetAddress) };
}

}
