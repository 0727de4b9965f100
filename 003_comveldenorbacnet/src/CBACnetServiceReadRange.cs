/*
 * Wraps a native ReadRange service object. Callers fill in the request with the Set methods, run
 * Execute, then read the acknowledgement through the GetAck and range accessors, or the error
 * through HasError and GetError. When built with the public constructor, it also registers
 * callbacks so the native side can invoke OnComplete and OnExecute overrides written in a derived
 * .NET class. Reflection decides which overrides exist, and only those get delegates. Dispose and
 * the finalizer free the native object only when this wrapper owns it.
 */
namespace com.veldenor.bacnet {
using global::System;
using global::System.Runtime.InteropServices;

public class CBACnetServiceReadRange : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Held in fields so the delegates handed to native code stay referenced while this wrapper
  /// lives; each stays null when the derived class does not override the matching method.
  /// </summary>
  private SwigDelegateCBACnetServiceReadRange_0 swigDelegate0;
  private SwigDelegateCBACnetServiceReadRange_1 swigDelegate1;

  /// <summary>
  /// Does not call SwigDirectorConnect, so a wrapper made around an existing pointer registers no
  /// callbacks.
  /// </summary>
  internal CBACnetServiceReadRange(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetServiceReadRange obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetServiceReadRange() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // The flag is cleared before deleting so a repeated Dispose, such as the finalizer after an
      // explicit call, does not free the native object twice.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetServiceReadRange(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public delegate void SwigDelegateCBACnetServiceReadRange_0();
  public delegate bool SwigDelegateCBACnetServiceReadRange_1(IntPtr sourceAddress);

  /// <summary>
  /// Connecting runs only after the native object exists, because the callbacks are registered
  /// against swigCPtr.
  /// </summary>
  public CBACnetServiceReadRange() : this(BACnCSharpPINVOKE.new_CBACnetServiceReadRange(), true) {
    SwigDirectorConnect();
  }

  public virtual void OnComplete() {
    // When the runtime type is exactly this class, the plain native entry point is used. For a
    // derived type the Explicit entry point is called instead, and that is the path a derived
    // override reaches when it calls base.OnComplete().
    if (GetType() == typeof(CBACnetServiceReadRange))
      BACnCSharpPINVOKE.CBACnetServiceReadRange_OnComplete(swigCPtr);
    else
      BACnCSharpPINVOKE.CBACnetServiceReadRange_OnCompleteSwigExplicitCBACnetServiceReadRange(swigCPtr);
  }

  /// <summary>
  /// The enum is passed as its int value. GetAsync casts the native int back, so a value outside
  /// BACNET_SERVICE_OPERATION comes back as that raw number.
  /// </summary>
  public void SetAsync(BACNET_SERVICE_OPERATION data) {
    BACnCSharpPINVOKE.CBACnetServiceReadRange_SetAsync(swigCPtr, (int)data);
  }

  public BACNET_SERVICE_OPERATION GetAsync() {
    BACNET_SERVICE_OPERATION ret = (BACNET_SERVICE_OPERATION)BACnCSharpPINVOKE.CBACnetServiceReadRange_GetAsync(swigCPtr);
    return ret;
  }

  public void SetAsyncData(int data) {
    BACnCSharpPINVOKE.CBACnetServiceReadRange_SetAsyncData(swigCPtr, data);
  }

  public int GetAsyncData() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceReadRange_GetAsyncData(swigCPtr);
    return ret;
  }

  public ConfirmedRequestStatus GetReadyState() {
    ConfirmedRequestStatus ret = (ConfirmedRequestStatus)BACnCSharpPINVOKE.CBACnetServiceReadRange_GetReadyState(swigCPtr);
    return ret;
  }

  public void Cancel() {
    BACnCSharpPINVOKE.CBACnetServiceReadRange_Cancel(swigCPtr);
  }

