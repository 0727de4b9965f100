/*
 * Wraps a native RemoveListElement service object. The Set methods name the target object,
 * property, array index and device, Execute runs it, and the result is read through HasError,
 * GetError, GetFirstFailedElementNumber and the list and address accessors. The public constructor
 * also registers callbacks, chosen by reflection as in CBACnetServiceReadRange, so the native side
 * can invoke OnComplete and OnExecute overrides from a derived .NET class. Native memory is freed
 * by Dispose or the finalizer only when this wrapper owns it.
 */
namespace com.veldenor.bacnet {
using global::System;
using global::System.Runtime.InteropServices;

public class CBACnetServiceRemoveListElement : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Fields keep each delegate given to native code referenced as long as this wrapper lives; each
  /// stays null unless the runtime type overrides the matching method.
  /// </summary>
  private SwigDelegateCBACnetServiceRemoveListElement_0 swigDelegate0;
  private SwigDelegateCBACnetServiceRemoveListElement_1 swigDelegate1;

  /// <summary>
  /// Wrappers built from an existing pointer skip SwigDirectorConnect and so register no callbacks.
  /// </summary>
  internal CBACnetServiceRemoveListElement(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetServiceRemoveListElement obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetServiceRemoveListElement() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        // Cleared before the delete so a later Dispose, including the one from the finalizer,
        // leaves the native object alone.
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetServiceRemoveListElement(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public delegate void SwigDelegateCBACnetServiceRemoveListElement_0();
  public delegate bool SwigDelegateCBACnetServiceRemoveListElement_1(IntPtr sourceAddress);

  public CBACnetServiceRemoveListElement() : this(BACnCSharpPINVOKE.new_CBACnetServiceRemoveListElement(), true) {
    SwigDirectorConnect();
  }

  public virtual void OnComplete() {
    // The exact type test sends the base class to the plain native call and every derived type to
    // the Explicit one, which is what a derived override's base.OnComplete() call reaches.
    if (GetType() == typeof(CBACnetServiceRemoveListElement))
      BACnCSharpPINVOKE.CBACnetServiceRemoveListElement_OnComplete(swigCPtr);
    else
      BACnCSharpPINVOKE.CBACnetServiceRemoveListElement_OnCompleteSwigExplicitCBACnetServiceRemoveListElement(swigCPtr);
  }

  public void SetAsync(BACNET_SERVICE_OPERATION data) {
    BACnCSharpPINVOKE.CBACnetServiceRemoveListElement_SetAsync(swigCPtr, (int)data);
  }

  public BACNET_SERVICE_OPERATION GetAsync() {
    BACNET_SERVICE_OPERATION ret = (BACNET_SERVICE_OPERATION)BACnCSharpPINVOKE.CBACnetServiceRemoveListElement_GetAsync(swigCPtr);
    return ret;
  }

  public void SetAsyncData(int data) {
    BACnCSharpPINVOKE.CBACnetServiceRemoveListElement_SetAsyncData(swigCPtr, data);
  }

  public int GetAsyncData() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceRemoveListElement_GetAsyncData(swigCPtr);
    return ret;
  }

  public ConfirmedRequestStatus GetReadyState() {
    ConfirmedRequestStatus ret = (ConfirmedRequestStatus)BACnCSharpPINVOKE.CBACnetServiceRemoveListElement_GetReadyState(swigCPtr);
    return ret;
  }

  public void Cancel() {
    BACnCSharpPINVOKE.CBACnetServiceRemoveListElement_Cancel(swigCPtr);
  }

  public int Execute() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceRemoveListElement_Execute(swigCPtr);
    return ret;
  }

  public void SetObjectIdentifierObjectType(BACnetObjectType data) {
    BACnCSharpPINVOKE.CBACnetServiceRemoveListElement_SetObjectIdentifierObjectType(swigCPtr, (int)data);
  }

  public void SetObjectIdentifierInstance(int data) {
    BACnCSharpPINVOKE.CBACnetServiceRemoveListElement_SetObjectIdentifierInstance(swigCPtr, data);
  }

  public void SetPropertyIdentifier(BACnetPropertyIdentifier data) {
    BACnCSharpPINVOKE.CBACnetServiceRemoveListElement_SetPropertyIdentifier(swigCPtr, (int)data);
  }

  public void SetPropertyArrayIndex(int data) {
    BACnCSharpPINVOKE.CBACnetServiceRemoveListElement_SetPropertyArrayIndex(swigCPtr, data);
  }

  public void SetDeviceID(int data) {
    BACnCSharpPINVOKE.CBACnetServiceRemoveListElement_SetDeviceID(swigCPtr, data);
  }

