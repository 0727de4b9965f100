/*
 * Exposes a native accumulator object to managed code and lets a managed subclass override its
 * callbacks. Property Get and Set methods forward to BACnCSharpPINVOKE entry points through the
 * handle in swigCPtr; they convert enums to int and wrap returned pointers in new managed objects.
 * The public constructors create the native object and then run SwigDirectorConnect. That method
 * uses reflection to find which of eleven callbacks the runtime type overrides and registers a
 * delegate for each of them with the native side. Native calls then arrive through the private
 * SwigDirector methods, which wrap raw pointers without taking ownership and dispatch to the
 * virtual methods.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetObjectAccumulator : CBACnetObjectContainer {
  /// <summary>
  /// The base class receives the pointer converted by the Upcast entry point, while this class
  /// keeps the unconverted pointer in its own swigCPtr field for its own native calls.
  /// </summary>
  internal CBACnetObjectAccumulator(IntPtr cPtr, bool cMemoryOwn) : base(BACnCSharpPINVOKE.CBACnetObjectAccumulatorUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns this class's own handle, not the base's upcast one; a null wrapper gives a zero
  /// handle.
  /// </summary>
  internal static HandleRef getCPtr(CBACnetObjectAccumulator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path: runs the same Dispose, which suppresses further finalization on its first run.
  /// </summary>
  ~CBACnetObjectAccumulator() {
    Dispose();
  }

  /// <summary>
  /// Uses the inherited swigCMemOwn flag and clears it before the delete, so the flag is already
  /// false when base.Dispose runs afterwards; the handle is zeroed either way.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetObjectAccumulator(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      // Runs last, so this class's delete entry point is tried before the base class's cleanup.
      base.Dispose();
    }
  }

  /// <summary>
  /// The chained constructor stores the handle first, and SwigDirectorConnect needs it for
  /// director_connect.
  /// </summary>
  public CBACnetObjectAccumulator() : this(BACnCSharpPINVOKE.new_CBACnetObjectAccumulator__SWIG_0(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Passes the raw pointer of the SWIGTYPE_p_p_void argument to the second native constructor; the
  /// new wrapper owns the result.
  /// </summary>
  public CBACnetObjectAccumulator(SWIGTYPE_p_p_void pSrc) : this(BACnCSharpPINVOKE.new_CBACnetObjectAccumulator__SWIG_1(SWIGTYPE_p_p_void.getCPtr(pSrc)), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Every property accessor below is a direct native call on swigCPtr, and no value is cached on
  /// the managed side, so each read reflects the native object's current state.
  /// </summary>
  public bool GetOutOfService() {
    bool ret = BACnCSharpPINVOKE.CBACnetObjectAccumulator_GetOutOfService(swigCPtr);
    return ret;
  }

  /// <summary>
  /// No range check is made here; the value goes to native code as given, and the other setters
  /// behave the same way.
  /// </summary>
  public void SetOutOfService(bool outOfService) {
    BACnCSharpPINVOKE.CBACnetObjectAccumulator_SetOutOfService(swigCPtr, outOfService);
  }

  public bool GetOverridden() {
    bool ret = BACnCSharpPINVOKE.CBACnetObjectAccumulator_GetOverridden(swigCPtr);
    return ret;
  }

  public void SetOverridden(bool overridden) {
    BACnCSharpPINVOKE.CBACnetObjectAccumulator_SetOverridden(swigCPtr, overridden);
  }

  public int GetPresentValue() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectAccumulator_GetPresentValue(swigCPtr);
    return ret;
  }

  public void SetPresentValue(int presentValue) {
    BACnCSharpPINVOKE.CBACnetObjectAccumulator_SetPresentValue(swigCPtr, presentValue);
  }

  /// <summary>
  /// Object-valued getters such as this one create a new managed wrapper on every call and pass
  /// true as its ownership flag, so repeated calls give separate wrappers.
  /// </summary>
  public CBACnetCharacterString GetDeviceType() {
    CBACnetCharacterString ret = new CBACnetCharacterString(BACnCSharpPINVOKE.CBACnetObjectAccumulator_GetDeviceType(swigCPtr), true);
    return ret;
  }

  public bool GetEventReportingDisable() {
    bool ret = BACnCSharpPINVOKE.CBACnetObjectAccumulator_GetEventReportingDisable(swigCPtr);
    return ret;
  }

  public void SetEventReportingDisable(bool eventReportingDisable) {
    BACnCSharpPINVOKE.CBACnetObjectAccumulator_SetEventReportingDisable(swigCPtr, eventReportingDisable);
  }

  public BACnetEventState GetEventState() {
    // The native int is cast straight to the enum, so a value with no named member still converts
    // without error.
    BACnetEventState ret = (BACnetEventState)BACnCSharpPINVOKE.CBACnetObjectAccumulator_GetEventState(swigCPtr);
    return ret;
  }

  public void SetEventState(BACnetEventState eventState) {
    // Enum setters send the underlying int value.
    BACnCSharpPINVOKE.CBACnetObjectAccumulator_SetEventState(swigCPtr, (int)eventState);
  }

  public BACnetReliability GetReliability() {
    BACnetReliability ret = (BACnetReliability)BACnCSharpPINVOKE.CBACnetObjectAccumulator_GetReliability(swigCPtr);
    return ret;
  }

  public void SetReliability(BACnetReliability reliability) {
    BACnCSharpPINVOKE.CBACnetObjectAccumulator_SetReliability(swigCPtr, (int)reliability);
  }

  public CBACnetScale GetScale() {
    CBACnetScale ret = new CBACnetScale(BACnCSharpPINVOKE.CBACnetObjectAccumulator_GetScale(swigCPtr), true);
    return ret;
  }

  public void SetEngineeringUnits(BACnetEngineeringUnits engineeringUnits) {
    BACnCSharpPINVOKE.CBACnetObjectAccumulator_SetEngineeringUnits(swigCPtr, (int)engineeringUnits);
  }

  public CBACnetPrescale GetPrescale() {
    CBACnetPrescale ret = new CBACnetPrescale(BACnCSharpPINVOKE.CBACnetObjectAccumulator_GetPrescale(swigCPtr), true);
    return ret;
  }

  public int GetMaxPresValue() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectAccumulator_GetMaxPresValue(swigCPtr);
    return ret;
  }

  public void SetMaxPresValue(int maxPresValue) {
    BACnCSharpPINVOKE.CBACnetObjectAccumulator_SetMaxPresValue(swigCPtr, maxPresValue);
  }

  public CBACnetDateTime GetValueChangeTime() {
    CBACnetDateTime ret = new CBACnetDateTime(BACnCSharpPINVOKE.CBACnetObjectAccumulator_GetValueChangeTime(swigCPtr), true);
    return ret;
  }

  public int GetValueBeforeChange() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectAccumulator_GetValueBeforeChange(swigCPtr);
    return ret;
  }

  public void SetValueBeforeChange(int valueBeforeChange) {
    BACnCSharpPINVOKE.CBACnetObjectAccumulator_SetValueBeforeChange(swigCPtr, valueBeforeChange);
  }

  public int GetValueSet() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectAccumulator_GetValueSet(swigCPtr);
    return ret;
  }

  public void SetValueSet(int valueSet) {
    BACnCSharpPINVOKE.CBACnetObjectAccumulator_SetValueSet(swigCPtr, valueSet);
  }

  public CBACnetAccumulatorRecord GetLoggingRecord() {
    CBACnetAccumulatorRecord ret = new CBACnetAccumulatorRecord(BACnCSharpPINVOKE.CBACnetObjectAccumulator_GetLoggingRecord(swigCPtr), true);
    return ret;
  }

  public BACnetObjectType GetLoggingObjectType() {
    BACnetObjectType ret = (BACnetObjectType)BACnCSharpPINVOKE.CBACnetObjectAccumulator_GetLoggingObjectType(swigCPtr);
    return ret;
  }

  public void SetLoggingObjectType(BACnetObjectType objectType) {
    BACnCSharpPINVOKE.CBACnetObjectAccumulator_SetLoggingObjectType(swigCPtr, (int)objectType);
  }

  public int GetLoggingObjectInstance(int data) {
    int ret = BACnCSharpPINVOKE.CBACnetObjectAccumulator_GetLoggingObjectInstance(swigCPtr, data);
    return ret;
  }

  public void SetLoggingObjectInstance(int instance) {
    BACnCSharpPINVOKE.CBACnetObjectAccumulator_SetLoggingObjectInstance(swigCPtr, instance);
  }

  public int GetPulseRate() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectAccumulator_GetPulseRate(swigCPtr);
    return ret;
  }

  public void SetPulseRate(int pulseRate) {
    BACnCSharpPINVOKE.CBACnetObjectAccumulator_SetPulseRate(swigCPtr, pulseRate);
  }

  public int GetHighLimit() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectAccumulator_GetHighLimit(swigCPtr);
    return ret;
  }

  public void SetHighLimit(int highLimit) {
    BACnCSharpPINVOKE.CBACnetObjectAccumulator_SetHighLimit(swigCPtr, highLimit);
  }

  public int GetLowLimit() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectAccumulator_GetLowLimit(swigCPtr);
    return ret;
  }

  public void SetLowLimit(int lowLimit) {
    BACnCSharpPINVOKE.CBACnetObjectAccumulator_SetLowLimit(swigCPtr, lowLimit);
  }

  public int GetLimitMonitoringInterval() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectAccumulator_GetLimitMonitoringInterval(swigCPtr);
    return ret;
  }

  public void SetLimitMonitoringInterval(int limitMonitoringInterval) {
    BACnCSharpPINVOKE.CBACnetObjectAccumulator_SetLimitMonitoringInterval(swigCPtr, limitMonitoringInterval);
  }

  public int GetNotificationClass() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectAccumulator_GetNotificationClass(swigCPtr);
    return ret;
  }

  public void SetNotificationClass(int notificationClass) {
    BACnCSharpPINVOKE.CBACnetObjectAccumulator_SetNotificationClass(swigCPtr, notificationClass);
  }

  public CBACnetCharacterString GetAlarmMessage() {
    CBACnetCharacterString ret = new CBACnetCharacterString(BACnCSharpPINVOKE.CBACnetObjectAccumulator_GetAlarmMessage(swigCPtr), true);
    return ret;
  }

  public int GetTimeDelay() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectAccumulator_GetTimeDelay(swigCPtr);
    return ret;
  }

  public void SetTimeDelay(int timeDelay) {
    BACnCSharpPINVOKE.CBACnetObjectAccumulator_SetTimeDelay(swigCPtr, timeDelay);
  }

  public CBACnetLimitEnable GetLimitEnable() {
    CBACnetLimitEnable ret = new CBACnetLimitEnable(BACnCSharpPINVOKE.CBACnetObjectAccumulator_GetLimitEnable(swigCPtr), true);
    return ret;
  }

  public CBACnetTransitionBits GetEventEnable() {
    CBACnetTransitionBits ret = new CBACnetTransitionBits(BACnCSharpPINVOKE.CBACnetObjectAccumulator_GetEventEnable(swigCPtr), true);
    return ret;
  }

  public CBACnetTransitionBits GetAckedTransitions() {
    CBACnetTransitionBits ret = new CBACnetTransitionBits(BACnCSharpPINVOKE.CBACnetObjectAccumulator_GetAckedTransitions(swigCPtr), true);
    return ret;
  }

  public BACnetNotifyType GetNotifyType() {
    BACnetNotifyType ret = (BACnetNotifyType)BACnCSharpPINVOKE.CBACnetObjectAccumulator_GetNotifyType(swigCPtr);
    return ret;
  }

  public void SetNotifyType(BACnetNotifyType notifyType) {
    BACnCSharpPINVOKE.CBACnetObjectAccumulator_SetNotifyType(swigCPtr, (int)notifyType);
  }

  public CBACnetEventTimeStamps GetEventTimeStamps() {
    CBACnetEventTimeStamps ret = new CBACnetEventTimeStamps(BACnCSharpPINVOKE.CBACnetObjectAccumulator_GetEventTimeStamps(swigCPtr), true);
    return ret;
  }

  public int GetAccumulator() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectAccumulator_GetAccumulator(swigCPtr);
    return ret;
  }

  public void SetAccumulator(int accumulator) {
    BACnCSharpPINVOKE.CBACnetObjectAccumulator_SetAccumulator(swigCPtr, accumulator);
  }

  /// <summary>
  /// Chooses the entry point by exact runtime type: a plain CBACnetObjectAccumulator uses the
  /// normal native call, while any subclass goes through the SwigExplicit entry, including one that
  /// calls base.OnCreate() from its override.
  /// </summary>
  public override void OnCreate() {
    if (GetType() == typeof(CBACnetObjectAccumulator)) BACnCSharpPINVOKE.CBACnetObjectAccumulator_OnCreate(swigCPtr); else BACnCSharpPINVOKE.CBACnetObjectAccumulator_OnCreateSwigExplicitCBACnetObjectAccumulator(swigCPtr);
  }

  public override void OnDelete() {
    if (GetType() == typeof(CBACnetObjectAccumulator)) BACnCSharpPINVOKE.CBACnetObjectAccumulator_OnDelete(swigCPtr); else BACnCSharpPINVOKE.CBACnetObjectAccumulator_OnDeleteSwigExplicitCBACnetObjectAccumulator(swigCPtr);
  }

  /// <summary>
  /// Same type test as OnCreate; the bool comes straight from whichever native entry point is
  /// called.
  /// </summary>
  public override bool OnRun() {
    bool ret = (GetType() == typeof(CBACnetObjectAccumulator)) ? BACnCSharpPINVOKE.CBACnetObjectAccumulator_OnRun(swigCPtr) : BACnCSharpPINVOKE.CBACnetObjectAccumulator_OnRunSwigExplicitCBACnetObjectAccumulator(swigCPtr);
    return ret;
  }

  public override bool OnReadProperty(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
    bool ret = (GetType() == typeof(CBACnetObjectAccumulator)) ? BACnCSharpPINVOKE.CBACnetObjectAccumulator_OnReadProperty(swigCPtr, (int)propertyIdentifier, arrayIndex, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs)) : BACnCSharpPINVOKE.CBACnetObjectAccumulator_OnReadPropertySwigExplicitCBACnetObjectAccumulator(swigCPtr, (int)propertyIdentifier, arrayIndex, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    // A native failure recorded as pending is rethrown here after the native call returns, so it
    // surfaces as a managed exception from this method.
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Works like OnReadProperty, with priority passed through as a plain int.
  /// </summary>
  public override bool OnWriteProperty(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, int priority, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
    bool ret = (GetType() == typeof(CBACnetObjectAccumulator)) ? BACnCSharpPINVOKE.CBACnetObjectAccumulator_OnWriteProperty(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs)) : BACnCSharpPINVOKE.CBACnetObjectAccumulator_OnWritePropertySwigExplicitCBACnetObjectAccumulator(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// There is no result to return, but the pending-exception check still runs after the native
  /// call.
  /// </summary>
  public override void OnWritePropertyComplete(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, int priority, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
    if (GetType() == typeof(CBACnetObjectAccumulator)) BACnCSharpPINVOKE.CBACnetObjectAccumulator_OnWritePropertyComplete(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs)); else BACnCSharpPINVOKE.CBACnetObjectAccumulator_OnWritePropertyCompleteSwigExplicitCBACnetObjectAccumulator(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same runtime-type routing as the other overridable methods.
  /// </summary>
  public override void SetEvents(bool activate) {
    if (GetType() == typeof(CBACnetObjectAccumulator)) BACnCSharpPINVOKE.CBACnetObjectAccumulator_SetEvents(swigCPtr, activate); else BACnCSharpPINVOKE.CBACnetObjectAccumulator_SetEventsSwigExplicitCBACnetObjectAccumulator(swigCPtr, activate);
  }

  /// <summary>
  /// Delegate N, the method name tested for it and swigMethodTypesN describe the same callback and
  /// must keep the same position in the director_connect argument list. For a callback the runtime
  /// type does not override, the delegate stays null and is passed as null. Keeping the delegates
  /// in fields ties their lifetime to this object, so native code can keep calling them.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("SetEvents", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCBACnetObjectAccumulator_0(SwigDirectorSetEvents);
    if (SwigDerivedClassHasMethod("OnCreate", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateCBACnetObjectAccumulator_1(SwigDirectorOnCreate);
    if (SwigDerivedClassHasMethod("OnDelete", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateCBACnetObjectAccumulator_2(SwigDirectorOnDelete);
    if (SwigDerivedClassHasMethod("OnRun", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateCBACnetObjectAccumulator_3(SwigDirectorOnRun);
    if (SwigDerivedClassHasMethod("OnReadProperty", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateCBACnetObjectAccumulator_4(SwigDirectorOnReadProperty);
    if (SwigDerivedClassHasMethod("OnWriteProperty", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateCBACnetObjectAccumulator_5(SwigDirectorOnWriteProperty);
    if (SwigDerivedClassHasMethod("OnWritePropertyComplete", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateCBACnetObjectAccumulator_6(SwigDirectorOnWritePropertyComplete);
    // OnPresentValueBeginUpdates, OnPresentValueEndUpdates, OnPresentValueRequest and Destroy are
    // inherited rather than declared here. The lookup still finds them on the runtime type, but
    // they count only when a subclass of CBACnetObjectAccumulator declares them.
    if (SwigDerivedClassHasMethod("OnPresentValueBeginUpdates", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateCBACnetObjectAccumulator_7(SwigDirectorOnPresentValueBeginUpdates);
    if (SwigDerivedClassHasMethod("OnPresentValueEndUpdates", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateCBACnetObjectAccumulator_8(SwigDirectorOnPresentValueEndUpdates);
    if (SwigDerivedClassHasMethod("OnPresentValueRequest", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateCBACnetObjectAccumulator_9(SwigDirectorOnPresentValueRequest);
    if (SwigDerivedClassHasMethod("Destroy", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateCBACnetObjectAccumulator_10(SwigDirectorDestroy);
    // Called once from each public constructor; the eleven delegates are positional and match
    // SwigDelegateCBACnetObjectAccumulator_0 through _10.
    BACnCSharpPINVOKE.CBACnetObjectAccumulator_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10);
  }

  /// <summary>
  /// Looks up the method on the runtime type with exact parameter types, public or not.
  /// IsSubclassOf is false for CBACnetObjectAccumulator itself and for its base classes, so the
  /// result is true only when the declaring type lies below this class. Example: for class MyAcc :
  /// CBACnetObjectAccumulator overriding OnRun, DeclaringType is MyAcc, which gives true; a plain
  /// CBACnetObjectAccumulator gives false because OnRun is declared here.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CBACnetObjectAccumulator));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Each SwigDirector method is the target of one delegate and re-enters the virtual method, so
  /// the override on the runtime type runs.
  /// </summary>
  private void SwigDirectorSetEvents(bool activate) {
    SetEvents(activate);
  }

  private void SwigDirectorOnCreate() {
    OnCreate();
  }

  private void SwigDirectorOnDelete() {
    OnDelete();
  }

  /// <summary>
  /// The bool returned by the override becomes the native call's result.
  /// </summary>
  private bool SwigDirectorOnRun() {
    return OnRun();
  }

  /// <summary>
  /// Converts the int back to the enum and wraps both pointers with the ownership flag false,
  /// unlike the getters above, which pass true.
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
  /// The argument wrapper is likewise created with ownership false.
  /// </summary>
  private void SwigDirectorOnPresentValueBeginUpdates(IntPtr args) {
    OnPresentValueBeginUpdates(new CObjectAccessBeginUpdateArgs(args, false));
  }

  private void SwigDirectorOnPresentValueEndUpdates() {
    OnPresentValueEndUpdates();
  }

  /// <summary>
  /// Request arguments are wrapped the same way, then handed to the inherited
  /// OnPresentValueRequest.
  /// </summary>
  private void SwigDirectorOnPresentValueRequest(IntPtr args) {
    OnPresentValueRequest(new CObjectAccessPresentValueRequestArgs(args, false));
  }

  private void SwigDirectorDestroy() {
    Destroy();
  }

  /// <summary>
  /// Callback signatures as seen from native code: enums travel as int and objects as IntPtr, and
  /// the SwigDirector methods convert them back.
  /// </summary>
  public delegate void SwigDelegateCBACnetObjectAccumulator_0(bool activate);
  public delegate void SwigDelegateCBACnetObjectAccumulator_1();
  public delegate void SwigDelegateCBACnetObjectAccumulator_2();
  public delegate bool SwigDelegateCBACnetObjectAccumulator_3();
  public delegate bool SwigDelegateCBACnetObjectAccumulator_4(int propertyIdentifier, int arrayIndex, IntPtr value, IntPtr errorArgs);
  public delegate bool SwigDelegateCBACnetObjectAccumulator_5(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs);
  public delegate void SwigDelegateCBACnetObjectAccumulator_6(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs);
  public delegate void SwigDelegateCBACnetObjectAccumulator_7(IntPtr args);
  public delegate void SwigDelegateCBACnetObjectAccumulator_8();
  public delegate void SwigDelegateCBACnetObjectAccumulator_9(IntPtr args);
  public delegate void SwigDelegateCBACnetObjectAccumulator_10();

  /// <summary>
  /// Separate from the base class's handle: it holds the pointer before the upcast, and this
  /// class's native calls use it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Null unless SwigDirectorConnect found a derived override for the matching callback.
  /// </summary>
  private CBACnetObjectAccumulator.SwigDelegateCBACnetObjectAccumulator_0 swigDelegate0;
  private CBACnetObjectAccumulator.SwigDelegateCBACnetObjectAccumulator_1 swigDelegate1;
  private CBACnetObjectAccumulator.SwigDelegateCBACnetObjectAccumulator_2 swigDelegate2;
  private CBACnetObjectAccumulator.SwigDelegateCBACnetObjectAccumulator_3 swigDelegate3;
  private CBACnetObjectAccumulator.SwigDelegateCBACnetObjectAccumulator_4 swigDelegate4;
  private CBACnetObjectAccumulator.SwigDelegateCBACnetObjectAccumulator_5 swigDelegate5;
  private CBACnetObjectAccumulator.SwigDelegateCBACnetObjectAccumulator_6 swigDelegate6;
  private CBACnetObjectAccumulator.SwigDelegateCBACnetObjectAccumulator_7 swigDelegate7;
  private CBACnetObjectAccumulator.SwigDelegateCBACnetObjectAccumulator_8 swigDelegate8;
  private CBACnetObjectAccumulator.SwigDelegateCBACnetObjectAccumulator_9 swigDelegate9;
  private CBACnetObjectAccumulator.SwigDelegateCBACnetObjectAccumulator_10 swigDelegate10;

  /// <summary>
  /// Parameter lists used by SwigDerivedClassHasMethod; each must match the overridable method's
  /// signature exactly for the lookup to find it.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(bool) };
  /// <summary>
  /// Empty arrays, here and at indices 2, 3, 8 and 10, select the parameterless methods.
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] {  };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(BACnetPropertyIdentifier), typeof(int), typeof(CBACnetAny), typeof(CObjectAccessErrorArgs) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(BACnetPropertyIdentifier), typeof(int), typeof(int), typeof(CBACnetAny), typeof(CObjectAccessErrorArgs) };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(BACnetPropertyIdentifier), typeof(int), typeof(int), typeof(CBACnetAny), typeof(CObjectAccessErrorArgs) };
  private static Type[] swigMethodTypes7 = new Type[] { typeof(CObjectAccessBeginUpdateArgs) };
  private static Type[] swigMethodTypes8 = new Type[] {  };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(CObjectAccessPresentValueRequestArgs) };
  private static Type[] swigMethodTypes10 = new Type[] {  };
}

}
