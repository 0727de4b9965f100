namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

#if LINUX
public class CBACnetObjectAnalogOutput : CBACnetObjectContainer {
#else
public class CBACnetObjectAnalogOutput : CBACnetObjectContainer {
#endif
  private HandleRef swigCPtr;

  internal CBACnetObjectAnalogOutput(IntPtr cPtr, bool cMemoryOwn) : base(BACnCSharpPINVOKE.CBACnetObjectAnalogOutputUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetObjectAnalogOutput obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetObjectAnalogOutput() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetObjectAnalogOutput(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public bool GetEventReportingDisable() {
    bool ret = BACnCSharpPINVOKE.CBACnetObjectAnalogOutput_GetEventReportingDisable(swigCPtr);
    return ret;
  }

  public void SetEventReportingDisable(bool eventReportingDisable) {
    BACnCSharpPINVOKE.CBACnetObjectAnalogOutput_SetEventReportingDisable(swigCPtr, eventReportingDisable);
  }

  public CBACnetCharacterString GetDeviceType() {
    CBACnetCharacterString ret = new CBACnetCharacterString(BACnCSharpPINVOKE.CBACnetObjectAnalogOutput_GetDeviceType(swigCPtr), true);
    return ret;
  }

  public BACnetEventState GetEventState() {
    BACnetEventState ret = (BACnetEventState)BACnCSharpPINVOKE.CBACnetObjectAnalogOutput_GetEventState(swigCPtr);
    return ret;
  }

  public void SetEventState(BACnetEventState eventState) {
    BACnCSharpPINVOKE.CBACnetObjectAnalogOutput_SetEventState(swigCPtr, (int)eventState);
  }

  public BACnetEngineeringUnits GetEngineeringUnits() {
    BACnetEngineeringUnits ret = (BACnetEngineeringUnits)BACnCSharpPINVOKE.CBACnetObjectAnalogOutput_GetEngineeringUnits(swigCPtr);
    return ret;
  }

  public void SetEngineeringUnits(BACnetEngineeringUnits engineeringUnits) {
    BACnCSharpPINVOKE.CBACnetObjectAnalogOutput_SetEngineeringUnits(swigCPtr, (int)engineeringUnits);
  }

  public float GetMinPresValue() {
    float ret = BACnCSharpPINVOKE.CBACnetObjectAnalogOutput_GetMinPresValue(swigCPtr);
    return ret;
  }

  public void SetMinPresValue(float minPresValue) {
    BACnCSharpPINVOKE.CBACnetObjectAnalogOutput_SetMinPresValue(swigCPtr, minPresValue);
  }

  public float GetMaxPresValue() {
    float ret = BACnCSharpPINVOKE.CBACnetObjectAnalogOutput_GetMaxPresValue(swigCPtr);
    return ret;
  }

  public void SetMaxPresValue(float maxPresValue) {
    BACnCSharpPINVOKE.CBACnetObjectAnalogOutput_SetMaxPresValue(swigCPtr, maxPresValue);
  }

  public float GetResolution() {
    float ret = BACnCSharpPINVOKE.CBACnetObjectAnalogOutput_GetResolution(swigCPtr);
    return ret;
  }

  public void SetResolution(float resolution) {
    BACnCSharpPINVOKE.CBACnetObjectAnalogOutput_SetResolution(swigCPtr, resolution);
  }

  public CBACnetAnalogPriorityArray GetPresentValue() {
    CBACnetAnalogPriorityArray ret = new CBACnetAnalogPriorityArray(BACnCSharpPINVOKE.CBACnetObjectAnalogOutput_GetPresentValue(swigCPtr), true);
    return ret;
  }

  public float GetCovIncrement() {
    float ret = BACnCSharpPINVOKE.CBACnetObjectAnalogOutput_GetCovIncrement(swigCPtr);
    return ret;
  }

  public void SetCovIncrement(float covIncrement) {
    BACnCSharpPINVOKE.CBACnetObjectAnalogOutput_SetCovIncrement(swigCPtr, covIncrement);
  }

  public int GetTimeDelay() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectAnalogOutput_GetTimeDelay(swigCPtr);
    return ret;
  }

  public void SetTimeDelay(int timeDelay) {
    BACnCSharpPINVOKE.CBACnetObjectAnalogOutput_SetTimeDelay(swigCPtr, timeDelay);
  }

  public int GetNotificationClass() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectAnalogOutput_GetNotificationClass(swigCPtr);
    return ret;
  }

