/*
 * Wraps a native BACnet multistate-input object in a managed class, forwarding each getter, setter
 * and hook through BACnCSharpPINVOKE calls on a stored native pointer. Construction creates the
 * native object, then SwigDirectorConnect uses reflection to find which virtual hooks a subclass
 * overrides. It registers delegates for those hooks only, so native callbacks reach the managed
 * overrides. The overridable On* and SetEvents methods choose between two native entry points by
 * runtime type. Dispose deletes the native object only when this wrapper owns it, then clears the
 * pointer and chains to the base container's Dispose.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The base container is built from the pointer returned by the upcast call, while this class keeps
/// cPtr itself. Each layer addresses the same native object through its own handle.
/// </summary>
public class CBACnetObjectMultistateInput : CBACnetObjectContainer {
  /// <summary>
  /// Kept as a HandleRef so the wrapper stays reachable while a P/Invoke call using it is running.
  /// Dispose sets it to zero, and every forwarding call after that passes a null pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Used when a native pointer already exists. cMemoryOwn tells Dispose whether deleting that
  /// native object is this wrapper's job.
  /// </summary>
  internal CBACnetObjectMultistateInput(IntPtr cPtr, bool cMemoryOwn) : base(BACnCSharpPINVOKE.CBACnetObjectMultistateInputUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle instead of throwing, so native code receives a null
  /// pointer for it.
  /// </summary>
  internal static HandleRef getCPtr(CBACnetObjectMultistateInput obj) {
    if (obj != null)
      return obj.swigCPtr;
    return new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Runs Dispose if the wrapper was never disposed explicitly. An explicit Dispose suppresses
  /// finalization, so cleanup is not repeated.
  /// </summary>
  ~CBACnetObjectMultistateInput() {
    Dispose();
  }

  public override void Dispose() {
    // Locking on the instance serializes Dispose against the finalizer or a second caller.
    lock(this) {
      // Deletes only for a nonzero pointer that this wrapper owns. Clearing swigCMemOwn first
      // means a repeated Dispose never deletes twice, and a wrapper built with cMemoryOwn false
      // only drops its handle.
      if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetObjectMultistateInput(swigCPtr);
      }
      // The handle is zeroed even when nothing was deleted, so this wrapper no longer refers to
      // the native object.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      // swigCMemOwn is inherited, so the cleared flag is what the base Dispose sees when it runs
      // here, after the native delete.
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a native object owned by this wrapper. SwigDirectorConnect must run after swigCPtr is
  /// set, because it passes that handle to the native connect call.
  /// </summary>
  public CBACnetObjectMultistateInput() : this(BACnCSharpPINVOKE.new_CBACnetObjectMultistateInput__SWIG_0(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Same as the default constructor, but uses the native constructor that takes pSrc; pSrc is
  /// passed on as a raw pointer without inspection.
  /// </summary>
  public CBACnetObjectMultistateInput(SWIGTYPE_p_p_void pSrc) : this(BACnCSharpPINVOKE.new_CBACnetObjectMultistateInput__SWIG_1(SWIGTYPE_p_p_void.getCPtr(pSrc)), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Get/Set pairs keep no managed copy; each call reads or writes the current native state.
  /// </summary>
  public bool GetOutOfService() {
    bool ret = BACnCSharpPINVOKE.CBACnetObjectMultistateInput_GetOutOfService(swigCPtr);
    return ret;
  }

  public void SetOutOfService(bool outOfService) {
    BACnCSharpPINVOKE.CBACnetObjectMultistateInput_SetOutOfService(swigCPtr, outOfService);
  }

  public bool GetOverridden() {
    bool ret = BACnCSharpPINVOKE.CBACnetObjectMultistateInput_GetOverridden(swigCPtr);
    return ret;
  }

  public void SetOverridden(bool overridden) {
    BACnCSharpPINVOKE.CBACnetObjectMultistateInput_SetOverridden(swigCPtr, overridden);
  }

  /// <summary>
  /// In BACnet a multistate present value is a state number from 1 to the number of states. No
  /// range check happens here: the int goes to native code unchanged.
  /// </summary>
  public int GetPresentValue() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectMultistateInput_GetPresentValue(swigCPtr);
    return ret;
  }

  public void SetPresentValue(int presentValue) {
    BACnCSharpPINVOKE.CBACnetObjectMultistateInput_SetPresentValue(swigCPtr, presentValue);
  }

  /// <summary>
  /// Each call builds a separate wrapper marked as owning, so disposing or finalizing it deletes
  /// the native object it points to.
  /// </summary>
  public CBACnetCharacterString GetDeviceType() {
    CBACnetCharacterString ret = new CBACnetCharacterString(BACnCSharpPINVOKE.CBACnetObjectMultistateInput_GetDeviceType(swigCPtr), true);
    return ret;
  }

  public bool GetEventReportingDisable() {
    bool ret = BACnCSharpPINVOKE.CBACnetObjectMultistateInput_GetEventReportingDisable(swigCPtr);
    return ret;
  }

  public void SetEventReportingDisable(bool eventReportingDisable) {
    BACnCSharpPINVOKE.CBACnetObjectMultistateInput_SetEventReportingDisable(swigCPtr, eventReportingDisable);
  }

  /// <summary>
  /// The native int is cast to the enum; a value with no named member still casts without error.
  /// </summary>
  public BACnetEventState GetEventState() {
    BACnetEventState ret = (BACnetEventState)BACnCSharpPINVOKE.CBACnetObjectMultistateInput_GetEventState(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The enum crosses to native code as its int value.
  /// </summary>
  public void SetEventState(BACnetEventState eventState) {
    BACnCSharpPINVOKE.CBACnetObjectMultistateInput_SetEventState(swigCPtr, (int)eventState);
  }

  public BACnetReliability GetReliability() {
    BACnetReliability ret = (BACnetReliability)BACnCSharpPINVOKE.CBACnetObjectMultistateInput_GetReliability(swigCPtr);
    return ret;
  }

  public void SetReliability(BACnetReliability reliability) {
    BACnCSharpPINVOKE.CBACnetObjectMultistateInput_SetReliability(swigCPtr, (int)reliability);
  }

  /// <summary>
  /// Read and written independently of the present value and state text; this class does no check
  /// that they agree.
  /// </summary>
  public int GetNumberOfStates() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectMultistateInput_GetNumberOfStates(swigCPtr);
    return ret;
  }

  public void SetNumberOfStates(int numberOfStates) {
    BACnCSharpPINVOKE.CBACnetObjectMultistateInput_SetNumberOfStates(swigCPtr, numberOfStates);
  }

  /// <summary>
  /// Returned as an owning wrapper, like the other object-valued getters below.
  /// </summary>
  public CSequenceOfCharacterString GetStateText() {
    CSequenceOfCharacterString ret = new CSequenceOfCharacterString(BACnCSharpPINVOKE.CBACnetObjectMultistateInput_GetStateText(swigCPtr), true);
    return ret;
  }

  public int GetTimeDelay() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectMultistateInput_GetTimeDelay(swigCPtr);
    return ret;
  }

  public void SetTimeDelay(int timeDelay) {
    BACnCSharpPINVOKE.CBACnetObjectMultistateInput_SetTimeDelay(swigCPtr, timeDelay);
  }

  public int GetNotificationClass() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectMultistateInput_GetNotificationClass(swigCPtr);
    return ret;
  }

  public void SetNotificationClass(int notificationClass) {
    BACnCSharpPINVOKE.CBACnetObjectMultistateInput_SetNotificationClass(swigCPtr, notificationClass);
  }

  public CBACnetCharacterString GetAlarmMessage() {
    CBACnetCharacterString ret = new CBACnetCharacterString(BACnCSharpPINVOKE.CBACnetObjectMultistateInput_GetAlarmMessage(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Alarm and fault value lists come back as unsigned sequences, each in a new owning wrapper.
  /// </summary>
  public CSequenceOfUnsigned GetAlarmValues() {
    CSequenceOfUnsigned ret = new CSequenceOfUnsigned(BACnCSharpPINVOKE.CBACnetObjectMultistateInput_GetAlarmValues(swigCPtr), true);
    return ret;
  }

  public CSequenceOfUnsigned GetFaultValues() {
    CSequenceOfUnsigned ret = new CSequenceOfUnsigned(BACnCSharpPINVOKE.CBACnetObjectMultistateInput_GetFaultValues(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Event enable and acknowledged transitions share the transition-bits wrapper type.
  /// </summary>
  public CBACnetTransitionBits GetEventEnable() {
    CBACnetTransitionBits ret = new CBACnetTransitionBits(BACnCSharpPINVOKE.CBACnetObjectMultistateInput_GetEventEnable(swigCPtr), true);
    return ret;
  }

  public CBACnetTransitionBits GetAckedTransitions() {
    CBACnetTransitionBits ret = new CBACnetTransitionBits(BACnCSharpPINVOKE.CBACnetObjectMultistateInput_GetAckedTransitions(swigCPtr), true);
    return ret;
  }

  public BACnetNotifyType GetNotifyType() {
    BACnetNotifyType ret = (BACnetNotifyType)BACnCSharpPINVOKE.CBACnetObjectMultistateInput_GetNotifyType(swigCPtr);
    return ret;
  }

  public void SetNotifyType(BACnetNotifyType notifyType) {
    BACnCSharpPINVOKE.CBACnetObjectMultistateInput_SetNotifyType(swigCPtr, (int)notifyType);
  }

  public CBACnetEventTimeStamps GetEventTimeStamps() {
    CBACnetEventTimeStamps ret = new CBACnetEventTimeStamps(BACnCSharpPINVOKE.CBACnetObjectMultistateInput_GetEventTimeStamps(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// When the runtime type is exactly this class, the normal native virtual is called. For a
  /// subclass, which reaches this body only through base.OnCreate, the explicit entry runs the
  /// native class's own code without virtual dispatch, so the call does not loop back into the
  /// managed override through the director.
  /// </summary>
  public override void OnCreate() {
    if (GetType() == typeof(CBACnetObjectMultistateInput))
      BACnCSharpPINVOKE.CBACnetObjectMultistateInput_OnCreate(swigCPtr);
    else
      BACnCSharpPINVOKE.CBACnetObjectMultistateInput_OnCreateSwigExplicitCBACnetObjectMultistateInput(swigCPtr);
  }

  public override void OnDelete() {
    if (GetType() == typeof(CBACnetObjectMultistateInput))
      BACnCSharpPINVOKE.CBACnetObjectMultistateInput_OnDelete(swigCPtr);
    else
      BACnCSharpPINVOKE.CBACnetObjectMultistateInput_OnDeleteSwigExplicitCBACnetObjectMultistateInput(swigCPtr);
  }

  public override bool OnRun() {
    bool ret = (GetType() == typeof(CBACnetObjectMultistateInput)) ? BACnCSharpPINVOKE.CBACnetObjectMultistateInput_OnRun(swigCPtr) : BACnCSharpPINVOKE.CBACnetObjectMultistateInput_OnRunSwigExplicitCBACnetObjectMultistateInput(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Value and errorArgs pass by handle. After the native call, an exception recorded as pending
  /// during it, such as one thrown by an override reached through the director, is rethrown here.
  /// </summary>
  public override bool OnReadProperty(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
    bool ret = (GetType() == typeof(CBACnetObjectMultistateInput)) ? BACnCSharpPINVOKE.CBACnetObjectMultistateInput_OnReadProperty(swigCPtr, (int)propertyIdentifier, arrayIndex, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs)) : BACnCSharpPINVOKE.CBACnetObjectMultistateInput_OnReadPropertySwigExplicitCBACnetObjectMultistateInput(swigCPtr, (int)propertyIdentifier, arrayIndex, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch and exception check as OnReadProperty, with the write priority passed through
  /// unchanged.
  /// </summary>
  public override bool OnWriteProperty(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, int priority, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
    bool ret = (GetType() == typeof(CBACnetObjectMultistateInput)) ? BACnCSharpPINVOKE.CBACnetObjectMultistateInput_OnWriteProperty(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs)) : BACnCSharpPINVOKE.CBACnetObjectMultistateInput_OnWritePropertySwigExplicitCBACnetObjectMultistateInput(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The pending-exception check runs after either branch, so a failure in native code or a
  /// callback surfaces to the caller.
  /// </summary>
  public override void OnWritePropertyComplete(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, int priority, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
    if (GetType() == typeof(CBACnetObjectMultistateInput))
      BACnCSharpPINVOKE.CBACnetObjectMultistateInput_OnWritePropertyComplete(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    else
      BACnCSharpPINVOKE.CBACnetObjectMultistateInput_OnWritePropertyCompleteSwigExplicitCBACnetObjectMultistateInput(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses the same runtime-type choice as OnCreate, so a subclass calling base.SetEvents reaches
  /// the native code.
  /// </summary>
  public override void SetEvents(bool activate) {
    if (GetType() == typeof(CBACnetObjectMultistateInput))
      BACnCSharpPINVOKE.CBACnetObjectMultistateInput_SetEvents(swigCPtr, activate);
    else
      BACnCSharpPINVOKE.CBACnetObjectMultistateInput_SetEventsSwigExplicitCBACnetObjectMultistateInput(swigCPtr, activate);
  }

  /// <summary>
  /// Callback signatures seen by native code, with enums flattened to int and wrapper objects to
  /// IntPtr. The numeric suffix is the position in the director_connect argument list.
  /// </summary>
  public delegate void SwigDelegateCBACnetObjectMultistateInput_0(bool activate);
  public delegate void SwigDelegateCBACnetObjectMultistateInput_1();
  public delegate void SwigDelegateCBACnetObjectMultistateInput_2();
  public delegate bool SwigDelegateCBACnetObjectMultistateInput_3();
  public delegate bool SwigDelegateCBACnetObjectMultistateInput_4(int propertyIdentifier, int arrayIndex, IntPtr value, IntPtr errorArgs);
  public delegate bool SwigDelegateCBACnetObjectMultistateInput_5(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs);
  public delegate void SwigDelegateCBACnetObjectMultistateInput_6(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs);
  public delegate void SwigDelegateCBACnetObjectMultistateInput_7(IntPtr args);
  public delegate void SwigDelegateCBACnetObjectMultistateInput_8();
  public delegate void SwigDelegateCBACnetObjectMultistateInput_9(IntPtr args);
  public delegate void SwigDelegateCBACnetObjectMultistateInput_10();

  /// <summary>
  /// Fields keep the delegates reachable for as long as native code may call them; a delegate
  /// referenced only by native code could be garbage-collected. Hooks the subclass does not
  /// override stay null.
  /// </summary>
  private SwigDelegateCBACnetObjectMultistateInput_0 swigDelegate0;
  private SwigDelegateCBACnetObjectMultistateInput_1 swigDelegate1;
  private SwigDelegateCBACnetObjectMultistateInput_2 swigDelegate2;
  private SwigDelegateCBACnetObjectMultistateInput_3 swigDelegate3;
  private SwigDelegateCBACnetObjectMultistateInput_4 swigDelegate4;
  private SwigDelegateCBACnetObjectMultistateInput_5 swigDelegate5;
  private SwigDelegateCBACnetObjectMultistateInput_6 swigDelegate6;
  private SwigDelegateCBACnetObjectMultistateInput_7 swigDelegate7;
  private SwigDelegateCBACnetObjectMultistateInput_8 swigDelegate8;
  private SwigDelegateCBACnetObjectMultistateInput_9 swigDelegate9;
  private SwigDelegateCBACnetObjectMultistateInput_10 swigDelegate10;

  /// <summary>
  /// Example: a subclass overriding only OnRun gets swigDelegate3 set and passes null for the other
  /// ten slots, so native code calls back only for OnRun. Hooks 7 to 10 are not declared in this
  /// class, so the lookup finds them higher in the hierarchy.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("SetEvents", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCBACnetObjectMultistateInput_0(SwigDirectorSetEvents);
    if (SwigDerivedClassHasMethod("OnCreate", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateCBACnetObjectMultistateInput_1(SwigDirectorOnCreate);
    if (SwigDerivedClassHasMethod("OnDelete", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateCBACnetObjectMultistateInput_2(SwigDirectorOnDelete);
    if (SwigDerivedClassHasMethod("OnRun", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateCBACnetObjectMultistateInput_3(SwigDirectorOnRun);
    if (SwigDerivedClassHasMethod("OnReadProperty", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateCBACnetObjectMultistateInput_4(SwigDirectorOnReadProperty);
    if (SwigDerivedClassHasMethod("OnWriteProperty", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateCBACnetObjectMultistateInput_5(SwigDirectorOnWriteProperty);
    if (SwigDerivedClassHasMethod("OnWritePropertyComplete", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateCBACnetObjectMultistateInput_6(SwigDirectorOnWritePropertyComplete);
    if (SwigDerivedClassHasMethod("OnPresentValueBeginUpdates", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateCBACnetObjectMultistateInput_7(SwigDirectorOnPresentValueBeginUpdates);
    if (SwigDerivedClassHasMethod("OnPresentValueEndUpdates", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateCBACnetObjectMultistateInput_8(SwigDirectorOnPresentValueEndUpdates);
    if (SwigDerivedClassHasMethod("OnPresentValueRequest", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateCBACnetObjectMultistateInput_9(SwigDirectorOnPresentValueRequest);
    if (SwigDerivedClassHasMethod("Destroy", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateCBACnetObjectMultistateInput_10(SwigDirectorDestroy);
    BACnCSharpPINVOKE.CBACnetObjectMultistateInput_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10);
  }

  /// <summary>
  /// The lookup uses exact parameter types across public and non-public instance methods. It
  /// returns true when the most-derived declaration lies in a subclass. For a plain instance of
  /// this class, the declaring type is this class itself, and IsSubclassOf returns false for the
  /// same type, so no delegate is registered.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CBACnetObjectMultistateInput));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls these trampolines; each one makes a virtual call, so the subclass override
  /// runs.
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
  /// Raw pointers are wrapped with ownership false, so finalizing these temporary wrappers never
  /// deletes argument objects that native code still holds. The int property id is cast back to the
  /// enum.
  /// </summary>
  private bool SwigDirectorOnReadProperty(int propertyIdentifier, int arrayIndex, IntPtr value, IntPtr errorArgs) {
    return this.OnReadProperty((BACnetPropertyIdentifier)propertyIdentifier, arrayIndex, new CBACnetAny(value, false), new CObjectAccessErrorArgs(errorArgs, false));
  }

  private bool SwigDirectorOnWriteProperty(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs) {
    return this.OnWriteProperty((BACnetPropertyIdentifier)propertyIdentifier, arrayIndex, priority, new CBACnetAny(value, false), new CObjectAccessErrorArgs(errorArgs, false));
  }

  private void SwigDirectorOnWritePropertyComplete(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs) {
    this.OnWritePropertyComplete((BACnetPropertyIdentifier)propertyIdentifier, arrayIndex, priority, new CBACnetAny(value, false), new CObjectAccessErrorArgs(errorArgs, false));
  }

  /// <summary>
  /// The begin-update arguments get a non-owning wrapper, as in the property callbacks.
  /// </summary>
  private void SwigDirectorOnPresentValueBeginUpdates(IntPtr args) {
    this.OnPresentValueBeginUpdates(new CObjectAccessBeginUpdateArgs(args, false));
  }

  private void SwigDirectorOnPresentValueEndUpdates() {
    this.OnPresentValueEndUpdates();
  }

  private void SwigDirectorOnPresentValueRequest(IntPtr args) {
    this.OnPresentValueRequest(new CObjectAccessPresentValueRequestArgs(args, false));
  }

  /// <summary>
  /// Invoked from native code only when a subclass overrides Destroy.
  /// </summary>
  private void SwigDirectorDestroy() {
    Destroy();
  }

  /// <summary>
  /// Parameter lists for SwigDerivedClassHasMethod, where index n pairs with swigDelegate n. A
  /// subclass method whose signature differs from its list is not detected as an override.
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
