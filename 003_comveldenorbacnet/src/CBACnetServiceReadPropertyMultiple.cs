/*
 * Wraps a native ReadPropertyMultiple service object and lets a managed subclass take over its
 * OnComplete and OnExecute callbacks. Construction creates the native object and then connects it,
 * registering a delegate only for each of those methods the subclass overrides. Native code
 * reaches the overrides through those stored delegates. The remaining methods forward device ID,
 * async settings, ready state, error state, address and the request and result sequences to the
 * native object through the stored pointer.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetServiceReadPropertyMultiple : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CBACnetServiceReadPropertyMultiple(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetServiceReadPropertyMultiple obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetServiceReadPropertyMultiple() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetServiceReadPropertyMultiple(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetServiceReadPropertyMultiple() : this(BACnCSharpPINVOKE.new_CBACnetServiceReadPropertyMultiple(), true) {
    // Connecting must come after creation, because it needs the native pointer that the chained
    // constructor stores.
    SwigDirectorConnect();
  }

  public virtual void OnComplete() {
    // An exact-type instance goes to the ordinary native entry. Any subclass instance, for example
    // one calling base.OnComplete, uses the explicit entry instead.
    if (GetType() == typeof(CBACnetServiceReadPropertyMultiple))
      BACnCSharpPINVOKE.CBACnetServiceReadPropertyMultiple_OnComplete(swigCPtr);
    else
      BACnCSharpPINVOKE.CBACnetServiceReadPropertyMultiple_OnCompleteSwigExplicitCBACnetServiceReadPropertyMultiple(swigCPtr);
  }

  public void SetAsync(BACNET_SERVICE_OPERATION data) {
    BACnCSharpPINVOKE.CBACnetServiceReadPropertyMultiple_SetAsync(swigCPtr, (int)data);
  }

  public BACNET_SERVICE_OPERATION GetAsync() {
    BACNET_SERVICE_OPERATION ret = (BACNET_SERVICE_OPERATION)BACnCSharpPINVOKE.CBACnetServiceReadPropertyMultiple_GetAsync(swigCPtr);
    return ret;
  }

  public void SetAsyncData(int data) {
    BACnCSharpPINVOKE.CBACnetServiceReadPropertyMultiple_SetAsyncData(swigCPtr, data);
  }

  public int GetAsyncData() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceReadPropertyMultiple_GetAsyncData(swigCPtr);
    return ret;
  }

  public ConfirmedRequestStatus GetReadyState() {
    ConfirmedRequestStatus ret = (ConfirmedRequestStatus)BACnCSharpPINVOKE.CBACnetServiceReadPropertyMultiple_GetReadyState(swigCPtr);
    return ret;
  }

  public void Cancel() {
    BACnCSharpPINVOKE.CBACnetServiceReadPropertyMultiple_Cancel(swigCPtr);
  }

  public int Execute() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceReadPropertyMultiple_Execute__SWIG_0(swigCPtr);
    return ret;
  }

  public int Execute(int DeviceID) {
    int ret = BACnCSharpPINVOKE.CBACnetServiceReadPropertyMultiple_Execute__SWIG_1(swigCPtr, DeviceID);
    return ret;
  }

  public void Reset() {
    BACnCSharpPINVOKE.CBACnetServiceReadPropertyMultiple_Reset(swigCPtr);
  }

  public void SetDeviceID(int data) {
    BACnCSharpPINVOKE.CBACnetServiceReadPropertyMultiple_SetDeviceID(swigCPtr, data);
  }

  public int GetDeviceID() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceReadPropertyMultiple_GetDeviceID(swigCPtr);
    return ret;
  }

  public CBACnetError GetError() {
    CBACnetError ret = new CBACnetError(BACnCSharpPINVOKE.CBACnetServiceReadPropertyMultiple_GetError(swigCPtr), true);
    return ret;
  }

  public bool HasError() {
    bool ret = BACnCSharpPINVOKE.CBACnetServiceReadPropertyMultiple_HasError(swigCPtr);
    return ret;
  }

  public void SetError(BACnetErrorClass errorClass, BACnetErrorCode errorCode) {
    BACnCSharpPINVOKE.CBACnetServiceReadPropertyMultiple_SetError(swigCPtr, (int)errorClass, (int)errorCode);
  }

  public CBACnetAddress GetAddress() {
    CBACnetAddress ret = new CBACnetAddress(BACnCSharpPINVOKE.CBACnetServiceReadPropertyMultiple_GetAddress(swigCPtr), true);
    return ret;
  }
  
  public CSequenceOfReadAccessSpecification GetListOfReadAccessSpecs() {
    // Both sequence getters return owning wrappers, so disposing one deletes the native sequence
    // it points to.
    CSequenceOfReadAccessSpecification ret = new CSequenceOfReadAccessSpecification(BACnCSharpPINVOKE.CBACnetServiceReadPropertyMultiple_GetListOfReadAccessSpecs(swigCPtr), true);
    return ret;
  }

  public CSequenceOfReadAccessResult GetListOfReadAccessResult() {
    CSequenceOfReadAccessResult ret = new CSequenceOfReadAccessResult(BACnCSharpPINVOKE.CBACnetServiceReadPropertyMultiple_GetListOfReadAccessResult(swigCPtr), true);
    return ret;
  }

  public void SetServiceOverrideHandler(bool activate) {
    BACnCSharpPINVOKE.CBACnetServiceReadPropertyMultiple_SetServiceOverrideHandler(swigCPtr, activate);
  }

  public virtual bool OnExecute(CBACnetAddress sourceAddress) {
    bool ret = (GetType() == typeof(CBACnetServiceReadPropertyMultiple)) ? BACnCSharpPINVOKE.CBACnetServiceReadPropertyMultiple_OnExecute(swigCPtr, CBACnetAddress.getCPtr(sourceAddress)) : BACnCSharpPINVOKE.CBACnetServiceReadPropertyMultiple_OnExecuteSwigExplicitCBACnetServiceReadPropertyMultiple(swigCPtr, CBACnetAddress.getCPtr(sourceAddress));
    // Checked after the native call, so an exception recorded by the native layer is rethrown here
    // instead of being lost.
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public delegate void SwigDelegateCBACnetServiceReadPropertyMultiple_0();
  
  public delegate bool SwigDelegateCBACnetServiceReadPropertyMultiple_1(IntPtr sourceAddress);

  /// <summary>
  /// These fields keep the delegates reachable for as long as this object lives. A delegate passed
  /// to native code with no other reference could be collected while native code still holds its
  /// function pointer.
  /// </summary>
  private SwigDelegateCBACnetServiceReadPropertyMultiple_0 swigDelegate0;
  private SwigDelegateCBACnetServiceReadPropertyMultiple_1 swigDelegate1;

  private void SwigDirectorConnect() {
    // Only overridden callbacks get a delegate. The other field stays null and is passed to the
    // native connect call as null.
    if (SwigDerivedClassHasMethod("OnComplete", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCBACnetServiceReadPropertyMultiple_0(SwigDirectorOnComplete);
    if (SwigDerivedClassHasMethod("OnExecute", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateCBACnetServiceReadPropertyMultiple_1(SwigDirectorOnExecute);
    BACnCSharpPINVOKE.CBACnetServiceReadPropertyMultiple_director_connect(swigCPtr, swigDelegate0, swigDelegate1);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // GetMethod with the exact parameter types returns the most derived declaration of the method.
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // For a subclass that overrides OnComplete, DeclaringType is that subclass and the test is
    // true. Without an override it is this class, and IsSubclassOf returns false because a type is
    // not a subclass of itself.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CBACnetServiceReadPropertyMultiple));
    return hasDerivedMethod;
  }

  private void SwigDirectorOnComplete() {
    OnComplete();
  }

  private bool SwigDirectorOnExecute(IntPtr sourceAddress) {
    // The address wrapper is created without ownership, so disposing or finalizing it never
    // deletes the native address passed in.
    return OnExecute(new CBACnetAddress(sourceAddress, false));
  }

  /// <summary>
  /// Parameter lists used to look up the overrides: none for OnComplete, one CBACnetAddress for
  /// OnExecute.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] {  };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(CBACnetAddress) };
}

}
