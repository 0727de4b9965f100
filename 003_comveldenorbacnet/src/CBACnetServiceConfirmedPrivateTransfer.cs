/*
 * Wraps a native confirmed private transfer service object so C# code can drive it and receive its
 * callbacks. Each call passes the native handle in swigCPtr to a BACnCSharpPINVOKE entry point,
 * converting enums to int and wrapping returned native pointers in new wrapper objects. The public
 * constructor allocates the native object and then connects callbacks, so a subclass's overrides
 * of OnComplete or OnExecute are called from native code. Dispose, also reached from the
 * finalizer, deletes the native object only when this wrapper owns it.
 */
namespace com.veldenor.bacnet {
using System;
using System.Runtime.InteropServices;

public class CBACnetServiceConfirmedPrivateTransfer : IDisposable {
  /// <summary>
  /// Native object handle; the HandleRef ties it to this wrapper, so the wrapper is not collected
  /// while a native call using the handle is still running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native object. It is false for wrappers around native
  /// objects owned elsewhere, such as the address built in SwigDirectorOnExecute.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Callback delegates handed to native code in SwigDirectorConnect. Each stays null for a method
  /// the subclass does not override, and keeping them in fields keeps them reachable for as long as
  /// this wrapper is.
  /// </summary>
  private SwigDelegateCBACnetServiceConfirmedPrivateTransfer_0 swigDelegate0;
  private SwigDelegateCBACnetServiceConfirmedPrivateTransfer_1 swigDelegate1;

  internal CBACnetServiceConfirmedPrivateTransfer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetServiceConfirmedPrivateTransfer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetServiceConfirmedPrivateTransfer() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // The ownership flag is cleared before deleting, so a second Dispose, or the finalizer after
      // an explicit Dispose, never deletes the native object twice. The handle is zeroed below
      // even for wrappers that do not own it.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetServiceConfirmedPrivateTransfer(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns, then connects callbacks. Connecting must
  /// come after the base constructor call, because that call is what sets swigCPtr.
  /// </summary>
  public CBACnetServiceConfirmedPrivateTransfer() : this(BACnCSharpPINVOKE.new_CBACnetServiceConfirmedPrivateTransfer(), true) {
    SwigDirectorConnect();
  }

  public virtual void OnComplete() {
    // An instance of exactly this class uses the plain native OnComplete. Any subclass, including
    // one that calls base.OnComplete, uses the separate Explicit entry point.
    if (GetType() == typeof(CBACnetServiceConfirmedPrivateTransfer))
      BACnCSharpPINVOKE.CBACnetServiceConfirmedPrivateTransfer_OnComplete(swigCPtr);
    else
      BACnCSharpPINVOKE.CBACnetServiceConfirmedPrivateTransfer_OnCompleteSwigExplicitCBACnetServiceConfirmedPrivateTransfer(swigCPtr);
  }

  public void SetAsync(BACNET_SERVICE_OPERATION data) {
    BACnCSharpPINVOKE.CBACnetServiceConfirmedPrivateTransfer_SetAsync(swigCPtr, (int)data);
  }

  public BACNET_SERVICE_OPERATION GetAsync() {
    BACNET_SERVICE_OPERATION ret = (BACNET_SERVICE_OPERATION)BACnCSharpPINVOKE.CBACnetServiceConfirmedPrivateTransfer_GetAsync(swigCPtr);
    return ret;
  }

  public void SetAsyncData(int data) {
    BACnCSharpPINVOKE.CBACnetServiceConfirmedPrivateTransfer_SetAsyncData(swigCPtr, data);
  }

  public int GetAsyncData() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceConfirmedPrivateTransfer_GetAsyncData(swigCPtr);
    return ret;
  }

  public ConfirmedRequestStatus GetReadyState() {
    ConfirmedRequestStatus ret = (ConfirmedRequestStatus)BACnCSharpPINVOKE.CBACnetServiceConfirmedPrivateTransfer_GetReadyState(swigCPtr);
    return ret;
  }

  public void Cancel() {
    BACnCSharpPINVOKE.CBACnetServiceConfirmedPrivateTransfer_Cancel(swigCPtr);
  }