  public BACnetObjectType GetObjectIdentifierObjectType() {
    BACnetObjectType ret = (BACnetObjectType)BACnCSharpPINVOKE.CBACnetServiceRemoveListElement_GetObjectIdentifierObjectType(swigCPtr);
    return ret;
  }

  public int GetObjectIdentifierInstance() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceRemoveListElement_GetObjectIdentifierInstance(swigCPtr);
    return ret;
  }

  public BACnetPropertyIdentifier GetPropertyIdentifier() {
    BACnetPropertyIdentifier ret = (BACnetPropertyIdentifier)BACnCSharpPINVOKE.CBACnetServiceRemoveListElement_GetPropertyIdentifier(swigCPtr);
    return ret;
  }

  public int GetPropertyArrayIndex() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceRemoveListElement_GetPropertyArrayIndex(swigCPtr);
    return ret;
  }

  public int GetDeviceID() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceRemoveListElement_GetDeviceID(swigCPtr);
    return ret;
  }

  public CBACnetError GetError() {
    CBACnetError ret = new CBACnetError(BACnCSharpPINVOKE.CBACnetServiceRemoveListElement_GetError(swigCPtr), true);
    return ret;
  }

  public bool HasError() {
    bool ret = BACnCSharpPINVOKE.CBACnetServiceRemoveListElement_HasError(swigCPtr);
    return ret;
  }

  public int GetFirstFailedElementNumber() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceRemoveListElement_GetFirstFailedElementNumber(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Error class and code are passed as their int values, along with the number of the first list
  /// element that failed.
  /// </summary>
  public void SetError(BACnetErrorClass errorClass, BACnetErrorCode errorCode, int firstFailedElementNumber) {
    BACnCSharpPINVOKE.CBACnetServiceRemoveListElement_SetError(swigCPtr, (int)errorClass, (int)errorCode, firstFailedElementNumber);
  }

  public CBACnetAddress GetAddress() {
    CBACnetAddress ret = new CBACnetAddress(BACnCSharpPINVOKE.CBACnetServiceRemoveListElement_GetAddress(swigCPtr), true);
    return ret;
  }

  public CSequenceOfBACnetAny GetListOfElements() {
    // Ownership true: disposing the returned sequence frees the native list object handed back by
    // this call.
    CSequenceOfBACnetAny ret = new CSequenceOfBACnetAny(BACnCSharpPINVOKE.CBACnetServiceRemoveListElement_GetListOfElements(swigCPtr), true);
    return ret;
  }

  public void SetServiceOverrideHandler(bool activate) {
    BACnCSharpPINVOKE.CBACnetServiceRemoveListElement_SetServiceOverrideHandler(swigCPtr, activate);
  }

  public virtual bool OnExecute(CBACnetAddress sourceAddress) {
    // The same exact type test as in OnComplete picks the native entry point; a null sourceAddress
    // reaches native code as a zero handle through getCPtr.
    bool ret = (GetType() == typeof(CBACnetServiceRemoveListElement)) ? BACnCSharpPINVOKE.CBACnetServiceRemoveListElement_OnExecute(swigCPtr, CBACnetAddress.getCPtr(sourceAddress)) : BACnCSharpPINVOKE.CBACnetServiceRemoveListElement_OnExecuteSwigExplicitCBACnetServiceRemoveListElement(swigCPtr, CBACnetAddress.getCPtr(sourceAddress));
    // Any exception left pending by the native call is thrown here rather than letting ret be
    // returned.
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("OnComplete", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCBACnetServiceRemoveListElement_0(SwigDirectorOnComplete);
    if (SwigDerivedClassHasMethod("OnExecute", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateCBACnetServiceRemoveListElement_1(SwigDirectorOnExecute);
    // director_connect runs even when both delegates are null, in which case it receives two null
    // callbacks.
    BACnCSharpPINVOKE.CBACnetServiceRemoveListElement_director_connect(swigCPtr, swigDelegate0, swigDelegate1);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // For a class that does not override the method, DeclaringType is
    // CBACnetServiceRemoveListElement itself and IsSubclassOf is false; an override in a subclass
    // such as MyRemove yields true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CBACnetServiceRemoveListElement));
    return hasDerivedMethod;
  }

  private void SwigDirectorOnComplete() {
    OnComplete();
  }

  private bool SwigDirectorOnExecute(IntPtr sourceAddress) {
    // Ownership false keeps the wrapper from deleting the native address that the callback
    // received.
    return OnExecute(new CBACnetAddress(sourceAddress, false));
  }

  /// <summary>
  /// The empty type list matches the parameterless OnComplete; the single CBACnetAddress type
  /// matches OnExecute.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] {  };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(CBACnetAddress) };
}

}
