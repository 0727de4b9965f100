/*
 * Exposes a native event-enrolment object to managed code. Each getter and setter forwards through
 * P/Invoke to the native object at swigCPtr, converting enums to and from int. The constructors
 * create the native object and then call SwigDirectorConnect. That method uses reflection to find
 * which virtual methods a managed subclass overrides, and registers delegates for those so native
 * code can call back into them. The overrides in this class route each call to a native entry
 * point chosen by whether the runtime type is exactly this class or a subclass.
 */
namespace com.veldenor.bacnet {
/// <summary>
/// Native memory is freed either by Dispose or by the finalizer. Objects returned by the getters
/// own their own native memory, while argument objects built for callbacks do not.
/// </summary>
public class CBACnetObjectEventEnrolment : CBACnetObjectContainer {
  /// <summary>
  /// Holds the pointer to this class's own native object, which is not the pointer converted for
  /// the base class. Dispose resets it to zero.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base wrapper receives the pointer converted to its own type, and this class keeps the
  /// unconverted pointer for its own native calls. cMemoryOwn decides whether Dispose deletes the
  /// native object.
  /// </summary>
  internal CBACnetObjectEventEnrolment(global::System.IntPtr cPtr, bool cMemoryOwn) : base(BACnCSharpPINVOKE.CBACnetObjectEventEnrolmentUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so the native side receives a null pointer rather than a
  /// NullReferenceException being thrown here.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(CBACnetObjectEventEnrolment obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~CBACnetObjectEventEnrolment() {
    Dispose();
  }

