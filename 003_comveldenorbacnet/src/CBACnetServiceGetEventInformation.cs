namespace com.veldenor.bacnet {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native get-event-information request. A subclass may override OnComplete and OnExecute
/// to receive native callbacks.
/// </summary>
public class CBACnetServiceGetEventInformation : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public delegate void SwigDelegateCBACnetServiceGetEventInformation_0();
  public delegate bool SwigDelegateCBACnetServiceGetEventInformation_1(IntPtr sourceAddress);
  /// <summary>
  /// These are held in fields so native code never calls into a delegate the collector has
  /// reclaimed while this object lives.
  /// </summary>
  private SwigDelegateCBACnetServiceGetEventInformation_0 swigDelegate0;
  private SwigDelegateCBACnetServiceGetEventInformation_1 swigDelegate1;

  internal CBACnetServiceGetEventInformation(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetServiceGetEventInformation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetServiceGetEventInformation() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        // Ownership is cleared before the delete, so a later Dispose or finalizer run skips it.
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetServiceGetEventInformation(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// This constructor owns the new native object and registers overrides before any request is
  /// sent.
  /// </summary>
  public CBACnetServiceGetEventInformation() : this(BACnCSharpPINVOKE.new_CBACnetServiceGetEventInformation(), true) {
    SwigDirectorConnect();
  }

  public virtual void OnComplete() {
    // The type test keeps base.OnComplete() in a subclass from re-entering the override through
    // the callback.
    if (this.GetType() == typeof(CBACnetServiceGetEventInformation))
      BACnCSharpPINVOKE.CBACnetServiceGetEventInformation_OnComplete(swigCPtr);
    else BACnCSharpPINVOKE.CBACnetServiceGetEventInformation_OnCompleteSwigExplicitCBACnetServiceGetEventInformation(swigCPtr);
  }

  public void SetAsync(BACNET_SERVICE_OPERATION data) {
    BACnCSharpPINVOKE.CBACnetServiceGetEventInformation_SetAsync(swigCPtr, (int)data);
  }

  public BACNET_SERVICE_OPERATION GetAsync() {
    BACNET_SERVICE_OPERATION ret = (BACNET_SERVICE_OPERATION)BACnCSharpPINVOKE.CBACnetServiceGetEventInformation_GetAsync(swigCPtr);
    return ret;
  }

  public void SetAsyncData(int data) {
    BACnCSharpPINVOKE.CBACnetServiceGetEventInformation_SetAsyncData(swigCPtr, data);
  }

  public int GetAsyncData() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceGetEventInformation_GetAsyncData(swigCPtr);
    return ret;
  }

  public ConfirmedRequestStatus GetReadyState() {
    ConfirmedRequestStatus ret = (ConfirmedRequestStatus)BACnCSharpPINVOKE.CBACnetServiceGetEventInformation_GetReadyState(swigCPtr);
    return ret;
  }

  public void Cancel() {
    BACnCSharpPINVOKE.CBACnetServiceGetEventInformation_Cancel(swigCPtr);
  }

  public int Execute() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceGetEventInformation_Execute__SWIG_0(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each overload reaches its own native entry point. The object type enum is passed as its int
  /// value.
  /// </summary>
  public int Execute(int DeviceID, BACnetObjectType ObjectType, int Instance) {
    int ret = BACnCSharpPINVOKE.CBACnetServiceGetEventInformation_Execute__SWIG_1(swigCPtr, DeviceID, (int)ObjectType, Instance);
    return ret;
  }

  public int Execute(int DeviceID, BACnetObjectType ObjectType) {
    int ret = BACnCSharpPINVOKE.CBACnetServiceGetEventInformation_Execute__SWIG_2(swigCPtr, DeviceID, (int)ObjectType);
    return ret;
  }

  public int Execute(int DeviceID) {
    int ret = BACnCSharpPINVOKE.CBACnetServiceGetEventInformation_Execute__SWIG_3(swigCPtr, DeviceID);
    return ret;
  }

  public void SetDeviceID(int data) {
    BACnCSharpPINVOKE.CBACnetServiceGetEventInformation_SetDeviceID(swigCPtr, data);
  }

  public void SetObjectIdentifierObjectType(BACnetObjectType data) {
    BACnCSharpPINVOKE.CBACnetServiceGetEventInformation_SetObjectIdentifierObjectType(swigCPtr, (int)data);
  }

  public void SetObjectIdentifierInstance(int data) {
    BACnCSharpPINVOKE.CBACnetServiceGetEventInformation_SetObjectIdentifierInstance(swigCPtr, data);
  }

  /// <summary>
  /// In BACnet GetEventInformation a request may carry the last received object identifier so the
  /// reply continues after it. This flag says whether one is present.
  /// </summary>
  public void SetlastReceivedObjectIdentifierPresentFlag(bool data) {
    BACnCSharpPINVOKE.CBACnetServiceGetEventInformation_SetlastReceivedObjectIdentifierPresentFlag(swigCPtr, data);
  }

  public int GetDeviceID() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceGetEventInformation_GetDeviceID(swigCPtr);
    return ret;
  }

  public BACnetObjectType GetObjectIdentifierObjectType() {
    BACnetObjectType ret = (BACnetObjectType)BACnCSharpPINVOKE.CBACnetServiceGetEventInformation_GetObjectIdentifierObjectType(swigCPtr);
    return ret;
  }

  public int GetObjectIdentifierInstance() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceGetEventInformation_GetObjectIdentifierInstance(swigCPtr);
    return ret;
  }

  public bool GetLastReceivedObjectIdentifierPresentFlag() {
    bool ret = BACnCSharpPINVOKE.CBACnetServiceGetEventInformation_GetLastReceivedObjectIdentifierPresentFlag(swigCPtr);
    return ret;
  }

  /// <summary>
  /// This is the reply's more-events flag. When it is true, the device holds summaries beyond those
  /// returned.
  /// </summary>
  public bool GetMoreEvents() {
    bool ret = BACnCSharpPINVOKE.CBACnetServiceGetEventInformation_GetMoreEvents(swigCPtr);
    return ret;
  }

  public CBACnetError GetError() {
    CBACnetError ret = new CBACnetError(BACnCSharpPINVOKE.CBACnetServiceGetEventInformation_GetError(swigCPtr), true);
    return ret;
  }

  public bool HasError() {
    bool ret = BACnCSharpPINVOKE.CBACnetServiceGetEventInformation_HasError(swigCPtr);
    return ret;
  }

  public void SetError(BACnetErrorClass errorClass, BACnetErrorCode errorCode) {
    BACnCSharpPINVOKE.CBACnetServiceGetEventInformation_SetError(swigCPtr, (int)errorClass, (int)errorCode);
  }

  public CBACnetAddress GetAddress() {
    CBACnetAddress ret = new CBACnetAddress(BACnCSharpPINVOKE.CBACnetServiceGetEventInformation_GetAddress(swigCPtr), true);
    return ret;
  }

  public CSequenceOfEventSummaryAck GetSequenceOfEventSummariesAck() {
    // The result is returned with ownership, so disposing it frees the native sequence it wraps.
    CSequenceOfEventSummaryAck ret = new CSequenceOfEventSummaryAck(BACnCSharpPINVOKE.CBACnetServiceGetEventInformation_GetSequenceOfEventSummariesAck(swigCPtr), true);
    return ret;
  }

  public void SetServiceOverrideHandler(bool activate) {
    BACnCSharpPINVOKE.CBACnetServiceGetEventInformation_SetServiceOverrideHandler(swigCPtr, activate);
  }

  public virtual bool OnExecute(CBACnetAddress sourceAddress) {
    bool ret = (this.GetType() == typeof(CBACnetServiceGetEventInformation)) ? BACnCSharpPINVOKE.CBACnetServiceGetEventInformation_OnExecute(swigCPtr, CBACnetAddress.getCPtr(sourceAddress)) : BACnCSharpPINVOKE.CBACnetServiceGetEventInformation_OnExecuteSwigExplicitCBACnetServiceGetEventInformation(swigCPtr, CBACnetAddress.getCPtr(sourceAddress));
    // A managed exception raised inside the native call is rethrown here after it returns.
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void SwigDirectorConnect() {
    // Only overridden methods get a delegate. The others reach native code as null.
    if (SwigDerivedClassHasMethod("OnComplete", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCBACnetServiceGetEventInformation_0(SwigDirectorOnComplete);
    if (SwigDerivedClassHasMethod("OnExecute", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateCBACnetServiceGetEventInformation_1(SwigDirectorOnExecute);
    BACnCSharpPINVOKE.CBACnetServiceGetEventInformation_director_connect(swigCPtr, swigDelegate0, swigDelegate1);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // This is false when the method found is declared by this class itself, meaning it has no
    // override.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CBACnetServiceGetEventInformation));
    return hasDerivedMethod;
  }

  private void SwigDirectorOnComplete() {
    OnComplete();
  }

  private bool SwigDirectorOnExecute(IntPtr sourceAddress) {
    // This wrapper does not take ownership, so the native address outlives it.
    return OnExecute(new CBACnetAddress(sourceAddress, false));
  }

  /// <summary>
  /// Both arrays must match the parameter lists of OnComplete and OnExecute, or GetMethod returns
  /// null.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{  };
  private static Type[] swigMethodTypes1 = new Type[]{ typeof(CBACnetAddress) };
}

}
