/*
 * Wraps a native BACnet life safety point object for .NET: each accessor passes the held native
 * pointer and its argument through BACnCSharpPINVOKE, casting enums to and from int and wrapping
 * any returned native object in a managed wrapper that owns it. The public constructors create the
 * native object, take ownership of it, and then register managed callbacks for the hooks that a
 * derived class overrides, so native code can call those overrides. The overridable hooks such as
 * OnCreate, OnRun and OnReadProperty route calls the other way, picking a native entry point by
 * whether the runtime type is this class or a subclass. Dispose frees the native object at most
 * once, and only when this wrapper owns it.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Derives from CBACnetObjectContainer, which receives the upcast pointer, so base members act on
/// the container part of the same native object.
/// </summary>
public class CBACnetObjectLifeSafetyPoint : CBACnetObjectContainer {
  /// <summary>
  /// Pointer to the native life safety point as this class sees it; every accessor below passes it
  /// unchanged, and Dispose resets it to zero.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the pointer converted by the upcast call while this class keeps the
  /// original, because the two views of one native object may not share an address; cMemoryOwn
  /// decides whether disposing this wrapper deletes the native object.
  /// </summary>
  internal CBACnetObjectLifeSafetyPoint(IntPtr cPtr, bool cMemoryOwn) : base(BACnCSharpPINVOKE.CBACnetObjectLifeSafetyPointUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so a native call that takes an optional object receives
  /// a null pointer instead of throwing here.
  /// </summary>
  internal static HandleRef getCPtr(CBACnetObjectLifeSafetyPoint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer only runs Dispose, so an undisposed owning wrapper still frees its native object
  /// when the garbage collector reclaims it.
  /// </summary>
  ~CBACnetObjectLifeSafetyPoint() {
    Dispose();
  }

  /// <summary>
  /// The lock serialises Dispose across threads, because the finalizer thread and user code may
  /// both reach it.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      // Deletion happens only for a non-zero pointer this wrapper owns, and ownership is cleared
      // before the delete, so a second Dispose, whether explicit or from the finalizer, cannot
      // free the same native object twice.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetObjectLifeSafetyPoint(swigCPtr);
      }
      // The handle is cleared even when nothing was deleted, so a wrapper that never owned its
      // object also stops pointing at it.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      // Finalization is suppressed once cleanup has run, so the finalizer will not call Dispose a
      // second time.
      GC.SuppressFinalize(this);
      // Base cleanup runs last, while this class's pointer is already zero, and it handles the
      // container part using its own flag and pointer.
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a fresh native object and owns it; callback registration must follow construction,
  /// because it needs swigCPtr to be set and looks at the runtime type, which is already the most
  /// derived type here.
  /// </summary>
  public CBACnetObjectLifeSafetyPoint() : this(BACnCSharpPINVOKE.new_CBACnetObjectLifeSafetyPoint__SWIG_0(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Builds the native object from pSrc through the second native constructor, owns the result, and
  /// registers callbacks the same way as the default constructor.
  /// </summary>
  public CBACnetObjectLifeSafetyPoint(SWIGTYPE_p_p_void pSrc) : this(BACnCSharpPINVOKE.new_CBACnetObjectLifeSafetyPoint__SWIG_1(SWIGTYPE_p_p_void.getCPtr(pSrc)), true) {
    SwigDirectorConnect();
  }

  public bool GetOutOfService() {
    bool ret = BACnCSharpPINVOKE.CBACnetObjectLifeSafetyPoint_GetOutOfService(swigCPtr);
    return ret;
  }

  public void SetOutOfService(bool outOfService) {
    BACnCSharpPINVOKE.CBACnetObjectLifeSafetyPoint_SetOutOfService(swigCPtr, outOfService);
  }

  public bool GetOverridden() {
    bool ret = BACnCSharpPINVOKE.CBACnetObjectLifeSafetyPoint_GetOverridden(swigCPtr);
    return ret;
  }

  public void SetOverridden(bool overridden) {
    BACnCSharpPINVOKE.CBACnetObjectLifeSafetyPoint_SetOverridden(swigCPtr, overridden);
  }

  /// <summary>
  /// The native int is cast straight to the enum; C# does not check the cast, so a value that
  /// matches no named member still comes back without an error.
  /// </summary>
  public BACnetLifeSafetyState GetPresentValue() {
    BACnetLifeSafetyState ret = (BACnetLifeSafetyState)BACnCSharpPINVOKE.CBACnetObjectLifeSafetyPoint_GetPresentValue(swigCPtr);
    return ret;
  }

  public void SetPresentValue(BACnetLifeSafetyState presentValue) {
    // The enum goes to native code as its underlying int, so any int-valued enum member, named or
    // not, is passed through unchecked.
    BACnCSharpPINVOKE.CBACnetObjectLifeSafetyPoint_SetPresentValue(swigCPtr, (int)presentValue);
  }

  public BACnetLifeSafetyState GetTrackingValue() {
    BACnetLifeSafetyState ret = (BACnetLifeSafetyState)BACnCSharpPINVOKE.CBACnetObjectLifeSafetyPoint_GetTrackingValue(swigCPtr);
    return ret;
  }

  public void SetTrackingValue(BACnetLifeSafetyState trackingValue) {
    BACnCSharpPINVOKE.CBACnetObjectLifeSafetyPoint_SetTrackingValue(swigCPtr, (int)trackingValue);
  }

  public CBACnetCharacterString GetDeviceType() {
    // The returned wrapper is built with ownership, so disposing or finalizing it frees the native
    // string it points to; each call creates a new wrapper.
    CBACnetCharacterString ret = new CBACnetCharacterString(BACnCSharpPINVOKE.CBACnetObjectLifeSafetyPoint_GetDeviceType(swigCPtr), true);
    return ret;
  }

  public bool GetEventReportingDisable() {
    bool ret = BACnCSharpPINVOKE.CBACnetObjectLifeSafetyPoint_GetEventReportingDisable(swigCPtr);
    return ret;
  }

  public void SetEventReportingDisable(bool eventReportingDisable) {
    BACnCSharpPINVOKE.CBACnetObjectLifeSafetyPoint_SetEventReportingDisable(swigCPtr, eventReportingDisable);
  }

  public BACnetEventState GetEventState() {
    BACnetEventState ret = (BACnetEventState)BACnCSharpPINVOKE.CBACnetObjectLifeSafetyPoint_GetEventState(swigCPtr);
    return ret;
  }

  public void SetEventState(BACnetEventState eventState) {
    BACnCSharpPINVOKE.CBACnetObjectLifeSafetyPoint_SetEventState(swigCPtr, (int)eventState);
  }

  public BACnetReliability GetReliability() {
    BACnetReliability ret = (BACnetReliability)BACnCSharpPINVOKE.CBACnetObjectLifeSafetyPoint_GetReliability(swigCPtr);
    return ret;
  }

  public void SetReliability(BACnetReliability reliability) {
    BACnCSharpPINVOKE.CBACnetObjectLifeSafetyPoint_SetReliability(swigCPtr, (int)reliability);
  }

  public BACnetLifeSafetyMode GetMode() {
    BACnetLifeSafetyMode ret = (BACnetLifeSafetyMode)BACnCSharpPINVOKE.CBACnetObjectLifeSafetyPoint_GetMode(swigCPtr);
    return ret;
  }

  public void SetMode(BACnetLifeSafetyMode mode) {
    BACnCSharpPINVOKE.CBACnetObjectLifeSafetyPoint_SetMode(swigCPtr, (int)mode);
  }

  public CSequenceOfEnumerated GetAcceptedModes() {
    // Like the other object getters, this returns a new wrapper that owns the native sequence it
    // received, so the caller controls its lifetime through Dispose.
    CSequenceOfEnumerated ret = new CSequenceOfEnumerated(BACnCSharpPINVOKE.CBACnetObjectLifeSafetyPoint_GetAcceptedModes(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The time delay is a plain int passed in both directions with no range check on this side.
  /// </summary>
  public int GetTimeDelay() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectLifeSafetyPoint_GetTimeDelay(swigCPtr);
    return ret;
  }

  public void SetTimeDelay(int timeDelay) {
    BACnCSharpPINVOKE.CBACnetObjectLifeSafetyPoint_SetTimeDelay(swigCPtr, timeDelay);
  }

  public int GetNotificationClass() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectLifeSafetyPoint_GetNotificationClass(swigCPtr);
    return ret;
  }

  public void SetNotificationClass(int notificationClass) {
    BACnCSharpPINVOKE.CBACnetObjectLifeSafetyPoint_SetNotificationClass(swigCPtr, notificationClass);
  }

  public CBACnetCharacterString GetAlarmMessage() {
    CBACnetCharacterString ret = new CBACnetCharacterString(BACnCSharpPINVOKE.CBACnetObjectLifeSafetyPoint_GetAlarmMessage(swigCPtr), true);
    return ret;
  }

  public CSequenceOfEnumerated GetLifeSafetyAlarmValues() {
    CSequenceOfEnumerated ret = new CSequenceOfEnumerated(BACnCSharpPINVOKE.CBACnetObjectLifeSafetyPoint_GetLifeSafetyAlarmValues(swigCPtr), true);
    return ret;
  }

  public CSequenceOfEnumerated GetAlarmValues() {
    CSequenceOfEnumerated ret = new CSequenceOfEnumerated(BACnCSharpPINVOKE.CBACnetObjectLifeSafetyPoint_GetAlarmValues(swigCPtr), true);
    return ret;
  }

  public CSequenceOfEnumerated GetFaultValues() {
    CSequenceOfEnumerated ret = new CSequenceOfEnumerated(BACnCSharpPINVOKE.CBACnetObjectLifeSafetyPoint_GetFaultValues(swigCPtr), true);
    return ret;
  }

  public CBACnetTransitionBits GetEventEnable() {
    // Event enable and acked transitions both come back as transition-bit wrappers that own their
    // native objects.
    CBACnetTransitionBits ret = new CBACnetTransitionBits(BACnCSharpPINVOKE.CBACnetObjectLifeSafetyPoint_GetEventEnable(swigCPtr), true);
    return ret;
  }

  public CBACnetTransitionBits GetAckedTransitions() {
    CBACnetTransitionBits ret = new CBACnetTransitionBits(BACnCSharpPINVOKE.CBACnetObjectLifeSafetyPoint_GetAckedTransitions(swigCPtr), true);
    return ret;
  }

  public BACnetNotifyType GetNotifyType() {
    BACnetNotifyType ret = (BACnetNotifyType)BACnCSharpPINVOKE.CBACnetObjectLifeSafetyPoint_GetNotifyType(swigCPtr);
    return ret;
  }

  public void SetNotifyType(BACnetNotifyType notifyType) {
    BACnCSharpPINVOKE.CBACnetObjectLifeSafetyPoint_SetNotifyType(swigCPtr, (int)notifyType);
  }

  public CBACnetEventTimeStamps GetEventTimeStamps() {
    // Returns a new owning wrapper for the native event timestamps each time it is called.
    CBACnetEventTimeStamps ret = new CBACnetEventTimeStamps(BACnCSharpPINVOKE.CBACnetObjectLifeSafetyPoint_GetEventTimeStamps(swigCPtr), true);
    return ret;
  }

  public BACnetSilencedState GetSilenced() {
    BACnetSilencedState ret = (BACnetSilencedState)BACnCSharpPINVOKE.CBACnetObjectLifeSafetyPoint_GetSilenced(swigCPtr);
    return ret;
  }

  public void SetSilenced(BACnetSilencedState silenced) {
    BACnCSharpPINVOKE.CBACnetObjectLifeSafetyPoint_SetSilenced(swigCPtr, (int)silenced);
  }

  public BACnetLifeSafetyOperation GetOperationExpected() {
    BACnetLifeSafetyOperation ret = (BACnetLifeSafetyOperation)BACnCSharpPINVOKE.CBACnetObjectLifeSafetyPoint_GetOperationExpected(swigCPtr);
    return ret;
  }

  public void SetOperationExpected(BACnetLifeSafetyOperation operationExpected) {
    BACnCSharpPINVOKE.CBACnetObjectLifeSafetyPoint_SetOperationExpected(swigCPtr, (int)operationExpected);
  }

  public BACnetMaintenance GetMaintenanceRequired() {
    BACnetMaintenance ret = (BACnetMaintenance)BACnCSharpPINVOKE.CBACnetObjectLifeSafetyPoint_GetMaintenanceRequired(swigCPtr);
    return ret;
  }

  public void SetMaintenanceRequired(BACnetMaintenance maintenanceRequired) {
    BACnCSharpPINVOKE.CBACnetObjectLifeSafetyPoint_SetMaintenanceRequired(swigCPtr, (int)maintenanceRequired);
  }

  public bool GetSetting() {
    bool ret = BACnCSharpPINVOKE.CBACnetObjectLifeSafetyPoint_GetSetting(swigCPtr);
    return ret;
  }

  public void SetSetting(bool setting) {
    BACnCSharpPINVOKE.CBACnetObjectLifeSafetyPoint_SetSetting(swigCPtr, setting);
  }

  /// <summary>
  /// The direct reading is a float passed through unchanged in both directions.
  /// </summary>
  public float GetDirectReading() {
    float ret = BACnCSharpPINVOKE.CBACnetObjectLifeSafetyPoint_GetDirectReading(swigCPtr);
    return ret;
  }

  public void SetDirectReading(float directReading) {
    BACnCSharpPINVOKE.CBACnetObjectLifeSafetyPoint_SetDirectReading(swigCPtr, directReading);
  }

  /// <summary>
  /// The units are sent as the enum's int value.
  /// </summary>
  public void SetEngineeringUnits(BACnetEngineeringUnits engineeringUnits) {
    BACnCSharpPINVOKE.CBACnetObjectLifeSafetyPoint_SetEngineeringUnits(swigCPtr, (int)engineeringUnits);
  }

  public CSequenceOfBACnetDeviceObjectReference GetMemberOf() {
    // The member-of list comes back as a new wrapper that owns its native sequence.
    CSequenceOfBACnetDeviceObjectReference ret = new CSequenceOfBACnetDeviceObjectReference(BACnCSharpPINVOKE.CBACnetObjectLifeSafetyPoint_GetMemberOf(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// When the runtime type is exactly this class, the virtual native entry is used; a subclass
  /// instead uses the explicit entry, so that a base call from an override reaches the native
  /// implementation rather than dispatching back into the same override.
  /// </summary>
  public override void OnCreate() {
    if (this.GetType() == typeof(CBACnetObjectLifeSafetyPoint)) BACnCSharpPINVOKE.CBACnetObjectLifeSafetyPoint_OnCreate(swigCPtr); else BACnCSharpPINVOKE.CBACnetObjectLifeSafetyPoint_OnCreateSwigExplicitCBACnetObjectLifeSafetyPoint(swigCPtr);
  }

  public override void OnDelete() {
    if (this.GetType() == typeof(CBACnetObjectLifeSafetyPoint)) BACnCSharpPINVOKE.CBACnetObjectLifeSafetyPoint_OnDelete(swigCPtr); else BACnCSharpPINVOKE.CBACnetObjectLifeSafetyPoint_OnDeleteSwigExplicitCBACnetObjectLifeSafetyPoint(swigCPtr);
  }

  /// <summary>
  /// The result comes from whichever of the two native entries the runtime type selects, chosen the
  /// same way as in OnCreate.
  /// </summary>
  public override bool OnRun() {
    bool ret = (this.GetType() == typeof(CBACnetObjectLifeSafetyPoint)) ? BACnCSharpPINVOKE.CBACnetObjectLifeSafetyPoint_OnRun(swigCPtr) : BACnCSharpPINVOKE.CBACnetObjectLifeSafetyPoint_OnRunSwigExplicitCBACnetObjectLifeSafetyPoint(swigCPtr);
    return ret;
  }

  public override bool OnReadProperty(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
    // The value and errorArgs wrappers lend their native pointers to the call; a null wrapper
    // becomes a zero pointer through getCPtr.
    bool ret = (this.GetType() == typeof(CBACnetObjectLifeSafetyPoint)) ? BACnCSharpPINVOKE.CBACnetObjectLifeSafetyPoint_OnReadProperty(swigCPtr, (int)propertyIdentifier, arrayIndex, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs)) : BACnCSharpPINVOKE.CBACnetObjectLifeSafetyPoint_OnReadPropertySwigExplicitCBACnetObjectLifeSafetyPoint(swigCPtr, (int)propertyIdentifier, arrayIndex, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    // A managed exception stored as pending while the native call ran, for instance inside a
    // callback, is rethrown here so it reaches the caller instead of being lost across the native
    // boundary.
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool OnWriteProperty(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, int priority, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
    // The priority is forwarded as given, with no range check on this side, alongside the same
    // pointer conversion used for reads.
    bool ret = (this.GetType() == typeof(CBACnetObjectLifeSafetyPoint)) ? BACnCSharpPINVOKE.CBACnetObjectLifeSafetyPoint_OnWriteProperty(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs)) : BACnCSharpPINVOKE.CBACnetObjectLifeSafetyPoint_OnWritePropertySwigExplicitCBACnetObjectLifeSafetyPoint(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void OnWritePropertyComplete(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, int priority, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
    if (this.GetType() == typeof(CBACnetObjectLifeSafetyPoint)) BACnCSharpPINVOKE.CBACnetObjectLifeSafetyPoint_OnWritePropertyComplete(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs)); else BACnCSharpPINVOKE.CBACnetObjectLifeSafetyPoint_OnWritePropertyCompleteSwigExplicitCBACnetObjectLifeSafetyPoint(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    // The pending exception check is repeated because this hook returns nothing, so an exception
    // is the only way a failure shows here.
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void SetEvents(bool activate) {
    // Uses the same choice of entry point by runtime type as the other hooks.
    if (this.GetType() == typeof(CBACnetObjectLifeSafetyPoint)) BACnCSharpPINVOKE.CBACnetObjectLifeSafetyPoint_SetEvents(swigCPtr, activate); else BACnCSharpPINVOKE.CBACnetObjectLifeSafetyPoint_SetEventsSwigExplicitCBACnetObjectLifeSafetyPoint(swigCPtr, activate);
  }

  /// <summary>
  /// For each of the eleven hooks, a delegate is created only if the runtime type overrides that
  /// method; hooks that are not overridden leave their field null, and all eleven fields are passed
  /// to native code in index order.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("SetEvents", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCBACnetObjectLifeSafetyPoint_0(SwigDirectorSetEvents);
    if (SwigDerivedClassHasMethod("OnCreate", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateCBACnetObjectLifeSafetyPoint_1(SwigDirectorOnCreate);
    if (SwigDerivedClassHasMethod("OnDelete", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateCBACnetObjectLifeSafetyPoint_2(SwigDirectorOnDelete);
    if (SwigDerivedClassHasMethod("OnRun", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateCBACnetObjectLifeSafetyPoint_3(SwigDirectorOnRun);
    if (SwigDerivedClassHasMethod("OnReadProperty", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateCBACnetObjectLifeSafetyPoint_4(SwigDirectorOnReadProperty);
    if (SwigDerivedClassHasMethod("OnWriteProperty", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateCBACnetObjectLifeSafetyPoint_5(SwigDirectorOnWriteProperty);
    if (SwigDerivedClassHasMethod("OnWritePropertyComplete", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateCBACnetObjectLifeSafetyPoint_6(SwigDirectorOnWritePropertyComplete);
    if (SwigDerivedClassHasMethod("OnPresentValueBeginUpdates", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateCBACnetObjectLifeSafetyPoint_7(SwigDirectorOnPresentValueBeginUpdates);
    if (SwigDerivedClassHasMethod("OnPresentValueEndUpdates", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateCBACnetObjectLifeSafetyPoint_8(SwigDirectorOnPresentValueEndUpdates);
    if (SwigDerivedClassHasMethod("OnPresentValueRequest", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateCBACnetObjectLifeSafetyPoint_9(SwigDirectorOnPresentValueRequest);
    if (SwigDerivedClassHasMethod("Destroy", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateCBACnetObjectLifeSafetyPoint_10(SwigDirectorDestroy);
    // Storing the delegates in instance fields keeps them reachable for the life of this wrapper,
    // so the garbage collector cannot collect a delegate while native code still holds a callback
    // to it.
    BACnCSharpPINVOKE.CBACnetObjectLifeSafetyPoint_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10);
  }

  /// <summary>
  /// Looks up the method by name and exact parameter types on the runtime type, public or not; it
  /// counts as overridden only if its declaring type is a strict subclass, because IsSubclassOf is
  /// false for this class itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CBACnetObjectLifeSafetyPoint));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Each bridge method below is the target of one delegate and calls the virtual hook, so native
  /// callbacks reach the derived override.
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

  private bool SwigDirectorOnReadProperty(int propertyIdentifier, int arrayIndex, IntPtr value, IntPtr errorArgs) {
    // The native int becomes the property enum, and the pointers are wrapped without ownership, so
    // these wrappers never free memory that native code still owns.
    return OnReadProperty((BACnetPropertyIdentifier)propertyIdentifier, arrayIndex, new CBACnetAny(value, false), new CObjectAccessErrorArgs(errorArgs, false));
  }

  private bool SwigDirectorOnWriteProperty(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs) {
    // Wraps the value and error pointers without ownership, as for reads, and forwards priority
    // unchanged.
    return OnWriteProperty((BACnetPropertyIdentifier)propertyIdentifier, arrayIndex, priority, new CBACnetAny(value, false), new CObjectAccessErrorArgs(errorArgs, false));
  }

  private void SwigDirectorOnWritePropertyComplete(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs) {
    // Forwards to the override as the write bridge does, with no return value.
    OnWritePropertyComplete((BACnetPropertyIdentifier)propertyIdentifier, arrayIndex, priority, new CBACnetAny(value, false), new CObjectAccessErrorArgs(errorArgs, false));
  }

  private void SwigDirectorOnPresentValueBeginUpdates(IntPtr args) {
    // The args pointer is wrapped without ownership before it reaches the hook.
    OnPresentValueBeginUpdates(new CObjectAccessBeginUpdateArgs(args, false));
  }

  private void SwigDirectorOnPresentValueEndUpdates() {
    OnPresentValueEndUpdates();
  }

  private void SwigDirectorOnPresentValueRequest(IntPtr args) {
    // Wraps the request args pointer without ownership, so the managed side does not free native
    // memory.
    OnPresentValueRequest(new CObjectAccessPresentValueRequestArgs(args, false));
  }

  private void SwigDirectorDestroy() {
    Destroy();
  }

  /// <summary>
  /// Delegate signatures must match the native callback layout: object arguments travel as IntPtr
  /// and enums as int, and the numeric suffix matches the delegate field and method-types array
  /// with the same index.
  /// </summary>
  public delegate void SwigDelegateCBACnetObjectLifeSafetyPoint_0(bool activate);
  public delegate void SwigDelegateCBACnetObjectLifeSafetyPoint_1();
  public delegate void SwigDelegateCBACnetObjectLifeSafetyPoint_2();
  public delegate bool SwigDelegateCBACnetObjectLifeSafetyPoint_3();
  public delegate bool SwigDelegateCBACnetObjectLifeSafetyPoint_4(int propertyIdentifier, int arrayIndex, IntPtr value, IntPtr errorArgs);
  public delegate bool SwigDelegateCBACnetObjectLifeSafetyPoint_5(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs);
  public delegate void SwigDelegateCBACnetObjectLifeSafetyPoint_6(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs);
  public delegate void SwigDelegateCBACnetObjectLifeSafetyPoint_7(IntPtr args);
  public delegate void SwigDelegateCBACnetObjectLifeSafetyPoint_8();
  public delegate void SwigDelegateCBACnetObjectLifeSafetyPoint_9(IntPtr args);
  public delegate void SwigDelegateCBACnetObjectLifeSafetyPoint_10();

  /// <summary>
  /// Each field holds the callback for one hook, or null when the runtime type does not override
  /// it.
  /// </summary>
  private SwigDelegateCBACnetObjectLifeSafetyPoint_0 swigDelegate0;
  private SwigDelegateCBACnetObjectLifeSafetyPoint_1 swigDelegate1;
  private SwigDelegateCBACnetObjectLifeSafetyPoint_2 swigDelegate2;
  private SwigDelegateCBACnetObjectLifeSafetyPoint_3 swigDelegate3;
  private SwigDelegateCBACnetObjectLifeSafetyPoint_4 swigDelegate4;
  private SwigDelegateCBACnetObjectLifeSafetyPoint_5 swigDelegate5;
  private SwigDelegateCBACnetObjectLifeSafetyPoint_6 swigDelegate6;
  private SwigDelegateCBACnetObjectLifeSafetyPoint_7 swigDelegate7;
  private SwigDelegateCBACnetObjectLifeSafetyPoint_8 swigDelegate8;
  private SwigDelegateCBACnetObjectLifeSafetyPoint_9 swigDelegate9;
  private SwigDelegateCBACnetObjectLifeSafetyPoint_10 swigDelegate10;

  /// <summary>
  /// Parameter type lists for the reflection lookup; they use managed types, not the IntPtr forms
  /// in the delegates, so GetMethod finds the public override with the matching signature.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(bool) };
  /// <summary>
  /// An empty array selects the overload that takes no parameters.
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
