/*
 * Wraps a native pulse converter object in a managed class. Each getter and setter forwards to a
 * native entry point through swigCPtr, casting enums to and from int on the way. The constructors
 * create an owned native object and then call SwigDirectorConnect, which uses reflection to find
 * the hooks a subclass overrides and hands native code a delegate for each of them, so native
 * calls reach the managed overrides. The overridable hooks pick the plain native call when the
 * runtime type is exactly this class, and the explicit base variant otherwise. Dispose deletes the
 * native object only while this instance owns it.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed face of one native pulse converter; subclasses can override the hook methods and have
/// native code call them.
/// </summary>
public class CBACnetObjectPulseConverter : CBACnetObjectContainer {
  /// <summary>
  /// Pointer to the native object as this derived type; the base class keeps its own pointer
  /// obtained through the upcast call, and HandleRef keeps this wrapper reachable while a native
  /// call is using the handle.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer passed through CBACnetObjectPulseConverterUpcast rather than
  /// cPtr itself, because the base-type view of the native object is taken through that call;
  /// cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  internal CBACnetObjectPulseConverter(IntPtr cPtr, bool cMemoryOwn) : base(BACnCSharpPINVOKE.CBACnetObjectPulseConverterUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null into a native call sends a null pointer
  /// instead of throwing NullReferenceException here.
  /// </summary>
  internal static HandleRef getCPtr(CBACnetObjectPulseConverter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Covers wrappers that were never disposed; the owned check inside Dispose keeps a delete from
  /// running twice.
  /// </summary>
  ~CBACnetObjectPulseConverter() {
    Dispose();
  }

  /// <summary>
  /// Deletes the native object at most once: swigCMemOwn is cleared before the delete, so a
  /// repeated call skips it. The handle is zeroed even when not owned, so later calls through this
  /// wrapper pass a null pointer.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetObjectPulseConverter(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      // After an explicit Dispose the finalizer would have nothing left to do, so it is cancelled.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The chained constructor sets swigCPtr first, and SwigDirectorConnect needs that because it
  /// passes swigCPtr to native code.
  /// </summary>
  public CBACnetObjectPulseConverter() : this(BACnCSharpPINVOKE.new_CBACnetObjectPulseConverter__SWIG_0(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Builds the native object from pSrc through a second native constructor; ownership and director
  /// hookup are the same as the default constructor.
  /// </summary>
  public CBACnetObjectPulseConverter(SWIGTYPE_p_p_void pSrc) : this(BACnCSharpPINVOKE.new_CBACnetObjectPulseConverter__SWIG_1(SWIGTYPE_p_p_void.getCPtr(pSrc)), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// These accessors keep no managed copy; every get reads the native object and every set writes
  /// it directly.
  /// </summary>
  public bool GetOutOfService() {
    bool ret = BACnCSharpPINVOKE.CBACnetObjectPulseConverter_GetOutOfService(swigCPtr);
    return ret;
  }

  public void SetOutOfService(bool outOfService) {
    BACnCSharpPINVOKE.CBACnetObjectPulseConverter_SetOutOfService(swigCPtr, outOfService);
  }

  public bool GetOverridden() {
    bool ret = BACnCSharpPINVOKE.CBACnetObjectPulseConverter_GetOverridden(swigCPtr);
    return ret;
  }

  public void SetOverridden(bool overridden) {
    BACnCSharpPINVOKE.CBACnetObjectPulseConverter_SetOverridden(swigCPtr, overridden);
  }

  public float GetPresentValue() {
    float ret = BACnCSharpPINVOKE.CBACnetObjectPulseConverter_GetPresentValue(swigCPtr);
    return ret;
  }

  public void SetPresentValue(float presentValue) {
    BACnCSharpPINVOKE.CBACnetObjectPulseConverter_SetPresentValue(swigCPtr, presentValue);
  }

  /// <summary>
  /// The returned wrapper is created with ownership set, so disposing or finalizing it deletes the
  /// native object it points to, independent of this converter.
  /// </summary>
  public CBACnetObjectPropertyReference GetInputReference() {
    CBACnetObjectPropertyReference ret = new CBACnetObjectPropertyReference(BACnCSharpPINVOKE.CBACnetObjectPulseConverter_GetInputReference(swigCPtr), true);
    return ret;
  }

  public bool GetEventReportingDisable() {
    bool ret = BACnCSharpPINVOKE.CBACnetObjectPulseConverter_GetEventReportingDisable(swigCPtr);
    return ret;
  }

  public void SetEventReportingDisable(bool eventReportingDisable) {
    BACnCSharpPINVOKE.CBACnetObjectPulseConverter_SetEventReportingDisable(swigCPtr, eventReportingDisable);
  }

  public BACnetEventState GetEventState() {
    // The native int is cast without a range check; a number outside BACnetEventState stays as
    // that raw enum value.
    BACnetEventState ret = (BACnetEventState)BACnCSharpPINVOKE.CBACnetObjectPulseConverter_GetEventState(swigCPtr);
    return ret;
  }

  public void SetEventState(BACnetEventState eventState) {
    BACnCSharpPINVOKE.CBACnetObjectPulseConverter_SetEventState(swigCPtr, (int)eventState);
  }

  public BACnetReliability GetReliability() {
    BACnetReliability ret = (BACnetReliability)BACnCSharpPINVOKE.CBACnetObjectPulseConverter_GetReliability(swigCPtr);
    return ret;
  }

  public void SetReliability(BACnetReliability reliability) {
    BACnCSharpPINVOKE.CBACnetObjectPulseConverter_SetReliability(swigCPtr, (int)reliability);
  }

  /// <summary>
  /// Only a setter exists here; engineering units are written through the int cast of the enum.
  /// </summary>
  public void SetEngineeringUnits(BACnetEngineeringUnits engineeringUnits) {
    BACnCSharpPINVOKE.CBACnetObjectPulseConverter_SetEngineeringUnits(swigCPtr, (int)engineeringUnits);
  }

  public float GetScaleFactor() {
    float ret = BACnCSharpPINVOKE.CBACnetObjectPulseConverter_GetScaleFactor(swigCPtr);
    return ret;
  }

  public void SetScaleFactor(float scaleFactor) {
    BACnCSharpPINVOKE.CBACnetObjectPulseConverter_SetScaleFactor(swigCPtr, scaleFactor);
  }

  public float GetAdjustValue() {
    float ret = BACnCSharpPINVOKE.CBACnetObjectPulseConverter_GetAdjustValue(swigCPtr);
    return ret;
  }

  public void SetAdjustValue(float adjustValue) {
    BACnCSharpPINVOKE.CBACnetObjectPulseConverter_SetAdjustValue(swigCPtr, adjustValue);
  }

  /// <summary>
  /// Count travels as a plain int in both directions, with no conversion on the managed side.
  /// </summary>
  public int GetCount() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectPulseConverter_GetCount(swigCPtr);
    return ret;
  }

  public void SetCount(int count) {
    BACnCSharpPINVOKE.CBACnetObjectPulseConverter_SetCount(swigCPtr, count);
  }

  /// <summary>
  /// Like the other object-returning getters, the new CBACnetDateTime owns what the native call
  /// returned.
  /// </summary>
  public CBACnetDateTime GetUpdateTime() {
    CBACnetDateTime ret = new CBACnetDateTime(BACnCSharpPINVOKE.CBACnetObjectPulseConverter_GetUpdateTime(swigCPtr), true);
    return ret;
  }

  public CBACnetDateTime GetCountChangeTime() {
    CBACnetDateTime ret = new CBACnetDateTime(BACnCSharpPINVOKE.CBACnetObjectPulseConverter_GetCountChangeTime(swigCPtr), true);
    return ret;
  }

  public int GetCountBeforeChange() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectPulseConverter_GetCountBeforeChange(swigCPtr);
    return ret;
  }

  public void SetCountBeforeChange(int countBeforeChange) {
    BACnCSharpPINVOKE.CBACnetObjectPulseConverter_SetCountBeforeChange(swigCPtr, countBeforeChange);
  }

  public float GetCovIncrement() {
    float ret = BACnCSharpPINVOKE.CBACnetObjectPulseConverter_GetCovIncrement(swigCPtr);
    return ret;
  }

  public void SetCovIncrement(float covIncrement) {
    BACnCSharpPINVOKE.CBACnetObjectPulseConverter_SetCovIncrement(swigCPtr, covIncrement);
  }

  public float GetCovPeriod() {
    float ret = BACnCSharpPINVOKE.CBACnetObjectPulseConverter_GetCovPeriod(swigCPtr);
    return ret;
  }

  public void SetCovPeriod(float covPeriod) {
    BACnCSharpPINVOKE.CBACnetObjectPulseConverter_SetCovPeriod(swigCPtr, covPeriod);
  }

  public int GetNotificationClass() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectPulseConverter_GetNotificationClass(swigCPtr);
    return ret;
  }

  public void SetNotificationClass(int notificationClass) {
    BACnCSharpPINVOKE.CBACnetObjectPulseConverter_SetNotificationClass(swigCPtr, notificationClass);
  }

  /// <summary>
  /// The alarm message comes back as an owning CBACnetCharacterString wrapper.
  /// </summary>
  public CBACnetCharacterString GetAlarmMessage() {
    CBACnetCharacterString ret = new CBACnetCharacterString(BACnCSharpPINVOKE.CBACnetObjectPulseConverter_GetAlarmMessage(swigCPtr), true);
    return ret;
  }

  public int GetTimeDelay() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectPulseConverter_GetTimeDelay(swigCPtr);
    return ret;
  }

  public void SetTimeDelay(int timeDelay) {
    BACnCSharpPINVOKE.CBACnetObjectPulseConverter_SetTimeDelay(swigCPtr, timeDelay);
  }

  public float GetHighLimit() {
    float ret = BACnCSharpPINVOKE.CBACnetObjectPulseConverter_GetHighLimit(swigCPtr);
    return ret;
  }

  public void SetHighLimit(float highLimit) {
    BACnCSharpPINVOKE.CBACnetObjectPulseConverter_SetHighLimit(swigCPtr, highLimit);
  }

  public float GetLowLimit() {
    float ret = BACnCSharpPINVOKE.CBACnetObjectPulseConverter_GetLowLimit(swigCPtr);
    return ret;
  }

  public void SetLowLimit(float lowLimit) {
    BACnCSharpPINVOKE.CBACnetObjectPulseConverter_SetLowLimit(swigCPtr, lowLimit);
  }

  public float GetDeadband() {
    float ret = BACnCSharpPINVOKE.CBACnetObjectPulseConverter_GetDeadband(swigCPtr);
    return ret;
  }

  public void SetDeadband(float deadband) {
    BACnCSharpPINVOKE.CBACnetObjectPulseConverter_SetDeadband(swigCPtr, deadband);
  }

  /// <summary>
  /// The limit-enable and transition-bit getters below also return owning wrappers.
  /// </summary>
  public CBACnetLimitEnable GetLimitEnable() {
    CBACnetLimitEnable ret = new CBACnetLimitEnable(BACnCSharpPINVOKE.CBACnetObjectPulseConverter_GetLimitEnable(swigCPtr), true);
    return ret;
  }

  public CBACnetTransitionBits GetEventEnable() {
    CBACnetTransitionBits ret = new CBACnetTransitionBits(BACnCSharpPINVOKE.CBACnetObjectPulseConverter_GetEventEnable(swigCPtr), true);
    return ret;
  }

  public CBACnetTransitionBits GetAckedTransitions() {
    CBACnetTransitionBits ret = new CBACnetTransitionBits(BACnCSharpPINVOKE.CBACnetObjectPulseConverter_GetAckedTransitions(swigCPtr), true);
    return ret;
  }

  public BACnetNotifyType GetNotifyType() {
    BACnetNotifyType ret = (BACnetNotifyType)BACnCSharpPINVOKE.CBACnetObjectPulseConverter_GetNotifyType(swigCPtr);
    return ret;
  }

  public void SetNotifyType(BACnetNotifyType notifyType) {
    BACnCSharpPINVOKE.CBACnetObjectPulseConverter_SetNotifyType(swigCPtr, (int)notifyType);
  }

  public CBACnetEventTimeStamps GetEventTimeStamps() {
    CBACnetEventTimeStamps ret = new CBACnetEventTimeStamps(BACnCSharpPINVOKE.CBACnetObjectPulseConverter_GetEventTimeStamps(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// An exact type match means no subclass is involved, so the ordinary native entry is used; for a
  /// subclass the explicit variant runs the native base implementation, so a base.OnCreate() call
  /// from an override reaches native code.
  /// </summary>
  public override void OnCreate() {
    if (GetType() == typeof(CBACnetObjectPulseConverter))
      BACnCSharpPINVOKE.CBACnetObjectPulseConverter_OnCreate(swigCPtr);
    else
      BACnCSharpPINVOKE.CBACnetObjectPulseConverter_OnCreateSwigExplicitCBACnetObjectPulseConverter(swigCPtr);
  }

  public override void OnDelete() {
    if (GetType() == typeof(CBACnetObjectPulseConverter))
      BACnCSharpPINVOKE.CBACnetObjectPulseConverter_OnDelete(swigCPtr);
    else
      BACnCSharpPINVOKE.CBACnetObjectPulseConverter_OnDeleteSwigExplicitCBACnetObjectPulseConverter(swigCPtr);
  }

  public override bool OnRun() {
    // Same type test as OnCreate, picking which native entry computes the result.
    bool ret = (GetType() == typeof(CBACnetObjectPulseConverter)) ? BACnCSharpPINVOKE.CBACnetObjectPulseConverter_OnRun(swigCPtr) : BACnCSharpPINVOKE.CBACnetObjectPulseConverter_OnRunSwigExplicitCBACnetObjectPulseConverter(swigCPtr);
    return ret;
  }

  public override bool OnReadProperty(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
    bool ret = (GetType() == typeof(CBACnetObjectPulseConverter)) ? BACnCSharpPINVOKE.CBACnetObjectPulseConverter_OnReadProperty(swigCPtr, (int)propertyIdentifier, arrayIndex, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs)) : BACnCSharpPINVOKE.CBACnetObjectPulseConverter_OnReadPropertySwigExplicitCBACnetObjectPulseConverter(swigCPtr, (int)propertyIdentifier, arrayIndex, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    // An exception raised in managed code during the native call is held as pending and rethrown
    // here once control is back in managed code.
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool OnWriteProperty(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, int priority, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
    // Write dispatch follows the same pattern, and the priority argument is passed to native code
    // unchanged.
    bool ret = (GetType() == typeof(CBACnetObjectPulseConverter)) ? BACnCSharpPINVOKE.CBACnetObjectPulseConverter_OnWriteProperty(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs)) : BACnCSharpPINVOKE.CBACnetObjectPulseConverter_OnWritePropertySwigExplicitCBACnetObjectPulseConverter(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void OnWritePropertyComplete(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, int priority, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
    // Completion hook, called through the same dispatch; it has no result, but a pending exception
    // is still rethrown.
    if (GetType() == typeof(CBACnetObjectPulseConverter))
      BACnCSharpPINVOKE.CBACnetObjectPulseConverter_OnWritePropertyComplete(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    else
      BACnCSharpPINVOKE.CBACnetObjectPulseConverter_OnWritePropertyCompleteSwigExplicitCBACnetObjectPulseConverter(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void SetEvents(bool activate) {
    // The activate flag is passed through unchanged, using the same type-based dispatch.
    if (GetType() == typeof(CBACnetObjectPulseConverter))
      BACnCSharpPINVOKE.CBACnetObjectPulseConverter_SetEvents(swigCPtr, activate);
    else
      BACnCSharpPINVOKE.CBACnetObjectPulseConverter_SetEventsSwigExplicitCBACnetObjectPulseConverter(swigCPtr, activate);
  }

  /// <summary>
  /// Callback shapes handed to native code; they take int and IntPtr instead of enums and wrappers,
  /// and their numbering matches the argument order of the director_connect call.
  /// </summary>
  public delegate void SwigDelegateCBACnetObjectPulseConverter_0(bool activate);
  public delegate void SwigDelegateCBACnetObjectPulseConverter_1();
  public delegate void SwigDelegateCBACnetObjectPulseConverter_2();
  public delegate bool SwigDelegateCBACnetObjectPulseConverter_3();
  public delegate bool SwigDelegateCBACnetObjectPulseConverter_4(int propertyIdentifier, int arrayIndex, IntPtr value, IntPtr errorArgs);
  public delegate bool SwigDelegateCBACnetObjectPulseConverter_5(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs);
  public delegate void SwigDelegateCBACnetObjectPulseConverter_6(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs);
  public delegate void SwigDelegateCBACnetObjectPulseConverter_7(IntPtr args);
  public delegate void SwigDelegateCBACnetObjectPulseConverter_8();
  public delegate void SwigDelegateCBACnetObjectPulseConverter_9(IntPtr args);
  public delegate void SwigDelegateCBACnetObjectPulseConverter_10();

  /// <summary>
  /// Held in fields so each delegate lives as long as this wrapper; a delegate reachable only from
  /// native code could be collected while native code still holds its function pointer.
  /// </summary>
  private SwigDelegateCBACnetObjectPulseConverter_0 swigDelegate0;
  private SwigDelegateCBACnetObjectPulseConverter_1 swigDelegate1;
  private SwigDelegateCBACnetObjectPulseConverter_2 swigDelegate2;
  private SwigDelegateCBACnetObjectPulseConverter_3 swigDelegate3;
  private SwigDelegateCBACnetObjectPulseConverter_4 swigDelegate4;
  private SwigDelegateCBACnetObjectPulseConverter_5 swigDelegate5;
  private SwigDelegateCBACnetObjectPulseConverter_6 swigDelegate6;
  private SwigDelegateCBACnetObjectPulseConverter_7 swigDelegate7;
  private SwigDelegateCBACnetObjectPulseConverter_8 swigDelegate8;
  private SwigDelegateCBACnetObjectPulseConverter_9 swigDelegate9;
  private SwigDelegateCBACnetObjectPulseConverter_10 swigDelegate10;

  /// <summary>
  /// Exact parameter lists used to look up each hook, with index n matching swigDelegate n, so a
  /// method with the same name but a different signature is not mistaken for an override.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(bool) };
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

  /// <summary>
  /// Creates a delegate only for hooks that a subclass declares, leaving the others null, and then
  /// registers all eleven with the native object in one call.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("SetEvents", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCBACnetObjectPulseConverter_0(SwigDirectorSetEvents);
    if (SwigDerivedClassHasMethod("OnCreate", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateCBACnetObjectPulseConverter_1(SwigDirectorOnCreate);
    if (SwigDerivedClassHasMethod("OnDelete", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateCBACnetObjectPulseConverter_2(SwigDirectorOnDelete);
    if (SwigDerivedClassHasMethod("OnRun", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateCBACnetObjectPulseConverter_3(SwigDirectorOnRun);
    if (SwigDerivedClassHasMethod("OnReadProperty", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateCBACnetObjectPulseConverter_4(SwigDirectorOnReadProperty);
    if (SwigDerivedClassHasMethod("OnWriteProperty", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateCBACnetObjectPulseConverter_5(SwigDirectorOnWriteProperty);
    if (SwigDerivedClassHasMethod("OnWritePropertyComplete", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateCBACnetObjectPulseConverter_6(SwigDirectorOnWritePropertyComplete);
    // OnPresentValueBeginUpdates, OnPresentValueEndUpdates, OnPresentValueRequest and Destroy are
    // not declared in this class, so the reflection lookup finds them on a base or derived type.
    if (SwigDerivedClassHasMethod("OnPresentValueBeginUpdates", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateCBACnetObjectPulseConverter_7(SwigDirectorOnPresentValueBeginUpdates);
    if (SwigDerivedClassHasMethod("OnPresentValueEndUpdates", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateCBACnetObjectPulseConverter_8(SwigDirectorOnPresentValueEndUpdates);
    if (SwigDerivedClassHasMethod("OnPresentValueRequest", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateCBACnetObjectPulseConverter_9(SwigDirectorOnPresentValueRequest);
    if (SwigDerivedClassHasMethod("Destroy", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateCBACnetObjectPulseConverter_10(SwigDirectorDestroy);
    BACnCSharpPINVOKE.CBACnetObjectPulseConverter_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10);
  }

  /// <summary>
  /// GetMethod returns the most-derived declaration with that signature. For a subclass MyConverter
  /// that overrides OnRun, DeclaringType is MyConverter and the result is true. For a plain
  /// CBACnetObjectPulseConverter, DeclaringType is this class itself, and IsSubclassOf is false for
  /// a type compared with itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CBACnetObjectPulseConverter));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Each director method calls the virtual member, so the call lands in the subclass override that
  /// native code was told about.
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

  private bool SwigDirectorOnRun() {
    return OnRun();
  }

  /// <summary>
  /// Both wrappers are built without ownership, so they never delete the native value or error
  /// arguments; native code keeps them, and they should be treated as usable only during this
  /// callback.
  /// </summary>
  private bool SwigDirectorOnReadProperty(int propertyIdentifier, int arrayIndex, IntPtr value, IntPtr errorArgs) {
    return OnReadProperty((BACnetPropertyIdentifier)propertyIdentifier, arrayIndex, new CBACnetAny(value, false), new CObjectAccessErrorArgs(errorArgs, false));
  }

  private bool SwigDirectorOnWriteProperty(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs) {
    // Same non-owning wrapping as for reads; the enum is restored from the raw int with an
    // unchecked cast.
    return OnWriteProperty((BACnetPropertyIdentifier)propertyIdentifier, arrayIndex, priority, new CBACnetAny(value, false), new CObjectAccessErrorArgs(errorArgs, false));
  }

  private void SwigDirectorOnWritePropertyComplete(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs) {
    // The completion callback wraps its arguments the same way and discards no result, since it
    // returns none.
    OnWritePropertyComplete((BACnetPropertyIdentifier)propertyIdentifier, arrayIndex, priority, new CBACnetAny(value, false), new CObjectAccessErrorArgs(errorArgs, false));
  }

  private void SwigDirectorOnPresentValueBeginUpdates(IntPtr args) {
    // The begin-update arguments are wrapped without ownership before being handed to the
    // override.
    OnPresentValueBeginUpdates(new CObjectAccessBeginUpdateArgs(args, false));
  }

  private void SwigDirectorOnPresentValueEndUpdates() {
    // No arguments cross the boundary here; the call only forwards to the override.
    OnPresentValueEndUpdates();
  }

  private void SwigDirectorOnPresentValueRequest(IntPtr args) {
    // The request arguments are wrapped without ownership, the same as the other pointer
    // callbacks.
    OnPresentValueRequest(new CObjectAccessPresentValueRequestArgs(args, false));
  }

  private void SwigDirectorDestroy() {
    // Forwards native code's destroy callback to the managed Destroy override.
    Destroy();
  }
}

}