  public void SetNotificationClass(int notificationClass) {
    BACnCSharpPINVOKE.CBACnetObjectAnalogOutput_SetNotificationClass(swigCPtr, notificationClass);
  }

  public CBACnetCharacterString GetAlarmMessage() {
    CBACnetCharacterString ret = new CBACnetCharacterString(BACnCSharpPINVOKE.CBACnetObjectAnalogOutput_GetAlarmMessage(swigCPtr), true);
    return ret;
  }

  public float GetHighLimit() {
    float ret = BACnCSharpPINVOKE.CBACnetObjectAnalogOutput_GetHighLimit(swigCPtr);
    return ret;
  }

  public void SetHighLimit(float highLimit) {
    BACnCSharpPINVOKE.CBACnetObjectAnalogOutput_SetHighLimit(swigCPtr, highLimit);
  }

  public float GetLowLimit() {
    float ret = BACnCSharpPINVOKE.CBACnetObjectAnalogOutput_GetLowLimit(swigCPtr);
    return ret;
  }

  public void SetLowLimit(float lowLimit) {
    BACnCSharpPINVOKE.CBACnetObjectAnalogOutput_SetLowLimit(swigCPtr, lowLimit);
  }

  public float GetDeadband() {
    float ret = BACnCSharpPINVOKE.CBACnetObjectAnalogOutput_GetDeadband(swigCPtr);
    return ret;
  }

  public void SetDeadband(float deadband) {
    BACnCSharpPINVOKE.CBACnetObjectAnalogOutput_SetDeadband(swigCPtr, deadband);
  }

  public CBACnetLimitEnable GetLimitEnable() {
    CBACnetLimitEnable ret = new CBACnetLimitEnable(BACnCSharpPINVOKE.CBACnetObjectAnalogOutput_GetLimitEnable(swigCPtr), true);
    return ret;
  }

  public CBACnetTransitionBits GetEventEnable() {
    CBACnetTransitionBits ret = new CBACnetTransitionBits(BACnCSharpPINVOKE.CBACnetObjectAnalogOutput_GetEventEnable(swigCPtr), true);
    return ret;
  }

  public CBACnetTransitionBits GetAckedTransitions() {
    CBACnetTransitionBits ret = new CBACnetTransitionBits(BACnCSharpPINVOKE.CBACnetObjectAnalogOutput_GetAckedTransitions(swigCPtr), true);
    return ret;
  }

  public BACnetNotifyType GetNotifyType() {
    BACnetNotifyType ret = (BACnetNotifyType)BACnCSharpPINVOKE.CBACnetObjectAnalogOutput_GetNotifyType(swigCPtr);
    return ret;
  }

  public void SetNotifyType(BACnetNotifyType notifyType) {
    BACnCSharpPINVOKE.CBACnetObjectAnalogOutput_SetNotifyType(swigCPtr, (int)notifyType);
  }

  public CBACnetEventTimeStamps GetEventTimeStamps() {
    CBACnetEventTimeStamps ret = new CBACnetEventTimeStamps(BACnCSharpPINVOKE.CBACnetObjectAnalogOutput_GetEventTimeStamps(swigCPtr), true);
    return ret;
  }

  public CBACnetObjectAnalogOutput() : this(BACnCSharpPINVOKE.new_CBACnetObjectAnalogOutput__SWIG_0(), true) {
    SwigDirectorConnect();
  }

