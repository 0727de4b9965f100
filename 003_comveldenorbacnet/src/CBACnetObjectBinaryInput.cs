/*
 * Wraps a native binary input object and exposes its status, alarm and change-of-state properties
 * as getters and setters that forward to native entry points. A managed subclass can override the
 * object's lifecycle and property-access callbacks. Construction creates and owns a native
 * instance, then connects callbacks: reflection finds which virtual methods the runtime type
 * overrides, and only those get delegates that native code can call back through. Those delegates
 * wrap native pointers as non-owning objects and call the managed virtuals, whose own bodies route
 * back into native code. Dispose deletes this layer's native instance, then calls base.Dispose.
 */
namespace com.veldenor.bacnet {
using System;
using System.Runtime.InteropServices;

public class CBACnetObjectBinaryInput : CBACnetObjectContainer {
  /// <summary>
  /// Pointer to the native object as this class's own type. The base receives the upcast pointer
  /// instead, so each layer passes the pointer its own entry points expect.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base constructor gets the pointer converted to the container type, while this class keeps
  /// the unconverted one. Both layers use the inherited swigCMemOwn flag.
  /// </summary>
  internal CBACnetObjectBinaryInput(IntPtr cPtr, bool cMemoryOwn) : base(BACnCSharpPINVOKE.CBACnetObjectBinaryInputUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetObjectBinaryInput obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetObjectBinaryInput() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // swigCMemOwn is declared in the base. It is cleared here before the delete, so it is
      // already false when base.Dispose runs below.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetObjectBinaryInput(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      // Runs inside the lock, after this layer's handle has been reset to zero.
      base.Dispose();
    }
  }

