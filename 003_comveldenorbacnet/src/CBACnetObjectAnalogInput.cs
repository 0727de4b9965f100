/*
 * Wraps a native analog-input object that sits under the object-container wrapper. It exposes the
 * object's properties as getters and setters that each forward to one native entry, with enum
 * values crossing as ints. The public constructors create and own a native object, then register
 * callbacks so native code can reach any of the eleven virtual hooks a managed subclass overrides.
 * Each overridable method picks its native entry by whether the instance is exactly this class or
 * a subclass. The read and write hooks rethrow any pending interop exception once the native call
 * returns.
 */
namespace com.veldenor.bacnet {
using System;
using System.Runtime.InteropServices;

public class CBACnetObjectAnalogInput : CBACnetObjectContainer {
  /// <summary>
  /// Holds the pointer to this class's own native type, while the base receives the upcast pointer.
  /// The two handles may differ in value, and each is used only with the native entries of its own
  /// type.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The pointer is upcast before the base constructor runs, so the base gets a pointer adjusted to
  /// the container type. Ownership is passed through to the base, which holds the flag this class
  /// reads in Dispose.
  /// </summary>
  internal CBACnetObjectAnalogInput(IntPtr cPtr, bool cMemoryOwn) : base(BACnCSharpPINVOKE.CBACnetObjectAnalogInputUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetObjectAnalogInput obj) {
    // A null wrapper maps to a zero handle.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetObjectAnalogInput() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // The object is deleted through this class's own native destructor entry, and only when the
      // handle is set and owned. The inherited flag is cleared first, so it is already false when
      // base.Dispose runs. Zeroing the handle makes a repeated call skip the delete.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetObjectAnalogInput(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public CBACnetObjectAnalogInput() : this(BACnCSharpPINVOKE.new_CBACnetObjectAnalogInput__SWIG_0(), true) {
    // Callbacks are connected only after the chained constructor has stored swigCPtr, because the
    // connect call hands that handle to native code.
    SwigDirectorConnect();
  }

  /// <summary>
  /// Builds the native object from the given pointer-to-pointer source, taking ownership and
  /// connecting callbacks the same way as the parameterless constructor.
  /// </summary>
  public CBACnetObjectAnalogInput(SWIGTYPE_p_p_void pSrc) : this(BACnCSharpPINVOKE.new_CBACnetObjectAnalogInput__SWIG_1(SWIGTYPE_p_p_void.getCPtr(pSrc)), true) {
    SwigDirectorConnect();
  }

  public bool GetEventReportingDisable() {
    bool ret = BACnCSharpPINVOKE.CBACnetObjectAnalogInput_GetEventReportingDisable(swigCPtr);
    return ret;
  }

  public void SetEventReportingDisable(bool eventReportingDisable) {
    BACnCSharpPINVOKE.CBACnetObjectAnalogInput_SetEventReportingDisable(swigCPtr, eventReportingDisable);
  }

  public bool GetOutOfService() {
    bool ret = BACnCSharpPINVOKE.CBACnetObjectAnalogInput_GetOutOfService(swigCPtr);
    return ret;
  }

  public void SetOutOfService(bool outOfService) {
    BACnCSharpPINVOKE.CBACnetObjectAnalogInput_SetOutOfService(swigCPtr, outOfService);
  }

  public bool GetOverridden() {
    bool ret = BACnCSharpPINVOKE.CBACnetObjectAnalogInput_GetOverridden(swigCPtr);
    return ret;
  }

  public void SetOverridden(bool overridden) {
    BACnCSharpPINVOKE.CBACnetObjectAnalogInput_SetOverridden(swigCPtr, overridden);
  }

  public float GetPresentValue() {
    float ret = BACnCSharpPINVOKE.CBACnetObjectAnalogInput_GetPresentValue(swigCPtr);
    return ret;
  }

  public void SetPresentValue(float presentValue) {
    BACnCSharpPINVOKE.CBACnetObjectAnalogInput_SetPresentValue(swigCPtr, presentValue);
  }

  public CBACnetCharacterString GetDeviceType() {
    // Object-valued properties come back as new wrappers created with true as the ownership flag,
    // while scalar properties return plain values.
    CBACnetCharacterString ret = new CBACnetCharacterString(BACnCSharpPINVOKE.CBACnetObjectAnalogInput_GetDeviceType(swigCPtr), true);
    return ret;
  }