  public int Execute() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceReadRange_Execute(swigCPtr);
    return ret;
  }

  public CBACnetServiceReadRangeByPosition GetByPosition() {
    // Wrapped with ownership true, so disposing the returned object releases the native object
    // handed back by this call; the same holds for the other range accessors below.
    CBACnetServiceReadRangeByPosition ret = new CBACnetServiceReadRangeByPosition(BACnCSharpPINVOKE.CBACnetServiceReadRange_GetByPosition(swigCPtr), true);
    return ret;
  }

  public CBACnetServiceReadRangeByTime GetByTimeObsolete() {
    CBACnetServiceReadRangeByTime ret = new CBACnetServiceReadRangeByTime(BACnCSharpPINVOKE.CBACnetServiceReadRange_GetByTimeObsolete(swigCPtr), true);
    return ret;
  }

  public CBACnetServiceReadRangeByTimeRange GetByTimeRange() {
    CBACnetServiceReadRangeByTimeRange ret = new CBACnetServiceReadRangeByTimeRange(BACnCSharpPINVOKE.CBACnetServiceReadRange_GetByTimeRange(swigCPtr), true);
    return ret;
  }

  public CBACnetServiceReadRangeBySequenceNumber GetBySequenceNumber() {
    CBACnetServiceReadRangeBySequenceNumber ret = new CBACnetServiceReadRangeBySequenceNumber(BACnCSharpPINVOKE.CBACnetServiceReadRange_GetBySequenceNumber(swigCPtr), true);
    return ret;
  }

  public CBACnetServiceReadRangeByTime GetByTime() {
    CBACnetServiceReadRangeByTime ret = new CBACnetServiceReadRangeByTime(BACnCSharpPINVOKE.CBACnetServiceReadRange_GetByTime(swigCPtr), true);
    return ret;
  }

  public void SetObjectIdentifierObjectType(BACnetObjectType data) {
    BACnCSharpPINVOKE.CBACnetServiceReadRange_SetObjectIdentifierObjectType(swigCPtr, (int)data);
  }

  public void SetObjectIdentifierInstance(int data) {
    BACnCSharpPINVOKE.CBACnetServiceReadRange_SetObjectIdentifierInstance(swigCPtr, data);
  }

  public void SetPropertyIdentifier(BACnetPropertyIdentifier data) {
    BACnCSharpPINVOKE.CBACnetServiceReadRange_SetPropertyIdentifier(swigCPtr, (int)data);
  }

  public void SetPropertyArrayIndex(int data) {
    BACnCSharpPINVOKE.CBACnetServiceReadRange_SetPropertyArrayIndex(swigCPtr, data);
  }

  public void SetDeviceID(int data) {
    BACnCSharpPINVOKE.CBACnetServiceReadRange_SetDeviceID(swigCPtr, data);
  }

  public BACnetObjectType GetObjectIdentifierObjectType() {
    BACnetObjectType ret = (BACnetObjectType)BACnCSharpPINVOKE.CBACnetServiceReadRange_GetObjectIdentifierObjectType(swigCPtr);
    return ret;
  }

  public int GetObjectIdentifierInstance() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceReadRange_GetObjectIdentifierInstance(swigCPtr);
    return ret;
  }

  public BACnetPropertyIdentifier GetPropertyIdentifier() {
    BACnetPropertyIdentifier ret = (BACnetPropertyIdentifier)BACnCSharpPINVOKE.CBACnetServiceReadRange_GetPropertyIdentifier(swigCPtr);
    return ret;
  }

  public int GetPropertyArrayIndex() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceReadRange_GetPropertyArrayIndex(swigCPtr);
    return ret;
  }

  public BACnetObjectType GetAckObjectIdentifierObjectType() {
    BACnetObjectType ret = (BACnetObjectType)BACnCSharpPINVOKE.CBACnetServiceReadRange_GetAckObjectIdentifierObjectType(swigCPtr);
    return ret;
  }

  public int GetAckObjectIdentifierInstance(int data) {
    int ret = BACnCSharpPINVOKE.CBACnetServiceReadRange_GetAckObjectIdentifierInstance(swigCPtr, data);
    return ret;
  }

  public BACnetPropertyIdentifier GetAckPropertyIdentifier() {
    BACnetPropertyIdentifier ret = (BACnetPropertyIdentifier)BACnCSharpPINVOKE.CBACnetServiceReadRange_GetAckPropertyIdentifier(swigCPtr);
    return ret;
  }

  public int GetAckPropertyArrayIndex() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceReadRange_GetAckPropertyArrayIndex(swigCPtr);
    return ret;
  }

  public int GetAckItemCount() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceReadRange_GetAckItemCount(swigCPtr);
    return ret;
  }

  public bool GetAckFirstSequencePresent() {
    bool ret = BACnCSharpPINVOKE.CBACnetServiceReadRange_GetAckFirstSequencePresent(swigCPtr);
    return ret;
  }

  public int GetAckFirstSequence() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceReadRange_GetAckFirstSequence(swigCPtr);
    return ret;
  }

  public bool GetAckFirstItem() {
    bool ret = BACnCSharpPINVOKE.CBACnetServiceReadRange_GetAckFirstItem(swigCPtr);
    return ret;
  }

  public bool GetAckLastItem() {
    bool ret = BACnCSharpPINVOKE.CBACnetServiceReadRange_GetAckLastItem(swigCPtr);
    return ret;
  }

  public bool GetAckMoreItems() {
    bool ret = BACnCSharpPINVOKE.CBACnetServiceReadRange_GetAckMoreItems(swigCPtr);
    return ret;
  }

  public int GetDeviceID() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceReadRange_GetDeviceID(swigCPtr);
    return ret;
  }

  public CBACnetError GetError() {
    CBACnetError ret = new CBACnetError(BACnCSharpPINVOKE.CBACnetServiceReadRange_GetError(swigCPtr), true);
    return ret;
  }

  public bool HasError() {
    bool ret = BACnCSharpPINVOKE.CBACnetServiceReadRange_HasError(swigCPtr);
    return ret;
  }

  public void SetError(BACnetErrorClass errorClass, BACnetErrorCode errorCode) {
    BACnCSharpPINVOKE.CBACnetServiceReadRange_SetError(swigCPtr, (int)errorClass, (int)errorCode);
  }

  public CBACnetAddress GetAddress() {
    CBACnetAddress ret = new CBACnetAddress(BACnCSharpPINVOKE.CBACnetServiceReadRange_GetAddress(swigCPtr), true);
    return ret;
  }

  public CBACnetBitString GetAckResultFlags() {
    CBACnetBitString ret = new CBACnetBitString(BACnCSharpPINVOKE.CBACnetServiceReadRange_GetAckResultFlags(swigCPtr), true);
    return ret;
  }

  public CBACnetAny GetAckItemData() {
    CBACnetAny ret = new CBACnetAny(BACnCSharpPINVOKE.CBACnetServiceReadRange_GetAckItemData(swigCPtr), true);
    return ret;
  }

  public void SetServiceOverrideHandler(bool activate) {
    BACnCSharpPINVOKE.CBACnetServiceReadRange_SetServiceOverrideHandler(swigCPtr, activate);
  }

  public virtual bool OnExecute(CBACnetAddress sourceAddress) {
    // The plain or Explicit native entry point is chosen by the same exact type test as in
    // OnComplete; getCPtr turns a null address into a zero handle.
    bool ret = (GetType() == typeof(CBACnetServiceReadRange)) ? BACnCSharpPINVOKE.CBACnetServiceReadRange_OnExecute(swigCPtr, CBACnetAddress.getCPtr(sourceAddress)) : BACnCSharpPINVOKE.CBACnetServiceReadRange_OnExecuteSwigExplicitCBACnetServiceReadRange(swigCPtr, CBACnetAddress.getCPtr(sourceAddress));
    // An exception stored in the pending slot during the native call is rethrown here, so ret is
    // returned only when the call finished without one.
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void SwigDirectorConnect() {
    // Example: for a subclass that overrides only OnExecute, swigDelegate0 stays null and
    // swigDelegate1 is set, and both are passed to director_connect.
    if (SwigDerivedClassHasMethod("OnComplete", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCBACnetServiceReadRange_0(SwigDirectorOnComplete);
    if (SwigDerivedClassHasMethod("OnExecute", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateCBACnetServiceReadRange_1(SwigDirectorOnExecute);
    BACnCSharpPINVOKE.CBACnetServiceReadRange_director_connect(swigCPtr, swigDelegate0, swigDelegate1);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // GetMethod with the exact parameter types finds the most derived version. When no subclass
    // overrides it, DeclaringType is this class itself, and IsSubclassOf returns false for the
    // type itself.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CBACnetServiceReadRange));
    return hasDerivedMethod;
  }

  private void SwigDirectorOnComplete() {
    OnComplete();
  }

  private bool SwigDirectorOnExecute(IntPtr sourceAddress) {
    // The address wrapper is made with ownership false, so disposing or finalizing it never
    // deletes the native address passed into the callback.
    return OnExecute(new CBACnetAddress(sourceAddress, false));
  }

  /// <summary>
  /// These are the parameter type lists for the reflection lookup: the empty list selects the
  /// parameterless OnComplete and the second selects OnExecute(CBACnetAddress). Static initializers
  /// run before any instance constructor, so both are set when SwigDirectorConnect reads them.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] {  };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(CBACnetAddress) };
}

}
