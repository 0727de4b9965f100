/*
 * Wraps a native acknowledge-alarm service. Setters fill in the acknowledged event state, process
 * identifier, event object and device; Execute runs the service, and the getters, HasError,
 * GetError and GetReadyState report the outcome. OnComplete and OnExecute can be overridden in C#:
 * the public constructor registers a delegate for each override so native code can call back into
 * managed code. The base versions dispatch to native code in a way that does not loop back into an
 * override, and OnExecute rethrows any exception left pending after its native call.
 */
namespace com.veldenor.bacnet {
using System;
using System.Runtime.InteropServices;

public class CBACnetServiceAcknowledgeAlarm : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Callbacks handed to native code; keeping them in fields stops the collector from freeing them
  /// while this object lives. Each stays null when the subclass does not override the matching
  /// method.
  /// </summary>
  private SwigDelegateCBACnetServiceAcknowledgeAlarm_0 swigDelegate0;
  private SwigDelegateCBACnetServiceAcknowledgeAlarm_1 swigDelegate1;

  internal CBACnetServiceAcknowledgeAlarm(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetServiceAcknowledgeAlarm obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetServiceAcknowledgeAlarm() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetServiceAcknowledgeAlarm(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Registers the callbacks after the native object exists; objects made through the internal
  /// pointer constructor skip this step.
  /// </summary>
  public CBACnetServiceAcknowledgeAlarm() : this(BACnCSharpPINVOKE.new_CBACnetServiceAcknowledgeAlarm(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// The exact class calls the native virtual method. A subclass calling base.OnComplete reaches
  /// the explicit native version instead, which runs the native body directly rather than
  /// dispatching back into the override and recursing.
  /// </summary>
  public virtual void OnComplete() {
    if (GetType() == typeof(CBACnetServiceAcknowledgeAlarm))
      BACnCSharpPINVOKE.CBACnetServiceAcknowledgeAlarm_OnComplete(swigCPtr);
    else
      BACnCSharpPINVOKE.CBACnetServiceAcknowledgeAlarm_OnCompleteSwigExplicitCBACnetServiceAcknowledgeAlarm(swigCPtr);
  }

  /// <summary>
  /// The enum is sent as an int; GetAsync casts the returned int back without checking that it
  /// names a defined member.
  /// </summary>
  public void SetAsync(BACNET_SERVICE_OPERATION data) {
    BACnCSharpPINVOKE.CBACnetServiceAcknowledgeAlarm_SetAsync(swigCPtr, (int)data);
  }

  public BACNET_SERVICE_OPERATION GetAsync() {
    BACNET_SERVICE_OPERATION ret = (BACNET_SERVICE_OPERATION)BACnCSharpPINVOKE.CBACnetServiceAcknowledgeAlarm_GetAsync(swigCPtr);
    return ret;
  }

  public void SetAsyncData(int data) {
    BACnCSharpPINVOKE.CBACnetServiceAcknowledgeAlarm_SetAsyncData(swigCPtr, data);
  }

  public int GetAsyncData() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceAcknowledgeAlarm_GetAsyncData(swigCPtr);
    return ret;
  }

  public ConfirmedRequestStatus GetReadyState() {
    ConfirmedRequestStatus ret = (ConfirmedRequestStatus)BACnCSharpPINVOKE.CBACnetServiceAcknowledgeAlarm_GetReadyState(swigCPtr);
    return ret;
  }

  public void Cancel() {
    BACnCSharpPINVOKE.CBACnetServiceAcknowledgeAlarm_Cancel(swigCPtr);
  }

  public int Execute() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceAcknowledgeAlarm_Execute(swigCPtr);
    return ret;
  }

  public void SetEventStateAcknowledged(BACnetEventState data) {
    BACnCSharpPINVOKE.CBACnetServiceAcknowledgeAlarm_SetEventStateAcknowledged(swigCPtr, (int)data);
  }

  public void SetAcknowledgingProcessIdentifier(int data) {
    BACnCSharpPINVOKE.CBACnetServiceAcknowledgeAlarm_SetAcknowledgingProcessIdentifier(swigCPtr, data);
  }

  public void SetEventObjectIdentifierObjectType(BACnetObjectType data) {
    BACnCSharpPINVOKE.CBACnetServiceAcknowledgeAlarm_SetEventObjectIdentifierObjectType(swigCPtr, (int)data);
  }

  public void SetEventObjectIdentifierInstance(int data) {
    BACnCSharpPINVOKE.CBACnetServiceAcknowledgeAlarm_SetEventObjectIdentifierInstance(swigCPtr, data);
  }

  public void SetDeviceID(int data) {
    BACnCSharpPINVOKE.CBACnetServiceAcknowledgeAlarm_SetDeviceID(swigCPtr, data);
  }

  public BACnetEventState GetEventStateAcknowledged() {
    BACnetEventState ret = (BACnetEventState)BACnCSharpPINVOKE.CBACnetServiceAcknowledgeAlarm_GetEventStateAcknowledged(swigCPtr);
    return ret;
  }

  public int GetAcknowledgingProcessIdentifier() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceAcknowledgeAlarm_GetAcknowledgingProcessIdentifier(swigCPtr);
    return ret;
  }

  public BACnetObjectType GetEventObjectIdentifierObjectType() {
    BACnetObjectType ret = (BACnetObjectType)BACnCSharpPINVOKE.CBACnetServiceAcknowledgeAlarm_GetEventObjectIdentifierObjectType(swigCPtr);
    return ret;
  }

  public int GetEventObjectIdentifierInstance(int data) {
    int ret = BACnCSharpPINVOKE.CBACnetServiceAcknowledgeAlarm_GetEventObjectIdentifierInstance(swigCPtr, data);
    return ret;
  }

  public int GetDeviceID() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceAcknowledgeAlarm_GetDeviceID(swigCPtr);
    return ret;
  }