  /// <summary>
  /// Can be called more than once, and can also run from the finalizer. The lock serialises
  /// concurrent calls on the same instance.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      // Deletes the native object only if this wrapper owns it and the handle is still non-zero.
      // Wrappers created with cMemoryOwn false never delete.
      if(swigCPtr.Handle != global::System.IntPtr.Zero && swigCMemOwn) {
        // The flag is cleared before the delete so that any later Dispose skips the deletion. For
        // example, an explicit Dispose followed by a stray second call finds the flag false and
        // the handle zero, and does nothing native.
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetObjectEventEnrolment(swigCPtr);
      }
      // The handle is zeroed even when the object is not owned. Later calls on this instance
      // therefore pass a null pointer to native code.
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      // After an explicit dispose there is nothing left for the finalizer to do, so it is
      // suppressed. The base class then releases its own handle.
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates and owns a new native object. Callbacks can only be wired after the handle exists,
  /// which is why the connection happens in the constructor body.
  /// </summary>
  public CBACnetObjectEventEnrolment() : this(BACnCSharpPINVOKE.new_CBACnetObjectEventEnrolment__SWIG_0(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Passes the raw pointer of pSrc to the native constructor. The new wrapper owns the resulting
  /// native object.
  /// </summary>
  public CBACnetObjectEventEnrolment(SWIGTYPE_p_p_void pSrc) : this(BACnCSharpPINVOKE.new_CBACnetObjectEventEnrolment__SWIG_1(SWIGTYPE_p_p_void.getCPtr(pSrc)), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// The native int is cast straight to the enum. A value with no named member still casts without
  /// error.
  /// </summary>
  public BACnetEventType GetEventType() {
    BACnetEventType ret = (BACnetEventType)BACnCSharpPINVOKE.CBACnetObjectEventEnrolment_GetEventType(swigCPtr);
    return ret;
  }

  public void SetEventType(BACnetEventType eventType) {
    BACnCSharpPINVOKE.CBACnetObjectEventEnrolment_SetEventType(swigCPtr, (int)eventType);
  }

  public BACnetNotifyType GetNotifyType() {
    BACnetNotifyType ret = (BACnetNotifyType)BACnCSharpPINVOKE.CBACnetObjectEventEnrolment_GetNotifyType(swigCPtr);
    return ret;
  }

  public void SetNotifyType(BACnetNotifyType notifyType) {
    BACnCSharpPINVOKE.CBACnetObjectEventEnrolment_SetNotifyType(swigCPtr, (int)notifyType);
  }

  /// <summary>
  /// Each call returns a new wrapper that owns the native object handed back. It should be disposed
  /// when finished, or the finalizer will delete the native object.
  /// </summary>
  public CBACnetEventParameter GetEventParameters() {
    CBACnetEventParameter ret = new CBACnetEventParameter(BACnCSharpPINVOKE.CBACnetObjectEventEnrolment_GetEventParameters(swigCPtr), true);
    return ret;
  }

  public CBACnetDeviceObjectPropertyReference GetObjectPropertyReference() {
    CBACnetDeviceObjectPropertyReference ret = new CBACnetDeviceObjectPropertyReference(BACnCSharpPINVOKE.CBACnetObjectEventEnrolment_GetObjectPropertyReference(swigCPtr), true);
    return ret;
  }

  public bool GetEventReportingDisable() {
    bool ret = BACnCSharpPINVOKE.CBACnetObjectEventEnrolment_GetEventReportingDisable(swigCPtr);
    return ret;
  }

  public void SetEventReportingDisable(bool eventReportingDisable) {
    BACnCSharpPINVOKE.CBACnetObjectEventEnrolment_SetEventReportingDisable(swigCPtr, eventReportingDisable);
  }

  public BACnetEventState GetEventState() {
    BACnetEventState ret = (BACnetEventState)BACnCSharpPINVOKE.CBACnetObjectEventEnrolment_GetEventState(swigCPtr);
    return ret;
  }

  public void SetEventState(BACnetEventState eventState) {
    BACnCSharpPINVOKE.CBACnetObjectEventEnrolment_SetEventState(swigCPtr, (int)eventState);
  }

  /// <summary>
  /// Like the other object getters, this returns an owning wrapper. Dispose it after use rather
  /// than keeping it for the life of this object.
  /// </summary>
  public CBACnetTransitionBits GetEventEnable() {
    CBACnetTransitionBits ret = new CBACnetTransitionBits(BACnCSharpPINVOKE.CBACnetObjectEventEnrolment_GetEventEnable(swigCPtr), true);
    return ret;
  }

  public CBACnetTransitionBits GetAckedTransitions() {
    CBACnetTransitionBits ret = new CBACnetTransitionBits(BACnCSharpPINVOKE.CBACnetObjectEventEnrolment_GetAckedTransitions(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Passes the native int through without any range check on this side. SetNotificationClass
  /// likewise forwards whatever value it is given.
  /// </summary>
  public int GetNotificationClass() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectEventEnrolment_GetNotificationClass(swigCPtr);
    return ret;
  }

  public void SetNotificationClass(int notificationClass) {
    BACnCSharpPINVOKE.CBACnetObjectEventEnrolment_SetNotificationClass(swigCPtr, notificationClass);
  }

  /// <summary>
  /// Returns an owning wrapper around the native string object.
  /// </summary>
  public CBACnetCharacterString GetAlarmMessage() {
    CBACnetCharacterString ret = new CBACnetCharacterString(BACnCSharpPINVOKE.CBACnetObjectEventEnrolment_GetAlarmMessage(swigCPtr), true);
    return ret;
  }

  public CBACnetEventTimeStamps GetEventTimeStamps() {
    CBACnetEventTimeStamps ret = new CBACnetEventTimeStamps(BACnCSharpPINVOKE.CBACnetObjectEventEnrolment_GetEventTimeStamps(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// For an exact instance, the ordinary virtual native entry point is called. For a subclass, for
  /// example a class whose override calls base.OnCreate, the explicitly qualified native base
  /// implementation is called instead. This keeps the call from dispatching back to the managed
  /// override and looping.
  /// </summary>
  public override void OnCreate() {
    if (GetType() == typeof(CBACnetObjectEventEnrolment))
      BACnCSharpPINVOKE.CBACnetObjectEventEnrolment_OnCreate(swigCPtr);
    else
      BACnCSharpPINVOKE.CBACnetObjectEventEnrolment_OnCreateSwigExplicitCBACnetObjectEventEnrolment(swigCPtr);
  }

  public override void OnDelete() {
    if (GetType() == typeof(CBACnetObjectEventEnrolment))
      BACnCSharpPINVOKE.CBACnetObjectEventEnrolment_OnDelete(swigCPtr);
    else
      BACnCSharpPINVOKE.CBACnetObjectEventEnrolment_OnDeleteSwigExplicitCBACnetObjectEventEnrolment(swigCPtr);
  }

  /// <summary>
  /// Returns whatever bool the native implementation produces, chosen by the same exact-type test
  /// as OnCreate.
  /// </summary>
  public override bool OnRun() {
    bool ret = (GetType() == typeof(CBACnetObjectEventEnrolment)) ? BACnCSharpPINVOKE.CBACnetObjectEventEnrolment_OnRun(swigCPtr) : BACnCSharpPINVOKE.CBACnetObjectEventEnrolment_OnRunSwigExplicitCBACnetObjectEventEnrolment(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The arguments are passed as raw pointers without transferring ownership. Native code fills
  /// value and errorArgs, and the caller keeps both objects.
  /// </summary>
  public override bool OnReadProperty(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
    bool ret = (GetType() == typeof(CBACnetObjectEventEnrolment)) ? BACnCSharpPINVOKE.CBACnetObjectEventEnrolment_OnReadProperty(swigCPtr, (int)propertyIdentifier, arrayIndex, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs)) : BACnCSharpPINVOKE.CBACnetObjectEventEnrolment_OnReadPropertySwigExplicitCBACnetObjectEventEnrolment(swigCPtr, (int)propertyIdentifier, arrayIndex, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    // An exception recorded while the native call was running, for instance one thrown by a
    // managed callback, is rethrown here once control is back in managed code.
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool OnWriteProperty(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, int priority, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
    // Priority is passed through unchanged, and the same exact-type test picks the native entry
    // point.
    bool ret = (GetType() == typeof(CBACnetObjectEventEnrolment)) ? BACnCSharpPINVOKE.CBACnetObjectEventEnrolment_OnWriteProperty(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs)) : BACnCSharpPINVOKE.CBACnetObjectEventEnrolment_OnWritePropertySwigExplicitCBACnetObjectEventEnrolment(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Notifies the native implementation after a write. Nothing is returned, and errors surface only
  /// through errorArgs or a pending exception.
  /// </summary>
  public override void OnWritePropertyComplete(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, int priority, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
    if (GetType() == typeof(CBACnetObjectEventEnrolment))
      BACnCSharpPINVOKE.CBACnetObjectEventEnrolment_OnWritePropertyComplete(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    else
      BACnCSharpPINVOKE.CBACnetObjectEventEnrolment_OnWritePropertyCompleteSwigExplicitCBACnetObjectEventEnrolment(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    // The pending-exception check runs after either branch, so an exception raised during the
    // native call is not lost.
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Routed like the other overrides, so a subclass calling base.SetEvents reaches the native base
  /// implementation.
  /// </summary>
  public override void SetEvents(bool activate) {
    if (GetType() == typeof(CBACnetObjectEventEnrolment))
      BACnCSharpPINVOKE.CBACnetObjectEventEnrolment_SetEvents(swigCPtr, activate);
    else
      BACnCSharpPINVOKE.CBACnetObjectEventEnrolment_SetEventsSwigExplicitCBACnetObjectEventEnrolment(swigCPtr, activate);
  }

  /// <summary>
  /// These are the signatures native code calls. Enums are passed as int and objects as IntPtr, and
  /// the index matches swigMethodTypes and swigDelegate of the same number.
  /// </summary>
  public delegate void SwigDelegateCBACnetObjectEventEnrolment_0(bool activate);
  public delegate void SwigDelegateCBACnetObjectEventEnrolment_1();
  public delegate void SwigDelegateCBACnetObjectEventEnrolment_2();
  public delegate bool SwigDelegateCBACnetObjectEventEnrolment_3();
  public delegate bool SwigDelegateCBACnetObjectEventEnrolment_4(int propertyIdentifier, int arrayIndex, global::System.IntPtr value, global::System.IntPtr errorArgs);
  public delegate bool SwigDelegateCBACnetObjectEventEnrolment_5(int propertyIdentifier, int arrayIndex, int priority, global::System.IntPtr value, global::System.IntPtr errorArgs);
  public delegate void SwigDelegateCBACnetObjectEventEnrolment_6(int propertyIdentifier, int arrayIndex, int priority, global::System.IntPtr value, global::System.IntPtr errorArgs);
  public delegate void SwigDelegateCBACnetObjectEventEnrolment_7(global::System.IntPtr args);
  public delegate void SwigDelegateCBACnetObjectEventEnrolment_8();
  public delegate void SwigDelegateCBACnetObjectEventEnrolment_9(global::System.IntPtr args);
  public delegate void SwigDelegateCBACnetObjectEventEnrolment_10();

  /// <summary>
  /// Keeps the delegates reachable for as long as this wrapper lives, so the garbage collector does
  /// not reclaim them while native code still holds their function pointers. A field stays null
  /// when the method is not overridden.
  /// </summary>
  private SwigDelegateCBACnetObjectEventEnrolment_0 swigDelegate0;
  private SwigDelegateCBACnetObjectEventEnrolment_1 swigDelegate1;
  private SwigDelegateCBACnetObjectEventEnrolment_2 swigDelegate2;
  private SwigDelegateCBACnetObjectEventEnrolment_3 swigDelegate3;
  private SwigDelegateCBACnetObjectEventEnrolment_4 swigDelegate4;
  private SwigDelegateCBACnetObjectEventEnrolment_5 swigDelegate5;
  private SwigDelegateCBACnetObjectEventEnrolment_6 swigDelegate6;
  private SwigDelegateCBACnetObjectEventEnrolment_7 swigDelegate7;
  private SwigDelegateCBACnetObjectEventEnrolment_8 swigDelegate8;
  private SwigDelegateCBACnetObjectEventEnrolment_9 swigDelegate9;
  private SwigDelegateCBACnetObjectEventEnrolment_10 swigDelegate10;

  /// <summary>
  /// Registration is per overridden method. A subclass that overrides only OnRun gets swigDelegate3
  /// set and passes null for the other ten, so native code keeps its own behaviour for those.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("SetEvents", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCBACnetObjectEventEnrolment_0(SwigDirectorSetEvents);
    if (SwigDerivedClassHasMethod("OnCreate", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateCBACnetObjectEventEnrolment_1(SwigDirectorOnCreate);
    if (SwigDerivedClassHasMethod("OnDelete", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateCBACnetObjectEventEnrolment_2(SwigDirectorOnDelete);
    if (SwigDerivedClassHasMethod("OnRun", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateCBACnetObjectEventEnrolment_3(SwigDirectorOnRun);
    if (SwigDerivedClassHasMethod("OnReadProperty", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateCBACnetObjectEventEnrolment_4(SwigDirectorOnReadProperty);
    if (SwigDerivedClassHasMethod("OnWriteProperty", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateCBACnetObjectEventEnrolment_5(SwigDirectorOnWriteProperty);
    if (SwigDerivedClassHasMethod("OnWritePropertyComplete", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateCBACnetObjectEventEnrolment_6(SwigDirectorOnWritePropertyComplete);
    if (SwigDerivedClassHasMethod("OnPresentValueBeginUpdates", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateCBACnetObjectEventEnrolment_7(SwigDirectorOnPresentValueBeginUpdates);
    if (SwigDerivedClassHasMethod("OnPresentValueEndUpdates", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateCBACnetObjectEventEnrolment_8(SwigDirectorOnPresentValueEndUpdates);
    if (SwigDerivedClassHasMethod("OnPresentValueRequest", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateCBACnetObjectEventEnrolment_9(SwigDirectorOnPresentValueRequest);
    if (SwigDerivedClassHasMethod("Destroy", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateCBACnetObjectEventEnrolment_10(SwigDirectorDestroy);
    // All eleven delegates are passed in a fixed order that matches the delegate indexes. Null
    // entries are passed as well.
    BACnCSharpPINVOKE.CBACnetObjectEventEnrolment_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10);
  }

  /// <summary>
  /// Matches the method by name and by exact parameter types, using both public and non-public
  /// instance methods. This gives the most derived declaration of that method on the runtime type.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // True only when that declaration sits in a class derived from this one. For an exact
    // instance, or a subclass that did not override the method, this class or its base is found
    // instead and the result is false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CBACnetObjectEventEnrolment));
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
  /// Wraps the native pointers without taking ownership (false), so the managed override can read
  /// and fill them but must not keep them past the call. The property identifier is cast back from
  /// int.
  /// </summary>
  private bool SwigDirectorOnReadProperty(int propertyIdentifier, int arrayIndex, global::System.IntPtr value, global::System.IntPtr errorArgs) {
    return OnReadProperty((BACnetPropertyIdentifier)propertyIdentifier, arrayIndex, new CBACnetAny(value, false), new CObjectAccessErrorArgs(errorArgs, false));
  }

  private bool SwigDirectorOnWriteProperty(int propertyIdentifier, int arrayIndex, int priority, global::System.IntPtr value, global::System.IntPtr errorArgs) {
    return OnWriteProperty((BACnetPropertyIdentifier)propertyIdentifier, arrayIndex, priority, new CBACnetAny(value, false), new CObjectAccessErrorArgs(errorArgs, false));
  }

  private void SwigDirectorOnWritePropertyComplete(int propertyIdentifier, int arrayIndex, int priority, global::System.IntPtr value, global::System.IntPtr errorArgs) {
    OnWritePropertyComplete((BACnetPropertyIdentifier)propertyIdentifier, arrayIndex, priority, new CBACnetAny(value, false), new CObjectAccessErrorArgs(errorArgs, false));
  }

  /// <summary>
  /// The argument wrapper does not own the native args object, and it is built fresh for each
  /// callback.
  /// </summary>
  private void SwigDirectorOnPresentValueBeginUpdates(global::System.IntPtr args) {
    OnPresentValueBeginUpdates(new CObjectAccessBeginUpdateArgs(args, false));
  }

  private void SwigDirectorOnPresentValueEndUpdates() {
    OnPresentValueEndUpdates();
  }

  private void SwigDirectorOnPresentValueRequest(global::System.IntPtr args) {
    OnPresentValueRequest(new CObjectAccessPresentValueRequestArgs(args, false));
  }

  private void SwigDirectorDestroy() {
    Destroy();
  }

  /// <summary>
  /// These parameter lists select the exact overload for each reflection lookup. The array numbers
  /// line up with the delegate numbers.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(bool) };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] { typeof(BACnetPropertyIdentifier), typeof(int), typeof(CBACnetAny), typeof(CObjectAccessErrorArgs) };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] { typeof(BACnetPropertyIdentifier), typeof(int), typeof(int), typeof(CBACnetAny), typeof(CObjectAccessErrorArgs) };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(BACnetPropertyIdentifier), typeof(int), typeof(int), typeof(CBACnetAny), typeof(CObjectAccessErrorArgs) };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] { typeof(CObjectAccessBeginUpdateArgs) };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(CObjectAccessPresentValueRequestArgs) };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] {  };
}

}