  public BACnetEventState GetEventState() {
    // Enums cross the boundary as int: getters cast the returned int to the enum and setters cast
    // the enum back. An int with no named member still passes through unchanged.
    BACnetEventState ret = (BACnetEventState)BACnCSharpPINVOKE.CBACnetObjectAnalogInput_GetEventState(swigCPtr);
    return ret;
  }

  public void SetEventState(BACnetEventState eventState) {
    BACnCSharpPINVOKE.CBACnetObjectAnalogInput_SetEventState(swigCPtr, (int)eventState);
  }

  public BACnetReliability GetReliability() {
    BACnetReliability ret = (BACnetReliability)BACnCSharpPINVOKE.CBACnetObjectAnalogInput_GetReliability(swigCPtr);
    return ret;
  }

  public void SetReliability(BACnetReliability reliability) {
    BACnCSharpPINVOKE.CBACnetObjectAnalogInput_SetReliability(swigCPtr, (int)reliability);
  }

  public int GetUpdateInterval() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectAnalogInput_GetUpdateInterval(swigCPtr);
    return ret;
  }

  public void SetUpdateInterval(int updateInterval) {
    BACnCSharpPINVOKE.CBACnetObjectAnalogInput_SetUpdateInterval(swigCPtr, updateInterval);
  }

  public BACnetEngineeringUnits GetEngineeringUnits() {
    BACnetEngineeringUnits ret = (BACnetEngineeringUnits)BACnCSharpPINVOKE.CBACnetObjectAnalogInput_GetEngineeringUnits(swigCPtr);
    return ret;
  }

  public void SetEngineeringUnits(BACnetEngineeringUnits engineeringUnits) {
    BACnCSharpPINVOKE.CBACnetObjectAnalogInput_SetEngineeringUnits(swigCPtr, (int)engineeringUnits);
  }

  public float GetMinPresValue() {
    float ret = BACnCSharpPINVOKE.CBACnetObjectAnalogInput_GetMinPresValue(swigCPtr);
    return ret;
  }

  public void SetMinPresValue(float minPresValue) {
    BACnCSharpPINVOKE.CBACnetObjectAnalogInput_SetMinPresValue(swigCPtr, minPresValue);
  }

  public float GetMaxPresValue() {
    float ret = BACnCSharpPINVOKE.CBACnetObjectAnalogInput_GetMaxPresValue(swigCPtr);
    return ret;
  }

  public void SetMaxPresValue(float maxPresValue) {
    BACnCSharpPINVOKE.CBACnetObjectAnalogInput_SetMaxPresValue(swigCPtr, maxPresValue);
  }

  public float GetResolution() {
    float ret = BACnCSharpPINVOKE.CBACnetObjectAnalogInput_GetResolution(swigCPtr);
    return ret;
  }

  public void SetResolution(float resolution) {
    BACnCSharpPINVOKE.CBACnetObjectAnalogInput_SetResolution(swigCPtr, resolution);
  }

  public float GetCovIncrement() {
    float ret = BACnCSharpPINVOKE.CBACnetObjectAnalogInput_GetCovIncrement(swigCPtr);
    return ret;
  }

  public void SetCovIncrement(float covIncrement) {
    BACnCSharpPINVOKE.CBACnetObjectAnalogInput_SetCovIncrement(swigCPtr, covIncrement);
  }