  /// <summary>
  /// This getter and the other object getters below wrap their result as owner, so each returned
  /// timestamp, string, error or address should be disposed to free its native object.
  /// </summary>
  public CBACnetTimeStamp GetTimeStamp() {
    CBACnetTimeStamp ret = new CBACnetTimeStamp(BACnCSharpPINVOKE.CBACnetServiceAcknowledgeAlarm_GetTimeStamp(swigCPtr), true);
    return ret;
  }

  public CBACnetTimeStamp GetTimeOfAcknowledgment() {
    CBACnetTimeStamp ret = new CBACnetTimeStamp(BACnCSharpPINVOKE.CBACnetServiceAcknowledgeAlarm_GetTimeOfAcknowledgment(swigCPtr), true);
    return ret;
  }

  public CBACnetCharacterString GetAcknowledgmentSource() {
    CBACnetCharacterString ret = new CBACnetCharacterString(BACnCSharpPINVOKE.CBACnetServiceAcknowledgeAlarm_GetAcknowledgmentSource(swigCPtr), true);
    return ret;
  }

  public CBACnetError GetError() {
    CBACnetError ret = new CBACnetError(BACnCSharpPINVOKE.CBACnetServiceAcknowledgeAlarm_GetError(swigCPtr), true);
    return ret;
  }

  public bool HasError() {
    bool ret = BACnCSharpPINVOKE.CBACnetServiceAcknowledgeAlarm_HasError(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Both enums are sent as ints, error class first, then error code.
  /// </summary>
  public void SetError(BACnetErrorClass errorClass, BACnetErrorCode errorCode) {
    BACnCSharpPINVOKE.CBACnetServiceAcknowledgeAlarm_SetError(swigCPtr, (int)errorClass, (int)errorCode);
  }

  public CBACnetAddress GetAddress() {
    CBACnetAddress ret = new CBACnetAddress(BACnCSharpPINVOKE.CBACnetServiceAcknowledgeAlarm_GetAddress(swigCPtr), true);
    return ret;
  }

  public void SetServiceOverrideHandler(bool activate) {
    BACnCSharpPINVOKE.CBACnetServiceAcknowledgeAlarm_SetServiceOverrideHandler(swigCPtr, activate);
  }

  /// <summary>
  /// A null sourceAddress reaches native code as a zero pointer. Dispatch follows the same
  /// exact-type rule as OnComplete, and any pending exception is thrown before the result is
  /// returned.
  /// </summary>
  public virtual bool OnExecute(CBACnetAddress sourceAddress) {
    bool ret = (GetType() == typeof(CBACnetServiceAcknowledgeAlarm)) ? BACnCSharpPINVOKE.CBACnetServiceAcknowledgeAlarm_OnExecute(swigCPtr, CBACnetAddress.getCPtr(sourceAddress)) : BACnCSharpPINVOKE.CBACnetServiceAcknowledgeAlarm_OnExecuteSwigExplicitCBACnetServiceAcknowledgeAlarm(swigCPtr, CBACnetAddress.getCPtr(sourceAddress));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Checks each method on its own. For a subclass that overrides only OnExecute, swigDelegate0
  /// stays null and swigDelegate1 points at SwigDirectorOnExecute; both are then passed to native
  /// code in one call.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("OnComplete", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCBACnetServiceAcknowledgeAlarm_0(SwigDirectorOnComplete);
    if (SwigDerivedClassHasMethod("OnExecute", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateCBACnetServiceAcknowledgeAlarm_1(SwigDirectorOnExecute);
    BACnCSharpPINVOKE.CBACnetServiceAcknowledgeAlarm_director_connect(swigCPtr, swigDelegate0, swigDelegate1);
  }

  /// <summary>
  /// Finds the method on the runtime type by its exact parameter list and returns true only when it
  /// is declared in a subclass. For an instance of this class itself, the declaring type is this
  /// class, which is not a subclass of itself, so the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CBACnetServiceAcknowledgeAlarm));
    return hasDerivedMethod;
  }

  private void SwigDirectorOnComplete() {
    OnComplete();
  }

  /// <summary>
  /// The incoming address is wrapped without ownership, so disposing it inside an override leaves
  /// the native address in place.
  /// </summary>
  private bool SwigDirectorOnExecute(IntPtr sourceAddress) {
    return OnExecute(new CBACnetAddress(sourceAddress, false));
  }

  /// <summary>
  /// Parameter lists that SwigDerivedClassHasMethod uses to find OnComplete() and
  /// OnExecute(CBACnetAddress).
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] {  };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(CBACnetAddress) };
  public delegate void SwigDelegateCBACnetServiceAcknowledgeAlarm_0();
  public delegate bool SwigDelegateCBACnetServiceAcknowledgeAlarm_1(IntPtr sourceAddress);

}

}