  /// <summary>
  /// The native instance must exist before SwigDirectorConnect, because connecting passes its
  /// pointer. The wrapper owns this instance.
  /// </summary>
  public CBACnetObjectBinaryInput() : this(BACnCSharpPINVOKE.new_CBACnetObjectBinaryInput__SWIG_0(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Builds the native object from pSrc, takes ownership of it, then connects callbacks in the same
  /// way.
  /// </summary>
  public CBACnetObjectBinaryInput(SWIGTYPE_p_p_void pSrc) : this(BACnCSharpPINVOKE.new_CBACnetObjectBinaryInput__SWIG_1(SWIGTYPE_p_p_void.getCPtr(pSrc)), true) {
    SwigDirectorConnect();
  }

  public bool GetOutOfService() {
    bool ret = BACnCSharpPINVOKE.CBACnetObjectBinaryInput_GetOutOfService(swigCPtr);
    return ret;
  }

  public void SetOutOfService(bool outOfService) {
    BACnCSharpPINVOKE.CBACnetObjectBinaryInput_SetOutOfService(swigCPtr, outOfService);
  }

  public bool GetOverridden() {
    bool ret = BACnCSharpPINVOKE.CBACnetObjectBinaryInput_GetOverridden(swigCPtr);
    return ret;
  }

  public void SetOverridden(bool overridden) {
    BACnCSharpPINVOKE.CBACnetObjectBinaryInput_SetOverridden(swigCPtr, overridden);
  }

  public BACnetBinaryPV GetPresentValue() {
    BACnetBinaryPV ret = (BACnetBinaryPV)BACnCSharpPINVOKE.CBACnetObjectBinaryInput_GetPresentValue(swigCPtr);
    return ret;
  }

  public void SetPresentValue(BACnetBinaryPV presentValue) {
    BACnCSharpPINVOKE.CBACnetObjectBinaryInput_SetPresentValue(swigCPtr, (int)presentValue);
  }

  public CBACnetCharacterString GetDeviceType() {
    // The wrapper is created with ownership true, so the returned string object deletes its native
    // value when it is disposed or finalized.
    CBACnetCharacterString ret = new CBACnetCharacterString(BACnCSharpPINVOKE.CBACnetObjectBinaryInput_GetDeviceType(swigCPtr), true);
    return ret;
  }

  public bool GetEventReportingDisable() {
    bool ret = BACnCSharpPINVOKE.CBACnetObjectBinaryInput_GetEventReportingDisable(swigCPtr);
    return ret;
  }

  public void SetEventReportingDisable(bool eventReportingDisable) {
    BACnCSharpPINVOKE.CBACnetObjectBinaryInput_SetEventReportingDisable(swigCPtr, eventReportingDisable);
  }

  public BACnetEventState GetEventState() {
    BACnetEventState ret = (BACnetEventState)BACnCSharpPINVOKE.CBACnetObjectBinaryInput_GetEventState(swigCPtr);
    return ret;
  }

  public void SetEventState(BACnetEventState eventState) {
    BACnCSharpPINVOKE.CBACnetObjectBinaryInput_SetEventState(swigCPtr, (int)eventState);
  }

  public BACnetReliability GetReliability() {
    BACnetReliability ret = (BACnetReliability)BACnCSharpPINVOKE.CBACnetObjectBinaryInput_GetReliability(swigCPtr);
    return ret;
  }

  public void SetReliability(BACnetReliability reliability) {
    BACnCSharpPINVOKE.CBACnetObjectBinaryInput_SetReliability(swigCPtr, (int)reliability);
  }

  public BACnetPolarity GetPolarity() {
    BACnetPolarity ret = (BACnetPolarity)BACnCSharpPINVOKE.CBACnetObjectBinaryInput_GetPolarity(swigCPtr);
    return ret;
  }

  public void SetPolarity(BACnetPolarity polarity) {
    BACnCSharpPINVOKE.CBACnetObjectBinaryInput_SetPolarity(swigCPtr, (int)polarity);
  }

  public CBACnetCharacterString GetInactiveText() {
    CBACnetCharacterString ret = new CBACnetCharacterString(BACnCSharpPINVOKE.CBACnetObjectBinaryInput_GetInactiveText(swigCPtr), true);
    return ret;
  }

  public CBACnetCharacterString GetActiveText() {
    CBACnetCharacterString ret = new CBACnetCharacterString(BACnCSharpPINVOKE.CBACnetObjectBinaryInput_GetActiveText(swigCPtr), true);
    return ret;
  }

  public CBACnetDateTime GetChangeOfStateTime() {
    // Same owning pattern as the string getters, applied to the returned date-time.
    CBACnetDateTime ret = new CBACnetDateTime(BACnCSharpPINVOKE.CBACnetObjectBinaryInput_GetChangeOfStateTime(swigCPtr), true);
    return ret;
  }

  public int GetChangeOfStateCount() {
    // Plain int passed through; no range or unit conversion happens on this side.
    int ret = BACnCSharpPINVOKE.CBACnetObjectBinaryInput_GetChangeOfStateCount(swigCPtr);
    return ret;
  }

  public void SetChangeOfStateCount(int changeOfStateCount) {
    BACnCSharpPINVOKE.CBACnetObjectBinaryInput_SetChangeOfStateCount(swigCPtr, changeOfStateCount);
  }

  public CBACnetDateTime GetTimeOfStateCountReset() {
    CBACnetDateTime ret = new CBACnetDateTime(BACnCSharpPINVOKE.CBACnetObjectBinaryInput_GetTimeOfStateCountReset(swigCPtr), true);
    return ret;
  }

  public int GetElapsedActiveTime() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectBinaryInput_GetElapsedActiveTime(swigCPtr);
    return ret;
  }

  public void SetElapsedActiveTime(int elapsedActiveTime) {
    BACnCSharpPINVOKE.CBACnetObjectBinaryInput_SetElapsedActiveTime(swigCPtr, elapsedActiveTime);
  }

  public CBACnetDateTime GetTimeOfActiveTimeReset() {
    CBACnetDateTime ret = new CBACnetDateTime(BACnCSharpPINVOKE.CBACnetObjectBinaryInput_GetTimeOfActiveTimeReset(swigCPtr), true);
    return ret;
  }

  public int GetTimeDelay() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectBinaryInput_GetTimeDelay(swigCPtr);
    return ret;
  }

  public void SetTimeDelay(int timeDelay) {
    BACnCSharpPINVOKE.CBACnetObjectBinaryInput_SetTimeDelay(swigCPtr, timeDelay);
  }

