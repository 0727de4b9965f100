/*
 * Wraps a native trend-log-multiple object in a managed class and forwards each property getter
 * and setter to BACnCSharpPINVOKE, using the native pointer held in swigCPtr. Both public
 * constructors create and own the native object, then call SwigDirectorConnect. That method uses
 * reflection to find which virtual callbacks a subclass overrides and hands native code a delegate
 * for each one, so native callbacks can reach managed overrides. The overridable On* methods and
 * SetEvents call one native entry when the runtime type is exactly this class and a separate
 * "SwigExplicit" entry when it is a subclass. Dispose releases the native object once and clears
 * the handle.
 */
namespace com.veldenor.bacnet {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Callers must keep an instance reachable while native code may still call back into it, because
/// the delegates passed to native code live in its fields.
/// </summary>
public class CBACnetObjectTrendLogMultiple : CBACnetObjectContainer {
  /// <summary>
  /// Holds the pointer for this class's own view of the native object; the base class gets the
  /// upcast pointer separately in the constructor below.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by the Upcast call, while this class keeps the raw
  /// one; cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  internal CBACnetObjectTrendLogMultiple(IntPtr cPtr, bool cMemoryOwn) : base(BACnCSharpPINVOKE.CBACnetObjectTrendLogMultipleUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
  /// failing on the managed side.
  /// </summary>
  internal static HandleRef getCPtr(CBACnetObjectTrendLogMultiple obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs the same release path as an explicit Dispose; the ownership check inside
  /// makes a second run harmless.
  /// </summary>
  ~CBACnetObjectTrendLogMultiple() {
    Dispose();
  }

  /// <summary>
  /// Runs under a lock on the instance so concurrent Dispose calls cannot both delete the native
  /// object.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      // The native object is deleted only when the handle is non-zero and this wrapper owns it;
      // wrappers built with cMemoryOwn false only drop their handle.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        // The ownership flag, inherited from the base, is cleared before the delete, so a later
        // Dispose or finalizer run skips this branch.
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetObjectTrendLogMultiple(swigCPtr);
      }
      // The handle is zeroed even for wrappers that do not own the object, so any later property
      // call passes a null pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      // Once the native object has been released there is nothing left for the finalizer to do, so
      // it is suppressed, and the base then releases its own state.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a new owned native object, then connects the director callbacks; connecting must come
  /// after the handle is set, since it passes swigCPtr to native code.
  /// </summary>
  public CBACnetObjectTrendLogMultiple() : this(BACnCSharpPINVOKE.new_CBACnetObjectTrendLogMultiple__SWIG_0(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Builds the native object from the pSrc pointer. The wrapper owns the result and connects
  /// callbacks in the same way as the default constructor.
  /// </summary>
  public CBACnetObjectTrendLogMultiple(SWIGTYPE_p_p_void pSrc) : this(BACnCSharpPINVOKE.new_CBACnetObjectTrendLogMultiple__SWIG_1(SWIGTYPE_p_p_void.getCPtr(pSrc)), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Enum getters cast the int returned by native code directly, so a value with no named member
  /// comes back as an unnamed enum value, not as an error.
  /// </summary>
  public BACnetEventState GetEventState() {
    BACnetEventState ret = (BACnetEventState)BACnCSharpPINVOKE.CBACnetObjectTrendLogMultiple_GetEventState(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Enum setters pass the underlying int of the value unchanged.
  /// </summary>
  public void SetEventState(BACnetEventState eventState) {
    BACnCSharpPINVOKE.CBACnetObjectTrendLogMultiple_SetEventState(swigCPtr, (int)eventState);
  }

  public BACnetReliability GetReliability() {
    BACnetReliability ret = (BACnetReliability)BACnCSharpPINVOKE.CBACnetObjectTrendLogMultiple_GetReliability(swigCPtr);
    return ret;
  }

  public void SetReliability(BACnetReliability reliability) {
    BACnCSharpPINVOKE.CBACnetObjectTrendLogMultiple_SetReliability(swigCPtr, (int)reliability);
  }

  public bool GetEnable() {
    bool ret = BACnCSharpPINVOKE.CBACnetObjectTrendLogMultiple_GetEnable(swigCPtr);
    return ret;
  }

  public void SetEnable(bool enable) {
    BACnCSharpPINVOKE.CBACnetObjectTrendLogMultiple_SetEnable(swigCPtr, enable);
  }

  /// <summary>
  /// Each call wraps a fresh native object and marks it as owned. Callers get a new wrapper every
  /// time and should dispose it when done.
  /// </summary>
  public CBACnetDateTime GetStartTime() {
    CBACnetDateTime ret = new CBACnetDateTime(BACnCSharpPINVOKE.CBACnetObjectTrendLogMultiple_GetStartTime(swigCPtr), true);
    return ret;
  }

  public CBACnetDateTime GetStopTime() {
    CBACnetDateTime ret = new CBACnetDateTime(BACnCSharpPINVOKE.CBACnetObjectTrendLogMultiple_GetStopTime(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The returned sequence wrapper is owned by the caller, like the other object-returning getters
  /// in this class.
  /// </summary>
  public CSequenceOfBACnetDeviceObjectPropertyReference GetListOfObjectPropertyReference() {
    CSequenceOfBACnetDeviceObjectPropertyReference ret = new CSequenceOfBACnetDeviceObjectPropertyReference(BACnCSharpPINVOKE.CBACnetObjectTrendLogMultiple_GetListOfObjectPropertyReference(swigCPtr), true);
    return ret;
  }

  public BACnetLoggingType GetLoggingType() {
    BACnetLoggingType ret = (BACnetLoggingType)BACnCSharpPINVOKE.CBACnetObjectTrendLogMultiple_GetLoggingType(swigCPtr);
    return ret;
  }

  public int GetLogInterval() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectTrendLogMultiple_GetLogInterval(swigCPtr);
    return ret;
  }

  public void SetLogInterval(int logInterval) {
    BACnCSharpPINVOKE.CBACnetObjectTrendLogMultiple_SetLogInterval(swigCPtr, logInterval);
  }

  public bool GetAlignIntervals() {
    bool ret = BACnCSharpPINVOKE.CBACnetObjectTrendLogMultiple_GetAlignIntervals(swigCPtr);
    return ret;
  }

  public void SetAlignIntervals(bool alignIntervals) {
    BACnCSharpPINVOKE.CBACnetObjectTrendLogMultiple_SetAlignIntervals(swigCPtr, alignIntervals);
  }

  public int GetIntervalOffset() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectTrendLogMultiple_GetIntervalOffset(swigCPtr);
    return ret;
  }

  public void setIntervalOffset(int intervalOffset) {
    BACnCSharpPINVOKE.CBACnetObjectTrendLogMultiple_setIntervalOffset(swigCPtr, intervalOffset);
  }

  public bool GetTrigger() {
    bool ret = BACnCSharpPINVOKE.CBACnetObjectTrendLogMultiple_GetTrigger(swigCPtr);
    return ret;
  }

  public void SetTrigger(bool trigger) {
    BACnCSharpPINVOKE.CBACnetObjectTrendLogMultiple_SetTrigger(swigCPtr, trigger);
  }

  public bool GetStopWhenFull() {
    bool ret = BACnCSharpPINVOKE.CBACnetObjectTrendLogMultiple_GetStopWhenFull(swigCPtr);
    return ret;
  }

  public void SetStopWhenFull(bool stopWhenFull) {
    BACnCSharpPINVOKE.CBACnetObjectTrendLogMultiple_SetStopWhenFull(swigCPtr, stopWhenFull);
  }

  public int GetBufferSize() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectTrendLogMultiple_GetBufferSize(swigCPtr);
    return ret;
  }

  public void SetBufferSize(int bufferSize) {
    BACnCSharpPINVOKE.CBACnetObjectTrendLogMultiple_SetBufferSize(swigCPtr, bufferSize);
  }

  /// <summary>
  /// Fetching the log buffer takes two calls: the native getter runs first, and the byte array
  /// comes from the following GetBytes call. Keep the two calls adjacent and in this order.
  /// </summary>
  public byte[] GetLogBuffer() {
    // The return value of this call is not used; only the later GetBytes call produces the result.
    BACnCSharpPINVOKE.CBACnetObjectTrendLogMultiple_GetLogBuffer(swigCPtr);
    return BACnCSharpPINVOKE.GetBytes();
}

  public int GetLogBufferLength() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectTrendLogMultiple_GetLogBufferLength(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Passes the managed array and an explicit length to native code and returns the native int
  /// result unchanged.
  /// </summary>
  public int SetLogBuffer(byte[] data, int length) {
    int ret = BACnCSharpPINVOKE.CBACnetObjectTrendLogMultiple_SetLogBuffer(swigCPtr, data, length);
    return ret;
  }

  public int GetRecordCount() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectTrendLogMultiple_GetRecordCount(swigCPtr);
    return ret;
  }

  public void SetRecordCount(int recordCount) {
    BACnCSharpPINVOKE.CBACnetObjectTrendLogMultiple_SetRecordCount(swigCPtr, recordCount);
  }

  public int GetTotalRecordCount() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectTrendLogMultiple_GetTotalRecordCount(swigCPtr);
    return ret;
  }

  public void SetTotalRecordCount(int totalRecordCount) {
    BACnCSharpPINVOKE.CBACnetObjectTrendLogMultiple_SetTotalRecordCount(swigCPtr, totalRecordCount);
  }

  public int GetNotificationThreshold() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectTrendLogMultiple_GetNotificationThreshold(swigCPtr);
    return ret;
  }

  public void SetNotificationThreshold(int notificationThreshold) {
    BACnCSharpPINVOKE.CBACnetObjectTrendLogMultiple_SetNotificationThreshold(swigCPtr, notificationThreshold);
  }

  public int GetRecordsSinceNotification() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectTrendLogMultiple_GetRecordsSinceNotification(swigCPtr);
    return ret;
  }

  public void SetRecordsSinceNotification(int recordsSinceNotification) {
    BACnCSharpPINVOKE.CBACnetObjectTrendLogMultiple_SetRecordsSinceNotification(swigCPtr, recordsSinceNotification);
  }

  public int GetLastNotifyRecord() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectTrendLogMultiple_GetLastNotifyRecord(swigCPtr);
    return ret;
  }

  public void SetLastNotifyRecord(int lastNotifyRecord) {
    BACnCSharpPINVOKE.CBACnetObjectTrendLogMultiple_SetLastNotifyRecord(swigCPtr, lastNotifyRecord);
  }

  public int GetNotificationClass() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectTrendLogMultiple_GetNotificationClass(swigCPtr);
    return ret;
  }