  public CBACnetObjectAnalogOutput(SWIGTYPE_p_p_void pSrc) : this(BACnCSharpPINVOKE.new_CBACnetObjectAnalogOutput__SWIG_1(SWIGTYPE_p_p_void.getCPtr(pSrc)), true) {
    SwigDirectorConnect();
  }

  public override void OnCreate() {
  if (GetType() == typeof(CBACnetObjectAnalogOutput)) BACnCSharpPINVOKE.CBACnetObjectAnalogOutput_OnCreate(swigCPtr); else BACnCSharpPINVOKE.CBACnetObjectAnalogOutput_OnCreateSwigExplicitCBACnetObjectAnalogOutput(swigCPtr);
  }

  public override void OnDelete() {
  if (GetType() == typeof(CBACnetObjectAnalogOutput)) BACnCSharpPINVOKE.CBACnetObjectAnalogOutput_OnDelete(swigCPtr); else BACnCSharpPINVOKE.CBACnetObjectAnalogOutput_OnDeleteSwigExplicitCBACnetObjectAnalogOutput(swigCPtr);
  }

  public override bool OnRun() {
    bool ret = (GetType() == typeof(CBACnetObjectAnalogOutput)) ? BACnCSharpPINVOKE.CBACnetObjectAnalogOutput_OnRun(swigCPtr) : BACnCSharpPINVOKE.CBACnetObjectAnalogOutput_OnRunSwigExplicitCBACnetObjectAnalogOutput(swigCPtr);
    return ret;
  }

