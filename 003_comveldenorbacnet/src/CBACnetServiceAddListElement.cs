/*
 * Wraps a native add-list-element service request and lets a subclass override OnComplete and
 * OnExecute so native code can call back into C#. The public constructor creates and owns the
 * native object, then connects callback delegates for whichever of the two methods a subclass
 * overrides. Setters and getters forward the object, property, array-index and device fields, and
 * Execute, Cancel and GetReadyState drive the request. GetError, GetAddress and GetListOfElements
 * each return a new wrapper that owns the pointer it was given.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetServiceAddListElement : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Delegates handed to native code are kept in fields so they stay reachable for the instance's
  /// lifetime; each stays null when its method is not overridden.
  /// </summary>
  private SwigDelegateCBACnetServiceAddListElement_0 swigDelegate0;
  private SwigDelegateCBACnetServiceAddListElement_1 swigDelegate1;

  internal CBACnetServiceAddListElement(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetServiceAddListElement obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetServiceAddListElement() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetServiceAddListElement(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetServiceAddListElement() : this(BACnCSharpPINVOKE.new_CBACnetServiceAddListElement(), true) {
    // This runs after the base constructor call, so swigCPtr already holds the new native pointer
    // that the delegates are attached to.
    SwigDirectorConnect();
  }

  public virtual void OnComplete() {
    // The plain native entry is used only for an exact instance of this class; any subclass,
    // including an override that calls base.OnComplete, goes through the Explicit entry instead.
    if (GetType() == typeof(CBACnetServiceAddListElement))
      BACnCSharpPINVOKE.CBACnetServiceAddListElement_OnComplete(swigCPtr);
    else
      BACnCSharpPINVOKE.CBACnetServiceAddListElement_OnCompleteSwigExplicitCBACnetServiceAddListElement(swigCPtr);
  }

  /// <summary>
  /// The operation enum is passed to native code as int and cast back by GetAsync.
  /// </summary>
  public void SetAsync(BACNET_SERVICE_OPERATION data) {
    BACnCSharpPINVOKE.CBACnetServiceAddListElement_SetAsync(swigCPtr, (int)data);
  }

  public BACNET_SERVICE_OPERATION GetAsync() {
    BACNET_SERVICE_OPERATION ret = (BACNET_SERVICE_OPERATION)BACnCSharpPINVOKE.CBACnetServiceAddListElement_GetAsync(swigCPtr);
    return ret;
  }

  public void SetAsyncData(int data) {
    BACnCSharpPINVOKE.CBACnetServiceAddListElement_SetAsyncData(swigCPtr, data);
  }

  public int GetAsyncData() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceAddListElement_GetAsyncData(swigCPtr);
    return ret;
  }

  public ConfirmedRequestStatus GetReadyState() {
    ConfirmedRequestStatus ret = (ConfirmedRequestStatus)BACnCSharpPINVOKE.CBACnetServiceAddListElement_GetReadyState(swigCPtr);
    return ret;
  }

  public void Cancel() {
    BACnCSharpPINVOKE.CBACnetServiceAddListElement_Cancel(swigCPtr);
  }

  public int Execute() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceAddListElement_Execute(swigCPtr);
    return ret;
  }

  public void SetObjectIdentifierObjectType(BACnetObjectType data) {
    BACnCSharpPINVOKE.CBACnetServiceAddListElement_SetObjectIdentifierObjectType(swigCPtr, (int)data);
  }

  public void SetObjectIdentifierInstance(int data) {
    BACnCSharpPINVOKE.CBACnetServiceAddListElement_SetObjectIdentifierInstance(swigCPtr, data);
  }

  public void SetPropertyIdentifier(BACnetPropertyIdentifier data) {
    BACnCSharpPINVOKE.CBACnetServiceAddListElement_SetPropertyIdentifier(swigCPtr, (int)data);
  }

  public void SetPropertyArrayIndex(int data) {
    BACnCSharpPINVOKE.CBACnetServiceAddListElement_SetPropertyArrayIndex(swigCPtr, data);
  }

  public void SetDeviceID(int data) {
    BACnCSharpPINVOKE.CBACnetServiceAddListElement_SetDeviceID(swigCPtr, data);
  }

  public BACnetObjectType GetObjectIdentifierObjectType() {
    BACnetObjectType ret = (BACnetObjectType)BACnCSharpPINVOKE.CBACnetServiceAddListElement_GetObjectIdentifierObjectType(swigCPtr);
    return ret;
  }

  public int GetObjectIdentifierInstance() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceAddListElement_GetObjectIdentifierInstance(swigCPtr);
    return ret;
  }

  public BACnetPropertyIdentifier GetPropertyIdentifier() {
    BACnetPropertyIdentifier ret = (BACnetPropertyIdentifier)BACnCSharpPINVOKE.CBACnetServiceAddListElement_GetPropertyIdentifier(swigCPtr);
    return ret;
  }

  public int GetPropertyArrayIndex() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceAddListElement_GetPropertyArrayIndex(swigCPtr);
    return ret;
  }

  public int GetDeviceID() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceAddListElement_GetDeviceID(swigCPtr);
    return ret;
  }

  public CBACnetError GetError() {
    // The wrapper is created with ownership true, so each call yields a separate object that
    // deletes its pointer on Dispose; callers should dispose it.
    CBACnetError ret = new CBACnetError(BACnCSharpPINVOKE.CBACnetServiceAddListElement_GetError(swigCPtr), true);
    return ret;
  }

  public bool HasError() {
    bool ret = BACnCSharpPINVOKE.CBACnetServiceAddListElement_HasError(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Both enums go to native code as int, together with the element number that
  /// GetFirstFailedElementNumber reads back.
  /// </summary>
  public void SetError(BACnetErrorClass errorClass, BACnetErrorCode errorCode, int firstFailedElementNumber) {
    BACnCSharpPINVOKE.CBACnetServiceAddListElement_SetError(swigCPtr, (int)errorClass, (int)errorCode, firstFailedElementNumber);
  }

  public int GetFirstFailedElementNumber() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceAddListElement_GetFirstFailedElementNumber(swigCPtr);
    return ret;
  }

  public CBACnetAddress GetAddress() {
    CBACnetAddress ret = new CBACnetAddress(BACnCSharpPINVOKE.CBACnetServiceAddListElement_GetAddress(swigCPtr), true);
    return ret;
  }

  public CSequenceOfBACnetAny GetListOfElements() {
    CSequenceOfBACnetAny ret = new CSequenceOfBACnetAny(BACnCSharpPINVOKE.CBACnetServiceAddListElement_GetListOfElements(swigCPtr), true);
    return ret;
  }

  public void SetServiceOverrideHandler(bool activate) {
    BACnCSharpPINVOKE.CBACnetServiceAddListElement_SetServiceOverrideHandler(swigCPtr, activate);
  }

  public virtual bool OnExecute(CBACnetAddress sourceAddress) {
    // Dispatches the same way as OnComplete; a null sourceAddress becomes a zero handle, and any
    // exception pending from the native call is rethrown.
    bool ret = (GetType() == typeof(CBACnetServiceAddListElement)) ? BACnCSharpPINVOKE.CBACnetServiceAddListElement_OnExecute(swigCPtr, CBACnetAddress.getCPtr(sourceAddress)) : BACnCSharpPINVOKE.CBACnetServiceAddListElement_OnExecuteSwigExplicitCBACnetServiceAddListElement(swigCPtr, CBACnetAddress.getCPtr(sourceAddress));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void SwigDirectorConnect() {
    // A slot whose method is not overridden keeps a null delegate, and that null is what
    // director_connect receives for it.
    if (SwigDerivedClassHasMethod("OnComplete", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCBACnetServiceAddListElement_0(SwigDirectorOnComplete);
    if (SwigDerivedClassHasMethod("OnExecute", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateCBACnetServiceAddListElement_1(SwigDirectorOnExecute);
    BACnCSharpPINVOKE.CBACnetServiceAddListElement_director_connect(swigCPtr, swigDelegate0, swigDelegate1);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // The lookup matches the exact parameter types and searches public and non-public instance
    // methods. Both methods are declared here, so the lookup finds at least the base version,
    // whose DeclaringType is not a subclass and gives false. A subclass that overrides
    // OnExecute(CBACnetAddress) is found as the declaring type and gives true.
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CBACnetServiceAddListElement));
    return hasDerivedMethod;
  }

  private void SwigDirectorOnComplete() {
    OnComplete();
  }

  private bool SwigDirectorOnExecute(IntPtr sourceAddress) {
    // The native address is wrapped with ownership false, so disposing or finalizing this wrapper
    // never deletes memory owned by the caller.
    return OnExecute(new CBACnetAddress(sourceAddress, false));
  }

  public delegate void SwigDelegateCBACnetServiceAddListElement_0();
  public delegate bool SwigDelegateCBACnetServiceAddListElement_1(IntPtr sourceAddress);

  /// <summary>
  /// These parameter lists must match the signatures of OnComplete (no arguments) and OnExecute
  /// (one CBACnetAddress) for the reflection lookup to find them.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] {  };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(CBACnetAddress) };
}

}
