/*
 * Wraps a native life safety operation service. Request fields are set through setters or passed
 * to an Execute overload, and the outcome is read back through the ready state, error and address
 * getters. Native code can call back into OnComplete and OnExecute; the public constructor
 * registers managed callbacks for whichever of these a subclass overrides. Both virtual methods
 * choose between native virtual dispatch and the explicit base implementation, depending on
 * whether the instance is exactly this class. The wrapper deletes a native object it owns once,
 * from Dispose or the finalizer.
 */
namespace com.veldenor.bacnet {
using System;
using System.Runtime.InteropServices;

public class CBACnetServiceLifeSafetyOperation : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object; wrappers over pointers handed in
  /// from native code pass false.
  /// </summary>
  protected bool swigCMemOwn;

  internal CBACnetServiceLifeSafetyOperation(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetServiceLifeSafetyOperation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetServiceLifeSafetyOperation() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Ownership is cleared before the delete and the handle is zeroed after, so later calls
      // delete nothing.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetServiceLifeSafetyOperation(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetServiceLifeSafetyOperation() : this(BACnCSharpPINVOKE.new_CBACnetServiceLifeSafetyOperation(), true) {
    // Registration happens after the chained constructor has stored the handle, because it passes
    // that handle to native code.
    SwigDirectorConnect();
  }

  public virtual void OnComplete() {
    // A subclass takes the explicit base path, so base.OnComplete called from an override runs the
    // native handler instead of looping back into the override.
    if (GetType() == typeof(CBACnetServiceLifeSafetyOperation))
      BACnCSharpPINVOKE.CBACnetServiceLifeSafetyOperation_OnComplete(swigCPtr);
    else
      BACnCSharpPINVOKE.CBACnetServiceLifeSafetyOperation_OnCompleteSwigExplicitCBACnetServiceLifeSafetyOperation(swigCPtr);
  }

  public void SetAsync(BACNET_SERVICE_OPERATION data) {
    // The enum is passed as its underlying int; GetAsync casts it back without checking that the
    // value is defined.
    BACnCSharpPINVOKE.CBACnetServiceLifeSafetyOperation_SetAsync(swigCPtr, (int)data);
  }

  public BACNET_SERVICE_OPERATION GetAsync() {
    BACNET_SERVICE_OPERATION ret = (BACNET_SERVICE_OPERATION)BACnCSharpPINVOKE.CBACnetServiceLifeSafetyOperation_GetAsync(swigCPtr);
    return ret;
  }

  public void SetAsyncData(int data) {
    BACnCSharpPINVOKE.CBACnetServiceLifeSafetyOperation_SetAsyncData(swigCPtr, data);
  }

