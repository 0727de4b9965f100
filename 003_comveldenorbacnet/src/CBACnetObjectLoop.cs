/*
 * Wraps a native loop object in a managed class: each getter and setter forwards one property to a
 * BACnCSharpPINVOKE entry point through the pointer in swigCPtr, converting enums to and from int
 * and wrapping returned object pointers in new managed wrappers. The public constructors create
 * the native object and then call SwigDirectorConnect, which uses reflection to find the virtual
 * methods a subclass overrides and hands the native side one delegate per overridden method.
 * Native code then calls back through those delegates into the C# overrides, and the overrides
 * declared here call into the native implementation. Dispose deletes the native object only when
 * this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace com.veldenor.bacnet {

/// <summary>
/// Managed wrapper whose state lives in the native object; the wrapper itself holds only the
/// pointer, the ownership flag inherited from its base, and the callback delegates.
/// </summary>
public class CBACnetObjectLoop : CBACnetObjectContainer {
  /// <summary>
  /// Pointer to the native object as this class's type; the base class keeps its own copy converted
  /// by the upcast call. HandleRef keeps this wrapper from being collected while a native call that
  /// received the handle is still running.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by CBACnetObjectLoopUpcast, while this class stores
  /// the unconverted one. cMemoryOwn decides whether Dispose deletes the native object: public
  /// constructors pass true, and callers wrapping memory owned elsewhere pass false.
  /// </summary>
  internal CBACnetObjectLoop(IntPtr cPtr, bool cMemoryOwn) : base(BACnCSharpPINVOKE.CBACnetObjectLoopUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so the native entry point receives a null pointer
  /// instead of a NullReferenceException being thrown here.
  /// </summary>
  internal static HandleRef getCPtr(CBACnetObjectLoop obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path: runs Dispose if the object was never disposed explicitly, since Dispose
  /// suppresses finalization once it has run.
  /// </summary>
  ~CBACnetObjectLoop() {
    Dispose();
  }

  /// <summary>
  /// Clears the ownership flag before the delete call, so a second Dispose, or the finalizer after
  /// an explicit Dispose, skips the delete. The handle is reset even when this wrapper does not own
  /// the memory, so later calls pass a null pointer. base.Dispose runs last, still inside the lock,
  /// to release the base class's reference.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetObjectLoop(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Callback signatures the native side invokes, one per overridable method and in the same order
  /// as swigMethodTypes0 to swigMethodTypes10; enum arguments arrive as int and object arguments as
  /// raw pointers.
  /// </summary>
  public delegate void SwigDelegateCBACnetObjectLoop_0(bool activate);
  public delegate void SwigDelegateCBACnetObjectLoop_1();
  public delegate void SwigDelegateCBACnetObjectLoop_2();
  public delegate bool SwigDelegateCBACnetObjectLoop_3();
  public delegate bool SwigDelegateCBACnetObjectLoop_4(int propertyIdentifier, int arrayIndex, IntPtr value, IntPtr errorArgs);
  public delegate bool SwigDelegateCBACnetObjectLoop_5(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs);
  public delegate void SwigDelegateCBACnetObjectLoop_6(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs);
  public delegate void SwigDelegateCBACnetObjectLoop_7(IntPtr args);
  public delegate void SwigDelegateCBACnetObjectLoop_8();
  public delegate void SwigDelegateCBACnetObjectLoop_9(IntPtr args);
  public delegate void SwigDelegateCBACnetObjectLoop_10();
  /// <summary>
  /// Delegates handed to native code are stored in fields so the garbage collector cannot reclaim
  /// them while native code still holds their function pointers. Each stays null when the subclass
  /// does not override the matching method.
  /// </summary>
  private SwigDelegateCBACnetObjectLoop_0 swigDelegate0;
  private SwigDelegateCBACnetObjectLoop_1 swigDelegate1;
  private SwigDelegateCBACnetObjectLoop_2 swigDelegate2;
  private SwigDelegateCBACnetObjectLoop_3 swigDelegate3;
  private SwigDelegateCBACnetObjectLoop_4 swigDelegate4;
  private SwigDelegateCBACnetObjectLoop_5 swigDelegate5;
  private SwigDelegateCBACnetObjectLoop_6 swigDelegate6;
  private SwigDelegateCBACnetObjectLoop_7 swigDelegate7;
  private SwigDelegateCBACnetObjectLoop_8 swigDelegate8;
  private SwigDelegateCBACnetObjectLoop_9 swigDelegate9;
  private SwigDelegateCBACnetObjectLoop_10 swigDelegate10;

  /// <summary>
  /// Exact parameter lists for the reflection lookup in SwigDerivedClassHasMethod, so the intended
  /// overload is matched by its signature rather than by name alone; index n pairs with
  /// swigDelegaten.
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
  /// Creates a native object this wrapper owns, then connects the callbacks; SwigDirectorConnect
  /// needs swigCPtr, so it runs only after the chained constructor has set it.
  /// </summary>
  public CBACnetObjectLoop() : this(BACnCSharpPINVOKE.new_CBACnetObjectLoop__SWIG_0(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Passes the wrapped pointer of pSrc to the native constructor and takes ownership of the
  /// resulting object; the callbacks are connected the same way as in the parameterless
  /// constructor.
  /// </summary>
  public CBACnetObjectLoop(SWIGTYPE_p_p_void pSrc) : this(BACnCSharpPINVOKE.new_CBACnetObjectLoop__SWIG_1(SWIGTYPE_p_p_void.getCPtr(pSrc)), true) {
    SwigDirectorConnect();
  }

  public bool GetOutOfService() {
    bool ret = BACnCSharpPINVOKE.CBACnetObjectLoop_GetOutOfService(swigCPtr);
    return ret;
  }

  public void SetOutOfService(bool outOfService) {
    BACnCSharpPINVOKE.CBACnetObjectLoop_SetOutOfService(swigCPtr, outOfService);
  }

  public bool GetOverridden() {
    bool ret = BACnCSharpPINVOKE.CBACnetObjectLoop_GetOverridden(swigCPtr);
    return ret;
  }

  public void SetOverridden(bool overridden) {
    BACnCSharpPINVOKE.CBACnetObjectLoop_SetOverridden(swigCPtr, overridden);
  }

  public float GetPresentValue() {
    float ret = BACnCSharpPINVOKE.CBACnetObjectLoop_GetPresentValue(swigCPtr);
    return ret;
  }

  public void SetPresentValue(float presentValue) {
    BACnCSharpPINVOKE.CBACnetObjectLoop_SetPresentValue(swigCPtr, presentValue);
  }

  public bool GetEventReportingDisable() {
    bool ret = BACnCSharpPINVOKE.CBACnetObjectLoop_GetEventReportingDisable(swigCPtr);
    return ret;
  }

  public void SetEventReportingDisable(bool eventReportingDisable) {
    BACnCSharpPINVOKE.CBACnetObjectLoop_SetEventReportingDisable(swigCPtr, eventReportingDisable);
  }

  /// <summary>
  /// The native side returns the state as int, which is cast straight to the enum without range
  /// checking.
  /// </summary>
  public BACnetEventState GetEventState() {
    BACnetEventState ret = (BACnetEventState)BACnCSharpPINVOKE.CBACnetObjectLoop_GetEventState(swigCPtr);
    return ret;
  }

  public void SetEventState(BACnetEventState eventState) {
    BACnCSharpPINVOKE.CBACnetObjectLoop_SetEventState(swigCPtr, (int)eventState);
  }

  public BACnetReliability GetReliability() {
    BACnetReliability ret = (BACnetReliability)BACnCSharpPINVOKE.CBACnetObjectLoop_GetReliability(swigCPtr);
    return ret;
  }

  public void SetReliability(BACnetReliability reliability) {
    BACnCSharpPINVOKE.CBACnetObjectLoop_SetReliability(swigCPtr, (int)reliability);
  }

  public int GetUpdateInterval() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectLoop_GetUpdateInterval(swigCPtr);
    return ret;
  }

  public void SetUpdateInterval(int updateInterval) {
    BACnCSharpPINVOKE.CBACnetObjectLoop_SetUpdateInterval(swigCPtr, updateInterval);
  }

  public BACnetEngineeringUnits GetOutputUnits() {
    BACnetEngineeringUnits ret = (BACnetEngineeringUnits)BACnCSharpPINVOKE.CBACnetObjectLoop_GetOutputUnits(swigCPtr);
    return ret;
  }

  public void SetOutputUnits(BACnetEngineeringUnits outputUnits) {
    BACnCSharpPINVOKE.CBACnetObjectLoop_SetOutputUnits(swigCPtr, (int)outputUnits);
  }

  public CBACnetObjectPropertyReference GetManipulatedVariableReference() {
    // The returned pointer is wrapped with the ownership flag set to true, so this new wrapper's
    // Dispose or finalizer deletes that native object; every call yields a separate wrapper.
    CBACnetObjectPropertyReference ret = new CBACnetObjectPropertyReference(BACnCSharpPINVOKE.CBACnetObjectLoop_GetManipulatedVariableReference(swigCPtr), true);
    return ret;
  }

  public CBACnetObjectPropertyReference GetControlledVariableReference() {
    CBACnetObjectPropertyReference ret = new CBACnetObjectPropertyReference(BACnCSharpPINVOKE.CBACnetObjectLoop_GetControlledVariableReference(swigCPtr), true);
    return ret;
  }

  public float GetControlledVariableValue() {
    float ret = BACnCSharpPINVOKE.CBACnetObjectLoop_GetControlledVariableValue(swigCPtr);
    return ret;
  }

  public void SetControlledVariableValue(float controlledVariableValue) {
    BACnCSharpPINVOKE.CBACnetObjectLoop_SetControlledVariableValue(swigCPtr, controlledVariableValue);
  }

  public BACnetEngineeringUnits GetControlledVariableUnits() {
    BACnetEngineeringUnits ret = (BACnetEngineeringUnits)BACnCSharpPINVOKE.CBACnetObjectLoop_GetControlledVariableUnits(swigCPtr);
    return ret;
  }

  public void SetControlledVariableUnits(BACnetEngineeringUnits controlledVariableUnits) {
    BACnCSharpPINVOKE.CBACnetObjectLoop_SetControlledVariableUnits(swigCPtr, (int)controlledVariableUnits);
  }

  /// <summary>
  /// Same ownership rule as the other object getters: the caller's wrapper owns the returned native
  /// pointer.
  /// </summary>
  public CBACnetSetpointReference GetSetpointReference() {
    CBACnetSetpointReference ret = new CBACnetSetpointReference(BACnCSharpPINVOKE.CBACnetObjectLoop_GetSetpointReference(swigCPtr), true);
    return ret;
  }

  public float GetSetpoint() {
    float ret = BACnCSharpPINVOKE.CBACnetObjectLoop_GetSetpoint(swigCPtr);
    return ret;
  }

  public void SetSetpoint(float setpoint) {
    BACnCSharpPINVOKE.CBACnetObjectLoop_SetSetpoint(swigCPtr, setpoint);
  }

  public BACnetAction GetAction() {
    BACnetAction ret = (BACnetAction)BACnCSharpPINVOKE.CBACnetObjectLoop_GetAction(swigCPtr);
    return ret;
  }

  public void SetAction(BACnetAction action) {
    BACnCSharpPINVOKE.CBACnetObjectLoop_SetAction(swigCPtr, (int)action);
  }

  public float GetProportionalConstant() {
    float ret = BACnCSharpPINVOKE.CBACnetObjectLoop_GetProportionalConstant(swigCPtr);
    return ret;
  }

  public void SetProportionalConstant(float proportionalConstant) {
    BACnCSharpPINVOKE.CBACnetObjectLoop_SetProportionalConstant(swigCPtr, proportionalConstant);
  }

  public BACnetEngineeringUnits GetProportionalConstantUnits() {
    BACnetEngineeringUnits ret = (BACnetEngineeringUnits)BACnCSharpPINVOKE.CBACnetObjectLoop_GetProportionalConstantUnits(swigCPtr);
    return ret;
  }

  public void SetProportionalConstantUnits(BACnetEngineeringUnits proportionalConstantUnits) {
    BACnCSharpPINVOKE.CBACnetObjectLoop_SetProportionalConstantUnits(swigCPtr, (int)proportionalConstantUnits);
  }

  public float GetIntegralConstant() {
    float ret = BACnCSharpPINVOKE.CBACnetObjectLoop_GetIntegralConstant(swigCPtr);
    return ret;
  }

  public void SetIntegralConstant(float integralConstant) {
    BACnCSharpPINVOKE.CBACnetObjectLoop_SetIntegralConstant(swigCPtr, integralConstant);
  }

  public BACnetEngineeringUnits GetIntegralConstantUnits() {
    BACnetEngineeringUnits ret = (BACnetEngineeringUnits)BACnCSharpPINVOKE.CBACnetObjectLoop_GetIntegralConstantUnits(swigCPtr);
    return ret;
  }

  public void SetIntegralConstantUnits(BACnetEngineeringUnits integralConstantUnits) {
    BACnCSharpPINVOKE.CBACnetObjectLoop_SetIntegralConstantUnits(swigCPtr, (int)integralConstantUnits);
  }

  public float GetDerivativeConstant() {
    float ret = BACnCSharpPINVOKE.CBACnetObjectLoop_GetDerivativeConstant(swigCPtr);
    return ret;
  }

  public void SetDerivativeConstant(float derivativeConstant) {
    BACnCSharpPINVOKE.CBACnetObjectLoop_SetDerivativeConstant(swigCPtr, derivativeConstant);
  }

  public BACnetEngineeringUnits GetDerivativeConstantUnits() {
    BACnetEngineeringUnits ret = (BACnetEngineeringUnits)BACnCSharpPINVOKE.CBACnetObjectLoop_GetDerivativeConstantUnits(swigCPtr);
    return ret;
  }

  public void SetDerivativeConstantUnits(BACnetEngineeringUnits derivativeConstantUnits) {
    BACnCSharpPINVOKE.CBACnetObjectLoop_SetDerivativeConstantUnits(swigCPtr, (int)derivativeConstantUnits);
  }

  public float GetBias() {
    float ret = BACnCSharpPINVOKE.CBACnetObjectLoop_GetBias(swigCPtr);
    return ret;
  }

  public void SetBias(float bias) {
    BACnCSharpPINVOKE.CBACnetObjectLoop_SetBias(swigCPtr, bias);
  }

  public float GetMaximumOutput() {
    float ret = BACnCSharpPINVOKE.CBACnetObjectLoop_GetMaximumOutput(swigCPtr);
    return ret;
  }

  public void SetMaximumOutput(float maximumOutput) {
    BACnCSharpPINVOKE.CBACnetObjectLoop_SetMaximumOutput(swigCPtr, maximumOutput);
  }

  public float GetMinimumOutput() {
    float ret = BACnCSharpPINVOKE.CBACnetObjectLoop_GetMinimumOutput(swigCPtr);
    return ret;
  }

  public void SetMinimumOutput(float minimumOutput) {
    BACnCSharpPINVOKE.CBACnetObjectLoop_SetMinimumOutput(swigCPtr, minimumOutput);
  }

  public int GetPriorityForWriting() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectLoop_GetPriorityForWriting(swigCPtr);
    return ret;
  }

  public void SetPriorityForWriting(int priorityForWriting) {
    BACnCSharpPINVOKE.CBACnetObjectLoop_SetPriorityForWriting(swigCPtr, priorityForWriting);
  }

  public float GetCovIncrement() {
    float ret = BACnCSharpPINVOKE.CBACnetObjectLoop_GetCovIncrement(swigCPtr);
    return ret;
  }

  public void SetCovIncrement(float covIncrement) {
    BACnCSharpPINVOKE.CBACnetObjectLoop_SetCovIncrement(swigCPtr, covIncrement);
  }

  public int GetTimeDelay() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectLoop_GetTimeDelay(swigCPtr);
    return ret;
  }

  public void SetTimeDelay(int timeDelay) {
    BACnCSharpPINVOKE.CBACnetObjectLoop_SetTimeDelay(swigCPtr, timeDelay);
  }

  public int GetNotificationClass() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectLoop_GetNotificationClass(swigCPtr);
    return ret;
  }

  public void SetNotificationClass(int notificationClass) {
    BACnCSharpPINVOKE.CBACnetObjectLoop_SetNotificationClass(swigCPtr, notificationClass);
  }

  /// <summary>
  /// Exposed only through this getter, with no setter in this class; the returned wrapper owns its
  /// pointer.
  /// </summary>
  public CBACnetCharacterString GetAlarmMessage() {
    CBACnetCharacterString ret = new CBACnetCharacterString(BACnCSharpPINVOKE.CBACnetObjectLoop_GetAlarmMessage(swigCPtr), true);
    return ret;
  }

  public float GetErrorLimit() {
    float ret = BACnCSharpPINVOKE.CBACnetObjectLoop_GetErrorLimit(swigCPtr);
    return ret;
  }

  public void SetErrorLimit(float errorLimit) {
    BACnCSharpPINVOKE.CBACnetObjectLoop_SetErrorLimit(swigCPtr, errorLimit);
  }

  /// <summary>
  /// Transition-bit values are returned as owned wrappers; neither this getter nor
  /// GetAckedTransitions has a matching setter here.
  /// </summary>
  public CBACnetTransitionBits GetEventEnable() {
    CBACnetTransitionBits ret = new CBACnetTransitionBits(BACnCSharpPINVOKE.CBACnetObjectLoop_GetEventEnable(swigCPtr), true);
    return ret;
  }

  public CBACnetTransitionBits GetAckedTransitions() {
    CBACnetTransitionBits ret = new CBACnetTransitionBits(BACnCSharpPINVOKE.CBACnetObjectLoop_GetAckedTransitions(swigCPtr), true);
    return ret;
  }

  public BACnetNotifyType GetNotifyType() {
    BACnetNotifyType ret = (BACnetNotifyType)BACnCSharpPINVOKE.CBACnetObjectLoop_GetNotifyType(swigCPtr);
    return ret;
  }

  public void SetNotifyType(BACnetNotifyType notifyType) {
    BACnCSharpPINVOKE.CBACnetObjectLoop_SetNotifyType(swigCPtr, (int)notifyType);
  }

  public CBACnetEventTimeStamps GetEventTimeStamps() {
    CBACnetEventTimeStamps ret = new CBACnetEventTimeStamps(BACnCSharpPINVOKE.CBACnetObjectLoop_GetEventTimeStamps(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// When the runtime type is exactly this class, the ordinary native entry point is used. For a
  /// subclass, whose override may call base.OnCreate(), the explicit entry point runs this class's
  /// native implementation directly, so the call does not travel back through the connected
  /// delegate into the same override and recurse.
  /// </summary>
  public override void OnCreate() {
    if (this.GetType() == typeof(CBACnetObjectLoop))
      BACnCSharpPINVOKE.CBACnetObjectLoop_OnCreate(swigCPtr);
    else
      BACnCSharpPINVOKE.CBACnetObjectLoop_OnCreateSwigExplicitCBACnetObjectLoop(swigCPtr);
  }

  public override void OnDelete() {
    if (this.GetType() == typeof(CBACnetObjectLoop))
      BACnCSharpPINVOKE.CBACnetObjectLoop_OnDelete(swigCPtr);
    else
      BACnCSharpPINVOKE.CBACnetObjectLoop_OnDeleteSwigExplicitCBACnetObjectLoop(swigCPtr);
  }

  /// <summary>
  /// Follows the same dispatch rule as OnCreate. The bool comes from whichever native
  /// implementation was chosen.
  /// </summary>
  public override bool OnRun() {
    bool ret = (this.GetType() == typeof(CBACnetObjectLoop)) ? BACnCSharpPINVOKE.CBACnetObjectLoop_OnRun(swigCPtr) : BACnCSharpPINVOKE.CBACnetObjectLoop_OnRunSwigExplicitCBACnetObjectLoop(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Managed wrappers are turned into raw pointers with getCPtr, so a null value or errorArgs
  /// becomes a null native pointer. The native entry point may be given a null pointer, and the
  /// same holds for OnWriteProperty and OnWritePropertyComplete.
  /// </summary>
  public override bool OnReadProperty(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
    bool ret = (this.GetType() == typeof(CBACnetObjectLoop)) ? BACnCSharpPINVOKE.CBACnetObjectLoop_OnReadProperty(swigCPtr, (int)propertyIdentifier, arrayIndex, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs)) : BACnCSharpPINVOKE.CBACnetObjectLoop_OnReadPropertySwigExplicitCBACnetObjectLoop(swigCPtr, (int)propertyIdentifier, arrayIndex, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    // An exception recorded during the native call is thrown here only after the call has
    // returned. It is not allowed to unwind through native frames.
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The priority is passed through unchanged; this wrapper applies no range check.
  /// </summary>
  public override bool OnWriteProperty(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, int priority, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
    bool ret = (this.GetType() == typeof(CBACnetObjectLoop)) ? BACnCSharpPINVOKE.CBACnetObjectLoop_OnWriteProperty(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs)) : BACnCSharpPINVOKE.CBACnetObjectLoop_OnWritePropertySwigExplicitCBACnetObjectLoop(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing, but still rethrows any exception that is pending after the native call.
  /// </summary>
  public override void OnWritePropertyComplete(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, int priority, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
    if (this.GetType() == typeof(CBACnetObjectLoop))
      BACnCSharpPINVOKE.CBACnetObjectLoop_OnWritePropertyComplete(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    else
      BACnCSharpPINVOKE.CBACnetObjectLoop_OnWritePropertyCompleteSwigExplicitCBACnetObjectLoop(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses the same exact-type test as the other overrides, so a subclass calling base.SetEvents
  /// does not loop back into its own override.
  /// </summary>
  public override void SetEvents(bool activate) {
    if (this.GetType() == typeof(CBACnetObjectLoop))
      BACnCSharpPINVOKE.CBACnetObjectLoop_SetEvents(swigCPtr, activate);
    else
      BACnCSharpPINVOKE.CBACnetObjectLoop_SetEventsSwigExplicitCBACnetObjectLoop(swigCPtr, activate);
  }

  /// <summary>
  /// For each of the eleven callbacks, a delegate is built only when the runtime type overrides the
  /// method; the rest are passed as null so that native code keeps its own behaviour for them. The
  /// argument order in the connect call must match the order of the delegate types.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("SetEvents", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCBACnetObjectLoop_0(SwigDirectorSetEvents);
    if (SwigDerivedClassHasMethod("OnCreate", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateCBACnetObjectLoop_1(SwigDirectorOnCreate);
    if (SwigDerivedClassHasMethod("OnDelete", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateCBACnetObjectLoop_2(SwigDirectorOnDelete);
    if (SwigDerivedClassHasMethod("OnRun", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateCBACnetObjectLoop_3(SwigDirectorOnRun);
    if (SwigDerivedClassHasMethod("OnReadProperty", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateCBACnetObjectLoop_4(SwigDirectorOnReadProperty);
    if (SwigDerivedClassHasMethod("OnWriteProperty", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateCBACnetObjectLoop_5(SwigDirectorOnWriteProperty);
    if (SwigDerivedClassHasMethod("OnWritePropertyComplete", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateCBACnetObjectLoop_6(SwigDirectorOnWritePropertyComplete);
    // OnPresentValueBeginUpdates, OnPresentValueEndUpdates, OnPresentValueRequest and Destroy are
    // not declared in this class, so the lookup relies on them being inherited from a base type.
    if (SwigDerivedClassHasMethod("OnPresentValueBeginUpdates", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateCBACnetObjectLoop_7(SwigDirectorOnPresentValueBeginUpdates);
    if (SwigDerivedClassHasMethod("OnPresentValueEndUpdates", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateCBACnetObjectLoop_8(SwigDirectorOnPresentValueEndUpdates);
    if (SwigDerivedClassHasMethod("OnPresentValueRequest", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateCBACnetObjectLoop_9(SwigDirectorOnPresentValueRequest);
    if (SwigDerivedClassHasMethod("Destroy", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateCBACnetObjectLoop_10(SwigDirectorDestroy);
    BACnCSharpPINVOKE.CBACnetObjectLoop_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10);
  }

  /// <summary>
  /// GetMethod matches public and non-public instance methods with exactly these parameter types
  /// and returns the most-derived override. Example: on a plain CBACnetObjectLoop, OnRun's
  /// DeclaringType is CBACnetObjectLoop, and IsSubclassOf returns false for the class itself. On a
  /// subclass that overrides OnRun, DeclaringType is that subclass and the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CBACnetObjectLoop));
    return hasDerivedMethod;
  }

  /// <summary>
  /// These trampolines are what native code calls; each one makes a virtual call, so the subclass
  /// override runs.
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
  /// Native pointers are wrapped with ownership false, so disposing or finalizing these temporary
  /// wrappers never deletes memory the native caller owns. The int property identifier is cast back
  /// to the enum.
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
  /// The argument wrapper does not own args, following the same rule as the other callbacks.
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

  /// <summary>
  /// Invoked from native code only when a subclass overrides Destroy; otherwise its delegate is
  /// null.
  /// </summary>
  private void SwigDirectorDestroy() {
    Destroy();
  }

}

}
