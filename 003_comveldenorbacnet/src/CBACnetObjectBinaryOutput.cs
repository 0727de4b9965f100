/*
 * Exposes a native binary output object to managed code. Each getter and setter passes the stored
 * native handle to a matching BACnCSharpPINVOKE entry point, converting enums to and from int on
 * the way. Object-valued getters wrap the returned pointer in a new wrapper that owns it. The
 * overridable hooks (OnCreate, OnRun, OnReadProperty and the rest) work in both directions:
 * managed callers reach the native implementation through them, and the public constructors
 * register delegates so that native code can call managed overrides. Dispose deletes the native
 * object once, and only when this wrapper owns it, then hands off to the base class.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace com.veldenor.bacnet {
public class CBACnetObjectBinaryOutput : CBACnetObjectContainer {
  /// <summary>
  /// Pointer to the native object typed as this class, kept apart from the upcast pointer the base
  /// class holds. HandleRef keeps this wrapper reachable for the garbage collector for the length
  /// of each native call that uses it.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base constructor gets the pointer converted by the Upcast entry point, and this class
  /// keeps the pointer unchanged. cMemoryOwn decides whether Dispose deletes the native object;
  /// wrappers built around memory the caller owns pass false.
  /// </summary>
  internal CBACnetObjectBinaryOutput(IntPtr cPtr, bool cMemoryOwn) : base(BACnCSharpPINVOKE.CBACnetObjectBinaryOutputUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native entry points receive a null pointer instead of
  /// the call throwing NullReferenceException here.
  /// </summary>
  internal static HandleRef getCPtr(CBACnetObjectBinaryOutput obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose calls GC.SuppressFinalize; native
  /// cleanup therefore happens once, by either route.
  /// </summary>
  ~CBACnetObjectBinaryOutput() {
    Dispose();
  }

  /// <summary>
  /// The lock serialises concurrent Dispose calls with the finalizer. The ownership flag is cleared
  /// before the native delete, so a second call finds it false and skips the delete.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetObjectBinaryOutput(swigCPtr);
      }
      // The handle is cleared even when this wrapper did not own the object, so later calls
      // through this instance pass a zero pointer rather than one that may already be freed.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      // The base class disposes its own upcast handle afterwards under its own ownership rule, so
      // the steps above run before the base class releases anything.
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a native object owned by this wrapper. SwigDirectorConnect must follow construction so
  /// that native callbacks reach any overrides in a subclass.
  /// </summary>
  public CBACnetObjectBinaryOutput() : this(BACnCSharpPINVOKE.new_CBACnetObjectBinaryOutput__SWIG_0(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Same as the default constructor, but the native object is built from pSrc, and the result is
  /// owned by this wrapper.
  /// </summary>
  public CBACnetObjectBinaryOutput(SWIGTYPE_p_p_void pSrc) : this(BACnCSharpPINVOKE.new_CBACnetObjectBinaryOutput__SWIG_1(SWIGTYPE_p_p_void.getCPtr(pSrc)), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// The wrapper returned is built with ownership true, so disposing it, or letting it finalize,
  /// releases the native memory the call returned. Each call produces a separate wrapper.
  /// </summary>
  public CBACnetBinaryPriorityArray GetPresentValue() {
    CBACnetBinaryPriorityArray ret = new CBACnetBinaryPriorityArray(BACnCSharpPINVOKE.CBACnetObjectBinaryOutput_GetPresentValue(swigCPtr), true);
    return ret;
  }

  public CBACnetCharacterString GetDeviceType() {
    CBACnetCharacterString ret = new CBACnetCharacterString(BACnCSharpPINVOKE.CBACnetObjectBinaryOutput_GetDeviceType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// bool crosses the native boundary directly, with no enum conversion.
  /// </summary>
  public bool GetEventReportingDisable() {
    bool ret = BACnCSharpPINVOKE.CBACnetObjectBinaryOutput_GetEventReportingDisable(swigCPtr);
    return ret;
  }

  public void SetEventReportingDisable(bool eventReportingDisable) {
    BACnCSharpPINVOKE.CBACnetObjectBinaryOutput_SetEventReportingDisable(swigCPtr, eventReportingDisable);
  }

  /// <summary>
  /// The int from native code is cast to the enum unchecked, so a value with no named member comes
  /// back as its raw number.
  /// </summary>
  public BACnetEventState GetEventState() {
    BACnetEventState ret = (BACnetEventState)BACnCSharpPINVOKE.CBACnetObjectBinaryOutput_GetEventState(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The enum is passed as its underlying int, so the native side sees the numeric value.
  /// </summary>
  public void SetEventState(BACnetEventState eventState) {
    BACnCSharpPINVOKE.CBACnetObjectBinaryOutput_SetEventState(swigCPtr, (int)eventState);
  }

  public BACnetPolarity GetPolarity() {
    BACnetPolarity ret = (BACnetPolarity)BACnCSharpPINVOKE.CBACnetObjectBinaryOutput_GetPolarity(swigCPtr);
    return ret;
  }

  public void SetPolarity(BACnetPolarity polarity) {
    BACnCSharpPINVOKE.CBACnetObjectBinaryOutput_SetPolarity(swigCPtr, (int)polarity);
  }

  public CBACnetCharacterString GetInactiveText() {
    CBACnetCharacterString ret = new CBACnetCharacterString(BACnCSharpPINVOKE.CBACnetObjectBinaryOutput_GetInactiveText(swigCPtr), true);
    return ret;
  }

  public CBACnetCharacterString GetActiveText() {
    CBACnetCharacterString ret = new CBACnetCharacterString(BACnCSharpPINVOKE.CBACnetObjectBinaryOutput_GetActiveText(swigCPtr), true);
    return ret;
  }

  public CBACnetDateTime GetChangeOfStateTime() {
    CBACnetDateTime ret = new CBACnetDateTime(BACnCSharpPINVOKE.CBACnetObjectBinaryOutput_GetChangeOfStateTime(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Counts and times are plain int values, passed unchanged in both directions.
  /// </summary>
  public int GetChangeOfStateCount() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectBinaryOutput_GetChangeOfStateCount(swigCPtr);
    return ret;
  }

  public void SetChangeOfStateCount(int changeOfStateCount) {
    BACnCSharpPINVOKE.CBACnetObjectBinaryOutput_SetChangeOfStateCount(swigCPtr, changeOfStateCount);
  }

  public CBACnetDateTime GetTimeOfStateCountReset() {
    CBACnetDateTime ret = new CBACnetDateTime(BACnCSharpPINVOKE.CBACnetObjectBinaryOutput_GetTimeOfStateCountReset(swigCPtr), true);
    return ret;
  }

  public int GetElapsedActiveTime() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectBinaryOutput_GetElapsedActiveTime(swigCPtr);
    return ret;
  }

  public void SetElapsedActiveTime(int elapsedActiveTime) {
    BACnCSharpPINVOKE.CBACnetObjectBinaryOutput_SetElapsedActiveTime(swigCPtr, elapsedActiveTime);
  }

  public CBACnetDateTime GetTimeOfActiveTimeReset() {
    CBACnetDateTime ret = new CBACnetDateTime(BACnCSharpPINVOKE.CBACnetObjectBinaryOutput_GetTimeOfActiveTimeReset(swigCPtr), true);
    return ret;
  }

  public int GetMinimumOffTime() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectBinaryOutput_GetMinimumOffTime(swigCPtr);
    return ret;
  }

  public void SetMinimumOffTime(int minimumOffTime) {
    BACnCSharpPINVOKE.CBACnetObjectBinaryOutput_SetMinimumOffTime(swigCPtr, minimumOffTime);
  }

  public int GetMinimumOnTime() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectBinaryOutput_GetMinimumOnTime(swigCPtr);
    return ret;
  }

  public void SetMinimumOnTime(int minimumOnTime) {
    BACnCSharpPINVOKE.CBACnetObjectBinaryOutput_SetMinimumOnTime(swigCPtr, minimumOnTime);
  }

  public int GetTimeDelay() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectBinaryOutput_GetTimeDelay(swigCPtr);
    return ret;
  }

  public void SetTimeDelay(int timeDelay) {
    BACnCSharpPINVOKE.CBACnetObjectBinaryOutput_SetTimeDelay(swigCPtr, timeDelay);
  }

  public int GetNotificationClass() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectBinaryOutput_GetNotificationClass(swigCPtr);
    return ret;
  }

  public void SetNotificationClass(int notificationClass) {
    BACnCSharpPINVOKE.CBACnetObjectBinaryOutput_SetNotificationClass(swigCPtr, notificationClass);
  }

  public CBACnetCharacterString GetAlarmMessage() {
    CBACnetCharacterString ret = new CBACnetCharacterString(BACnCSharpPINVOKE.CBACnetObjectBinaryOutput_GetAlarmMessage(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Read and write convert BACnetBinaryPV through int, the same way as the other enum properties.
  /// </summary>
  public BACnetBinaryPV GetFeedbackValue() {
    BACnetBinaryPV ret = (BACnetBinaryPV)BACnCSharpPINVOKE.CBACnetObjectBinaryOutput_GetFeedbackValue(swigCPtr);
    return ret;
  }

  public void SetFeedbackValue(BACnetBinaryPV feedbackValue) {
    BACnCSharpPINVOKE.CBACnetObjectBinaryOutput_SetFeedbackValue(swigCPtr, (int)feedbackValue);
  }

  /// <summary>
  /// Returns an owning wrapper, like the other object-valued getters, so dispose it when done.
  /// </summary>
  public CBACnetTransitionBits GetEventEnable() {
    CBACnetTransitionBits ret = new CBACnetTransitionBits(BACnCSharpPINVOKE.CBACnetObjectBinaryOutput_GetEventEnable(swigCPtr), true);
    return ret;
  }

  public CBACnetTransitionBits GetAckedTransitions() {
    CBACnetTransitionBits ret = new CBACnetTransitionBits(BACnCSharpPINVOKE.CBACnetObjectBinaryOutput_GetAckedTransitions(swigCPtr), true);
    return ret;
  }

  public BACnetNotifyType GetNotifyType() {
    BACnetNotifyType ret = (BACnetNotifyType)BACnCSharpPINVOKE.CBACnetObjectBinaryOutput_GetNotifyType(swigCPtr);
    return ret;
  }

  public void SetNotifyType(BACnetNotifyType notifyType) {
    BACnCSharpPINVOKE.CBACnetObjectBinaryOutput_SetNotifyType(swigCPtr, (int)notifyType);
  }

  /// <summary>
  /// Same owning-wrapper rule as the other object getters.
  /// </summary>
  public CBACnetEventTimeStamps GetEventTimeStamps() {
    CBACnetEventTimeStamps ret = new CBACnetEventTimeStamps(BACnCSharpPINVOKE.CBACnetObjectBinaryOutput_GetEventTimeStamps(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Dispatch by runtime type: an exact CBACnetObjectBinaryOutput uses the native virtual call. A
  /// subclass that calls base.OnCreate() reaches the explicit native implementation instead,
  /// because the virtual call could be routed back through the registered delegate into the
  /// override and recurse.
  /// </summary>
  public override void OnCreate() {
    if (this.GetType() == typeof(CBACnetObjectBinaryOutput))
      BACnCSharpPINVOKE.CBACnetObjectBinaryOutput_OnCreate(swigCPtr);
    else
      BACnCSharpPINVOKE.CBACnetObjectBinaryOutput_OnCreateSwigExplicitCBACnetObjectBinaryOutput(swigCPtr);
  }

  /// <summary>
  /// Same exact-type versus subclass dispatch as OnCreate.
  /// </summary>
  public override void OnDelete() {
    if (this.GetType() == typeof(CBACnetObjectBinaryOutput))
      BACnCSharpPINVOKE.CBACnetObjectBinaryOutput_OnDelete(swigCPtr);
    else
      BACnCSharpPINVOKE.CBACnetObjectBinaryOutput_OnDeleteSwigExplicitCBACnetObjectBinaryOutput(swigCPtr);
  }

  /// <summary>
  /// Same dispatch; the bool result comes straight from whichever native entry point was chosen.
  /// </summary>
  public override bool OnRun() {
    bool ret = (this.GetType() == typeof(CBACnetObjectBinaryOutput)) ? BACnCSharpPINVOKE.CBACnetObjectBinaryOutput_OnRun(swigCPtr) : BACnCSharpPINVOKE.CBACnetObjectBinaryOutput_OnRunSwigExplicitCBACnetObjectBinaryOutput(swigCPtr);
    return ret;
  }

  /// <summary>
  /// value and errorArgs go to native code as raw pointers through getCPtr, so a null argument
  /// becomes a null pointer.
  /// </summary>
  public override bool OnReadProperty(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
    bool ret = (this.GetType() == typeof(CBACnetObjectBinaryOutput)) ? BACnCSharpPINVOKE.CBACnetObjectBinaryOutput_OnReadProperty(swigCPtr, (int)propertyIdentifier, arrayIndex, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs)) : BACnCSharpPINVOKE.CBACnetObjectBinaryOutput_OnReadPropertySwigExplicitCBACnetObjectBinaryOutput(swigCPtr, (int)propertyIdentifier, arrayIndex, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    // An exception raised while native code ran, for example inside a managed callback, is held as
    // pending and rethrown here once control returns to managed code.
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch and pending-exception check as OnReadProperty, with priority passed through
  /// unchanged.
  /// </summary>
  public override bool OnWriteProperty(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, int priority, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
    bool ret = (this.GetType() == typeof(CBACnetObjectBinaryOutput)) ? BACnCSharpPINVOKE.CBACnetObjectBinaryOutput_OnWriteProperty(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs)) : BACnCSharpPINVOKE.CBACnetObjectBinaryOutput_OnWritePropertySwigExplicitCBACnetObjectBinaryOutput(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Even with no return value, a pending exception from the native call is still rethrown after
  /// it.
  /// </summary>
  public override void OnWritePropertyComplete(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, int priority, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
    if (this.GetType() == typeof(CBACnetObjectBinaryOutput))
      BACnCSharpPINVOKE.CBACnetObjectBinaryOutput_OnWritePropertyComplete(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    else
      BACnCSharpPINVOKE.CBACnetObjectBinaryOutput_OnWritePropertyCompleteSwigExplicitCBACnetObjectBinaryOutput(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same exact-type versus subclass dispatch for SetEvents.
  /// </summary>
  public override void SetEvents(bool activate) {
    if (this.GetType() == typeof(CBACnetObjectBinaryOutput))
      BACnCSharpPINVOKE.CBACnetObjectBinaryOutput_SetEvents(swigCPtr, activate);
    else
      BACnCSharpPINVOKE.CBACnetObjectBinaryOutput_SetEventsSwigExplicitCBACnetObjectBinaryOutput(swigCPtr, activate);
  }

  /// <summary>
  /// For each of the eleven hooks, a delegate is created only when the runtime type declares its
  /// own override. The others keep their null field value, and all eleven are passed to native code
  /// in a fixed order matching their numbers. Keeping them in instance fields ties their lifetime
  /// to this wrapper while native code holds them.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("SetEvents", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCBACnetObjectBinaryOutput_0(SwigDirectorSetEvents);
    if (SwigDerivedClassHasMethod("OnCreate", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateCBACnetObjectBinaryOutput_1(SwigDirectorOnCreate);
    if (SwigDerivedClassHasMethod("OnDelete", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateCBACnetObjectBinaryOutput_2(SwigDirectorOnDelete);
    if (SwigDerivedClassHasMethod("OnRun", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateCBACnetObjectBinaryOutput_3(SwigDirectorOnRun);
    if (SwigDerivedClassHasMethod("OnReadProperty", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateCBACnetObjectBinaryOutput_4(SwigDirectorOnReadProperty);
    if (SwigDerivedClassHasMethod("OnWriteProperty", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateCBACnetObjectBinaryOutput_5(SwigDirectorOnWriteProperty);
    if (SwigDerivedClassHasMethod("OnWritePropertyComplete", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateCBACnetObjectBinaryOutput_6(SwigDirectorOnWritePropertyComplete);
    if (SwigDerivedClassHasMethod("OnPresentValueBeginUpdates", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateCBACnetObjectBinaryOutput_7(SwigDirectorOnPresentValueBeginUpdates);
    if (SwigDerivedClassHasMethod("OnPresentValueEndUpdates", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateCBACnetObjectBinaryOutput_8(SwigDirectorOnPresentValueEndUpdates);
    if (SwigDerivedClassHasMethod("OnPresentValueRequest", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateCBACnetObjectBinaryOutput_9(SwigDirectorOnPresentValueRequest);
    if (SwigDerivedClassHasMethod("Destroy", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateCBACnetObjectBinaryOutput_10(SwigDirectorDestroy);
    BACnCSharpPINVOKE.CBACnetObjectBinaryOutput_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10);
  }

  /// <summary>
  /// Looks up the instance method, public or non-public, with exactly the given parameter types on
  /// the runtime type. The result is true only when the declaring class derives from this one. For
  /// example, a subclass overriding OnRun yields its own type, so true, while a hook it did not
  /// override yields this class, so false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    MethodInfo methodInfo = this.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CBACnetObjectBinaryOutput));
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
  /// The raw int is cast back to the enum, and both pointers are wrapped with ownership false,
  /// because the native caller owns them; disposing these wrappers will not delete that memory.
  /// </summary>
  private bool SwigDirectorOnReadProperty(int propertyIdentifier, int arrayIndex, IntPtr value, IntPtr errorArgs) {
    return OnReadProperty((BACnetPropertyIdentifier)propertyIdentifier, arrayIndex, new CBACnetAny(value, false), new CObjectAccessErrorArgs(errorArgs, false));
  }

  /// <summary>
  /// Same non-owning wrapping as SwigDirectorOnReadProperty, with priority passed through.
  /// </summary>
  private bool SwigDirectorOnWriteProperty(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs) {
    return OnWriteProperty((BACnetPropertyIdentifier)propertyIdentifier, arrayIndex, priority, new CBACnetAny(value, false), new CObjectAccessErrorArgs(errorArgs, false));
  }

  /// <summary>
  /// Same non-owning wrapping; there is no result to return to native code.
  /// </summary>
  private void SwigDirectorOnWritePropertyComplete(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs) {
    OnWritePropertyComplete((BACnetPropertyIdentifier)propertyIdentifier, arrayIndex, priority, new CBACnetAny(value, false), new CObjectAccessErrorArgs(errorArgs, false));
  }

  /// <summary>
  /// The args wrapper does not own the pointer; it stays valid only as long as the native caller
  /// keeps it.
  /// </summary>
  private void SwigDirectorOnPresentValueBeginUpdates(IntPtr args) {
    OnPresentValueBeginUpdates(new CObjectAccessBeginUpdateArgs(args, false));
  }

  private void SwigDirectorOnPresentValueEndUpdates() {
    OnPresentValueEndUpdates();
  }

  /// <summary>
  /// Same non-owning wrapping as the begin-updates callback.
  /// </summary>
  private void SwigDirectorOnPresentValueRequest(IntPtr args) {
    OnPresentValueRequest(new CObjectAccessPresentValueRequestArgs(args, false));
  }

  private void SwigDirectorDestroy() {
    Destroy();
  }

  /// <summary>
  /// Signatures seen by native code: managed enums become int and wrapper objects become IntPtr.
  /// The number in each name is the position in the director_connect call.
  /// </summary>
  public delegate void SwigDelegateCBACnetObjectBinaryOutput_0(bool activate);
  public delegate void SwigDelegateCBACnetObjectBinaryOutput_1();
  public delegate void SwigDelegateCBACnetObjectBinaryOutput_2();
  public delegate bool SwigDelegateCBACnetObjectBinaryOutput_3();
  public delegate bool SwigDelegateCBACnetObjectBinaryOutput_4(int propertyIdentifier, int arrayIndex, IntPtr value, IntPtr errorArgs);
  public delegate bool SwigDelegateCBACnetObjectBinaryOutput_5(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs);
  public delegate void SwigDelegateCBACnetObjectBinaryOutput_6(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs);
  public delegate void SwigDelegateCBACnetObjectBinaryOutput_7(IntPtr args);
  public delegate void SwigDelegateCBACnetObjectBinaryOutput_8();
  public delegate void SwigDelegateCBACnetObjectBinaryOutput_9(IntPtr args);
  public delegate void SwigDelegateCBACnetObjectBinaryOutput_10();

  /// <summary>
  /// Held here so each delegate given to native code stays referenced by this wrapper.
  /// </summary>
  private SwigDelegateCBACnetObjectBinaryOutput_0 swigDelegate0;
  private SwigDelegateCBACnetObjectBinaryOutput_1 swigDelegate1;
  private SwigDelegateCBACnetObjectBinaryOutput_2 swigDelegate2;
  private SwigDelegateCBACnetObjectBinaryOutput_3 swigDelegate3;
  private SwigDelegateCBACnetObjectBinaryOutput_4 swigDelegate4;
  private SwigDelegateCBACnetObjectBinaryOutput_5 swigDelegate5;
  private SwigDelegateCBACnetObjectBinaryOutput_6 swigDelegate6;
  private SwigDelegateCBACnetObjectBinaryOutput_7 swigDelegate7;
  private SwigDelegateCBACnetObjectBinaryOutput_8 swigDelegate8;
  private SwigDelegateCBACnetObjectBinaryOutput_9 swigDelegate9;
  private SwigDelegateCBACnetObjectBinaryOutput_10 swigDelegate10;

  /// <summary>
  /// Exact parameter lists used by SwigDerivedClassHasMethod; index N belongs to delegate N. An
  /// override is detected only if its signature matches: for example, entry 4 requires
  /// BACnetPropertyIdentifier first, not int.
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