  public void SetNotificationClass(int notificationClass) {
    BACnCSharpPINVOKE.CBACnetObjectTrendLogMultiple_SetNotificationClass(swigCPtr, notificationClass);
  }

  /// <summary>
  /// Returns an owned copy wrapper of the event-enable transition bits; there is no setter in this
  /// class.
  /// </summary>
  public CBACnetTransitionBits GetEventEnable() {
    CBACnetTransitionBits ret = new CBACnetTransitionBits(BACnCSharpPINVOKE.CBACnetObjectTrendLogMultiple_GetEventEnable(swigCPtr), true);
    return ret;
  }

  public CBACnetTransitionBits GetAckedTransitions() {
    CBACnetTransitionBits ret = new CBACnetTransitionBits(BACnCSharpPINVOKE.CBACnetObjectTrendLogMultiple_GetAckedTransitions(swigCPtr), true);
    return ret;
  }

  public BACnetNotifyType GetNotifyType() {
    BACnetNotifyType ret = (BACnetNotifyType)BACnCSharpPINVOKE.CBACnetObjectTrendLogMultiple_GetNotifyType(swigCPtr);
    return ret;
  }

  public void SetNotifyType(BACnetNotifyType notifyType) {
    BACnCSharpPINVOKE.CBACnetObjectTrendLogMultiple_SetNotifyType(swigCPtr, (int)notifyType);
  }

