/*
 * Wraps a native analog-value object. Its property getters and setters forward to native calls,
 * and its virtual hooks let native code call managed overrides. The public constructors create the
 * native object, then SwigDirectorConnect uses reflection to find which hooks a subclass
 * overrides. It hands native one delegate per hook, null where none is overridden, and native then
 * calls the private SwigDirector methods. Those wrap raw pointers in non-owning wrappers and call
 * the virtual methods. Disposal deletes through the derived handle and then runs the base class's
 * Dispose inside the same lock.
 */
namespace com.veldenor.bacnet {
using System;
using System.Runtime.InteropServices;

public class CBACnetObjectAnalogValue : CBACnetObjectContainer {
  /// <summary>
  /// Pointer to the object as this derived type; the base constructor is given the pointer
  /// converted by CBACnetObjectAnalogValueUpcast instead.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Ownership is passed to the base constructor, and Dispose here reads the inherited swigCMemOwn.
  /// This constructor connects no hooks; only the public constructors do.
  /// </summary>
  internal CBACnetObjectAnalogValue(IntPtr cPtr, bool cMemoryOwn) : base(BACnCSharpPINVOKE.CBACnetObjectAnalogValueUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetObjectAnalogValue obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetObjectAnalogValue() {  Dispose();  }

  public override void Dispose() {
    lock(this) {
      // The inherited flag is cleared before the native delete, so this test can succeed only once
      // for a given object.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetObjectAnalogValue(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      // Runs inside the same lock, after this level's handle has been zeroed and finalization
      // suppressed.
      base.Dispose();
    }
  }

  /// <summary>
  /// The native object has to exist first, because SwigDirectorConnect passes swigCPtr to the
  /// native connect call.
  /// </summary>
  public CBACnetObjectAnalogValue() : this(BACnCSharpPINVOKE.new_CBACnetObjectAnalogValue__SWIG_0(), true) {
    SwigDirectorConnect();
  }

  public CBACnetObjectAnalogValue(SWIGTYPE_p_p_void pSrc) : this(BACnCSharpPINVOKE.new_CBACnetObjectAnalogValue__SWIG_1(SWIGTYPE_p_p_void.getCPtr(pSrc)), true) {
    // Both public constructors connect the hooks, so an object built from a source pointer also
    // routes overridden hooks to managed code.
    SwigDirectorConnect();
  }

  public bool GetEventReportingDisable() {
    bool ret = BACnCSharpPINVOKE.CBACnetObjectAnalogValue_GetEventReportingDisable(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Setters hand values straight to native; the managed side checks no ranges or flags.
  /// </summary>
  public void SetEventReportingDisable(bool eventReportingDisable) {
    BACnCSharpPINVOKE.CBACnetObjectAnalogValue_SetEventReportingDisable(swigCPtr, eventReportingDisable);
  }

  public BACnetEventState GetEventState() {
    BACnetEventState ret = (BACnetEventState)BACnCSharpPINVOKE.CBACnetObjectAnalogValue_GetEventState(swigCPtr);
    return ret;
  }

  public void SetEventState(BACnetEventState eventState) {
    // The enum is sent as its int value, and getters cast the returned int back with no check that
    // it is a defined member.
    BACnCSharpPINVOKE.CBACnetObjectAnalogValue_SetEventState(swigCPtr, (int)eventState);
  }

  public BACnetEngineeringUnits GetEngineeringUnits() {
    BACnetEngineeringUnits ret = (BACnetEngineeringUnits)BACnCSharpPINVOKE.CBACnetObjectAnalogValue_GetEngineeringUnits(swigCPtr);
    return ret;
  }

  public void SetEngineeringUnits(BACnetEngineeringUnits engineeringUnits) {
    BACnCSharpPINVOKE.CBACnetObjectAnalogValue_SetEngineeringUnits(swigCPtr, (int)engineeringUnits);
  }

  public CBACnetAnalogPriorityArray GetPresentValue() {
    // The returned wrapper owns its native priority array, so the caller should dispose it; its
    // lifetime is apart from this object's handle.
    CBACnetAnalogPriorityArray ret = new CBACnetAnalogPriorityArray(BACnCSharpPINVOKE.CBACnetObjectAnalogValue_GetPresentValue(swigCPtr), true);
    return ret;
  }

  public float GetCovIncrement() {
    float ret = BACnCSharpPINVOKE.CBACnetObjectAnalogValue_GetCovIncrement(swigCPtr);
    return ret;
  }

  public void SetCovIncrement(float covIncrement) {
    BACnCSharpPINVOKE.CBACnetObjectAnalogValue_SetCovIncrement(swigCPtr, covIncrement);
  }

  public int GetTimeDelay() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectAnalogValue_GetTimeDelay(swigCPtr);
    return ret;
  }

  public void SetTimeDelay(int timeDelay) {
    BACnCSharpPINVOKE.CBACnetObjectAnalogValue_SetTimeDelay(swigCPtr, timeDelay);
  }

  public int GetNotificationClass() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectAnalogValue_GetNotificationClass(swigCPtr);
    return ret;
  }

  public void SetNotificationClass(int notificationClass) {
    BACnCSharpPINVOKE.CBACnetObjectAnalogValue_SetNotificationClass(swigCPtr, notificationClass);
  }

  public CBACnetCharacterString GetAlarmMessage() {
    // This returned wrapper also owns its native string, as do the limit-enable, transition-bit
    // and time-stamp wrappers returned below.
    CBACnetCharacterString ret = new CBACnetCharacterString(BACnCSharpPINVOKE.CBACnetObjectAnalogValue_GetAlarmMessage(swigCPtr), true);
    return ret;
  }

  public float GetHighLimit() {
    float ret = BACnCSharpPINVOKE.CBACnetObjectAnalogValue_GetHighLimit(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The high and low limits are set independently; nothing here checks that the low limit lies
  /// below the high limit.
  /// </summary>
  public void SetHighLimit(float highLimit) {
    BACnCSharpPINVOKE.CBACnetObjectAnalogValue_SetHighLimit(swigCPtr, highLimit);
  }

  public float GetLowLimit() {
    float ret = BACnCSharpPINVOKE.CBACnetObjectAnalogValue_GetLowLimit(swigCPtr);
    return ret;
  }

  public void SetLowLimit(float lowLimit) {
    BACnCSharpPINVOKE.CBACnetObjectAnalogValue_SetLowLimit(swigCPtr, lowLimit);
  }

  public float GetDeadband() {
    float ret = BACnCSharpPINVOKE.CBACnetObjectAnalogValue_GetDeadband(swigCPtr);
    return ret;
  }

  public void SetDeadband(float deadband) {
    BACnCSharpPINVOKE.CBACnetObjectAnalogValue_SetDeadband(swigCPtr, deadband);
  }

  public CBACnetLimitEnable GetLimitEnable() {
    CBACnetLimitEnable ret = new CBACnetLimitEnable(BACnCSharpPINVOKE.CBACnetObjectAnalogValue_GetLimitEnable(swigCPtr), true);
    return ret;
  }

  public CBACnetTransitionBits GetEventEnable() {
    CBACnetTransitionBits ret = new CBACnetTransitionBits(BACnCSharpPINVOKE.CBACnetObjectAnalogValue_GetEventEnable(swigCPtr), true);
    return ret;
  }

  public CBACnetTransitionBits GetAckedTransitions() {
    CBACnetTransitionBits ret = new CBACnetTransitionBits(BACnCSharpPINVOKE.CBACnetObjectAnalogValue_GetAckedTransitions(swigCPtr), true);
    return ret;
  }

  public BACnetNotifyType GetNotifyType() {
    BACnetNotifyType ret = (BACnetNotifyType)BACnCSharpPINVOKE.CBACnetObjectAnalogValue_GetNotifyType(swigCPtr);
    return ret;
  }

  public void SetNotifyType(BACnetNotifyType notifyType) {
    BACnCSharpPINVOKE.CBACnetObjectAnalogValue_SetNotifyType(swigCPtr, (int)notifyType);
  }

  public CBACnetEventTimeStamps GetEventTimeStamps() {
    CBACnetEventTimeStamps ret = new CBACnetEventTimeStamps(BACnCSharpPINVOKE.CBACnetObjectAnalogValue_GetEventTimeStamps(swigCPtr), true);
    return ret;
  }

  public override void OnCreate() {
    // An instance of exactly this type calls the native virtual entry. A subclass calls the
    // explicit entry instead, because the virtual entry would dispatch through the connected
    // delegate back to the override, so a base.OnCreate() call from that override would recurse.
    if (GetType() == typeof(CBACnetObjectAnalogValue))
      BACnCSharpPINVOKE.CBACnetObjectAnalogValue_OnCreate(swigCPtr);
    else
      BACnCSharpPINVOKE.CBACnetObjectAnalogValue_OnCreateSwigExplicitCBACnetObjectAnalogValue(swigCPtr);
  }

  public override void OnDelete() {
    if (GetType() == typeof(CBACnetObjectAnalogValue))
      BACnCSharpPINVOKE.CBACnetObjectAnalogValue_OnDelete(swigCPtr);
    else
      BACnCSharpPINVOKE.CBACnetObjectAnalogValue_OnDeleteSwigExplicitCBACnetObjectAnalogValue(swigCPtr);
  }

  public override bool OnRun() {
    // Same type test as OnCreate: for subclasses the explicit entry runs this class's native
    // behavior without going back through virtual dispatch.
    bool ret = (GetType() == typeof(CBACnetObjectAnalogValue)) ? BACnCSharpPINVOKE.CBACnetObjectAnalogValue_OnRun(swigCPtr) : BACnCSharpPINVOKE.CBACnetObjectAnalogValue_OnRunSwigExplicitCBACnetObjectAnalogValue(swigCPtr);
    return ret;
  }

  public override bool OnReadProperty(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
    bool ret = (GetType() == typeof(CBACnetObjectAnalogValue)) ? BACnCSharpPINVOKE.CBACnetObjectAnalogValue_OnReadProperty(swigCPtr, (int)propertyIdentifier, arrayIndex, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs)) : BACnCSharpPINVOKE.CBACnetObjectAnalogValue_OnReadPropertySwigExplicitCBACnetObjectAnalogValue(swigCPtr, (int)propertyIdentifier, arrayIndex, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    // Any exception recorded as pending during the native call is thrown here. OnCreate, OnDelete,
    // OnRun and SetEvents make no such check.
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool OnWriteProperty(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, int priority, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
    bool ret = (GetType() == typeof(CBACnetObjectAnalogValue)) ? BACnCSharpPINVOKE.CBACnetObjectAnalogValue_OnWriteProperty(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs)) : BACnCSharpPINVOKE.CBACnetObjectAnalogValue_OnWritePropertySwigExplicitCBACnetObjectAnalogValue(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void OnWritePropertyComplete(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, int priority, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
    if (GetType() == typeof(CBACnetObjectAnalogValue))
      BACnCSharpPINVOKE.CBACnetObjectAnalogValue_OnWritePropertyComplete(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    else
      BACnCSharpPINVOKE.CBACnetObjectAnalogValue_OnWritePropertyCompleteSwigExplicitCBACnetObjectAnalogValue(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    // The pending-exception check follows either branch, so it also covers the explicit entry used
    // by subclasses.
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void SetEvents(bool activate) {
    if (GetType() == typeof(CBACnetObjectAnalogValue))
      BACnCSharpPINVOKE.CBACnetObjectAnalogValue_SetEvents(swigCPtr, activate);
    else
      BACnCSharpPINVOKE.CBACnetObjectAnalogValue_SetEventsSwigExplicitCBACnetObjectAnalogValue(swigCPtr, activate);
  }

  /// <summary>
  /// Each index pairs a hook name, its parameter list in swigMethodTypesN and its delegate type. A
  /// delegate stays null unless a subclass declares the hook, and all eleven, null or not, go to
  /// native in index order.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("SetEvents", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCBACnetObjectAnalogValue_0(SwigDirectorSetEvents);
    if (SwigDerivedClassHasMethod("OnCreate", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateCBACnetObjectAnalogValue_1(SwigDirectorOnCreate);
    if (SwigDerivedClassHasMethod("OnDelete", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateCBACnetObjectAnalogValue_2(SwigDirectorOnDelete);
    if (SwigDerivedClassHasMethod("OnRun", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateCBACnetObjectAnalogValue_3(SwigDirectorOnRun);
    if (SwigDerivedClassHasMethod("OnReadProperty", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateCBACnetObjectAnalogValue_4(SwigDirectorOnReadProperty);
    if (SwigDerivedClassHasMethod("OnWriteProperty", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateCBACnetObjectAnalogValue_5(SwigDirectorOnWriteProperty);
    if (SwigDerivedClassHasMethod("OnWritePropertyComplete", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateCBACnetObjectAnalogValue_6(SwigDirectorOnWritePropertyComplete);
    // Hooks 7 to 10 are not declared in this class, yet the same test applies: only a declaration
    // in a subclass of this class turns the callback on.
    if (SwigDerivedClassHasMethod("OnPresentValueBeginUpdates", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateCBACnetObjectAnalogValue_7(SwigDirectorOnPresentValueBeginUpdates);
    if (SwigDerivedClassHasMethod("OnPresentValueEndUpdates", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateCBACnetObjectAnalogValue_8(SwigDirectorOnPresentValueEndUpdates);
    if (SwigDerivedClassHasMethod("OnPresentValueRequest", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateCBACnetObjectAnalogValue_9(SwigDirectorOnPresentValueRequest);
    if (SwigDerivedClassHasMethod("Destroy", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateCBACnetObjectAnalogValue_10(SwigDirectorDestroy);
    // The delegates are kept in instance fields so they live as long as this object; native code
    // holds only their function pointers, which do not stop the delegates from being collected.
    BACnCSharpPINVOKE.CBACnetObjectAnalogValue_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10);
  }

  /// <summary>
  /// Looks up the method with exactly these parameter types on the runtime type, public or not, and
  /// reports whether its declaring type is a subclass. Example: class Meter :
  /// CBACnetObjectAnalogValue overriding OnRun() gives DeclaringType Meter, so true; a plain
  /// CBACnetObjectAnalogValue gives its own type, and IsSubclassOf is false for a type itself, so
  /// false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CBACnetObjectAnalogValue));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native calls these private methods through the delegates; each calls the virtual method, so
  /// the subclass override runs.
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
    // Both pointers are wrapped as non-owning, so disposing or finalizing the wrappers leaves the
    // native value and error arguments to native. The property id is cast with no range check.
    return OnReadProperty((BACnetPropertyIdentifier)propertyIdentifier, arrayIndex, new CBACnetAny(value, false), new CObjectAccessErrorArgs(errorArgs, false));
  }

  private bool SwigDirectorOnWriteProperty(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs) {
    return OnWriteProperty((BACnetPropertyIdentifier)propertyIdentifier, arrayIndex, priority, new CBACnetAny(value, false), new CObjectAccessErrorArgs(errorArgs, false));
  }

  private void SwigDirectorOnWritePropertyComplete(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs) {
    OnWritePropertyComplete((BACnetPropertyIdentifier)propertyIdentifier, arrayIndex, priority, new CBACnetAny(value, false), new CObjectAccessErrorArgs(errorArgs, false));
  }

  private void SwigDirectorOnPresentValueBeginUpdates(IntPtr args) {
    // The args wrapper is non-owning, so its native memory stays with the native caller.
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
  /// These signatures use int and IntPtr where the hooks use enums and wrappers, matching what
  /// native passes; the SwigDirector methods convert between the two.
  /// </summary>
  public delegate void SwigDelegateCBACnetObjectAnalogValue_0(bool activate);
  public delegate void SwigDelegateCBACnetObjectAnalogValue_1();
  public delegate void SwigDelegateCBACnetObjectAnalogValue_2();
  public delegate bool SwigDelegateCBACnetObjectAnalogValue_3();
  public delegate bool SwigDelegateCBACnetObjectAnalogValue_4(int propertyIdentifier, int arrayIndex, IntPtr value, IntPtr errorArgs);
  public delegate bool SwigDelegateCBACnetObjectAnalogValue_5(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs);
  public delegate void SwigDelegateCBACnetObjectAnalogValue_6(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs);
  public delegate void SwigDelegateCBACnetObjectAnalogValue_7(IntPtr args);
  public delegate void SwigDelegateCBACnetObjectAnalogValue_8();
  public delegate void SwigDelegateCBACnetObjectAnalogValue_9(IntPtr args);
  public delegate void SwigDelegateCBACnetObjectAnalogValue_10();

  /// <summary>
  /// Per-instance references that stay set after director_connect, for the life of the object.
  /// </summary>
  private SwigDelegateCBACnetObjectAnalogValue_0 swigDelegate0;
  private SwigDelegateCBACnetObjectAnalogValue_1 swigDelegate1;
  private SwigDelegateCBACnetObjectAnalogValue_2 swigDelegate2;
  private SwigDelegateCBACnetObjectAnalogValue_3 swigDelegate3;
  private SwigDelegateCBACnetObjectAnalogValue_4 swigDelegate4;
  private SwigDelegateCBACnetObjectAnalogValue_5 swigDelegate5;
  private SwigDelegateCBACnetObjectAnalogValue_6 swigDelegate6;
  private SwigDelegateCBACnetObjectAnalogValue_7 swigDelegate7;
  private SwigDelegateCBACnetObjectAnalogValue_8 swigDelegate8;
  private SwigDelegateCBACnetObjectAnalogValue_9 swigDelegate9;
  private SwigDelegateCBACnetObjectAnalogValue_10 swigDelegate10;

  /// <summary>
  /// Static parameter lists for the reflection lookup, in hook order. Each one lists the managed
  /// hook's parameter types exactly; for example, index 4 matches
  /// OnReadProperty(BACnetPropertyIdentifier, int, CBACnetAny, CObjectAccessErrorArgs).
  /// </summary>
  static Type[] swigMethodTypes0 = new Type[] { typeof(bool) };
  static Type[] swigMethodTypes1 = new Type[] { };
  static Type[] swigMethodTypes2 = new Type[] { };
  static Type[] swigMethodTypes3 = new Type[] { };
  static Type[] swigMethodTypes4 = new Type[] { typeof(BACnetPropertyIdentifier), typeof(int), typeof(CBACnetAny), typeof(CObjectAccessErrorArgs) };
  static Type[] swigMethodTypes5 = new Type[] { typeof(BACnetPropertyIdentifier), typeof(int), typeof(int), typeof(CBACnetAny), typeof(CObjectAccessErrorArgs) };
  static Type[] swigMethodTypes6 = new Type[] { typeof(BACnetPropertyIdentifier), typeof(int), typeof(int), typeof(CBACnetAny), typeof(CObjectAccessErrorArgs) };
  static Type[] swigMethodTypes7 = new Type[] { typeof(CObjectAccessBeginUpdateArgs) };
  static Type[] swigMethodTypes8 = new Type[] { };
  static Type[] swigMethodTypes9 = new Type[] { typeof(CObjectAccessPresentValueRequestArgs) };
  static Type[] swigMethodTypes10 = new Type[] { };
}

}