  public int GetAsyncData() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceLifeSafetyOperation_GetAsyncData(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Delegate shape for the parameterless OnComplete callback.
  /// </summary>
  public delegate void SwigDelegateCBACnetServiceLifeSafetyOperation_0();

  public ConfirmedRequestStatus GetReadyState() {
    // The native status int is cast to the enum without any range check.
    ConfirmedRequestStatus ret = (ConfirmedRequestStatus)BACnCSharpPINVOKE.CBACnetServiceLifeSafetyOperation_GetReadyState(swigCPtr);
    return ret;
  }

  public void Cancel() {
    BACnCSharpPINVOKE.CBACnetServiceLifeSafetyOperation_Cancel(swigCPtr);
  }

  public int Execute() {
    // Passes no request fields, so it acts only on state the native object already holds, for
    // example values given through the Set methods.
    int ret = BACnCSharpPINVOKE.CBACnetServiceLifeSafetyOperation_Execute__SWIG_0(swigCPtr);
    return ret;
  }

  public int Execute(int DeviceID, int RequestingProcessIdentifier, string RequestingSource, BACnetLifeSafetyOperation Request, bool ObjectIdentifierFlag, BACnetObjectType ObjectType, int Instance) {
    // The enums go over as ints and RequestingSource as a string. Each shorter overload below
    // calls its own native entry point with trailing arguments left off; for example, the
    // four-argument form sends no object identifier flag, type or instance.
    int ret = BACnCSharpPINVOKE.CBACnetServiceLifeSafetyOperation_Execute__SWIG_1(swigCPtr, DeviceID, RequestingProcessIdentifier, RequestingSource, (int)Request, ObjectIdentifierFlag, (int)ObjectType, Instance);
    return ret;
  }

  public int Execute(int DeviceID, int RequestingProcessIdentifier, string RequestingSource, BACnetLifeSafetyOperation Request, bool ObjectIdentifierFlag, BACnetObjectType ObjectType) {
    int ret = BACnCSharpPINVOKE.CBACnetServiceLifeSafetyOperation_Execute__SWIG_2(swigCPtr, DeviceID, RequestingProcessIdentifier, RequestingSource, (int)Request, ObjectIdentifierFlag, (int)ObjectType);
    return ret;
  }

  public int Execute(int DeviceID, int RequestingProcessIdentifier, string RequestingSource, BACnetLifeSafetyOperation Request, bool ObjectIdentifierFlag) {
    int ret = BACnCSharpPINVOKE.CBACnetServiceLifeSafetyOperation_Execute__SWIG_3(swigCPtr, DeviceID, RequestingProcessIdentifier, RequestingSource, (int)Request, ObjectIdentifierFlag);
    return ret;
  }

  public int Execute(int DeviceID, int RequestingProcessIdentifier, string RequestingSource, BACnetLifeSafetyOperation Request) {
    int ret = BACnCSharpPINVOKE.CBACnetServiceLifeSafetyOperation_Execute__SWIG_4(swigCPtr, DeviceID, RequestingProcessIdentifier, RequestingSource, (int)Request);
    return ret;
  }

  public void SetDeviceID(int data) {
    BACnCSharpPINVOKE.CBACnetServiceLifeSafetyOperation_SetDeviceID(swigCPtr, data);
  }

  public void SetObjectIdentifierObjectType(BACnetObjectType data) {
    BACnCSharpPINVOKE.CBACnetServiceLifeSafetyOperation_SetObjectIdentifierObjectType(swigCPtr, (int)data);
  }

  public void SetObjectIdentifierInstance(int data) {
    BACnCSharpPINVOKE.CBACnetServiceLifeSafetyOperation_SetObjectIdentifierInstance(swigCPtr, data);
  }

  public void SetObjectIdentifierFlag(bool data) {
    BACnCSharpPINVOKE.CBACnetServiceLifeSafetyOperation_SetObjectIdentifierFlag(swigCPtr, data);
  }

  public void SetRequest(BACnetLifeSafetyOperation data) {
    BACnCSharpPINVOKE.CBACnetServiceLifeSafetyOperation_SetRequest(swigCPtr, (int)data);
  }

  public void SetRequestingProcessIdentifier(int data) {
    BACnCSharpPINVOKE.CBACnetServiceLifeSafetyOperation_SetRequestingProcessIdentifier(swigCPtr, data);
  }

  public void SetRequestingSource(string data) {
    // The string is passed as is; reading it back yields a character-string wrapper, not a string.
    BACnCSharpPINVOKE.CBACnetServiceLifeSafetyOperation_SetRequestingSource(swigCPtr, data);
  }

  public BACnetObjectType GetObjectIdentifierObjectType() {
    BACnetObjectType ret = (BACnetObjectType)BACnCSharpPINVOKE.CBACnetServiceLifeSafetyOperation_GetObjectIdentifierObjectType(swigCPtr);
    return ret;
  }

  public int GetObjectIdentifierInstance() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceLifeSafetyOperation_GetObjectIdentifierInstance(swigCPtr);
    return ret;
  }

  public bool GetObjectIdentifierFlag() {
    bool ret = BACnCSharpPINVOKE.CBACnetServiceLifeSafetyOperation_GetObjectIdentifierFlag(swigCPtr);
    return ret;
  }

  public BACnetLifeSafetyOperation GetRequest() {
    BACnetLifeSafetyOperation ret = (BACnetLifeSafetyOperation)BACnCSharpPINVOKE.CBACnetServiceLifeSafetyOperation_GetRequest(swigCPtr);
    return ret;
  }

