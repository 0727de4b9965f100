/*
 * Wraps a native confirmed text-message service object. Managed code sets the target device, runs
 * the request, and then reads its ready state, error, address and request. Every method forwards
 * swigCPtr to a BACnCSharpPINVOKE entry point. The public constructor allocates and owns the
 * native object and then connects callbacks, so that OnComplete and OnExecute overrides in a
 * subclass run when native code invokes them. Dispose, or the finalizer, deletes the native object
 * at most once and leaves a zero handle in place.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetServiceConfirmedTextMessage : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper alive during each native call, so finalization cannot free the
  /// object while a call is using it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Guards the delete in Dispose, and is cleared before the delete so a second call does nothing.
  /// </summary>
  protected bool swigCMemOwn;

  internal CBACnetServiceConfirmedTextMessage(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetServiceConfirmedTextMessage obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetServiceConfirmedTextMessage() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serialises Dispose and the finalizer. Resetting the handle afterwards makes any
    // later call pass a zero pointer.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetServiceConfirmedTextMessage(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetServiceConfirmedTextMessage() : this(BACnCSharpPINVOKE.new_CBACnetServiceConfirmedTextMessage(), true) {
    // Must follow the base constructor, which creates the native object whose pointer the connect
    // call needs.
    SwigDirectorConnect();
  }

  public virtual void OnComplete() {
    // A subclass goes through the explicit entry, so the native class's own OnComplete runs and a
    // base call from an override does not loop back through the delegate.
    if (this.GetType() == typeof(CBACnetServiceConfirmedTextMessage)) BACnCSharpPINVOKE.CBACnetServiceConfirmedTextMessage_OnComplete(swigCPtr);
    else BACnCSharpPINVOKE.CBACnetServiceConfirmedTextMessage_OnCompleteSwigExplicitCBACnetServiceConfirmedTextMessage(swigCPtr);
  }

  public void SetAsync(BACNET_SERVICE_OPERATION data) {
    BACnCSharpPINVOKE.CBACnetServiceConfirmedTextMessage_SetAsync(swigCPtr, (int) data);
  }

  /// <summary>
  /// The int from native code is cast to the enum without validation.
  /// </summary>
  public BACNET_SERVICE_OPERATION GetAsync() {
    BACNET_SERVICE_OPERATION ret = (BACNET_SERVICE_OPERATION)BACnCSharpPINVOKE.CBACnetServiceConfirmedTextMessage_GetAsync(swigCPtr);
    return ret;
  }

  public void SetAsyncData(int data) {
    BACnCSharpPINVOKE.CBACnetServiceConfirmedTextMessage_SetAsyncData(swigCPtr, data);
  }

  public int GetAsyncData() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceConfirmedTextMessage_GetAsyncData(swigCPtr);
    return ret;
  }

  public ConfirmedRequestStatus GetReadyState() {
    ConfirmedRequestStatus ret = (ConfirmedRequestStatus)BACnCSharpPINVOKE.CBACnetServiceConfirmedTextMessage_GetReadyState(swigCPtr);
    return ret;
  }

  public void Cancel() {
    BACnCSharpPINVOKE.CBACnetServiceConfirmedTextMessage_Cancel(swigCPtr);
  }

  /// <summary>
  /// Has no parameters; it relies on state already held by the native object.
  /// </summary>
  public int Execute() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceConfirmedTextMessage_Execute(swigCPtr);
    return ret;
  }

  public void SetDeviceID(int data) {
    BACnCSharpPINVOKE.CBACnetServiceConfirmedTextMessage_SetDeviceID(swigCPtr, data);
  }

  public int GetDeviceID() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceConfirmedTextMessage_GetDeviceID(swigCPtr);
    return ret;
  }

  public CBACnetError GetError() {
    CBACnetError ret = new CBACnetError(BACnCSharpPINVOKE.CBACnetServiceConfirmedTextMessage_GetError(swigCPtr), true);
    return ret;
  }

  public bool HasError() {
    bool ret = BACnCSharpPINVOKE.CBACnetServiceConfirmedTextMessage_HasError(swigCPtr);
    return ret;
  }

  public void SetError(BACnetErrorClass errorClass, BACnetErrorCode errorCode) {
    BACnCSharpPINVOKE.CBACnetServiceConfirmedTextMessage_SetError(swigCPtr, (int) errorClass, (int) errorCode);
  }

  public CBACnetAddress GetAddress() {
    CBACnetAddress ret = new CBACnetAddress(BACnCSharpPINVOKE.CBACnetServiceConfirmedTextMessage_GetAddress(swigCPtr), true);
    return ret;
  }

  public CBACnetServiceTextMessageRequest GetRequest() {
    // The returned request wrapper is created as owner, so its cleanup deletes the native object
    // it receives. GetError and GetAddress follow the same rule.
    CBACnetServiceTextMessageRequest ret = new CBACnetServiceTextMessageRequest(BACnCSharpPINVOKE.CBACnetServiceConfirmedTextMessage_GetRequest(swigCPtr), true);
    return ret;
  }

  public void SetServiceOverrideHandler(bool activate) {
    BACnCSharpPINVOKE.CBACnetServiceConfirmedTextMessage_SetServiceOverrideHandler(swigCPtr, activate);
  }

  public virtual bool OnExecute(CBACnetAddress sourceAddress) {
    // The base-or-subclass dispatch matches OnComplete, and any exception recorded by the native
    // side is rethrown after the call.
    bool ret = (this.GetType() == typeof(CBACnetServiceConfirmedTextMessage)) ? BACnCSharpPINVOKE.CBACnetServiceConfirmedTextMessage_OnExecute(swigCPtr, CBACnetAddress.getCPtr(sourceAddress)) : BACnCSharpPINVOKE.CBACnetServiceConfirmedTextMessage_OnExecuteSwigExplicitCBACnetServiceConfirmedTextMessage(swigCPtr, CBACnetAddress.getCPtr(sourceAddress));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A delegate is built only for a method a subclass overrides; otherwise null is passed. The
  /// fields keep the delegates reachable while native code holds them.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("OnComplete", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCBACnetServiceConfirmedTextMessage_0(SwigDirectorOnComplete);
    if (SwigDerivedClassHasMethod("OnExecute", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateCBACnetServiceConfirmedTextMessage_1(SwigDirectorOnExecute);
    BACnCSharpPINVOKE.CBACnetServiceConfirmedTextMessage_director_connect(swigCPtr, swigDelegate0, swigDelegate1);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // This is false for the base type itself, because a type is not its own subclass.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CBACnetServiceConfirmedTextMessage));
    return hasDerivedMethod;
  }

  private void SwigDirectorOnComplete() {
    OnComplete();
  }

  private bool SwigDirectorOnExecute(IntPtr sourceAddress) {
    // The non-owning wrapper leaves the native address untouched when it is disposed or finalized.
    return OnExecute(new CBACnetAddress(sourceAddress, false));
  }

  public delegate void SwigDelegateCBACnetServiceConfirmedTextMessage_0();
  public delegate bool SwigDelegateCBACnetServiceConfirmedTextMessage_1(IntPtr sourceAddress);
  private SwigDelegateCBACnetServiceConfirmedTextMessage_0 swigDelegate0;
  private SwigDelegateCBACnetServiceConfirmedTextMessage_1 swigDelegate1;

  private static Type[] swigMethodTypes0 = new Type[] {  };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(CBACnetAddress) };
}

}
