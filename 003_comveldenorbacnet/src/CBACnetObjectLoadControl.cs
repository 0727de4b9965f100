/*
 * Exposes a native BACnet load-control object to .NET through a handle, and lets a .NET subclass
 * override its native callbacks. Each getter and setter passes the handle and its arguments
 * straight to a native entry point. Enum arguments cross as int and are cast back on return.
 * Getters that return wrapper objects pass true, so the caller's wrapper owns the native memory
 * behind it. The constructors call SwigDirectorConnect, which uses reflection to find the subclass
 * overrides and hands the native side one delegate for each of them. The callback methods then
 * send a call either to the native implementation or back into the override.
 */
namespace com.veldenor.bacnet {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// The handle is held in swigCPtr and freed in Dispose. The delegates handed to native code are
/// held in the swigDelegate fields.
/// </summary>
public class CBACnetObjectLoadControl : CBACnetObjectContainer {
  /// <summary>
  /// The base class receives the pointer converted to its own part of the native object, while
  /// swigCPtr keeps the pointer to this class's part. The two are not assumed to be the same
  /// address.
  /// </summary>
  internal CBACnetObjectLoadControl(IntPtr cPtr, bool cMemoryOwn) : base(BACnCSharpPINVOKE.CBACnetObjectLoadControlUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so native calls receive a null pointer instead of the
  /// method throwing.
  /// </summary>
  internal static HandleRef getCPtr(CBACnetObjectLoadControl obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer only reaches native memory through Dispose, so the same ownership check applies
  /// when the GC collects an undisposed object.
  /// </summary>
  ~CBACnetObjectLoadControl() {
    Dispose();
  }

  /// <summary>
  /// The lock keeps two threads, or a thread and the finalizer, from both running the delete.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      // The native object is deleted only when this wrapper owns it and the handle is still set.
      // Wrappers created with cMemoryOwn false never free anything.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        // The flag is cleared before the delete. Trace two calls: the first sees a nonzero handle
        // with ownership true, clears the flag and deletes. The second sees a zero handle and
        // skips the delete.
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetObjectLoadControl(swigCPtr);
      }
      // The handle is zeroed even when the object was not owned, so later calls on this wrapper
      // pass a null pointer instead of a stale one.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      // Once disposed, the finalizer has nothing left to do, so it is suppressed. base.Dispose
      // then releases the base class's own handle.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// This object owns the native object it creates. The callbacks are connected only after the
  /// native object exists, because SwigDirectorConnect passes swigCPtr to native code.
  /// </summary>
  public CBACnetObjectLoadControl() : this(BACnCSharpPINVOKE.new_CBACnetObjectLoadControl__SWIG_0(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Builds the native object from pSrc. A null pSrc is passed as a zero pointer through getCPtr.
  /// </summary>
  public CBACnetObjectLoadControl(SWIGTYPE_p_p_void pSrc) : this(BACnCSharpPINVOKE.new_CBACnetObjectLoadControl__SWIG_1(SWIGTYPE_p_p_void.getCPtr(pSrc)), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// The int returned by native code is cast without a check, so a value with no named
  /// BACnetShedState member still comes back as that raw number.
  /// </summary>
  public BACnetShedState GetPresentValue() {
    BACnetShedState ret = (BACnetShedState)BACnCSharpPINVOKE.CBACnetObjectLoadControl_GetPresentValue(swigCPtr);
    return ret;
  }

  public void SetPresentValue(BACnetShedState presentValue) {
    BACnCSharpPINVOKE.CBACnetObjectLoadControl_SetPresentValue(swigCPtr, (int)presentValue);
  }

  public CBACnetCharacterString GetStateDescription() {
    // The wrapper is created with ownership true, so disposing or collecting it frees the native
    // string it wraps.
    CBACnetCharacterString ret = new CBACnetCharacterString(BACnCSharpPINVOKE.CBACnetObjectLoadControl_GetStateDescription(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The .NET string goes through the default P/Invoke string marshalling. What the native side
  /// does with it is decided there.
  /// </summary>
  public void SetStateDescription(string data) {
    BACnCSharpPINVOKE.CBACnetObjectLoadControl_SetStateDescription(swigCPtr, data);
  }

  public BACnetEventState GetEventState() {
    BACnetEventState ret = (BACnetEventState)BACnCSharpPINVOKE.CBACnetObjectLoadControl_GetEventState(swigCPtr);
    return ret;
  }

  public void SetEventState(BACnetEventState eventState) {
    BACnCSharpPINVOKE.CBACnetObjectLoadControl_SetEventState(swigCPtr, (int)eventState);
  }

  public BACnetReliability GetReliability() {
    BACnetReliability ret = (BACnetReliability)BACnCSharpPINVOKE.CBACnetObjectLoadControl_GetReliability(swigCPtr);
    return ret;
  }

  public void SetReliability(BACnetReliability reliability) {
    BACnCSharpPINVOKE.CBACnetObjectLoadControl_SetReliability(swigCPtr, (int)reliability);
  }

  /// <summary>
  /// Each call returns a new wrapper that owns its native shed level. GetExpectedShedLevel and
  /// GetActualShedLevel build their wrappers the same way.
  /// </summary>
  public CBACnetShedLevel GetRequestedShedLevel() {
    CBACnetShedLevel ret = new CBACnetShedLevel(BACnCSharpPINVOKE.CBACnetObjectLoadControl_GetRequestedShedLevel(swigCPtr), true);
    return ret;
  }

  public CBACnetDateTime GetStartTime() {
    CBACnetDateTime ret = new CBACnetDateTime(BACnCSharpPINVOKE.CBACnetObjectLoadControl_GetStartTime(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The int goes back and forth without any range check on this side. The duty window, time delay
  /// and notification class accessors behave the same.
  /// </summary>
  public int GetShedDuration() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectLoadControl_GetShedDuration(swigCPtr);
    return ret;
  }

  public void SetShedDuration(int shedDuration) {
    BACnCSharpPINVOKE.CBACnetObjectLoadControl_SetShedDuration(swigCPtr, shedDuration);
  }

  public int GetDutyWindow() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectLoadControl_GetDutyWindow(swigCPtr);
    return ret;
  }

  public void SetDutyWindow(int dutyWindow) {
    BACnCSharpPINVOKE.CBACnetObjectLoadControl_SetDutyWindow(swigCPtr, dutyWindow);
  }

  public bool GetEnable() {
    bool ret = BACnCSharpPINVOKE.CBACnetObjectLoadControl_GetEnable(swigCPtr);
    return ret;
  }

  public void SetEnable(bool enable) {
    BACnCSharpPINVOKE.CBACnetObjectLoadControl_SetEnable(swigCPtr, enable);
  }

  /// <summary>
  /// The float is passed through unchanged in both directions.
  /// </summary>
  public float GetFullDutyBaseline() {
    float ret = BACnCSharpPINVOKE.CBACnetObjectLoadControl_GetFullDutyBaseline(swigCPtr);
    return ret;
  }

  public void SetFullDutyBaseline(float fullDutyBaseline) {
    BACnCSharpPINVOKE.CBACnetObjectLoadControl_SetFullDutyBaseline(swigCPtr, fullDutyBaseline);
  }

  public CBACnetShedLevel GetExpectedShedLevel() {
    CBACnetShedLevel ret = new CBACnetShedLevel(BACnCSharpPINVOKE.CBACnetObjectLoadControl_GetExpectedShedLevel(swigCPtr), true);
    return ret;
  }

  public CBACnetShedLevel GetActualShedLevel() {
    CBACnetShedLevel ret = new CBACnetShedLevel(BACnCSharpPINVOKE.CBACnetObjectLoadControl_GetActualShedLevel(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Both sequence getters return owning wrappers, so the caller is responsible for disposing them.
  /// </summary>
  public CSequenceOfUnsigned GetShedLevels() {
    CSequenceOfUnsigned ret = new CSequenceOfUnsigned(BACnCSharpPINVOKE.CBACnetObjectLoadControl_GetShedLevels(swigCPtr), true);
    return ret;
  }

  public CSequenceOfCharacterString GetShedLevelDescriptions() {
    CSequenceOfCharacterString ret = new CSequenceOfCharacterString(BACnCSharpPINVOKE.CBACnetObjectLoadControl_GetShedLevelDescriptions(swigCPtr), true);
    return ret;
  }

  public int GetTimeDelay() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectLoadControl_GetTimeDelay(swigCPtr);
    return ret;
  }

  public void SetTimeDelay(int timeDelay) {
    BACnCSharpPINVOKE.CBACnetObjectLoadControl_SetTimeDelay(swigCPtr, timeDelay);
  }

  public int GetNotificationClass() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectLoadControl_GetNotificationClass(swigCPtr);
    return ret;
  }

  public void SetNotificationClass(int notificationClass) {
    BACnCSharpPINVOKE.CBACnetObjectLoadControl_SetNotificationClass(swigCPtr, notificationClass);
  }

  /// <summary>
  /// Event-enable and acked-transition bits each come back as a new owning CBACnetTransitionBits.
  /// </summary>
  public CBACnetTransitionBits GetEventEnable() {
    CBACnetTransitionBits ret = new CBACnetTransitionBits(BACnCSharpPINVOKE.CBACnetObjectLoadControl_GetEventEnable(swigCPtr), true);
    return ret;
  }

  public CBACnetTransitionBits GetAckedTransitions() {
    CBACnetTransitionBits ret = new CBACnetTransitionBits(BACnCSharpPINVOKE.CBACnetObjectLoadControl_GetAckedTransitions(swigCPtr), true);
    return ret;
  }

  public BACnetNotifyType GetNotifyType() {
    BACnetNotifyType ret = (BACnetNotifyType)BACnCSharpPINVOKE.CBACnetObjectLoadControl_GetNotifyType(swigCPtr);
    return ret;
  }

  public void SetNotifyType(BACnetNotifyType notifyType) {
    BACnCSharpPINVOKE.CBACnetObjectLoadControl_SetNotifyType(swigCPtr, (int)notifyType);
  }

  public CBACnetEventTimeStamps GetEventTimeStamps() {
    CBACnetEventTimeStamps ret = new CBACnetEventTimeStamps(BACnCSharpPINVOKE.CBACnetObjectLoadControl_GetEventTimeStamps(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// When the runtime type is exactly this class, the usual native entry point is called. From a
  /// subclass, the explicit entry point is called instead, so a subclass override calling
  /// base.OnCreate reaches the native implementation rather than being sent back to its own
  /// override through the callback. OnDelete, OnRun, SetEvents and the property handlers choose
  /// their entry point the same way.
  /// </summary>
  public override void OnCreate() {
    if (GetType() == typeof(CBACnetObjectLoadControl))
      BACnCSharpPINVOKE.CBACnetObjectLoadControl_OnCreate(swigCPtr);
    else
      BACnCSharpPINVOKE.CBACnetObjectLoadControl_OnCreateSwigExplicitCBACnetObjectLoadControl(swigCPtr);
  }

  public override void OnDelete() {
    if (GetType() == typeof(CBACnetObjectLoadControl))
      BACnCSharpPINVOKE.CBACnetObjectLoadControl_OnDelete(swigCPtr);
    else
      BACnCSharpPINVOKE.CBACnetObjectLoadControl_OnDeleteSwigExplicitCBACnetObjectLoadControl(swigCPtr);
  }

  public override bool OnRun() {
    bool ret = (GetType() == typeof(CBACnetObjectLoadControl)) ? BACnCSharpPINVOKE.CBACnetObjectLoadControl_OnRun(swigCPtr) : BACnCSharpPINVOKE.CBACnetObjectLoadControl_OnRunSwigExplicitCBACnetObjectLoadControl(swigCPtr);
    return ret;
  }

  public override bool OnReadProperty(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
    // The value and errorArgs wrappers are passed as handles, and a null argument becomes a zero
    // pointer.
    bool ret = (GetType() == typeof(CBACnetObjectLoadControl)) ? BACnCSharpPINVOKE.CBACnetObjectLoadControl_OnReadProperty(swigCPtr, (int)propertyIdentifier, arrayIndex, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs)) : BACnCSharpPINVOKE.CBACnetObjectLoadControl_OnReadPropertySwigExplicitCBACnetObjectLoadControl(swigCPtr, (int)propertyIdentifier, arrayIndex, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    // If an exception is recorded on the native side during the call, it is rethrown here in .NET.
    // The boolean result is then discarded.
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool OnWriteProperty(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, int priority, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
    bool ret = (GetType() == typeof(CBACnetObjectLoadControl)) ? BACnCSharpPINVOKE.CBACnetObjectLoadControl_OnWriteProperty(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs)) : BACnCSharpPINVOKE.CBACnetObjectLoadControl_OnWritePropertySwigExplicitCBACnetObjectLoadControl(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch as OnWriteProperty, with no return value. The pending-exception check runs after
  /// either branch.
  /// </summary>
  public override void OnWritePropertyComplete(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, int priority, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
    if (GetType() == typeof(CBACnetObjectLoadControl))
      BACnCSharpPINVOKE.CBACnetObjectLoadControl_OnWritePropertyComplete(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    else
      BACnCSharpPINVOKE.CBACnetObjectLoadControl_OnWritePropertyCompleteSwigExplicitCBACnetObjectLoadControl(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void SetEvents(bool activate) {
    if (GetType() == typeof(CBACnetObjectLoadControl))
      BACnCSharpPINVOKE.CBACnetObjectLoadControl_SetEvents(swigCPtr, activate);
    else
      BACnCSharpPINVOKE.CBACnetObjectLoadControl_SetEventsSwigExplicitCBACnetObjectLoadControl(swigCPtr, activate);
  }

  /// <summary>
  /// A delegate is created only for a method that a subclass actually overrides. For every other
  /// method, null is passed, and native code keeps its own behaviour.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("SetEvents", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCBACnetObjectLoadControl_0(SwigDirectorSetEvents);
    if (SwigDerivedClassHasMethod("OnCreate", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateCBACnetObjectLoadControl_1(SwigDirectorOnCreate);
    if (SwigDerivedClassHasMethod("OnDelete", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateCBACnetObjectLoadControl_2(SwigDirectorOnDelete);
    if (SwigDerivedClassHasMethod("OnRun", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateCBACnetObjectLoadControl_3(SwigDirectorOnRun);
    if (SwigDerivedClassHasMethod("OnReadProperty", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateCBACnetObjectLoadControl_4(SwigDirectorOnReadProperty);
    if (SwigDerivedClassHasMethod("OnWriteProperty", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateCBACnetObjectLoadControl_5(SwigDirectorOnWriteProperty);
    if (SwigDerivedClassHasMethod("OnWritePropertyComplete", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateCBACnetObjectLoadControl_6(SwigDirectorOnWritePropertyComplete);
    if (SwigDerivedClassHasMethod("OnPresentValueBeginUpdates", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateCBACnetObjectLoadControl_7(SwigDirectorOnPresentValueBeginUpdates);
    if (SwigDerivedClassHasMethod("OnPresentValueEndUpdates", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateCBACnetObjectLoadControl_8(SwigDirectorOnPresentValueEndUpdates);
    if (SwigDerivedClassHasMethod("OnPresentValueRequest", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateCBACnetObjectLoadControl_9(SwigDirectorOnPresentValueRequest);
    if (SwigDerivedClassHasMethod("Destroy", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateCBACnetObjectLoadControl_10(SwigDirectorDestroy);
    // The argument order must match the numbering of the delegates, from 0 for SetEvents to 10 for
    // Destroy. A shifted argument would route a callback to the wrong method.
    BACnCSharpPINVOKE.CBACnetObjectLoadControl_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10);
  }

  /// <summary>
  /// The method is looked up by name together with its exact parameter types, public or not, on the
  /// runtime type.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // Example: if a subclass MyControl overrides OnRun(), GetMethod returns MyControl.OnRun, whose
    // declaring type is a subclass, so the result is true. Without an override, the declaring type
    // is this class or one of its bases, and IsSubclassOf returns false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CBACnetObjectLoadControl));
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
  /// Native arguments arrive as raw int and IntPtr values. The wrappers are created without
  /// ownership, so disposing them does not free the native value or errorArgs.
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
  /// The args wrapper does not own its native memory. OnPresentValueRequest wraps its args the same
  /// way.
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
  /// Each signature mirrors the native callback it stands for. Enums cross as int and wrapper
  /// objects cross as IntPtr.
  /// </summary>
  public delegate void SwigDelegateCBACnetObjectLoadControl_0(bool activate);
  public delegate void SwigDelegateCBACnetObjectLoadControl_1();
  public delegate void SwigDelegateCBACnetObjectLoadControl_2();
  public delegate bool SwigDelegateCBACnetObjectLoadControl_3();
  public delegate bool SwigDelegateCBACnetObjectLoadControl_4(int propertyIdentifier, int arrayIndex, IntPtr value, IntPtr errorArgs);
  public delegate bool SwigDelegateCBACnetObjectLoadControl_5(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs);
  public delegate void SwigDelegateCBACnetObjectLoadControl_6(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs);
  public delegate void SwigDelegateCBACnetObjectLoadControl_7(IntPtr args);
  public delegate void SwigDelegateCBACnetObjectLoadControl_8();
  public delegate void SwigDelegateCBACnetObjectLoadControl_9(IntPtr args);
  public delegate void SwigDelegateCBACnetObjectLoadControl_10();

  /// <summary>
  /// The native pointer to this class's part of the object. Dispose sets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// The delegates are kept in fields so they stay reachable as long as this wrapper does, because
  /// native code holds them as callbacks.
  /// </summary>
  private SwigDelegateCBACnetObjectLoadControl_0 swigDelegate0;
  private SwigDelegateCBACnetObjectLoadControl_1 swigDelegate1;
  private SwigDelegateCBACnetObjectLoadControl_2 swigDelegate2;
  private SwigDelegateCBACnetObjectLoadControl_3 swigDelegate3;
  private SwigDelegateCBACnetObjectLoadControl_4 swigDelegate4;
  private SwigDelegateCBACnetObjectLoadControl_5 swigDelegate5;
  private SwigDelegateCBACnetObjectLoadControl_6 swigDelegate6;
  private SwigDelegateCBACnetObjectLoadControl_7 swigDelegate7;
  private SwigDelegateCBACnetObjectLoadControl_8 swigDelegate8;
  private SwigDelegateCBACnetObjectLoadControl_9 swigDelegate9;
  private SwigDelegateCBACnetObjectLoadControl_10 swigDelegate10;

  /// <summary>
  /// Parameter types used by SwigDerivedClassHasMethod. Each array must match the signature of its
  /// override exactly, or the override will not be found.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(bool) };
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{  };
  private static Type[] swigMethodTypes3 = new Type[]{  };
  /// <summary>
  /// OnReadProperty and the two write handlers take the enum and wrapper types here, not the int
  /// and IntPtr forms used by the delegates.
  /// </summary>
  private static Type[] swigMethodTypes4 = new Type[]{ typeof(BACnetPropertyIdentifier), typeof(int), typeof(CBACnetAny), typeof(CObjectAccessErrorArgs) };
  private static Type[] swigMethodTypes5 = new Type[]{ typeof(BACnetPropertyIdentifier), typeof(int), typeof(int), typeof(CBACnetAny), typeof(CObjectAccessErrorArgs) };
  private static Type[] swigMethodTypes6 = new Type[]{ typeof(BACnetPropertyIdentifier), typeof(int), typeof(int), typeof(CBACnetAny), typeof(CObjectAccessErrorArgs) };
  private static Type[] swigMethodTypes7 = new Type[]{ typeof(CObjectAccessBeginUpdateArgs) };
  private static Type[] swigMethodTypes8 = new Type[]{  };
  private static Type[] swigMethodTypes9 = new Type[]{ typeof(CObjectAccessPresentValueRequestArgs) };
  private static Type[] swigMethodTypes10 = new Type[]{  };
}

}