  public int GetRequestingProcessIdentifier() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceLifeSafetyOperation_GetRequestingProcessIdentifier(swigCPtr);
    return ret;
  }

  public int GetDeviceID() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceLifeSafetyOperation_GetDeviceID(swigCPtr);
    return ret;
  }

  public CBACnetCharacterString GetRequestingSource() {
// Each call returns a new owning wrapper that the caller should dispose.
CBACnetCharacterString ret = new CBACnetCharacterString(BACnCSharpPINVOKE.CBACnetServiceLifeSafetyOperation_GetRequestingSource(swigCPtr), true);
    return ret;
  }

  public CBACnetError GetError() {
    // A new owning wrapper around the native error on each call.
    CBACnetError ret = new CBACnetError(BACnCSharpPINVOKE.CBACnetServiceLifeSafetyOperation_GetError(swigCPtr), true);
    return ret;
  }

  public bool HasError() {
    bool ret = BACnCSharpPINVOKE.CBACnetServiceLifeSafetyOperation_HasError(swigCPtr);
    return ret;
  }

  public void SetError(BACnetErrorClass errorClass, BACnetErrorCode errorCode) {
    // Both enums are passed as their underlying ints.
    BACnCSharpPINVOKE.CBACnetServiceLifeSafetyOperation_SetError(swigCPtr, (int)errorClass, (int)errorCode);
  }

  public CBACnetAddress GetAddress() {
    // Owning wrapper, new on each call.
    CBACnetAddress ret = new CBACnetAddress(BACnCSharpPINVOKE.CBACnetServiceLifeSafetyOperation_GetAddress(swigCPtr), true);
    return ret;
  }

  public void SetServiceOverrideHandler(bool activate) {
    BACnCSharpPINVOKE.CBACnetServiceLifeSafetyOperation_SetServiceOverrideHandler(swigCPtr, activate);
  }

  public virtual bool OnExecute(CBACnetAddress sourceAddress) {
    // An exact instance dispatches natively; a subclass calls the explicit base implementation, so
    // base.OnExecute does not re-enter the override.
    bool ret = (GetType() == typeof(CBACnetServiceLifeSafetyOperation)) ? BACnCSharpPINVOKE.CBACnetServiceLifeSafetyOperation_OnExecute(swigCPtr, CBACnetAddress.getCPtr(sourceAddress)) : BACnCSharpPINVOKE.CBACnetServiceLifeSafetyOperation_OnExecuteSwigExplicitCBACnetServiceLifeSafetyOperation(swigCPtr, CBACnetAddress.getCPtr(sourceAddress));
    // Rethrows an exception recorded while the native call ran, such as one thrown inside a
    // callback.
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void SwigDirectorConnect() {
    // Each check is independent. A subclass overriding only OnExecute fills delegate 1 and leaves
    // delegate 0 null.
    if (SwigDerivedClassHasMethod("OnComplete", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCBACnetServiceLifeSafetyOperation_0(SwigDirectorOnComplete);
    if (SwigDerivedClassHasMethod("OnExecute", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateCBACnetServiceLifeSafetyOperation_1(SwigDirectorOnExecute);
    // Both slots are always passed, null for any method not overridden.
    BACnCSharpPINVOKE.CBACnetServiceLifeSafetyOperation_director_connect(swigCPtr, swigDelegate0, swigDelegate1);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // True only when the declaring type is a subclass; the base's own declaration gives false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CBACnetServiceLifeSafetyOperation));
    return hasDerivedMethod;
  }

  /// <summary>
  /// The empty array makes the lookup match only the parameterless OnComplete.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] {  };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(CBACnetAddress) };
  public delegate bool SwigDelegateCBACnetServiceLifeSafetyOperation_1(IntPtr sourceAddress);

  /// <summary>
  /// Held in fields so each delegate stays reachable as long as the wrapper while native code keeps
  /// its function pointer.
  /// </summary>
  private SwigDelegateCBACnetServiceLifeSafetyOperation_0 swigDelegate0;
  private SwigDelegateCBACnetServiceLifeSafetyOperation_1 swigDelegate1;

  private void SwigDirectorOnComplete() {
    OnComplete();
  }

  private bool SwigDirectorOnExecute(IntPtr sourceAddress) {
    // Non-owning wrapper, so disposing it does not delete the native address.
    return OnExecute(new CBACnetAddress(sourceAddress, false));
  }
}

}