  public int GetTimeDelay() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectAnalogInput_GetTimeDelay(swigCPtr);
    return ret;
  }

  public void SetTimeDelay(int timeDelay) {
    BACnCSharpPINVOKE.CBACnetObjectAnalogInput_SetTimeDelay(swigCPtr, timeDelay);
  }

  public int GetNotificationClass() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectAnalogInput_GetNotificationClass(swigCPtr);
    return ret;
  }

  public void SetNotificationClass(int notificationClass) {
    BACnCSharpPINVOKE.CBACnetObjectAnalogInput_SetNotificationClass(swigCPtr, notificationClass);
  }

  public CBACnetCharacterString GetAlarmMessage() {
    CBACnetCharacterString ret = new CBACnetCharacterString(BACnCSharpPINVOKE.CBACnetObjectAnalogInput_GetAlarmMessage(swigCPtr), true);
    return ret;
  }

  public float GetHighLimit() {
    float ret = BACnCSharpPINVOKE.CBACnetObjectAnalogInput_GetHighLimit(swigCPtr);
    return ret;
  }

  public void SetHighLimit(float highLimit) {
    BACnCSharpPINVOKE.CBACnetObjectAnalogInput_SetHighLimit(swigCPtr, highLimit);
  }

  public float GetLowLimit() {
    float ret = BACnCSharpPINVOKE.CBACnetObjectAnalogInput_GetLowLimit(swigCPtr);
    return ret;
  }

  public void SetLowLimit(float lowLimit) {
    BACnCSharpPINVOKE.CBACnetObjectAnalogInput_SetLowLimit(swigCPtr, lowLimit);
  }

  public float GetDeadband() {
    float ret = BACnCSharpPINVOKE.CBACnetObjectAnalogInput_GetDeadband(swigCPtr);
    return ret;
  }

  public void SetDeadband(float deadband) {
    BACnCSharpPINVOKE.CBACnetObjectAnalogInput_SetDeadband(swigCPtr, deadband);
  }

  public CBACnetLimitEnable GetLimitEnable() {
    CBACnetLimitEnable ret = new CBACnetLimitEnable(BACnCSharpPINVOKE.CBACnetObjectAnalogInput_GetLimitEnable(swigCPtr), true);
    return ret;
  }

  public CBACnetTransitionBits GetEventEnable() {
    CBACnetTransitionBits ret = new CBACnetTransitionBits(BACnCSharpPINVOKE.CBACnetObjectAnalogInput_GetEventEnable(swigCPtr), true);
    return ret;
  }

  public CBACnetTransitionBits GetAckedTransitions() {
    CBACnetTransitionBits ret = new CBACnetTransitionBits(BACnCSharpPINVOKE.CBACnetObjectAnalogInput_GetAckedTransitions(swigCPtr), true);
    return ret;
  }

  public BACnetNotifyType GetNotifyType() {
    BACnetNotifyType ret = (BACnetNotifyType)BACnCSharpPINVOKE.CBACnetObjectAnalogInput_GetNotifyType(swigCPtr);
    return ret;
  }

  public void SetNotifyType(BACnetNotifyType notifyType) {
    BACnCSharpPINVOKE.CBACnetObjectAnalogInput_SetNotifyType(swigCPtr, (int)notifyType);
  }

  public CBACnetEventTimeStamps GetEventTimeStamps() {
    CBACnetEventTimeStamps ret = new CBACnetEventTimeStamps(BACnCSharpPINVOKE.CBACnetObjectAnalogInput_GetEventTimeStamps(swigCPtr), true);
    return ret;
  }

  public override void SetEvents(bool activate) {
    // An instance whose exact type is this class uses the plain native entry. A subclass instance
    // uses the entry suffixed with this class's name, which is also the path a subclass override
    // takes when it calls base.SetEvents. The same test chooses the entry in each hook below.
    if (GetType() == typeof(CBACnetObjectAnalogInput)) BACnCSharpPINVOKE.CBACnetObjectAnalogInput_SetEvents(swigCPtr, activate); else BACnCSharpPINVOKE.CBACnetObjectAnalogInput_SetEventsSwigExplicitCBACnetObjectAnalogInput(swigCPtr, activate);
  }

  public override void OnCreate() {
    if (GetType() == typeof(CBACnetObjectAnalogInput)) BACnCSharpPINVOKE.CBACnetObjectAnalogInput_OnCreate(swigCPtr); else BACnCSharpPINVOKE.CBACnetObjectAnalogInput_OnCreateSwigExplicitCBACnetObjectAnalogInput(swigCPtr);
  }

  public override void OnDelete() {
    if (GetType() == typeof(CBACnetObjectAnalogInput)) BACnCSharpPINVOKE.CBACnetObjectAnalogInput_OnDelete(swigCPtr); else BACnCSharpPINVOKE.CBACnetObjectAnalogInput_OnDeleteSwigExplicitCBACnetObjectAnalogInput(swigCPtr);
  }

  public override bool OnRun() {
    bool ret = (GetType() == typeof(CBACnetObjectAnalogInput)) ? BACnCSharpPINVOKE.CBACnetObjectAnalogInput_OnRun(swigCPtr) : BACnCSharpPINVOKE.CBACnetObjectAnalogInput_OnRunSwigExplicitCBACnetObjectAnalogInput(swigCPtr);
    return ret;
  }

  public override bool OnReadProperty(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
    bool ret = (GetType() == typeof(CBACnetObjectAnalogInput))? BACnCSharpPINVOKE.CBACnetObjectAnalogInput_OnReadProperty(swigCPtr, (int)propertyIdentifier, arrayIndex, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs)) : BACnCSharpPINVOKE.CBACnetObjectAnalogInput_OnReadPropertySwigExplicitCBACnetObjectAnalogInput(swigCPtr, (int)propertyIdentifier, arrayIndex, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    // After the native call returns, any exception the interop layer recorded as pending is
    // rethrown. A failure raised during the native call therefore reaches the managed caller
    // instead of the boolean result.
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool OnWriteProperty(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, int priority, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
    bool ret = (GetType() == typeof(CBACnetObjectAnalogInput))? BACnCSharpPINVOKE.CBACnetObjectAnalogInput_OnWriteProperty(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs)) : BACnCSharpPINVOKE.CBACnetObjectAnalogInput_OnWritePropertySwigExplicitCBACnetObjectAnalogInput(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void OnWritePropertyComplete(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, int priority, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
    if (GetType() == typeof(CBACnetObjectAnalogInput)) BACnCSharpPINVOKE.CBACnetObjectAnalogInput_OnWritePropertyComplete(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs)); else BACnCSharpPINVOKE.CBACnetObjectAnalogInput_OnWritePropertyCompleteSwigExplicitCBACnetObjectAnalogInput(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    // The same pending-exception check applies here even though the hook returns nothing. A
    // failure is otherwise silent to the caller.
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// There is one delegate type per hook, numbered 0 to 10 in the same order as the fields, the
  /// swigMethodTypes arrays and the arguments of the connect call. Object arguments cross as raw
  /// IntPtr and enums as int.
  /// </summary>
  public delegate void SwigDelegateCBACnetObjectAnalogInput_0(bool activate);
  public delegate void SwigDelegateCBACnetObjectAnalogInput_1();
  public delegate void SwigDelegateCBACnetObjectAnalogInput_2();
  public delegate bool SwigDelegateCBACnetObjectAnalogInput_3();
  public delegate bool SwigDelegateCBACnetObjectAnalogInput_4(int propertyIdentifier, int arrayIndex, IntPtr value, IntPtr errorArgs);
  public delegate bool SwigDelegateCBACnetObjectAnalogInput_5(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs);
  public delegate void SwigDelegateCBACnetObjectAnalogInput_6(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs);
  public delegate void SwigDelegateCBACnetObjectAnalogInput_7(IntPtr args);
  public delegate void SwigDelegateCBACnetObjectAnalogInput_8();
  public delegate void SwigDelegateCBACnetObjectAnalogInput_9(IntPtr args);
  public delegate void SwigDelegateCBACnetObjectAnalogInput_10();

  /// <summary>
  /// The fields keep each delegate reachable for as long as the wrapper is. Native code holds only
  /// a function pointer, and a collected delegate could not be called back.
  /// </summary>
  private SwigDelegateCBACnetObjectAnalogInput_0 swigDelegate0;
  private SwigDelegateCBACnetObjectAnalogInput_1 swigDelegate1;
  private SwigDelegateCBACnetObjectAnalogInput_2 swigDelegate2;
  private SwigDelegateCBACnetObjectAnalogInput_3 swigDelegate3;
  private SwigDelegateCBACnetObjectAnalogInput_4 swigDelegate4;
  private SwigDelegateCBACnetObjectAnalogInput_5 swigDelegate5;
  private SwigDelegateCBACnetObjectAnalogInput_6 swigDelegate6;
  private SwigDelegateCBACnetObjectAnalogInput_7 swigDelegate7;
  private SwigDelegateCBACnetObjectAnalogInput_8 swigDelegate8;
  private SwigDelegateCBACnetObjectAnalogInput_9 swigDelegate9;
  private SwigDelegateCBACnetObjectAnalogInput_10 swigDelegate10;

  private void SwigDirectorConnect() {
    // Only hooks that a subclass overrides get a delegate; the rest stay null and are passed to
    // native code as null. For an instance of exactly this class, all eleven arguments are null.
    if (SwigDerivedClassHasMethod("SetEvents", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCBACnetObjectAnalogInput_0(SwigDirectorSetEvents);
    if (SwigDerivedClassHasMethod("OnCreate", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateCBACnetObjectAnalogInput_1(SwigDirectorOnCreate);
    if (SwigDerivedClassHasMethod("OnDelete", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateCBACnetObjectAnalogInput_2(SwigDirectorOnDelete);
    if (SwigDerivedClassHasMethod("OnRun", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateCBACnetObjectAnalogInput_3(SwigDirectorOnRun);
    if (SwigDerivedClassHasMethod("OnReadProperty", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateCBACnetObjectAnalogInput_4(SwigDirectorOnReadProperty);
    if (SwigDerivedClassHasMethod("OnWriteProperty", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateCBACnetObjectAnalogInput_5(SwigDirectorOnWriteProperty);
    if (SwigDerivedClassHasMethod("OnWritePropertyComplete", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateCBACnetObjectAnalogInput_6(SwigDirectorOnWritePropertyComplete);
    if (SwigDerivedClassHasMethod("OnPresentValueBeginUpdates", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateCBACnetObjectAnalogInput_7(SwigDirectorOnPresentValueBeginUpdates);
    if (SwigDerivedClassHasMethod("OnPresentValueEndUpdates", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateCBACnetObjectAnalogInput_8(SwigDirectorOnPresentValueEndUpdates);
    if (SwigDerivedClassHasMethod("OnPresentValueRequest", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateCBACnetObjectAnalogInput_9(SwigDirectorOnPresentValueRequest);
    if (SwigDerivedClassHasMethod("Destroy", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateCBACnetObjectAnalogInput_10(SwigDirectorDestroy);
    // All eleven slots are registered in one native call, and the argument order must match the
    // numbering of the delegate types.
    BACnCSharpPINVOKE.CBACnetObjectAnalogInput_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Finds an instance method, public or not, by name and exact parameter types on the runtime
    // type. It then reports whether the method's declaring type lies strictly below this class.
    // For example, for a subclass Sensor that overrides OnRun, the lookup finds Sensor.OnRun and
    // returns true. Without the override it finds the inherited method, and IsSubclassOf returns
    // false because a type is not its own subclass.
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CBACnetObjectAnalogInput));
    return hasDerivedMethod;
  }

  private void SwigDirectorSetEvents(bool activate) {
    // Each SwigDirector method is the managed target of one delegate. It calls the virtual method,
    // so the subclass override runs.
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
    // Native arguments are rebuilt for the override: the int becomes the enum, and each raw
    // pointer is wrapped with false as the ownership flag. In the classes shown here, that flag
    // keeps Dispose from deleting the native object.
    return OnReadProperty((BACnetPropertyIdentifier)propertyIdentifier, arrayIndex, new CBACnetAny(value, false), new CObjectAccessErrorArgs(errorArgs, false));
  }

  private bool SwigDirectorOnWriteProperty(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs) {
    return OnWriteProperty((BACnetPropertyIdentifier)propertyIdentifier, arrayIndex, priority, new CBACnetAny(value, false), new CObjectAccessErrorArgs(errorArgs, false));
  }

  private void SwigDirectorOnWritePropertyComplete(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs) {
    OnWritePropertyComplete((BACnetPropertyIdentifier)propertyIdentifier, arrayIndex, priority, new CBACnetAny(value, false), new CObjectAccessErrorArgs(errorArgs, false));
  }

  private void SwigDirectorOnPresentValueBeginUpdates(IntPtr args) {
    // The begin-update argument is wrapped the same way, with false as the ownership flag. The
    // hook it calls is not declared in this class.
    OnPresentValueBeginUpdates(new CObjectAccessBeginUpdateArgs(args, false));
  }

  private void SwigDirectorOnPresentValueEndUpdates() {
    OnPresentValueEndUpdates();
  }

  private void SwigDirectorOnPresentValueRequest(IntPtr args) {
    // The present-value-request argument is also wrapped with false as the ownership flag before
    // the inherited hook is called.
    OnPresentValueRequest(new CObjectAccessPresentValueRequestArgs(args, false));
  }

  private void SwigDirectorDestroy() {
    // Destroy is reached from native code only when a subclass overrides it, since only then is
    // its delegate created.
    Destroy();
  }

  /// <summary>
  /// Parameter type lists for the reflection lookup, indexed to match the delegates. Entries 5 and
  /// 6 are identical, so only the method name tells OnWriteProperty and OnWritePropertyComplete
  /// apart. Entries 1, 2, 3, 8 and 10 are empty for the parameterless hooks.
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
}
}