  public int Execute() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceConfirmedPrivateTransfer_Execute(swigCPtr);
    return ret;
  }

  public void SetDeviceID(int data) {
    BACnCSharpPINVOKE.CBACnetServiceConfirmedPrivateTransfer_SetDeviceID(swigCPtr, data);
  }

  public int GetDeviceID() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceConfirmedPrivateTransfer_GetDeviceID(swigCPtr);
    return ret;
  }

  public CBACnetError GetError() {
    // The returned wrapper is created as owner, so disposing or finalizing it deletes the native
    // error object returned here. GetErrorParameters, GetAddress, GetRequest and GetResultBlock
    // return owning wrappers the same way.
    CBACnetError ret = new CBACnetError(BACnCSharpPINVOKE.CBACnetServiceConfirmedPrivateTransfer_GetError(swigCPtr), true);
    return ret;
  }

  public bool HasError() {
    bool ret = BACnCSharpPINVOKE.CBACnetServiceConfirmedPrivateTransfer_HasError(swigCPtr);
    return ret;
  }

  public CBACnetAny GetErrorParameters() {
    CBACnetAny ret = new CBACnetAny(BACnCSharpPINVOKE.CBACnetServiceConfirmedPrivateTransfer_GetErrorParameters(swigCPtr), true);
    return ret;
  }

  public void SetError(BACnetErrorClass errorClass, BACnetErrorCode errorCode, int vendorID, int serviceNumber) {
    BACnCSharpPINVOKE.CBACnetServiceConfirmedPrivateTransfer_SetError(swigCPtr, (int)errorClass, (int)errorCode, vendorID, serviceNumber);
  }

  public CBACnetAddress GetAddress() {
    CBACnetAddress ret = new CBACnetAddress(BACnCSharpPINVOKE.CBACnetServiceConfirmedPrivateTransfer_GetAddress(swigCPtr), true);
    return ret;
  }

  public CBACnetServicePrivateTransferRequest GetRequest() {
    CBACnetServicePrivateTransferRequest ret = new CBACnetServicePrivateTransferRequest(BACnCSharpPINVOKE.CBACnetServiceConfirmedPrivateTransfer_GetRequest(swigCPtr), true);
    return ret;
  }

  public CBACnetAny GetResultBlock() {
    CBACnetAny ret = new CBACnetAny(BACnCSharpPINVOKE.CBACnetServiceConfirmedPrivateTransfer_GetResultBlock(swigCPtr), true);
    return ret;
  }

  public void SetServiceOverrideHandler(bool activate) {
    BACnCSharpPINVOKE.CBACnetServiceConfirmedPrivateTransfer_SetServiceOverrideHandler(swigCPtr, activate);
  }

  /// <summary>
  /// Chooses the native entry point by exact type, as OnComplete does. It then rethrows any
  /// exception left pending in BACnCSharpPINVOKE after the native call, so an error raised there
  /// surfaces in C#.
  /// </summary>
  public virtual bool OnExecute(CBACnetAddress sourceAddress) {
    bool ret = (GetType() == typeof(CBACnetServiceConfirmedPrivateTransfer)) ? BACnCSharpPINVOKE.CBACnetServiceConfirmedPrivateTransfer_OnExecute(swigCPtr, CBACnetAddress.getCPtr(sourceAddress)) : BACnCSharpPINVOKE.CBACnetServiceConfirmedPrivateTransfer_OnExecuteSwigExplicitCBACnetServiceConfirmedPrivateTransfer(swigCPtr, CBACnetAddress.getCPtr(sourceAddress));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("OnComplete", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCBACnetServiceConfirmedPrivateTransfer_0(SwigDirectorOnComplete);
    if (SwigDerivedClassHasMethod("OnExecute", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateCBACnetServiceConfirmedPrivateTransfer_1(SwigDirectorOnExecute);
    BACnCSharpPINVOKE.CBACnetServiceConfirmedPrivateTransfer_director_connect(swigCPtr, swigDelegate0, swigDelegate1);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CBACnetServiceConfirmedPrivateTransfer));
    return hasDerivedMethod;
  }

  private void SwigDirectorOnComplete() {
    OnComplete();
  }

  /// <summary>
  /// Wraps the native address without ownership, so the CBACnetAddress passed to OnExecute never
  /// deletes the native object when it is disposed.
  /// </summary>
  private bool SwigDirectorOnExecute(IntPtr sourceAddress) {
    return OnExecute(new CBACnetAddress(sourceAddress, false));
  }

  public delegate void SwigDelegateCBACnetServiceConfirmedPrivateTransfer_0();
  public delegate bool SwigDelegateCBACnetServiceConfirmedPrivateTransfer_1(IntPtr sourceAddress);

  private static Type[] swigMethodTypes0 = new Type[] { };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(CBACnetAddress) };
}

}
