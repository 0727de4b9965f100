/*
 * Wraps a native access-door object so managed code can read and write its door, lock, alarm and
 * event settings, and can subclass it to handle lifecycle and property callbacks. Plain accessors
 * forward to the native object through swigCPtr, returning enums by integer cast and compound
 * values as owning wrappers. Both public constructors create the native object and then run
 * SwigDirectorConnect. That method uses reflection to find which callbacks a subclass overrides
 * and hands one delegate per override to native code. Native code then calls back through private
 * trampoline methods, which convert raw integers and pointers into enums and non-owning wrappers
 * before invoking the virtual methods.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetObjectAccessDoor : CBACnetObjectContainer {
  /// <summary>
  /// Pointer to the native object as this type; the base container holds the upcast pointer passed
  /// in the constructor.
  /// </summary>
  private HandleRef swigCPtr;

  internal CBACnetObjectAccessDoor(IntPtr cPtr, bool cMemoryOwn) : base(BACnCSharpPINVOKE.CBACnetObjectAccessDoorUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// Returns a zero handle for null, so a missing door reaches native code as a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(CBACnetObjectAccessDoor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetObjectAccessDoor() {
    Dispose();
  }

  /// <summary>
  /// Frees the native door only if this wrapper owns it, clearing the flag first. The handle is
  /// then zeroed and the base wrapper disposed, all under a lock on this so concurrent Dispose
  /// calls are serialized.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetObjectAccessDoor(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Both constructors create a native object and take ownership before connecting the director.
  /// The connect call needs the native pointer to be in swigCPtr already.
  /// </summary>
  public CBACnetObjectAccessDoor() : this(BACnCSharpPINVOKE.new_CBACnetObjectAccessDoor__SWIG_0(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Passes the native pointer behind pSrc to the second native constructor; as with the default
  /// constructor, this wrapper owns the new object.
  /// </summary>
  public CBACnetObjectAccessDoor(SWIGTYPE_p_p_void pSrc) : this(BACnCSharpPINVOKE.new_CBACnetObjectAccessDoor__SWIG_1(SWIGTYPE_p_p_void.getCPtr(pSrc)), true) {
    SwigDirectorConnect();
  }

  public CBACnetAccessDoorPriorityArray GetPresentValue() {
    // Returns a new owning wrapper on each call, so repeated reads give separate objects that are
    // each disposed independently.
    CBACnetAccessDoorPriorityArray ret = new CBACnetAccessDoorPriorityArray(BACnCSharpPINVOKE.CBACnetObjectAccessDoor_GetPresentValue(swigCPtr), true);
    return ret;
  }

  public BACnetEventState GetEventState() {
    // Enum getters cast the native integer without checking it, and setters pass the enum's
    // integer value straight through, so undefined enum values round-trip unchecked.
    BACnetEventState ret = (BACnetEventState)BACnCSharpPINVOKE.CBACnetObjectAccessDoor_GetEventState(swigCPtr);
    return ret;
  }

  public void SetEventState(BACnetEventState eventState) {
    BACnCSharpPINVOKE.CBACnetObjectAccessDoor_SetEventState(swigCPtr, (int)eventState);
  }

  public BACnetDoorStatus GetDoorStatus() {
    BACnetDoorStatus ret = (BACnetDoorStatus)BACnCSharpPINVOKE.CBACnetObjectAccessDoor_GetDoorStatus(swigCPtr);
    return ret;
  }

  public void SetDoorStatus(BACnetDoorStatus doorStatus) {
    BACnCSharpPINVOKE.CBACnetObjectAccessDoor_SetDoorStatus(swigCPtr, (int)doorStatus);
  }

  public BACnetLockStatus GetLockStatus() {
    BACnetLockStatus ret = (BACnetLockStatus)BACnCSharpPINVOKE.CBACnetObjectAccessDoor_GetLockStatus(swigCPtr);
    return ret;
  }

  public void SetLockStatus(BACnetLockStatus lockStatus) {
    BACnCSharpPINVOKE.CBACnetObjectAccessDoor_SetLockStatus(swigCPtr, (int)lockStatus);
  }

  public BACnetDoorSecuredStatus GetSecuredStatus() {
    BACnetDoorSecuredStatus ret = (BACnetDoorSecuredStatus)BACnCSharpPINVOKE.CBACnetObjectAccessDoor_GetSecuredStatus(swigCPtr);
    return ret;
  }

  public void SetSecuredStatus(BACnetDoorSecuredStatus securedStatus) {
    BACnCSharpPINVOKE.CBACnetObjectAccessDoor_SetSecuredStatus(swigCPtr, (int)securedStatus);
  }

  public CSequenceOfBACnetDeviceObjectReference GetDoorMembers() {
    CSequenceOfBACnetDeviceObjectReference ret = new CSequenceOfBACnetDeviceObjectReference(BACnCSharpPINVOKE.CBACnetObjectAccessDoor_GetDoorMembers(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Time values travel as plain int in both directions, with no conversion or range check in this
  /// layer.
  /// </summary>
  public int GetDoorPulseTime() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectAccessDoor_GetDoorPulseTime(swigCPtr);
    return ret;
  }

  public void SetDoorPulseTime(int doorPulseTime) {
    BACnCSharpPINVOKE.CBACnetObjectAccessDoor_SetDoorPulseTime(swigCPtr, doorPulseTime);
  }

  public int GetDoorExtendedPulseTime() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectAccessDoor_GetDoorExtendedPulseTime(swigCPtr);
    return ret;
  }

  public void SetDoorExtendedPulseTime(int doorExtendedPulseTime) {
    BACnCSharpPINVOKE.CBACnetObjectAccessDoor_SetDoorExtendedPulseTime(swigCPtr, doorExtendedPulseTime);
  }

  public int GetDoorUnlockDelayTime() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectAccessDoor_GetDoorUnlockDelayTime(swigCPtr);
    return ret;
  }

  public void SetDoorUnlockDelayTime(int doorUnlockDelayTime) {
    BACnCSharpPINVOKE.CBACnetObjectAccessDoor_SetDoorUnlockDelayTime(swigCPtr, doorUnlockDelayTime);
  }

  public int GetDoorOpenTooLongTime() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectAccessDoor_GetDoorOpenTooLongTime(swigCPtr);
    return ret;
  }

  public void SetDoorOpenTooLongTime(int doorOpenTooLongTime) {
    BACnCSharpPINVOKE.CBACnetObjectAccessDoor_SetDoorOpenTooLongTime(swigCPtr, doorOpenTooLongTime);
  }

  public BACnetDoorAlarmState GetDoorAlarmState() {
    BACnetDoorAlarmState ret = (BACnetDoorAlarmState)BACnCSharpPINVOKE.CBACnetObjectAccessDoor_GetDoorAlarmState(swigCPtr);
    return ret;
  }

  public void SetDoorAlarmState(BACnetDoorAlarmState doorAlarmState) {
    BACnCSharpPINVOKE.CBACnetObjectAccessDoor_SetDoorAlarmState(swigCPtr, (int)doorAlarmState);
  }

  public CSequenceOfEnumerated GetMaskedAlarmValues() {
    // As with the other compound getters, the returned sequence wrapper is created with ownership
    // set, so disposing it frees the native object it was given.
    CSequenceOfEnumerated ret = new CSequenceOfEnumerated(BACnCSharpPINVOKE.CBACnetObjectAccessDoor_GetMaskedAlarmValues(swigCPtr), true);
    return ret;
  }

  public BACnetMaintenance GetMaintenanceRequired() {
    BACnetMaintenance ret = (BACnetMaintenance)BACnCSharpPINVOKE.CBACnetObjectAccessDoor_GetMaintenanceRequired(swigCPtr);
    return ret;
  }

  public void SetMaintenanceRequired(BACnetMaintenance maintenanceRequired) {
    BACnCSharpPINVOKE.CBACnetObjectAccessDoor_SetMaintenanceRequired(swigCPtr, (int)maintenanceRequired);
  }

  public int GetTimeDelay() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectAccessDoor_GetTimeDelay(swigCPtr);
    return ret;
  }

  public void SetTimeDelay(int timeDelay) {
    BACnCSharpPINVOKE.CBACnetObjectAccessDoor_SetTimeDelay(swigCPtr, timeDelay);
  }

  public int GetNotificationClass() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectAccessDoor_GetNotificationClass(swigCPtr);
    return ret;
  }

  public void SetNotificationClass(int notificationClass) {
    BACnCSharpPINVOKE.CBACnetObjectAccessDoor_SetNotificationClass(swigCPtr, notificationClass);
  }

  public CSequenceOfEnumerated GetAlarmValues() {
    CSequenceOfEnumerated ret = new CSequenceOfEnumerated(BACnCSharpPINVOKE.CBACnetObjectAccessDoor_GetAlarmValues(swigCPtr), true);
    return ret;
  }

  public CSequenceOfEnumerated GetFaultValues() {
    CSequenceOfEnumerated ret = new CSequenceOfEnumerated(BACnCSharpPINVOKE.CBACnetObjectAccessDoor_GetFaultValues(swigCPtr), true);
    return ret;
  }

  public CBACnetTransitionBits GetEventEnable() {
    CBACnetTransitionBits ret = new CBACnetTransitionBits(BACnCSharpPINVOKE.CBACnetObjectAccessDoor_GetEventEnable(swigCPtr), true);
    return ret;
  }

  public CBACnetTransitionBits GetAckedTransitions() {
    CBACnetTransitionBits ret = new CBACnetTransitionBits(BACnCSharpPINVOKE.CBACnetObjectAccessDoor_GetAckedTransitions(swigCPtr), true);
    return ret;
  }

  public BACnetNotifyType GetNotifyType() {
    BACnetNotifyType ret = (BACnetNotifyType)BACnCSharpPINVOKE.CBACnetObjectAccessDoor_GetNotifyType(swigCPtr);
    return ret;
  }

  public void SetNotifyType(BACnetNotifyType notifyType) {
    BACnCSharpPINVOKE.CBACnetObjectAccessDoor_SetNotifyType(swigCPtr, (int)notifyType);
  }

  public CBACnetEventTimeStamps GetEventTimeStamps() {
    CBACnetEventTimeStamps ret = new CBACnetEventTimeStamps(BACnCSharpPINVOKE.CBACnetObjectAccessDoor_GetEventTimeStamps(swigCPtr), true);
    return ret;
  }

  public CBACnetCharacterString GetAlarmMessage() {
    CBACnetCharacterString ret = new CBACnetCharacterString(BACnCSharpPINVOKE.CBACnetObjectAccessDoor_GetAlarmMessage(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The exact-type test picks the entry point. A plain CBACnetObjectAccessDoor uses the ordinary
  /// native call. A subclass uses the Explicit variant, so that base.OnCreate called from an
  /// override runs the native implementation instead of dispatching back through the connected
  /// delegate into the same override.
  /// </summary>
  public override void OnCreate() {
    if (GetType() ==  typeof(CBACnetObjectAccessDoor))
      BACnCSharpPINVOKE.CBACnetObjectAccessDoor_OnCreate(swigCPtr);
    else
      BACnCSharpPINVOKE.CBACnetObjectAccessDoor_OnCreateSwigExplicitCBACnetObjectAccessDoor(swigCPtr);
  }

  /// <summary>
  /// Uses the same dispatch rule as OnCreate; the other overridden callbacks below repeat it.
  /// </summary>
  public override void OnDelete() {
    if (GetType() ==  typeof(CBACnetObjectAccessDoor))
      BACnCSharpPINVOKE.CBACnetObjectAccessDoor_OnDelete(swigCPtr);
    else
      BACnCSharpPINVOKE.CBACnetObjectAccessDoor_OnDeleteSwigExplicitCBACnetObjectAccessDoor(swigCPtr);
  }

  public override bool OnRun() {
    // Example: for a subclass MyDoor, GetType() is MyDoor rather than CBACnetObjectAccessDoor, so
    // the Explicit native entry runs and its bool result is returned.
    bool ret = (GetType() ==  typeof(CBACnetObjectAccessDoor)) ? BACnCSharpPINVOKE.CBACnetObjectAccessDoor_OnRun(swigCPtr) : BACnCSharpPINVOKE.CBACnetObjectAccessDoor_OnRunSwigExplicitCBACnetObjectAccessDoor(swigCPtr);
    return ret;
  }

  public override bool OnReadProperty(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
    // value and errorArgs are passed as their native pointers; a null argument becomes a null
    // pointer through getCPtr.
    bool ret = (GetType() ==  typeof(CBACnetObjectAccessDoor)) ? BACnCSharpPINVOKE.CBACnetObjectAccessDoor_OnReadProperty(swigCPtr, (int)propertyIdentifier, arrayIndex, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs)) : BACnCSharpPINVOKE.CBACnetObjectAccessDoor_OnReadPropertySwigExplicitCBACnetObjectAccessDoor(swigCPtr, (int)propertyIdentifier, arrayIndex, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    // If native code recorded a pending exception during the call, for instance one thrown by a
    // managed override reached through the director, it is rethrown here and the result is
    // discarded.
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool OnWriteProperty(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, int priority, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
    // Follows the same pattern as OnReadProperty, with the write priority passed through unchanged
    // as an int.
    bool ret = (GetType() ==  typeof(CBACnetObjectAccessDoor)) ? BACnCSharpPINVOKE.CBACnetObjectAccessDoor_OnWriteProperty(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs)) : BACnCSharpPINVOKE.CBACnetObjectAccessDoor_OnWritePropertySwigExplicitCBACnetObjectAccessDoor(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void OnWritePropertyComplete(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, int priority, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
    if (GetType() ==  typeof(CBACnetObjectAccessDoor))
      BACnCSharpPINVOKE.CBACnetObjectAccessDoor_OnWritePropertyComplete(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    else
      BACnCSharpPINVOKE.CBACnetObjectAccessDoor_OnWritePropertyCompleteSwigExplicitCBACnetObjectAccessDoor(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    // Checked after either branch, so an exception raised during the void call still reaches the
    // caller.
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// activate is forwarded as is; this callback has no pending-exception check, unlike the property
  /// callbacks.
  /// </summary>
  public override void SetEvents(bool activate) {
    if (GetType() ==  typeof(CBACnetObjectAccessDoor))
      BACnCSharpPINVOKE.CBACnetObjectAccessDoor_SetEvents(swigCPtr, activate);
    else
      BACnCSharpPINVOKE.CBACnetObjectAccessDoor_SetEventsSwigExplicitCBACnetObjectAccessDoor(swigCPtr, activate);
  }

  /// <summary>
  /// Builds the callback table. For each of the eleven virtual methods the native side can call, a
  /// delegate is created only when a subclass declares that method, and the rest stay null. All
  /// eleven fields, null or not, go to the native connect call in a fixed order, so index N of the
  /// swigDelegate fields, the swigMethodTypes arrays and the delegate types must stay matched.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("SetEvents", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCBACnetObjectAccessDoor_0(SwigDirectorSetEvents);
    if (SwigDerivedClassHasMethod("OnCreate", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateCBACnetObjectAccessDoor_1(SwigDirectorOnCreate);
    if (SwigDerivedClassHasMethod("OnDelete", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateCBACnetObjectAccessDoor_2(SwigDirectorOnDelete);
    if (SwigDerivedClassHasMethod("OnRun", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateCBACnetObjectAccessDoor_3(SwigDirectorOnRun);
    if (SwigDerivedClassHasMethod("OnReadProperty", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateCBACnetObjectAccessDoor_4(SwigDirectorOnReadProperty);
    if (SwigDerivedClassHasMethod("OnWriteProperty", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateCBACnetObjectAccessDoor_5(SwigDirectorOnWriteProperty);
    if (SwigDerivedClassHasMethod("OnWritePropertyComplete", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateCBACnetObjectAccessDoor_6(SwigDirectorOnWritePropertyComplete);
    // OnPresentValueBeginUpdates, OnPresentValueEndUpdates, OnPresentValueRequest and Destroy are
    // called here without being declared in this class, so they come from a base class, yet they
    // are looked up the same way.
    if (SwigDerivedClassHasMethod("OnPresentValueBeginUpdates", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateCBACnetObjectAccessDoor_7(SwigDirectorOnPresentValueBeginUpdates);
    if (SwigDerivedClassHasMethod("OnPresentValueEndUpdates", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateCBACnetObjectAccessDoor_8(SwigDirectorOnPresentValueEndUpdates);
    if (SwigDerivedClassHasMethod("OnPresentValueRequest", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateCBACnetObjectAccessDoor_9(SwigDirectorOnPresentValueRequest);
    if (SwigDerivedClassHasMethod("Destroy", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateCBACnetObjectAccessDoor_10(SwigDirectorDestroy);
    // The delegates are stored in instance fields so they stay reachable while native code holds
    // function pointers made from them. A collected delegate would leave native code calling into
    // freed memory.
    BACnCSharpPINVOKE.CBACnetObjectAccessDoor_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10);
  }

  /// <summary>
  /// Finds the method by name and exact parameter types among public and non-public instance
  /// methods, then tests whether its declaring type is a subclass. Example: a class MyDoor
  /// overriding OnRun has MyDoor as the declaring type, so the test is true. A plain door, or a
  /// subclass without the override, has CBACnetObjectAccessDoor or an ancestor as the declaring
  /// type, so the test is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // A subclass method with different parameter types is not matched by methodTypes. The lookup
    // then returns the inherited method, so that subclass method is not connected.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CBACnetObjectAccessDoor));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Trampolines run when native code invokes a connected delegate; each one calls the virtual
  /// method, which reaches the subclass override.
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
    // The integer is cast back to the enum, and the pointers are wrapped with ownership false.
    // These wrappers therefore never free the native value and error arguments, which stay owned
    // by the native caller.
    return OnReadProperty((BACnetPropertyIdentifier)propertyIdentifier, arrayIndex, new CBACnetAny(value, false), new CObjectAccessErrorArgs(errorArgs, false));
  }

  private bool SwigDirectorOnWriteProperty(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs) {
    return OnWriteProperty((BACnetPropertyIdentifier)propertyIdentifier, arrayIndex, priority, new CBACnetAny(value, false), new CObjectAccessErrorArgs(errorArgs, false));
  }

  private void SwigDirectorOnWritePropertyComplete(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs) {
    OnWritePropertyComplete((BACnetPropertyIdentifier)propertyIdentifier, arrayIndex, priority, new CBACnetAny(value, false), new CObjectAccessErrorArgs(errorArgs, false));
  }

  private void SwigDirectorOnPresentValueBeginUpdates(IntPtr args) {
    // The args pointer is wrapped without ownership, as with the property callbacks.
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
  /// Delegate signatures use int and IntPtr in place of enums and wrapper objects because those
  /// conversions happen in the trampolines. The numbering matches the swigDelegate fields and the
  /// swigMethodTypes arrays.
  /// </summary>
  public delegate void SwigDelegateCBACnetObjectAccessDoor_0(bool activate);
  public delegate void SwigDelegateCBACnetObjectAccessDoor_1();
  public delegate void SwigDelegateCBACnetObjectAccessDoor_2();
  public delegate bool SwigDelegateCBACnetObjectAccessDoor_3();
  public delegate bool SwigDelegateCBACnetObjectAccessDoor_4(int propertyIdentifier, int arrayIndex, IntPtr value, IntPtr errorArgs);
  public delegate bool SwigDelegateCBACnetObjectAccessDoor_5(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs);
  public delegate void SwigDelegateCBACnetObjectAccessDoor_6(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs);
  public delegate void SwigDelegateCBACnetObjectAccessDoor_7(IntPtr args);
  public delegate void SwigDelegateCBACnetObjectAccessDoor_8();
  public delegate void SwigDelegateCBACnetObjectAccessDoor_9(IntPtr args);
  public delegate void SwigDelegateCBACnetObjectAccessDoor_10();

  /// <summary>
  /// Null unless SwigDirectorConnect found the matching override; a non-null field also keeps its
  /// delegate alive for as long as this object is.
  /// </summary>
  private SwigDelegateCBACnetObjectAccessDoor_0 swigDelegate0;
  private SwigDelegateCBACnetObjectAccessDoor_1 swigDelegate1;
  private SwigDelegateCBACnetObjectAccessDoor_2 swigDelegate2;
  private SwigDelegateCBACnetObjectAccessDoor_3 swigDelegate3;
  private SwigDelegateCBACnetObjectAccessDoor_4 swigDelegate4;
  private SwigDelegateCBACnetObjectAccessDoor_5 swigDelegate5;
  private SwigDelegateCBACnetObjectAccessDoor_6 swigDelegate6;
  private SwigDelegateCBACnetObjectAccessDoor_7 swigDelegate7;
  private SwigDelegateCBACnetObjectAccessDoor_8 swigDelegate8;
  private SwigDelegateCBACnetObjectAccessDoor_9 swigDelegate9;
  private SwigDelegateCBACnetObjectAccessDoor_10 swigDelegate10;

  /// <summary>
  /// Parameter lists used to look up each overridable method. They must equal the declared
  /// parameter types exactly, or the lookup will not match the override.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] {  };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  /// <summary>
  /// Only the managed parameter types appear here, so the enum and wrapper types are listed rather
  /// than the int and IntPtr used by the delegates.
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