  public override bool OnReadProperty(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
    bool ret = (GetType() == typeof(CBACnetObjectAnalogOutput)) ? BACnCSharpPINVOKE.CBACnetObjectAnalogOutput_OnReadProperty(swigCPtr, (int)propertyIdentifier, arrayIndex, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs)) : BACnCSharpPINVOKE.CBACnetObjectAnalogOutput_OnReadPropertySwigExplicitCBACnetObjectAnalogOutput(swigCPtr, (int)propertyIdentifier, arrayIndex, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool OnWriteProperty(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, int priority, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
    bool ret = (GetType() == typeof(CBACnetObjectAnalogOutput)) ? BACnCSharpPINVOKE.CBACnetObjectAnalogOutput_OnWriteProperty(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs)) : BACnCSharpPINVOKE.CBACnetObjectAnalogOutput_OnWritePropertySwigExplicitCBACnetObjectAnalogOutput(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void OnWritePropertyComplete(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, int priority, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
  if (GetType() == typeof(CBACnetObjectAnalogOutput)) BACnCSharpPINVOKE.CBACnetObjectAnalogOutput_OnWritePropertyComplete(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs)); else BACnCSharpPINVOKE.CBACnetObjectAnalogOutput_OnWritePropertyCompleteSwigExplicitCBACnetObjectAnalogOutput(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void SetEvents(bool activate) {
  if (GetType() == typeof(CBACnetObjectAnalogOutput)) BACnCSharpPINVOKE.CBACnetObjectAnalogOutput_SetEvents(swigCPtr, activate); else BACnCSharpPINVOKE.CBACnetObjectAnalogOutput_SetEventsSwigExplicitCBACnetObjectAnalogOutput(swigCPtr, activate);
  }

  public delegate void SwigDelegateCBACnetObjectAnalogOutput_0(bool activate);
  public delegate void SwigDelegateCBACnetObjectAnalogOutput_1();
  public delegate void SwigDelegateCBACnetObjectAnalogOutput_2();
  public delegate bool SwigDelegateCBACnetObjectAnalogOutput_3();
  public delegate bool SwigDelegateCBACnetObjectAnalogOutput_4(int propertyIdentifier, int arrayIndex, IntPtr value, IntPtr errorArgs);
  public delegate bool SwigDelegateCBACnetObjectAnalogOutput_5(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs);
  public delegate void SwigDelegateCBACnetObjectAnalogOutput_6(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs);
  public delegate void SwigDelegateCBACnetObjectAnalogOutput_7(IntPtr args);
  public delegate void SwigDelegateCBACnetObjectAnalogOutput_8();
  public delegate void SwigDelegateCBACnetObjectAnalogOutput_9(IntPtr args);
  public delegate void SwigDelegateCBACnetObjectAnalogOutput_10();

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("SetEvents", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCBACnetObjectAnalogOutput_0(SwigDirectorSetEvents);
    if (SwigDerivedClassHasMethod("OnCreate", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateCBACnetObjectAnalogOutput_1(SwigDirectorOnCreate);
    if (SwigDerivedClassHasMethod("OnDelete", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateCBACnetObjectAnalogOutput_2(SwigDirectorOnDelete);
    if (SwigDerivedClassHasMethod("OnRun", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateCBACnetObjectAnalogOutput_3(SwigDirectorOnRun);
    if (SwigDerivedClassHasMethod("OnReadProperty", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateCBACnetObjectAnalogOutput_4(SwigDirectorOnReadProperty);
    if (SwigDerivedClassHasMethod("OnWriteProperty", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateCBACnetObjectAnalogOutput_5(SwigDirectorOnWriteProperty);
    if (SwigDerivedClassHasMethod("OnWritePropertyComplete", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateCBACnetObjectAnalogOutput_6(SwigDirectorOnWritePropertyComplete);
    if (SwigDerivedClassHasMethod("OnPresentValueBeginUpdates", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateCBACnetObjectAnalogOutput_7(SwigDirectorOnPresentValueBeginUpdates);
    if (SwigDerivedClassHasMethod("OnPresentValueEndUpdates", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateCBACnetObjectAnalogOutput_8(SwigDirectorOnPresentValueEndUpdates);
    if (SwigDerivedClassHasMethod("OnPresentValueRequest", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateCBACnetObjectAnalogOutput_9(SwigDirectorOnPresentValueRequest);
    if (SwigDerivedClassHasMethod("Destroy", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateCBACnetObjectAnalogOutput_10(SwigDirectorDestroy);
    BACnCSharpPINVOKE.CBACnetObjectAnalogOutput_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CBACnetObjectAnalogOutput));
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
    return OnReadProperty((BACnetPropertyIdentifier)propertyIdentifier, arrayIndex, new CBACnetAny(value, false), new CObjectAccessErrorArgs(errorArgs, false));
  }

  private bool SwigDirectorOnWriteProperty(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs) {
    return OnWriteProperty((BACnetPropertyIdentifier)propertyIdentifier, arrayIndex, priority, new CBACnetAny(value, false), new CObjectAccessErrorArgs(errorArgs, false));
  }

  private void SwigDirectorOnWritePropertyComplete(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs) {
    OnWritePropertyComplete((BACnetPropertyIdentifier)propertyIdentifier, arrayIndex, priority, new CBACnetAny(value, false), new CObjectAccessErrorArgs(errorArgs, false));
  }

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

  private SwigDelegateCBACnetObjectAnalogOutput_0 swigDelegate0;
  private SwigDelegateCBACnetObjectAnalogOutput_1 swigDelegate1;
  private SwigDelegateCBACnetObjectAnalogOutput_2 swigDelegate2;
  private SwigDelegateCBACnetObjectAnalogOutput_3 swigDelegate3;
  private SwigDelegateCBACnetObjectAnalogOutput_4 swigDelegate4;
  private SwigDelegateCBACnetObjectAnalogOutput_5 swigDelegate5;
  private SwigDelegateCBACnetObjectAnalogOutput_6 swigDelegate6;
  private SwigDelegateCBACnetObjectAnalogOutput_7 swigDelegate7;
  private SwigDelegateCBACnetObjectAnalogOutput_8 swigDelegate8;
  private SwigDelegateCBACnetObjectAnalogOutput_9 swigDelegate9;
  private SwigDelegateCBACnetObjectAnalogOutput_10 swigDelegate10;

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