  public CBACnetEventTimeStamps GetEventTimeStamps() {
    CBACnetEventTimeStamps ret = new CBACnetEventTimeStamps(BACnCSharpPINVOKE.CBACnetObjectTrendLogMultiple_GetEventTimeStamps(swigCPtr), true);
    return ret;
  }

  public CBACnetDateTime GetLastSample() {
    CBACnetDateTime ret = new CBACnetDateTime(BACnCSharpPINVOKE.CBACnetObjectTrendLogMultiple_GetLastSample(swigCPtr), true);
    return ret;
  }

  public bool GetLogDisabled() {
    bool ret = BACnCSharpPINVOKE.CBACnetObjectTrendLogMultiple_GetLogDisabled(swigCPtr);
    return ret;
  }

  public void SetLogDisabled(bool logDisabled) {
    BACnCSharpPINVOKE.CBACnetObjectTrendLogMultiple_SetLogDisabled(swigCPtr, logDisabled);
  }

  public bool GetLogPurged() {
    bool ret = BACnCSharpPINVOKE.CBACnetObjectTrendLogMultiple_GetLogPurged(swigCPtr);
    return ret;
  }

  public void SetLogPurged(bool logPurged) {
    BACnCSharpPINVOKE.CBACnetObjectTrendLogMultiple_SetLogPurged(swigCPtr, logPurged);
  }