  public int GetNotificationClass() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectBinaryInput_GetNotificationClass(swigCPtr);
    return ret;
  }

  public void SetNotificationClass(int notificationClass) {
    BACnCSharpPINVOKE.CBACnetObjectBinaryInput_SetNotificationClass(swigCPtr, notificationClass);
  }

  public CBACnetCharacterString GetAlarmMessage() {
    CBACnetCharacterString ret = new CBACnetCharacterString(BACnCSharpPINVOKE.CBACnetObjectBinaryInput_GetAlarmMessage(swigCPtr), true);
    return ret;
  }

  public BACnetBinaryPV GetAlarmValue() {
    BACnetBinaryPV ret = (BACnetBinaryPV)BACnCSharpPINVOKE.CBACnetObjectBinaryInput_GetAlarmValue(swigCPtr);
    return ret;
  }

  public void SetAlarmValue(BACnetBinaryPV alarmValue) {
    BACnCSharpPINVOKE.CBACnetObjectBinaryInput_SetAlarmValue(swigCPtr, (int)alarmValue);
  }

  public CBACnetTransitionBits GetEventEnable() {
    // Owning wrapper, as with the other object-valued getters.
    CBACnetTransitionBits ret = new CBACnetTransitionBits(BACnCSharpPINVOKE.CBACnetObjectBinaryInput_GetEventEnable(swigCPtr), true);
    return ret;
  }

  public CBACnetTransitionBits GetAckedTransitions() {
    CBACnetTransitionBits ret = new CBACnetTransitionBits(BACnCSharpPINVOKE.CBACnetObjectBinaryInput_GetAckedTransitions(swigCPtr), true);
    return ret;
  }

  public BACnetNotifyType GetNotifyType() {
    BACnetNotifyType ret = (BACnetNotifyType)BACnCSharpPINVOKE.CBACnetObjectBinaryInput_GetNotifyType(swigCPtr);
    return ret;
  }

  public void SetNotifyType(BACnetNotifyType notifyType) {
    BACnCSharpPINVOKE.CBACnetObjectBinaryInput_SetNotifyType(swigCPtr, (int)notifyType);
  }

  public CBACnetEventTimeStamps GetEventTimeStamps() {
    CBACnetEventTimeStamps ret = new CBACnetEventTimeStamps(BACnCSharpPINVOKE.CBACnetObjectBinaryInput_GetEventTimeStamps(swigCPtr), true);
    return ret;
  }

  public override void OnCreate() {
    // If the runtime type is exactly this class, the ordinary native entry point is used. For a
    // subclass, for example when an override calls base.OnCreate, the explicit entry point runs
    // the native implementation directly instead of dispatching back into the managed override,
    // which would recurse.
    if (this.GetType() == typeof(CBACnetObjectBinaryInput)) BACnCSharpPINVOKE.CBACnetObjectBinaryInput_OnCreate(swigCPtr); else BACnCSharpPINVOKE.CBACnetObjectBinaryInput_OnCreateSwigExplicitCBACnetObjectBinaryInput(swigCPtr);
  }

  public override void OnDelete() {
    if (this.GetType() == typeof(CBACnetObjectBinaryInput)) BACnCSharpPINVOKE.CBACnetObjectBinaryInput_OnDelete(swigCPtr); else BACnCSharpPINVOKE.CBACnetObjectBinaryInput_OnDeleteSwigExplicitCBACnetObjectBinaryInput(swigCPtr);
  }

  public override bool OnRun() {
    // Same dispatch rule as OnCreate; the boolean comes straight from whichever native entry point
    // was chosen.
    bool ret = (this.GetType() == typeof(CBACnetObjectBinaryInput)) ? BACnCSharpPINVOKE.CBACnetObjectBinaryInput_OnRun(swigCPtr) : BACnCSharpPINVOKE.CBACnetObjectBinaryInput_OnRunSwigExplicitCBACnetObjectBinaryInput(swigCPtr);
    return ret;
  }

  public override bool OnReadProperty(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
    bool ret = (this.GetType() == typeof(CBACnetObjectBinaryInput)) ? BACnCSharpPINVOKE.CBACnetObjectBinaryInput_OnReadProperty(swigCPtr, (int)propertyIdentifier, arrayIndex, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs)) : BACnCSharpPINVOKE.CBACnetObjectBinaryInput_OnReadPropertySwigExplicitCBACnetObjectBinaryInput(swigCPtr, (int)propertyIdentifier, arrayIndex, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    // Native code may record an exception while handling the read. It is rethrown here, after ret
    // is set but before it is returned.
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool OnWriteProperty(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, int priority, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
    bool ret = (this.GetType() == typeof(CBACnetObjectBinaryInput)) ? BACnCSharpPINVOKE.CBACnetObjectBinaryInput_OnWriteProperty(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs)) : BACnCSharpPINVOKE.CBACnetObjectBinaryInput_OnWritePropertySwigExplicitCBACnetObjectBinaryInput(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    // Same dispatch and exception rule as OnReadProperty, with priority passed through unchanged.
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void OnWritePropertyComplete(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, int priority, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
    if (this.GetType() == typeof(CBACnetObjectBinaryInput)) BACnCSharpPINVOKE.CBACnetObjectBinaryInput_OnWritePropertyComplete(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs)); else BACnCSharpPINVOKE.CBACnetObjectBinaryInput_OnWritePropertyCompleteSwigExplicitCBACnetObjectBinaryInput(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    // Checked even though there is no result, so a failure recorded during completion still
    // surfaces as a managed exception.
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void SetEvents(bool activate) {
    // Same dispatch rule as OnCreate.
    if (this.GetType() == typeof(CBACnetObjectBinaryInput)) BACnCSharpPINVOKE.CBACnetObjectBinaryInput_SetEvents(swigCPtr, activate); else BACnCSharpPINVOKE.CBACnetObjectBinaryInput_SetEventsSwigExplicitCBACnetObjectBinaryInput(swigCPtr, activate);
  }

  private void SwigDirectorConnect() {
    // Each of the eleven slots pairs a method name, its parameter types and a delegate. A delegate
    // is created only when the runtime type overrides that method. For an instance of this class
    // itself, every slot stays null.
    if (SwigDerivedClassHasMethod("SetEvents", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCBACnetObjectBinaryInput_0(SwigDirectorSetEvents);
    if (SwigDerivedClassHasMethod("OnCreate", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateCBACnetObjectBinaryInput_1(SwigDirectorOnCreate);
    if (SwigDerivedClassHasMethod("OnDelete", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateCBACnetObjectBinaryInput_2(SwigDirectorOnDelete);
    if (SwigDerivedClassHasMethod("OnRun", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateCBACnetObjectBinaryInput_3(SwigDirectorOnRun);
    if (SwigDerivedClassHasMethod("OnReadProperty", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateCBACnetObjectBinaryInput_4(SwigDirectorOnReadProperty);
    if (SwigDerivedClassHasMethod("OnWriteProperty", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateCBACnetObjectBinaryInput_5(SwigDirectorOnWriteProperty);
    if (SwigDerivedClassHasMethod("OnWritePropertyComplete", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateCBACnetObjectBinaryInput_6(SwigDirectorOnWritePropertyComplete);
    if (SwigDerivedClassHasMethod("OnPresentValueBeginUpdates", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateCBACnetObjectBinaryInput_7(SwigDirectorOnPresentValueBeginUpdates);
    if (SwigDerivedClassHasMethod("OnPresentValueEndUpdates", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateCBACnetObjectBinaryInput_8(SwigDirectorOnPresentValueEndUpdates);
    if (SwigDerivedClassHasMethod("OnPresentValueRequest", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateCBACnetObjectBinaryInput_9(SwigDirectorOnPresentValueRequest);
    if (SwigDerivedClassHasMethod("Destroy", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateCBACnetObjectBinaryInput_10(SwigDirectorDestroy);
    // All eleven delegates are passed, including null ones. The fields keep them reachable for the
    // wrapper's lifetime, because a native function pointer does not keep its delegate alive.
    BACnCSharpPINVOKE.CBACnetObjectBinaryInput_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Looks up by name and exact parameter list on the runtime type, including non-public methods,
    // so an override is found wherever it is declared in the subclass chain.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // True only when the declaring type is a strict subclass. A method declared in this class or
    // an ancestor gives false, because IsSubclassOf is false for the type itself.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CBACnetObjectBinaryInput));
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

  private bool SwigDirectorOnReadProperty(int propertyIdentifier, int arrayIndex, IntPtr value, IntPtr errorArgs) {
    // The native pointers are wrapped with ownership false, so these wrappers do not take over the
    // native arguments. The int is cast back to the enum with no range check.
    return OnReadProperty((BACnetPropertyIdentifier)propertyIdentifier, arrayIndex, new CBACnetAny(value, false), new CObjectAccessErrorArgs(errorArgs, false));
  }

  private bool SwigDirectorOnWriteProperty(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs) {
    // Same non-owning wrapping as the read callback, with priority passed through unchanged.
    return OnWriteProperty((BACnetPropertyIdentifier)propertyIdentifier, arrayIndex, priority, new CBACnetAny(value, false), new CObjectAccessErrorArgs(errorArgs, false));
  }

  private void SwigDirectorOnWritePropertyComplete(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs) {
    OnWritePropertyComplete((BACnetPropertyIdentifier)propertyIdentifier, arrayIndex, priority, new CBACnetAny(value, false), new CObjectAccessErrorArgs(errorArgs, false));
  }

  private void SwigDirectorOnPresentValueBeginUpdates(IntPtr args) {
    // Same non-owning wrapping for the begin-update arguments.
    OnPresentValueBeginUpdates(new CObjectAccessBeginUpdateArgs(args, false));
  }

  private void SwigDirectorOnPresentValueEndUpdates() {
    OnPresentValueEndUpdates();
  }

  private void SwigDirectorOnPresentValueRequest(IntPtr args) {
    // Same non-owning wrapping for the present-value request arguments.
    OnPresentValueRequest(new CObjectAccessPresentValueRequestArgs(args, false));
  }

  private void SwigDirectorDestroy() {
    Destroy();
  }

  /// <summary>
  /// Parameter lists for the reflection lookup, indexed to match the delegate slots. They mirror
  /// the managed method signatures, with enums and wrapper types, not the native delegate shapes.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(bool) };
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{  };
  private static Type[] swigMethodTypes3 = new Type[]{  };
  private static Type[] swigMethodTypes4 = new Type[]{ typeof(BACnetPropertyIdentifier), typeof(int), typeof(CBACnetAny), typeof(CObjectAccessErrorArgs) };
  private static Type[] swigMethodTypes5 = new Type[]{ typeof(BACnetPropertyIdentifier), typeof(int), typeof(int), typeof(CBACnetAny), typeof(CObjectAccessErrorArgs) };
  private static Type[] swigMethodTypes6 = new Type[]{ typeof(BACnetPropertyIdentifier), typeof(int), typeof(int), typeof(CBACnetAny), typeof(CObjectAccessErrorArgs) };
  private static Type[] swigMethodTypes7 = new Type[]{ typeof(CObjectAccessBeginUpdateArgs) };
  private static Type[] swigMethodTypes8 = new Type[]{  };
  private static Type[] swigMethodTypes9 = new Type[]{ typeof(CObjectAccessPresentValueRequestArgs) };
  private static Type[] swigMethodTypes10 = new Type[]{  };
  /// <summary>
  /// Native-facing shapes: enums become int and wrapper objects become IntPtr, matching the
  /// translation done in the SwigDirector methods above.
  /// </summary>
  public delegate void SwigDelegateCBACnetObjectBinaryInput_0(bool activate);
  public delegate void SwigDelegateCBACnetObjectBinaryInput_1();
  public delegate void SwigDelegateCBACnetObjectBinaryInput_2();
  public delegate bool SwigDelegateCBACnetObjectBinaryInput_3();
  public delegate bool SwigDelegateCBACnetObjectBinaryInput_4(int propertyIdentifier, int arrayIndex, IntPtr value, IntPtr errorArgs);
  public delegate bool SwigDelegateCBACnetObjectBinaryInput_5(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs);
  public delegate void SwigDelegateCBACnetObjectBinaryInput_6(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs);
  public delegate void SwigDelegateCBACnetObjectBinaryInput_7(IntPtr args);
  public delegate void SwigDelegateCBACnetObjectBinaryInput_8();
  public delegate void SwigDelegateCBACnetObjectBinaryInput_9(IntPtr args);
  public delegate void SwigDelegateCBACnetObjectBinaryInput_10();

  /// <summary>
  /// Null where the runtime type does not override the matching method. Otherwise each field holds
  /// the delegate handed to native code for the wrapper's lifetime.
  /// </summary>
  private SwigDelegateCBACnetObjectBinaryInput_0 swigDelegate0;
  private SwigDelegateCBACnetObjectBinaryInput_1 swigDelegate1;
  private SwigDelegateCBACnetObjectBinaryInput_2 swigDelegate2;
  private SwigDelegateCBACnetObjectBinaryInput_3 swigDelegate3;
  private SwigDelegateCBACnetObjectBinaryInput_4 swigDelegate4;
  private SwigDelegateCBACnetObjectBinaryInput_5 swigDelegate5;
  private SwigDelegateCBACnetObjectBinaryInput_6 swigDelegate6;
  private SwigDelegateCBACnetObjectBinaryInput_7 swigDelegate7;
  private SwigDelegateCBACnetObjectBinaryInput_8 swigDelegate8;
  private SwigDelegateCBACnetObjectBinaryInput_9 swigDelegate9;
  private SwigDelegateCBACnetObjectBinaryInput_10 swigDelegate10;
}
}
