/*
 * Wraps a native multistate value object so managed code can read and set its properties and also
 * override its virtual callbacks. Construction creates the native object and then connects
 * directors. Reflection finds which callbacks a subclass overrides, only those get delegates
 * handed to native code, and native code calls back through the SwigDirector methods. Each public
 * override calls either the ordinary native implementation or its explicit variant, depending on
 * the runtime type. This class keeps its own pointer to the derived native type while the base
 * holds the upcast pointer, and Dispose releases this side before calling base.Dispose.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetObjectMultistateValue : CBACnetObjectContainer {
  /// <summary>
  /// Pointer to the native object as this derived type; the base keeps a separately converted
  /// pointer to the same native object.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The pointer is upcast before it reaches the base constructor, because in C++ the base part of
  /// an object may sit at a different address than the derived pointer.
  /// </summary>
  internal CBACnetObjectMultistateValue(IntPtr cPtr, bool cMemoryOwn) : base(BACnCSharpPINVOKE.CBACnetObjectMultistateValueUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so callers can pass an absent object straight to a native
  /// call.
  /// </summary>
  internal static HandleRef getCPtr(CBACnetObjectMultistateValue obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetObjectMultistateValue() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        // swigCMemOwn is the inherited protected flag; clearing it here means the base already
        // sees the object as not owned when base.Dispose runs.
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetObjectMultistateValue(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      // Runs last, after the derived handle is zeroed and the inherited ownership flag is already
      // false.
      base.Dispose();
    }
  }

  /// <summary>
  /// SwigDirectorConnect must come after native creation, because it registers callbacks on the
  /// pointer that the chained constructor has just stored.
  /// </summary>
  public CBACnetObjectMultistateValue() : this(BACnCSharpPINVOKE.new_CBACnetObjectMultistateValue__SWIG_0(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Builds the native object from a pointer-to-pointer source; ownership and callback setup match
  /// the default constructor.
  /// </summary>
  public CBACnetObjectMultistateValue(SWIGTYPE_p_p_void pSrc) : this(BACnCSharpPINVOKE.new_CBACnetObjectMultistateValue__SWIG_1(SWIGTYPE_p_p_void.getCPtr(pSrc)), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Each call wraps the returned pointer in a new owning wrapper, so disposing that wrapper
  /// deletes the native object it points to.
  /// </summary>
  public CBACnetUnsignedPriorityArray GetPresentValue() {
    CBACnetUnsignedPriorityArray ret = new CBACnetUnsignedPriorityArray(BACnCSharpPINVOKE.CBACnetObjectMultistateValue_GetPresentValue(swigCPtr), true);
    return ret;
  }

  public bool GetEventReportingDisable() {
    bool ret = BACnCSharpPINVOKE.CBACnetObjectMultistateValue_GetEventReportingDisable(swigCPtr);
    return ret;
  }

  public void SetEventReportingDisable(bool eventReportingDisable) {
    BACnCSharpPINVOKE.CBACnetObjectMultistateValue_SetEventReportingDisable(swigCPtr, eventReportingDisable);
  }

  public BACnetEventState GetEventState() {
    // The native integer is cast straight to the enum with no range check.
    BACnetEventState ret = (BACnetEventState)BACnCSharpPINVOKE.CBACnetObjectMultistateValue_GetEventState(swigCPtr);
    return ret;
  }

  public void SetEventState(BACnetEventState eventState) {
    // The enum reaches native code as its underlying int.
    BACnCSharpPINVOKE.CBACnetObjectMultistateValue_SetEventState(swigCPtr, (int)eventState);
  }

  public int GetNumberOfStates() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectMultistateValue_GetNumberOfStates(swigCPtr);
    return ret;
  }

  public void SetNumberOfStates(int numberOfStates) {
    BACnCSharpPINVOKE.CBACnetObjectMultistateValue_SetNumberOfStates(swigCPtr, numberOfStates);
  }

  public CSequenceOfCharacterString GetStateText() {
    CSequenceOfCharacterString ret = new CSequenceOfCharacterString(BACnCSharpPINVOKE.CBACnetObjectMultistateValue_GetStateText(swigCPtr), true);
    return ret;
  }

  public int GetTimeDelay() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectMultistateValue_GetTimeDelay(swigCPtr);
    return ret;
  }

  public void SetTimeDelay(int timeDelay) {
    BACnCSharpPINVOKE.CBACnetObjectMultistateValue_SetTimeDelay(swigCPtr, timeDelay);
  }

  public int GetNotificationClass() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectMultistateValue_GetNotificationClass(swigCPtr);
    return ret;
  }

  public void SetNotificationClass(int notificationClass) {
    BACnCSharpPINVOKE.CBACnetObjectMultistateValue_SetNotificationClass(swigCPtr, notificationClass);
  }

  public CBACnetCharacterString GetAlarmMessage() {
    CBACnetCharacterString ret = new CBACnetCharacterString(BACnCSharpPINVOKE.CBACnetObjectMultistateValue_GetAlarmMessage(swigCPtr), true);
    return ret;
  }

  public CSequenceOfUnsigned GetAlarmValues() {
    CSequenceOfUnsigned ret = new CSequenceOfUnsigned(BACnCSharpPINVOKE.CBACnetObjectMultistateValue_GetAlarmValues(swigCPtr), true);
    return ret;
  }

  public CSequenceOfUnsigned GetFaultValues() {
    CSequenceOfUnsigned ret = new CSequenceOfUnsigned(BACnCSharpPINVOKE.CBACnetObjectMultistateValue_GetFaultValues(swigCPtr), true);
    return ret;
  }

  public CBACnetTransitionBits GetEventEnable() {
    CBACnetTransitionBits ret = new CBACnetTransitionBits(BACnCSharpPINVOKE.CBACnetObjectMultistateValue_GetEventEnable(swigCPtr), true);
    return ret;
  }

  public CBACnetTransitionBits GetAckedTransitions() {
    CBACnetTransitionBits ret = new CBACnetTransitionBits(BACnCSharpPINVOKE.CBACnetObjectMultistateValue_GetAckedTransitions(swigCPtr), true);
    return ret;
  }

  public BACnetNotifyType GetNotifyType() {
    BACnetNotifyType ret = (BACnetNotifyType)BACnCSharpPINVOKE.CBACnetObjectMultistateValue_GetNotifyType(swigCPtr);
    return ret;
  }

  public void SetNotifyType(BACnetNotifyType notifyType) {
    BACnCSharpPINVOKE.CBACnetObjectMultistateValue_SetNotifyType(swigCPtr, (int)notifyType);
  }

  public CBACnetEventTimeStamps GetEventTimeStamps() {
    CBACnetEventTimeStamps ret = new CBACnetEventTimeStamps(BACnCSharpPINVOKE.CBACnetObjectMultistateValue_GetEventTimeStamps(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// When the runtime type is exactly this class, the ordinary native call is made. For a subclass,
  /// the explicit variant runs the native class's own implementation, so a subclass override that
  /// calls base.OnCreate is not dispatched back into itself through the director.
  /// </summary>
  public override void OnCreate() {
    if (GetType() == typeof(CBACnetObjectMultistateValue))
      BACnCSharpPINVOKE.CBACnetObjectMultistateValue_OnCreate(swigCPtr);
    else
      BACnCSharpPINVOKE.CBACnetObjectMultistateValue_OnCreateSwigExplicitCBACnetObjectMultistateValue(swigCPtr);
  }

  public override void OnDelete() {
    if (GetType() == typeof(CBACnetObjectMultistateValue))
      BACnCSharpPINVOKE.CBACnetObjectMultistateValue_OnDelete(swigCPtr);
    else
      BACnCSharpPINVOKE.CBACnetObjectMultistateValue_OnDeleteSwigExplicitCBACnetObjectMultistateValue(swigCPtr);
  }

  public override bool OnRun() {
    // Uses the same type test as OnCreate; the result comes from whichever native entry point was
    // chosen.
    bool ret = (GetType() == typeof(CBACnetObjectMultistateValue)) ? BACnCSharpPINVOKE.CBACnetObjectMultistateValue_OnRun(swigCPtr) : BACnCSharpPINVOKE.CBACnetObjectMultistateValue_OnRunSwigExplicitCBACnetObjectMultistateValue(swigCPtr);
    return ret;
  }

  public override bool OnReadProperty(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
    bool ret = (GetType() == typeof(CBACnetObjectMultistateValue)) ? BACnCSharpPINVOKE.CBACnetObjectMultistateValue_OnReadProperty(swigCPtr, (int)propertyIdentifier, arrayIndex, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs)) : BACnCSharpPINVOKE.CBACnetObjectMultistateValue_OnReadPropertySwigExplicitCBACnetObjectMultistateValue(swigCPtr, (int)propertyIdentifier, arrayIndex, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    // Any exception recorded on the native side during the call is rethrown here once control is
    // back in managed code.
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool OnWriteProperty(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, int priority, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
    bool ret = (GetType() == typeof(CBACnetObjectMultistateValue)) ? BACnCSharpPINVOKE.CBACnetObjectMultistateValue_OnWriteProperty(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs)) : BACnCSharpPINVOKE.CBACnetObjectMultistateValue_OnWritePropertySwigExplicitCBACnetObjectMultistateValue(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void OnWritePropertyComplete(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, int priority, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
    if (GetType() == typeof(CBACnetObjectMultistateValue))
      BACnCSharpPINVOKE.CBACnetObjectMultistateValue_OnWritePropertyComplete(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    else
      BACnCSharpPINVOKE.CBACnetObjectMultistateValue_OnWritePropertyCompleteSwigExplicitCBACnetObjectMultistateValue(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    // Checked after either branch, because both native entry points can record an exception.
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same dispatch rule: the exact type gets the ordinary native call and a subclass gets the
  /// explicit one.
  /// </summary>
  public override void SetEvents(bool activate) {
    if (GetType() == typeof(CBACnetObjectMultistateValue))
      BACnCSharpPINVOKE.CBACnetObjectMultistateValue_SetEvents(swigCPtr, activate);
    else
      BACnCSharpPINVOKE.CBACnetObjectMultistateValue_SetEventsSwigExplicitCBACnetObjectMultistateValue(swigCPtr, activate);
  }

  /// <summary>
  /// The delegates are kept in fields so they stay reachable as long as this object does. Native
  /// code holds function pointers to them, and a delegate that had been garbage-collected would
  /// leave those pointers dangling. Slots for methods that are not overridden stay null.
  /// </summary>
  private SwigDelegateCBACnetObjectMultistateValue_0 swigDelegate0;
  private SwigDelegateCBACnetObjectMultistateValue_1 swigDelegate1;
  private SwigDelegateCBACnetObjectMultistateValue_2 swigDelegate2;
  private SwigDelegateCBACnetObjectMultistateValue_3 swigDelegate3;
  private SwigDelegateCBACnetObjectMultistateValue_4 swigDelegate4;
  private SwigDelegateCBACnetObjectMultistateValue_5 swigDelegate5;
  private SwigDelegateCBACnetObjectMultistateValue_6 swigDelegate6;
  private SwigDelegateCBACnetObjectMultistateValue_7 swigDelegate7;
  private SwigDelegateCBACnetObjectMultistateValue_8 swigDelegate8;
  private SwigDelegateCBACnetObjectMultistateValue_9 swigDelegate9;
  private SwigDelegateCBACnetObjectMultistateValue_10 swigDelegate10;

  /// <summary>
  /// Each delegate mirrors one native callback using marshal-friendly types (int for enums, IntPtr
  /// for wrapped objects). The paired type array lists the public managed signature that reflection
  /// uses to find an override.
  /// </summary>
  public delegate void SwigDelegateCBACnetObjectMultistateValue_0(bool activate);
  private static Type[] swigMethodTypes0 = new Type[] { typeof(bool) };
  public delegate void SwigDelegateCBACnetObjectMultistateValue_1();
  private static Type[] swigMethodTypes1 = new Type[] {  };
  public delegate void SwigDelegateCBACnetObjectMultistateValue_2();
  private static Type[] swigMethodTypes2 = new Type[] {  };
  public delegate bool SwigDelegateCBACnetObjectMultistateValue_3();
  private static Type[] swigMethodTypes3 = new Type[] {  };
  public delegate bool SwigDelegateCBACnetObjectMultistateValue_4(int propertyIdentifier, int arrayIndex, IntPtr value, IntPtr errorArgs);
  /// <summary>
  /// Example: a subclass that declares OnReadProperty(BACnetPropertyIdentifier, int, CBACnetAny,
  /// CObjectAccessErrorArgs) matches this array, so swigDelegate4 is created for it.
  /// </summary>
  private static Type[] swigMethodTypes4 = new Type[] { typeof(BACnetPropertyIdentifier), typeof(int), typeof(CBACnetAny), typeof(CObjectAccessErrorArgs) };
  public delegate bool SwigDelegateCBACnetObjectMultistateValue_5(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs);
  private static Type[] swigMethodTypes5 = new Type[] { typeof(BACnetPropertyIdentifier), typeof(int), typeof(int), typeof(CBACnetAny), typeof(CObjectAccessErrorArgs) };
  public delegate void SwigDelegateCBACnetObjectMultistateValue_6(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs);
  private static Type[] swigMethodTypes6 = new Type[] { typeof(BACnetPropertyIdentifier), typeof(int), typeof(int), typeof(CBACnetAny), typeof(CObjectAccessErrorArgs) };
  public delegate void SwigDelegateCBACnetObjectMultistateValue_7(IntPtr args);
  private static Type[] swigMethodTypes7 = new Type[] { typeof(CObjectAccessBeginUpdateArgs) };
  public delegate void SwigDelegateCBACnetObjectMultistateValue_8();
  private static Type[] swigMethodTypes8 = new Type[] {  };
  public delegate void SwigDelegateCBACnetObjectMultistateValue_9(IntPtr args);
  private static Type[] swigMethodTypes9 = new Type[] { typeof(CObjectAccessPresentValueRequestArgs) };
  public delegate void SwigDelegateCBACnetObjectMultistateValue_10();
  private static Type[] swigMethodTypes10 = new Type[] {  };

  /// <summary>
  /// Runs once from each public constructor. For each of the eleven callbacks it creates a delegate
  /// only when the runtime type overrides that method below this class. It then passes all eleven
  /// slots, nulls included, to native code in a fixed order. For a plain
  /// CBACnetObjectMultistateValue every test is false, so every slot is null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("SetEvents", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCBACnetObjectMultistateValue_0(SwigDirectorSetEvents);
    if (SwigDerivedClassHasMethod("OnCreate", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateCBACnetObjectMultistateValue_1(SwigDirectorOnCreate);
    if (SwigDerivedClassHasMethod("OnDelete", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateCBACnetObjectMultistateValue_2(SwigDirectorOnDelete);
    if (SwigDerivedClassHasMethod("OnRun", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateCBACnetObjectMultistateValue_3(SwigDirectorOnRun);
    if (SwigDerivedClassHasMethod("OnReadProperty", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateCBACnetObjectMultistateValue_4(SwigDirectorOnReadProperty);
    if (SwigDerivedClassHasMethod("OnWriteProperty", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateCBACnetObjectMultistateValue_5(SwigDirectorOnWriteProperty);
    if (SwigDerivedClassHasMethod("OnWritePropertyComplete", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateCBACnetObjectMultistateValue_6(SwigDirectorOnWritePropertyComplete);
    if (SwigDerivedClassHasMethod("OnPresentValueBeginUpdates", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateCBACnetObjectMultistateValue_7(SwigDirectorOnPresentValueBeginUpdates);
    if (SwigDerivedClassHasMethod("OnPresentValueEndUpdates", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateCBACnetObjectMultistateValue_8(SwigDirectorOnPresentValueEndUpdates);
    if (SwigDerivedClassHasMethod("OnPresentValueRequest", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateCBACnetObjectMultistateValue_9(SwigDirectorOnPresentValueRequest);
    if (SwigDerivedClassHasMethod("Destroy", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateCBACnetObjectMultistateValue_10(SwigDirectorDestroy);
    // The argument order fixes which native callback each delegate serves and matches the
    // numbering of the delegate types and fields.
    BACnCSharpPINVOKE.CBACnetObjectMultistateValue_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10);
  }

  /// <summary>
  /// Looks up the method on the runtime type by name and exact parameter types, across public and
  /// non-public instance members. It then reports whether the declaring type lies strictly below
  /// this class. IsSubclassOf is false for the class itself, so a method declared here gives false.
  /// For a subclass Foo that overrides OnRun, DeclaringType is Foo and the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CBACnetObjectMultistateValue));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Director entry points: native code calls these through the stored delegates, and they forward
  /// to the virtual methods so the subclass override runs.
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
  /// Converts raw native arguments back to managed types. The int becomes the enum, and each
  /// pointer gets a non-owning wrapper, because the native caller keeps ownership and disposing
  /// these wrappers must not delete its objects.
  /// </summary>
  private bool SwigDirectorOnReadProperty(int propertyIdentifier, int arrayIndex, IntPtr value, IntPtr errorArgs) {
    return OnReadProperty((BACnetPropertyIdentifier)propertyIdentifier, arrayIndex, new CBACnetAny(value, false), new CObjectAccessErrorArgs(errorArgs, false));
  }

  /// <summary>
  /// Same conversion as the read callback, with priority passed through unchanged.
  /// </summary>
  private bool SwigDirectorOnWriteProperty(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs) {
    return OnWriteProperty((BACnetPropertyIdentifier)propertyIdentifier, arrayIndex, priority, new CBACnetAny(value, false), new CObjectAccessErrorArgs(errorArgs, false));
  }

  private void SwigDirectorOnWritePropertyComplete(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs) {
    OnWritePropertyComplete((BACnetPropertyIdentifier)propertyIdentifier, arrayIndex, priority, new CBACnetAny(value, false), new CObjectAccessErrorArgs(errorArgs, false));
  }

  /// <summary>
  /// The args wrapper is non-owning, because the native caller keeps the object.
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
  /// Forwards the native Destroy callback to the managed Destroy override.
  /// </summary>
  private void SwigDirectorDestroy() {
    Destroy();
  }

}

}