  /// <summary>
  /// An exact-type check selects the native entry. A subclass goes through the explicit entry, so a
  /// call to base.OnCreate() from an override reaches the native base behaviour and does not
  /// re-enter the director delegate.
  /// </summary>
  public override void OnCreate() {
    if (this.GetType() == typeof(CBACnetObjectTrendLogMultiple))
      BACnCSharpPINVOKE.CBACnetObjectTrendLogMultiple_OnCreate(swigCPtr);
    else
      BACnCSharpPINVOKE.CBACnetObjectTrendLogMultiple_OnCreateSwigExplicitCBACnetObjectTrendLogMultiple(swigCPtr);
  }

  public override void OnDelete() {
    if (this.GetType() == typeof(CBACnetObjectTrendLogMultiple))
      BACnCSharpPINVOKE.CBACnetObjectTrendLogMultiple_OnDelete(swigCPtr);
    else
      BACnCSharpPINVOKE.CBACnetObjectTrendLogMultiple_OnDeleteSwigExplicitCBACnetObjectTrendLogMultiple(swigCPtr);
  }

  public override bool OnRun() {
    // Same split as OnCreate: the native entry for an exact CBACnetObjectTrendLogMultiple, the
    // explicit entry for subclasses.
    bool ret = (this.GetType() == typeof(CBACnetObjectTrendLogMultiple)) ? BACnCSharpPINVOKE.CBACnetObjectTrendLogMultiple_OnRun(swigCPtr) : BACnCSharpPINVOKE.CBACnetObjectTrendLogMultiple_OnRunSwigExplicitCBACnetObjectTrendLogMultiple(swigCPtr);
    return ret;
  }

