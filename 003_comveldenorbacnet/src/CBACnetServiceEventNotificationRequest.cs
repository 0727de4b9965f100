/*
 * Wraps a native event-notification request object behind a HandleRef and forwards every accessor
 * to a matching function in BACnCSharpPINVOKE, passing enum values across as int. Ownership of the
 * native object is tracked per wrapper: Dispose or the finalizer deletes it only when this wrapper
 * owns it. The public constructor also registers a callback, so native code can call back into an
 * OnExecute override declared in a derived class.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetServiceEventNotificationRequest : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper so the wrapper stays reachable during each native
  /// call; Dispose resets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object. It is cleared before the delete, so a second
  /// Dispose, or the finalizer after an explicit Dispose, does not delete the object again.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Keeps the callback delegate handed to native code reachable for as long as this wrapper lives.
  /// It stays null when no derived override exists.
  /// </summary>
  private SwigDelegateCBACnetServiceEventNotificationRequest_0 swigDelegate0;

  /// <summary>
  /// Wraps an existing native pointer. For example, SwigDirectorOnExecute passes false so the
  /// temporary address wrapper never deletes memory it does not own.
  /// </summary>
  internal CBACnetServiceEventNotificationRequest(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
  /// causing a NullReferenceException here.
  /// </summary>
  internal static HandleRef getCPtr(CBACnetServiceEventNotificationRequest obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetServiceEventNotificationRequest() {
    Dispose();
  }

  /// <summary>
  /// The handle is reset even when this wrapper does not own the object, so any later accessor
  /// passes a null pointer to native code.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetServiceEventNotificationRequest(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates an owned native object first, because SwigDirectorConnect needs a valid swigCPtr to
  /// register the callback.
  /// </summary>
  public CBACnetServiceEventNotificationRequest() : this(BACnCSharpPINVOKE.new_CBACnetServiceEventNotificationRequest(), true) {
    SwigDirectorConnect();
  }

  public int GetProcessIdentifer() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceEventNotificationRequest_GetProcessIdentifer(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The native int is cast without a range check, so an unexpected value yields an enum value with
  /// no named member.
  /// </summary>
  public BACnetObjectType GetInitiatingDeviceIdentifierObjectType() {
    BACnetObjectType ret = (BACnetObjectType)BACnCSharpPINVOKE.CBACnetServiceEventNotificationRequest_GetInitiatingDeviceIdentifierObjectType(swigCPtr);
    return ret;
  }

  public void SetInitiatingDeviceIdentifierObjectType(BACnetObjectType data) {
    BACnCSharpPINVOKE.CBACnetServiceEventNotificationRequest_SetInitiatingDeviceIdentifierObjectType(swigCPtr, (int)data);
  }

  public int GetInitiatingDeviceIdentifierObjectInstance() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceEventNotificationRequest_GetInitiatingDeviceIdentifierObjectInstance(swigCPtr);
    return ret;
  }

  public void SetInitiatingDeviceIdentifierObjectInstance(int data) {
    BACnCSharpPINVOKE.CBACnetServiceEventNotificationRequest_SetInitiatingDeviceIdentifierObjectInstance(swigCPtr, data);
  }

  public BACnetObjectType GetEventObjectIdentifierObjectType() {
    BACnetObjectType ret = (BACnetObjectType)BACnCSharpPINVOKE.CBACnetServiceEventNotificationRequest_GetEventObjectIdentifierObjectType(swigCPtr);
    return ret;
  }

  public void SetEventObjectIdentifierObjectType(BACnetObjectType data) {
    BACnCSharpPINVOKE.CBACnetServiceEventNotificationRequest_SetEventObjectIdentifierObjectType(swigCPtr, (int)data);
  }

  public int GetEventObjectIdentifierObjectInstance() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceEventNotificationRequest_GetEventObjectIdentifierObjectInstance(swigCPtr);
    return ret;
  }

  public void SetEventObjectIdentifierObjectInstance(int data) {
    BACnCSharpPINVOKE.CBACnetServiceEventNotificationRequest_SetEventObjectIdentifierObjectInstance(swigCPtr, data);
  }

  /// <summary>
  /// The returned wrapper owns the native object it points to, so disposing it deletes that object.
  /// The same holds for GetMessageText and GetEventValues.
  /// </summary>
  public CBACnetTimeStamp GetTimeStamp() {
    CBACnetTimeStamp ret = new CBACnetTimeStamp(BACnCSharpPINVOKE.CBACnetServiceEventNotificationRequest_GetTimeStamp(swigCPtr), true);
    return ret;
  }

  public int GetNotificationClass() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceEventNotificationRequest_GetNotificationClass(swigCPtr);
    return ret;
  }

  public void SetNotificationClass(int data) {
    BACnCSharpPINVOKE.CBACnetServiceEventNotificationRequest_SetNotificationClass(swigCPtr, data);
  }

  public int GetPriority() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceEventNotificationRequest_GetPriority(swigCPtr);
    return ret;
  }

  public void SetPriority(int data) {
    BACnCSharpPINVOKE.CBACnetServiceEventNotificationRequest_SetPriority(swigCPtr, data);
  }

  public BACnetEventType GetEventType() {
    BACnetEventType ret = (BACnetEventType)BACnCSharpPINVOKE.CBACnetServiceEventNotificationRequest_GetEventType(swigCPtr);
    return ret;
  }

  public void SetEventType(BACnetEventType data) {
    BACnCSharpPINVOKE.CBACnetServiceEventNotificationRequest_SetEventType(swigCPtr, (int)data);
  }

  public CBACnetCharacterString GetMessageText() {
    CBACnetCharacterString ret = new CBACnetCharacterString(BACnCSharpPINVOKE.CBACnetServiceEventNotificationRequest_GetMessageText(swigCPtr), true);
    return ret;
  }

  public BACnetNotifyType GetNotifyType() {
    BACnetNotifyType ret = (BACnetNotifyType)BACnCSharpPINVOKE.CBACnetServiceEventNotificationRequest_GetNotifyType(swigCPtr);
    return ret;
  }

  public void SetNotifyType(BACnetNotifyType data) {
    BACnCSharpPINVOKE.CBACnetServiceEventNotificationRequest_SetNotifyType(swigCPtr, (int)data);
  }

  public bool GetAckRequired() {
    bool ret = BACnCSharpPINVOKE.CBACnetServiceEventNotificationRequest_GetAckRequired(swigCPtr);
    return ret;
  }

  public void SetAckRequired(bool data) {
    BACnCSharpPINVOKE.CBACnetServiceEventNotificationRequest_SetAckRequired(swigCPtr, data);
  }

  public BACnetEventState GetFromState() {
    BACnetEventState ret = (BACnetEventState)BACnCSharpPINVOKE.CBACnetServiceEventNotificationRequest_GetFromState(swigCPtr);
    return ret;
  }

  public void SetFromState(BACnetEventState data) {
    BACnCSharpPINVOKE.CBACnetServiceEventNotificationRequest_SetFromState(swigCPtr, (int)data);
  }

  public BACnetEventState GetToState() {
    BACnetEventState ret = (BACnetEventState)BACnCSharpPINVOKE.CBACnetServiceEventNotificationRequest_GetToState(swigCPtr);
    return ret;
  }

  public void SetToState(BACnetEventState data) {
    BACnCSharpPINVOKE.CBACnetServiceEventNotificationRequest_SetToState(swigCPtr, (int)data);
  }

  public CBACnetNotificationParameters GetEventValues() {
    CBACnetNotificationParameters ret = new CBACnetNotificationParameters(BACnCSharpPINVOKE.CBACnetServiceEventNotificationRequest_GetEventValues(swigCPtr), true);
    return ret;
  }

  public void SetServiceOverrideHandler(bool activate) {
    BACnCSharpPINVOKE.CBACnetServiceEventNotificationRequest_SetServiceOverrideHandler(swigCPtr, activate);
  }

  /// <summary>
  /// Exact base instances use the native virtual dispatch. A derived instance calls the explicit
  /// base implementation instead, so an override calling base.OnExecute does not loop back into
  /// itself through the native callback. Any exception recorded during the native call is rethrown
  /// here.
  /// </summary>
  public virtual bool OnExecute(CBACnetAddress sourceAddress) {
    bool ret = (this.GetType() == typeof(CBACnetServiceEventNotificationRequest))
      ? BACnCSharpPINVOKE.CBACnetServiceEventNotificationRequest_OnExecute(swigCPtr, CBACnetAddress.getCPtr(sourceAddress)) 
      : BACnCSharpPINVOKE.CBACnetServiceEventNotificationRequest_OnExecuteSwigExplicitCBACnetServiceEventNotificationRequest(swigCPtr, CBACnetAddress.getCPtr(sourceAddress));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A delegate is created only when a subclass declares OnExecute(CBACnetAddress). Otherwise
  /// swigDelegate0 stays null, and that null is what gets registered.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("OnExecute", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCBACnetServiceEventNotificationRequest_0(SwigDirectorOnExecute);
    BACnCSharpPINVOKE.CBACnetServiceEventNotificationRequest_director_connect(swigCPtr, swigDelegate0);
  }

  /// <summary>
  /// GetMethod returns the most-derived matching instance method, public or not. For a plain base
  /// instance, DeclaringType is this class itself, and IsSubclassOf is false for a type compared
  /// with itself, so the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CBACnetServiceEventNotificationRequest));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code invokes this with a raw address pointer, which is wrapped without ownership and
  /// dispatched to the virtual OnExecute.
  /// </summary>
  private bool SwigDirectorOnExecute(IntPtr sourceAddress) {
    return OnExecute(new CBACnetAddress(sourceAddress, false));
  }

  /// <summary>
  /// Signature the native side uses for the OnExecute callback: a raw address pointer in, a bool
  /// result out.
  /// </summary>
  public delegate bool SwigDelegateCBACnetServiceEventNotificationRequest_0(IntPtr sourceAddress);

  /// <summary>
  /// Exact parameter list used to find the OnExecute overload that counts as an override.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(CBACnetAddress) };
}

}
