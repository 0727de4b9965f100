/*
 * Wraps a native multistate output object and lets managed subclasses override its callbacks.
 * Property getters and setters forward to native functions through swigCPtr, casting enums to and
 * from int. Getters that return objects wrap a fresh native pointer that the wrapper owns. During
 * construction, SwigDirectorConnect checks the runtime type by reflection and registers a delegate
 * for each callback a subclass overrides, so native code can call back into those overrides. Each
 * overridable callback chooses between the plain native entry and the explicit base entry,
 * depending on whether the instance is exactly this class.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetObjectMultistateOutput : CBACnetObjectContainer {
  /// <summary>
  /// The base keeps the upcast pointer for its own native calls. This class keeps the original
  /// pointer in its own swigCPtr for the calls made here.
  /// </summary>
  internal CBACnetObjectMultistateOutput(IntPtr cPtr, bool cMemoryOwn) : base(BACnCSharpPINVOKE.CBACnetObjectMultistateOutputUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetObjectMultistateOutput obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetObjectMultistateOutput() {
    Dispose();
  }

  /// <summary>
  /// Deletes this class's native object only when owned, then zeroes this class's handle. The
  /// swigCMemOwn flag it shares with the base is already false when base.Dispose runs, still inside
  /// the same lock.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetObjectMultistateOutput(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// One delegate shape per native callback slot, numbered like the fields and swigMethodTypes
  /// arrays below. Object arguments arrive as raw pointers and are wrapped by the matching
  /// SwigDirector handler.
  /// </summary>
  public delegate void SwigDelegateCBACnetObjectMultistateOutput_0(bool activate);
  public delegate void SwigDelegateCBACnetObjectMultistateOutput_1();
  public delegate void SwigDelegateCBACnetObjectMultistateOutput_2();
  public delegate bool SwigDelegateCBACnetObjectMultistateOutput_3();
  public delegate bool SwigDelegateCBACnetObjectMultistateOutput_4(int propertyIdentifier, int arrayIndex, IntPtr value, IntPtr errorArgs);
  public delegate bool SwigDelegateCBACnetObjectMultistateOutput_5(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs);
  public delegate void SwigDelegateCBACnetObjectMultistateOutput_6(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs);
  public delegate void SwigDelegateCBACnetObjectMultistateOutput_7(IntPtr args);
  public delegate void SwigDelegateCBACnetObjectMultistateOutput_8();
  public delegate void SwigDelegateCBACnetObjectMultistateOutput_9(IntPtr args);
  public delegate void SwigDelegateCBACnetObjectMultistateOutput_10();

  /// <summary>
  /// This field hides the base handle, and this class's native calls use it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// The delegates are kept in fields so they stay reachable while native code holds them. A slot
  /// left null means the runtime type does not override that callback.
  /// </summary>
  private SwigDelegateCBACnetObjectMultistateOutput_0 swigDelegate0;
  private SwigDelegateCBACnetObjectMultistateOutput_1 swigDelegate1;
  private SwigDelegateCBACnetObjectMultistateOutput_2 swigDelegate2;
  private SwigDelegateCBACnetObjectMultistateOutput_3 swigDelegate3;
  private SwigDelegateCBACnetObjectMultistateOutput_4 swigDelegate4;
  private SwigDelegateCBACnetObjectMultistateOutput_5 swigDelegate5;
  private SwigDelegateCBACnetObjectMultistateOutput_6 swigDelegate6;
  private SwigDelegateCBACnetObjectMultistateOutput_7 swigDelegate7;
  private SwigDelegateCBACnetObjectMultistateOutput_8 swigDelegate8;
  private SwigDelegateCBACnetObjectMultistateOutput_9 swigDelegate9;
  private SwigDelegateCBACnetObjectMultistateOutput_10 swigDelegate10;

  /// <summary>
  /// Both public constructors allocate an owned native object and then connect the director
  /// callbacks at once, so overrides are active before any native callback can reach this instance.
  /// </summary>
  public CBACnetObjectMultistateOutput() : this(BACnCSharpPINVOKE.new_CBACnetObjectMultistateOutput__SWIG_0(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Builds the native object from the given pointer-to-pointer source. This wrapper owns the new
  /// object, as with the default constructor.
  /// </summary>
  public CBACnetObjectMultistateOutput(SWIGTYPE_p_p_void pSrc) : this(BACnCSharpPINVOKE.new_CBACnetObjectMultistateOutput__SWIG_1(SWIGTYPE_p_p_void.getCPtr(pSrc)), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// The returned wrapper owns its native pointer (true), so disposing it frees that native object
  /// independently of this instance.
  /// </summary>
  public CBACnetUnsignedPriorityArray GetPresentValue() {
    CBACnetUnsignedPriorityArray ret = new CBACnetUnsignedPriorityArray(BACnCSharpPINVOKE.CBACnetObjectMultistateOutput_GetPresentValue(swigCPtr), true);
    return ret;
  }

  public CBACnetCharacterString GetDeviceType() {
    CBACnetCharacterString ret = new CBACnetCharacterString(BACnCSharpPINVOKE.CBACnetObjectMultistateOutput_GetDeviceType(swigCPtr), true);
    return ret;
  }

  public bool GetEventReportingDisable() {
    bool ret = BACnCSharpPINVOKE.CBACnetObjectMultistateOutput_GetEventReportingDisable(swigCPtr);
    return ret;
  }

  public void SetEventReportingDisable(bool eventReportingDisable) {
    BACnCSharpPINVOKE.CBACnetObjectMultistateOutput_SetEventReportingDisable(swigCPtr, eventReportingDisable);
  }

  /// <summary>
  /// The native layer returns a plain int, which is cast straight to the enum. A value outside the
  /// named members still comes back as that number.
  /// </summary>
  public BACnetEventState GetEventState() {
    BACnetEventState ret = (BACnetEventState)BACnCSharpPINVOKE.CBACnetObjectMultistateOutput_GetEventState(swigCPtr);
    return ret;
  }

  public void SetEventState(BACnetEventState eventState) {
    BACnCSharpPINVOKE.CBACnetObjectMultistateOutput_SetEventState(swigCPtr, (int)eventState);
  }

  public int GetNumberOfStates() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectMultistateOutput_GetNumberOfStates(swigCPtr);
    return ret;
  }

  public void SetNumberOfStates(int numberOfStates) {
    BACnCSharpPINVOKE.CBACnetObjectMultistateOutput_SetNumberOfStates(swigCPtr, numberOfStates);
  }

  /// <summary>
  /// Like the other object getters, this hands back a new owned wrapper on each call, so each
  /// result should be disposed separately.
  /// </summary>
  public CSequenceOfCharacterString GetStateText() {
    CSequenceOfCharacterString ret = new CSequenceOfCharacterString(BACnCSharpPINVOKE.CBACnetObjectMultistateOutput_GetStateText(swigCPtr), true);
    return ret;
  }

  public int GetTimeDelay() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectMultistateOutput_GetTimeDelay(swigCPtr);
    return ret;
  }

  public void SetTimeDelay(int timeDelay) {
    BACnCSharpPINVOKE.CBACnetObjectMultistateOutput_SetTimeDelay(swigCPtr, timeDelay);
  }

  public int GetNotificationClass() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectMultistateOutput_GetNotificationClass(swigCPtr);
    return ret;
  }

  public void SetNotificationClass(int notificationClass) {
    BACnCSharpPINVOKE.CBACnetObjectMultistateOutput_SetNotificationClass(swigCPtr, notificationClass);
  }

  public CBACnetCharacterString GetAlarmMessage() {
    CBACnetCharacterString ret = new CBACnetCharacterString(BACnCSharpPINVOKE.CBACnetObjectMultistateOutput_GetAlarmMessage(swigCPtr), true);
    return ret;
  }

  public int GetFeedbackValue() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectMultistateOutput_GetFeedbackValue(swigCPtr);
    return ret;
  }

  public void SetFeedbackValue(int feedbackValue) {
    BACnCSharpPINVOKE.CBACnetObjectMultistateOutput_SetFeedbackValue(swigCPtr, feedbackValue);
  }

  public CBACnetTransitionBits GetEventEnable() {
    CBACnetTransitionBits ret = new CBACnetTransitionBits(BACnCSharpPINVOKE.CBACnetObjectMultistateOutput_GetEventEnable(swigCPtr), true);
    return ret;
  }

  public CBACnetTransitionBits GetAckedTransitions() {
    CBACnetTransitionBits ret = new CBACnetTransitionBits(BACnCSharpPINVOKE.CBACnetObjectMultistateOutput_GetAckedTransitions(swigCPtr), true);
    return ret;
  }

  public BACnetNotifyType GetNotifyType() {
    BACnetNotifyType ret = (BACnetNotifyType)BACnCSharpPINVOKE.CBACnetObjectMultistateOutput_GetNotifyType(swigCPtr);
    return ret;
  }

  public void SetNotifyType(BACnetNotifyType notifyType) {
    BACnCSharpPINVOKE.CBACnetObjectMultistateOutput_SetNotifyType(swigCPtr, (int)notifyType);
  }

  public CBACnetEventTimeStamps GetEventTimeStamps() {
    CBACnetEventTimeStamps ret = new CBACnetEventTimeStamps(BACnCSharpPINVOKE.CBACnetObjectMultistateOutput_GetEventTimeStamps(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// If the instance is exactly this class, the ordinary native entry runs. For a subclass, the
  /// explicit entry calls the native implementation directly, so a subclass calling base.OnCreate()
  /// is not routed back through the director into its own override.
  /// </summary>
  public override void OnCreate() {
    if (this.GetType() == typeof(CBACnetObjectMultistateOutput))
      BACnCSharpPINVOKE.CBACnetObjectMultistateOutput_OnCreate(swigCPtr);
    else
      BACnCSharpPINVOKE.CBACnetObjectMultistateOutput_OnCreateSwigExplicitCBACnetObjectMultistateOutput(swigCPtr);
  }

  public override void OnDelete() {
    if (this.GetType() == typeof(CBACnetObjectMultistateOutput))
      BACnCSharpPINVOKE.CBACnetObjectMultistateOutput_OnDelete(swigCPtr);
    else
      BACnCSharpPINVOKE.CBACnetObjectMultistateOutput_OnDeleteSwigExplicitCBACnetObjectMultistateOutput(swigCPtr);
  }

  public override bool OnRun() {
    // Same exact-type test as OnCreate. The result comes from whichever native entry was chosen.
    bool ret = (this.GetType() == typeof(CBACnetObjectMultistateOutput)) ? BACnCSharpPINVOKE.CBACnetObjectMultistateOutput_OnRun(swigCPtr) : BACnCSharpPINVOKE.CBACnetObjectMultistateOutput_OnRunSwigExplicitCBACnetObjectMultistateOutput(swigCPtr);
    return ret;
  }

  public override bool OnReadProperty(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
    // The property enum goes to native code as an int, and value and errorArgs are passed by
    // handle. A null wrapper passes a zero pointer.
    bool ret = (this.GetType() == typeof(CBACnetObjectMultistateOutput)) ? BACnCSharpPINVOKE.CBACnetObjectMultistateOutput_OnReadProperty(swigCPtr, (int)propertyIdentifier, arrayIndex, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs)) : BACnCSharpPINVOKE.CBACnetObjectMultistateOutput_OnReadPropertySwigExplicitCBACnetObjectMultistateOutput(swigCPtr, (int)propertyIdentifier, arrayIndex, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    // A pending native exception is rethrown only after the call returns, so ret is discarded in
    // that case.
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool OnWriteProperty(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, int priority, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
    bool ret = (this.GetType() == typeof(CBACnetObjectMultistateOutput)) ? BACnCSharpPINVOKE.CBACnetObjectMultistateOutput_OnWriteProperty(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs)) : BACnCSharpPINVOKE.CBACnetObjectMultistateOutput_OnWritePropertySwigExplicitCBACnetObjectMultistateOutput(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The two native entries take identical arguments. Only the choice between the direct and
  /// explicit entry depends on the runtime type.
  /// </summary>
  public override void OnWritePropertyComplete(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, int priority, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
    if (this.GetType() == typeof(CBACnetObjectMultistateOutput))
      BACnCSharpPINVOKE.CBACnetObjectMultistateOutput_OnWritePropertyComplete(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    else
      BACnCSharpPINVOKE.CBACnetObjectMultistateOutput_OnWritePropertyCompleteSwigExplicitCBACnetObjectMultistateOutput(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    // Checked after either branch, so an exception from both the direct and the explicit path
    // surfaces here.
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same dispatch rule as the other callbacks, with the activate flag passed through unchanged.
  /// </summary>
  public override void SetEvents(bool activate) {
    if (this.GetType() == typeof(CBACnetObjectMultistateOutput))
      BACnCSharpPINVOKE.CBACnetObjectMultistateOutput_SetEvents(swigCPtr, activate);
    else
      BACnCSharpPINVOKE.CBACnetObjectMultistateOutput_SetEventsSwigExplicitCBACnetObjectMultistateOutput(swigCPtr, activate);
  }

  /// <summary>
  /// Runs once per construction. For example, a subclass that overrides only OnRun gets
  /// swigDelegate3 set, and the other ten slots are passed as null, so native code keeps its own
  /// behaviour for those ten.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("SetEvents", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCBACnetObjectMultistateOutput_0(SwigDirectorSetEvents);
    if (SwigDerivedClassHasMethod("OnCreate", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateCBACnetObjectMultistateOutput_1(SwigDirectorOnCreate);
    if (SwigDerivedClassHasMethod("OnDelete", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateCBACnetObjectMultistateOutput_2(SwigDirectorOnDelete);
    if (SwigDerivedClassHasMethod("OnRun", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateCBACnetObjectMultistateOutput_3(SwigDirectorOnRun);
    if (SwigDerivedClassHasMethod("OnReadProperty", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateCBACnetObjectMultistateOutput_4(SwigDirectorOnReadProperty);
    if (SwigDerivedClassHasMethod("OnWriteProperty", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateCBACnetObjectMultistateOutput_5(SwigDirectorOnWriteProperty);
    if (SwigDerivedClassHasMethod("OnWritePropertyComplete", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateCBACnetObjectMultistateOutput_6(SwigDirectorOnWritePropertyComplete);
    if (SwigDerivedClassHasMethod("OnPresentValueBeginUpdates", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateCBACnetObjectMultistateOutput_7(SwigDirectorOnPresentValueBeginUpdates);
    if (SwigDerivedClassHasMethod("OnPresentValueEndUpdates", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateCBACnetObjectMultistateOutput_8(SwigDirectorOnPresentValueEndUpdates);
    if (SwigDerivedClassHasMethod("OnPresentValueRequest", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateCBACnetObjectMultistateOutput_9(SwigDirectorOnPresentValueRequest);
    if (SwigDerivedClassHasMethod("Destroy", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateCBACnetObjectMultistateOutput_10(SwigDirectorDestroy);
    // Argument order must follow the native connect signature: slot n receives swigDelegate n,
    // matching swigMethodTypes n.
    BACnCSharpPINVOKE.CBACnetObjectMultistateOutput_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Looks up the method by its exact parameter types, among public and non-public instance
    // members of the runtime type.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the type itself. For a plain instance of this class, every lookup
    // yields false and all slots stay null. Only a method declared in a derived type counts.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CBACnetObjectMultistateOutput));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code invokes these handlers through the delegates. Each one forwards to the virtual
  /// method, so the subclass override runs.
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
    // Arguments are wrapped with ownership false because the native caller keeps the value and
    // error objects, so disposing these wrappers deletes nothing. The int identifier is cast back
    // to the enum for the override.
    return OnReadProperty((BACnetPropertyIdentifier)propertyIdentifier, arrayIndex, new CBACnetAny(value, false), new CObjectAccessErrorArgs(errorArgs, false));
  }

  private bool SwigDirectorOnWriteProperty(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs) {
    return OnWriteProperty((BACnetPropertyIdentifier)propertyIdentifier, arrayIndex, priority, new CBACnetAny(value, false), new CObjectAccessErrorArgs(errorArgs, false));
  }

  private void SwigDirectorOnWritePropertyComplete(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs) {
    // Same wrapping rule as OnWriteProperty, with the priority forwarded unchanged.
    OnWritePropertyComplete((BACnetPropertyIdentifier)propertyIdentifier, arrayIndex, priority, new CBACnetAny(value, false), new CObjectAccessErrorArgs(errorArgs, false));
  }

  private void SwigDirectorOnPresentValueBeginUpdates(IntPtr args) {
    // The argument object stays owned by native code, and the wrapper only views it for the
    // duration of the callback.
    OnPresentValueBeginUpdates(new CObjectAccessBeginUpdateArgs(args, false));
  }

  private void SwigDirectorOnPresentValueEndUpdates() {
    OnPresentValueEndUpdates();
  }

  private void SwigDirectorOnPresentValueRequest(IntPtr args) {
    // Wrapped without ownership, as in the other handlers, so native code controls the lifetime of
    // the request arguments.
    OnPresentValueRequest(new CObjectAccessPresentValueRequestArgs(args, false));
  }

  private void SwigDirectorDestroy() {
    // Forwards native destruction requests to the managed Destroy, which a subclass may override.
    Destroy();
  }

  /// <summary>
  /// Parameter type lists for the reflection lookup, indexed like the delegates. Each must list, in
  /// order, the managed parameter types of the matching overridable method.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] {  };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  /// <summary>
  /// Enum and wrapper types appear here instead of the delegate's int and IntPtr, because the
  /// lookup targets the managed override signature rather than the native callback shape.
  /// </summary>
  private static Type[] swigMethodTypes4 = new Type[] { typeof(BACnetPropertyIdentifier), typeof(int), typeof(CBACnetAny), typeof(CObjectAccessErrorArgs) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(BACnetPropertyIdentifier), typeof(int), typeof(int), typeof(CBACnetAny), typeof(CObjectAccessErrorArgs) };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(BACnetPropertyIdentifier), typeof(int), typeof(int), typeof(CBACnetAny), typeof(CObjectAccessErrorArgs) };
  /// <summary>
  /// The begin-update and request callbacks each take one wrapper argument. The end-update and
  /// destroy callbacks take none.
  /// </summary>
  private static Type[] swigMethodTypes7 = new Type[] { typeof(CObjectAccessBeginUpdateArgs) };
  private static Type[] swigMethodTypes8 = new Type[] {  };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(CObjectAccessPresentValueRequestArgs) };
  private static Type[] swigMethodTypes10 = new Type[] {  };
}

}