  public override bool OnReadProperty(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
    bool ret = (this.GetType() == typeof(CBACnetObjectTrendLogMultiple)) ? BACnCSharpPINVOKE.CBACnetObjectTrendLogMultiple_OnReadProperty(swigCPtr, (int)propertyIdentifier, arrayIndex, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs)) : BACnCSharpPINVOKE.CBACnetObjectTrendLogMultiple_OnReadPropertySwigExplicitCBACnetObjectTrendLogMultiple(swigCPtr, (int)propertyIdentifier, arrayIndex, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
// A managed exception raised in a callback while the native call ran is recorded as pending and
// rethrown here, after the native call has returned.
if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  public override bool OnWriteProperty(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, int priority, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
    bool ret = (this.GetType() == typeof(CBACnetObjectTrendLogMultiple)) ? BACnCSharpPINVOKE.CBACnetObjectTrendLogMultiple_OnWriteProperty(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs)) : BACnCSharpPINVOKE.CBACnetObjectTrendLogMultiple_OnWritePropertySwigExplicitCBACnetObjectTrendLogMultiple(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  public override void OnWritePropertyComplete(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, int priority, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
    if (this.GetType() == typeof(CBACnetObjectTrendLogMultiple))
      BACnCSharpPINVOKE.CBACnetObjectTrendLogMultiple_OnWritePropertyComplete(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    else
      BACnCSharpPINVOKE.CBACnetObjectTrendLogMultiple_OnWritePropertyCompleteSwigExplicitCBACnetObjectTrendLogMultiple(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
// The pending-exception check also runs for this void call, so errors from callbacks still reach
// the caller.
if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();  }

  /// <summary>
  /// Uses the same exact-type dispatch as the other overridable methods, so subclass overrides can
  /// call base.SetEvents without recursion.
  /// </summary>
  public override void SetEvents(bool activate) {
    if (this.GetType() == typeof(CBACnetObjectTrendLogMultiple))
      BACnCSharpPINVOKE.CBACnetObjectTrendLogMultiple_SetEvents(swigCPtr, activate);
    else
      BACnCSharpPINVOKE.CBACnetObjectTrendLogMultiple_SetEventsSwigExplicitCBACnetObjectTrendLogMultiple(swigCPtr, activate);
  }

  /// <summary>
  /// The delegate signatures mirror the native callback slots. Enums and wrapper objects appear
  /// here as int and IntPtr, and the director methods below convert them back.
  /// </summary>
  public delegate void SwigDelegateCBACnetObjectTrendLogMultiple_0(bool activate);
  public delegate void SwigDelegateCBACnetObjectTrendLogMultiple_1();
  public delegate void SwigDelegateCBACnetObjectTrendLogMultiple_2();
  public delegate bool SwigDelegateCBACnetObjectTrendLogMultiple_3();
  public delegate bool SwigDelegateCBACnetObjectTrendLogMultiple_4(int propertyIdentifier, int arrayIndex, IntPtr value, IntPtr errorArgs);
  public delegate bool SwigDelegateCBACnetObjectTrendLogMultiple_5(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs);
  public delegate void SwigDelegateCBACnetObjectTrendLogMultiple_6(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs);
  public delegate void SwigDelegateCBACnetObjectTrendLogMultiple_7(IntPtr args);
  public delegate void SwigDelegateCBACnetObjectTrendLogMultiple_8();
  public delegate void SwigDelegateCBACnetObjectTrendLogMultiple_9(IntPtr args);
  public delegate void SwigDelegateCBACnetObjectTrendLogMultiple_10();

  /// <summary>
  /// These fields keep the delegates reachable for as long as the wrapper lives, so native code
  /// does not hold pointers to collected delegates. A slot stays null when the method is not
  /// overridden.
  /// </summary>
  private SwigDelegateCBACnetObjectTrendLogMultiple_0 swigDelegate0;
  private SwigDelegateCBACnetObjectTrendLogMultiple_1 swigDelegate1;
  private SwigDelegateCBACnetObjectTrendLogMultiple_2 swigDelegate2;
  private SwigDelegateCBACnetObjectTrendLogMultiple_3 swigDelegate3;
  private SwigDelegateCBACnetObjectTrendLogMultiple_4 swigDelegate4;
  private SwigDelegateCBACnetObjectTrendLogMultiple_5 swigDelegate5;
  private SwigDelegateCBACnetObjectTrendLogMultiple_6 swigDelegate6;
  private SwigDelegateCBACnetObjectTrendLogMultiple_7 swigDelegate7;
  private SwigDelegateCBACnetObjectTrendLogMultiple_8 swigDelegate8;
  private SwigDelegateCBACnetObjectTrendLogMultiple_9 swigDelegate9;
  private SwigDelegateCBACnetObjectTrendLogMultiple_10 swigDelegate10;

  /// <summary>
  /// Checks each of the eleven overridable methods in turn and creates a delegate only where a
  /// subclass declares an override. All slots, including null ones, are then registered with native
  /// code in one call.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("SetEvents", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCBACnetObjectTrendLogMultiple_0(SwigDirectorSetEvents);
    if (SwigDerivedClassHasMethod("OnCreate", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateCBACnetObjectTrendLogMultiple_1(SwigDirectorOnCreate);
    if (SwigDerivedClassHasMethod("OnDelete", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateCBACnetObjectTrendLogMultiple_2(SwigDirectorOnDelete);
    if (SwigDerivedClassHasMethod("OnRun", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateCBACnetObjectTrendLogMultiple_3(SwigDirectorOnRun);
    if (SwigDerivedClassHasMethod("OnReadProperty", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateCBACnetObjectTrendLogMultiple_4(SwigDirectorOnReadProperty);
    if (SwigDerivedClassHasMethod("OnWriteProperty", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateCBACnetObjectTrendLogMultiple_5(SwigDirectorOnWriteProperty);
    if (SwigDerivedClassHasMethod("OnWritePropertyComplete", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateCBACnetObjectTrendLogMultiple_6(SwigDirectorOnWritePropertyComplete);
    if (SwigDerivedClassHasMethod("OnPresentValueBeginUpdates", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateCBACnetObjectTrendLogMultiple_7(SwigDirectorOnPresentValueBeginUpdates);
    if (SwigDerivedClassHasMethod("OnPresentValueEndUpdates", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateCBACnetObjectTrendLogMultiple_8(SwigDirectorOnPresentValueEndUpdates);
    if (SwigDerivedClassHasMethod("OnPresentValueRequest", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateCBACnetObjectTrendLogMultiple_9(SwigDirectorOnPresentValueRequest);
    if (SwigDerivedClassHasMethod("Destroy", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateCBACnetObjectTrendLogMultiple_10(SwigDirectorDestroy);
    // The argument order must match the numbering of the delegate slots: 0 is SetEvents, 1 to 6
    // run from OnCreate through OnWritePropertyComplete, 7 to 9 are the present-value callbacks,
    // and 10 is Destroy.
    BACnCSharpPINVOKE.CBACnetObjectTrendLogMultiple_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10);
  }

  /// <summary>
  /// Looks up the public or non-public instance method whose parameter types exactly match
  /// methodTypes, searching the runtime type and its bases.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // An override counts only if its declaring type is a strict subclass of this class. For a
    // plain instance, the method is declared here or in a base, so the result is false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CBACnetObjectTrendLogMultiple));
    return hasDerivedMethod;
  }

  private void SwigDirectorSetEvents(bool activate) {
    SetEvents(activate);
  }

  private void SwigDirectorOnCreate() {
    OnCreate();
  }

  private void SwigDirectorOnDelete() {
    OnDelete();
  }

  private bool SwigDirectorOnRun() {
    return OnRun();
  }

  /// <summary>
  /// The wrappers are built with ownership false because native code owns value and errorArgs. They
  /// are valid only for the length of the callback, so overrides must not keep them.
  /// </summary>
  private bool SwigDirectorOnReadProperty(int propertyIdentifier, int arrayIndex, IntPtr value, IntPtr errorArgs) {
    return OnReadProperty((BACnetPropertyIdentifier)propertyIdentifier, arrayIndex, new CBACnetAny(value, false), new CObjectAccessErrorArgs(errorArgs, false));
  }

  private bool SwigDirectorOnWriteProperty(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs) {
    return OnWriteProperty((BACnetPropertyIdentifier)propertyIdentifier, arrayIndex, priority, new CBACnetAny(value, false), new CObjectAccessErrorArgs(errorArgs, false));
  }

  private void SwigDirectorOnWritePropertyComplete(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs) {
    OnWritePropertyComplete((BACnetPropertyIdentifier)propertyIdentifier, arrayIndex, priority, new CBACnetAny(value, false), new CObjectAccessErrorArgs(errorArgs, false));
  }

  /// <summary>
  /// The present-value and Destroy callbacks go to members inherited from the base class, since
  /// this class does not override them.
  /// </summary>
  private void SwigDirectorOnPresentValueBeginUpdates(IntPtr args) {
    OnPresentValueBeginUpdates(new CObjectAccessBeginUpdateArgs(args, false));
  }

  private void SwigDirectorOnPresentValueEndUpdates() {
    OnPresentValueEndUpdates();
  }

  private void SwigDirectorOnPresentValueRequest(IntPtr args) {
    OnPresentValueRequest(new CObjectAccessPresentValueRequestArgs(args, false));
  }

  private void SwigDirectorDestroy() {
    Destroy();
  }

  /// <summary>
  /// Each array lists the exact parameter types of the matching method, and its index pairs with
  /// the delegate of the same number. For example, swigMethodTypes0 has the single bool for
  /// SetEvents.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] {  };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  /// <summary>
  /// Matches OnReadProperty's parameters: the property identifier enum, the int array index, the
  /// value and the error args. Entry 5 adds the int priority for OnWriteProperty, and entry 6
  /// repeats it for OnWritePropertyComplete.
  /// </summary>
  private static Type[] swigMethodTypes4 = new Type[] { typeof(BACnetPropertyIdentifier), typeof(int), typeof(CBACnetAny), typeof(CObjectAccessErrorArgs) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(BACnetPropertyIdentifier), typeof(int), typeof(int), typeof(CBACnetAny), typeof(CObjectAccessErrorArgs) };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(BACnetPropertyIdentifier), typeof(int), typeof(int), typeof(CBACnetAny), typeof(CObjectAccessErrorArgs) };
  private static Type[] swigMethodTypes7 = new Type[] { typeof(CObjectAccessBeginUpdateArgs) };
  private static Type[] swigMethodTypes8 = new Type[] {  };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(CObjectAccessPresentValueRequestArgs) };
  private static Type[] swigMethodTypes10 = new Type[] {  };
}

}
