/*
 * Wraps native BACnet library objects in managed classes that each hold a HandleRef to their
 * native counterpart and forward every accessor through BACnCSharpPINVOKE. Each wrapper records
 * whether it owns the native object. Dispose, called directly or from the finalizer, deletes the
 * native object only when the wrapper owns it, then zeroes the handle so later calls pass a null
 * pointer. The averaging object can also be subclassed: its public constructors find by reflection
 * which virtual hooks the runtime type overrides and register delegates for them, so native code
 * can call back into managed overrides. The remaining classes are plain accessors for a
 * buffer-ready notification, life-safety event parameters, two array-parsing handlers and a
 * sequence of log data elements.
 */
namespace com.veldenor.bacnet {
    using System;
    using System.Runtime.InteropServices;
    
/// <summary>
/// A C# subclass can override hooks such as OnCreate, OnRun, property access and the others listed
/// in SwigDirectorConnect. Overrides are detected only when a public constructor runs; an instance
/// made from an existing pointer through the internal constructor registers no callbacks.
/// </summary>
public class CBACnetObjectAveraging : CBACnetObjectContainer {
  /// <summary>
  /// Pointer to the averaging object itself. The base class keeps the upcast pointer, which need
  /// not be the same address.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by the native upcast helper, so container-level calls
  /// address the container part of the native object. This class keeps the original pointer for its
  /// own calls.
  /// </summary>
  internal CBACnetObjectAveraging(IntPtr cPtr, bool cMemoryOwn) : base(BACnCSharpPINVOKE.CBACnetObjectAveragingUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native calls. A null wrapper becomes a zero handle, so
  /// the native side receives a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(CBACnetObjectAveraging obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~CBACnetObjectAveraging() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        // The flag is cleared before the delete, so a repeated Dispose cannot delete the same
        // native object twice.
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetObjectAveraging(swigCPtr);
      }
      // The handle is zeroed even when the object was not owned, so the wrapper stops referring to
      // native memory it does not control.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      // swigCMemOwn is the inherited field and is already false at this point, so the base class
      // sees the object as not owned when it releases its own handle.
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a native object that this wrapper owns, then registers callbacks for whichever hooks
  /// the runtime type overrides. For a plain CBACnetObjectAveraging no hook counts as overridden,
  /// so every delegate passed to director_connect is null.
  /// </summary>
  public CBACnetObjectAveraging() : this(BACnCSharpPINVOKE.new_CBACnetObjectAveraging__SWIG_0(), true) {
    SwigDirectorConnect();
  }

  public CBACnetObjectAveraging(SWIGTYPE_p_p_void pSrc) : this(BACnCSharpPINVOKE.new_CBACnetObjectAveraging__SWIG_1(SWIGTYPE_p_p_void.getCPtr(pSrc)), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Attempted samples, window interval and window samples are read and written directly on the
  /// native object. Nothing is range-checked on the managed side, so any int, including zero or
  /// negative values, is passed through.
  /// </summary>
  public int GetAttemptedSamples() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectAveraging_GetAttemptedSamples(swigCPtr);
    return ret;
  }

  public void SetAttemptedSamples(int attemptedSamples) {
    BACnCSharpPINVOKE.CBACnetObjectAveraging_SetAttemptedSamples(swigCPtr, attemptedSamples);
  }

  /// <summary>
  /// A new wrapper is made on every call. It is created with the ownership flag set over the
  /// pointer the native call returns.
  /// </summary>
  public CBACnetDeviceObjectPropertyReference GetObjectPropertyReference() {
    CBACnetDeviceObjectPropertyReference ret = new CBACnetDeviceObjectPropertyReference(BACnCSharpPINVOKE.CBACnetObjectAveraging_GetObjectPropertyReference(swigCPtr), true);
    return ret;
  }

  public int GetWindowInterval() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectAveraging_GetWindowInterval(swigCPtr);
    return ret;
  }

  public void SetWindowInterval(int windowInterval) {
    BACnCSharpPINVOKE.CBACnetObjectAveraging_SetWindowInterval(swigCPtr, windowInterval);
  }

  public int GetWindowSamples() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectAveraging_GetWindowSamples(swigCPtr);
    return ret;
  }

  public void SetWindowSamples(int windowSamples) {
    BACnCSharpPINVOKE.CBACnetObjectAveraging_SetWindowSamples(swigCPtr, windowSamples);
  }

  public override void OnCreate() {
    // An exact CBACnetObjectAveraging calls the native virtual. A subclass instance, including one
    // whose override calls base.OnCreate(), takes the Explicit entry point instead, so the native
    // class's own implementation runs and the call is not dispatched back into the override
    // through the director delegates.
    if(GetType() == typeof(CBACnetObjectAveraging))
      BACnCSharpPINVOKE.CBACnetObjectAveraging_OnCreate(swigCPtr);
    else
      BACnCSharpPINVOKE.CBACnetObjectAveraging_OnCreateSwigExplicitCBACnetObjectAveraging(swigCPtr);
  }

  public override void OnDelete() {
    // Same type test and dispatch as OnCreate.
    if(GetType() == typeof(CBACnetObjectAveraging))
      BACnCSharpPINVOKE.CBACnetObjectAveraging_OnDelete(swigCPtr);
    else
      BACnCSharpPINVOKE.CBACnetObjectAveraging_OnDeleteSwigExplicitCBACnetObjectAveraging(swigCPtr);
  }

  public override bool OnRun() {
    // Same dispatch as OnCreate. The bool comes straight from whichever native entry point ran.
    bool ret = (GetType() == typeof(CBACnetObjectAveraging)) ? BACnCSharpPINVOKE.CBACnetObjectAveraging_OnRun(swigCPtr) : BACnCSharpPINVOKE.CBACnetObjectAveraging_OnRunSwigExplicitCBACnetObjectAveraging(swigCPtr);
    return ret;
  }

  public override bool OnReadProperty(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
    // value and errorArgs are passed as raw handles through getCPtr, so a null wrapper reaches the
    // native side as a null pointer.
    bool ret = (GetType() == typeof(CBACnetObjectAveraging)) ? BACnCSharpPINVOKE.CBACnetObjectAveraging_OnReadProperty(swigCPtr, (int)propertyIdentifier, arrayIndex, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs)) : BACnCSharpPINVOKE.CBACnetObjectAveraging_OnReadPropertySwigExplicitCBACnetObjectAveraging(swigCPtr, (int)propertyIdentifier, arrayIndex, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    // A managed exception thrown in a callback during the native call is stored instead of
    // crossing native frames. It is rethrown here, once control is back in managed code.
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool OnWriteProperty(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, int priority, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
    // priority is forwarded unchanged. The dispatch and exception handling match OnReadProperty.
    bool ret = (GetType() == typeof(CBACnetObjectAveraging)) ? BACnCSharpPINVOKE.CBACnetObjectAveraging_OnWriteProperty(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs)) : BACnCSharpPINVOKE.CBACnetObjectAveraging_OnWritePropertySwigExplicitCBACnetObjectAveraging(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void OnWritePropertyComplete(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, int priority, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
    if(GetType() == typeof(CBACnetObjectAveraging))
      BACnCSharpPINVOKE.CBACnetObjectAveraging_OnWritePropertyComplete(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    else
      BACnCSharpPINVOKE.CBACnetObjectAveraging_OnWritePropertyCompleteSwigExplicitCBACnetObjectAveraging(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    // A stored exception is rethrown here too, even though there is no result to return.
    if(BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void SetEvents(bool activate) {
    // Same dispatch as OnCreate; activate is forwarded as is.
    if(GetType() == typeof(CBACnetObjectAveraging))
      BACnCSharpPINVOKE.CBACnetObjectAveraging_SetEvents(swigCPtr, activate);
    else
      BACnCSharpPINVOKE.CBACnetObjectAveraging_SetEventsSwigExplicitCBACnetObjectAveraging(swigCPtr, activate);
  }

  /// <summary>
  /// Slot N pairs with swigMethodTypesN and with the Nth delegate argument of director_connect.
  /// Adding or reordering a hook means changing all three together.
  /// </summary>
  private void SwigDirectorConnect() {
    if(SwigDerivedClassHasMethod("SetEvents", swigMethodTypes0)) swigDelegate0 = new SwigDelegateCBACnetObjectAveraging_0(SwigDirectorSetEvents);
    if(SwigDerivedClassHasMethod("OnCreate", swigMethodTypes1)) swigDelegate1 = new SwigDelegateCBACnetObjectAveraging_1(SwigDirectorOnCreate);
    if(SwigDerivedClassHasMethod("OnDelete", swigMethodTypes2)) swigDelegate2 = new SwigDelegateCBACnetObjectAveraging_2(SwigDirectorOnDelete);
    if(SwigDerivedClassHasMethod("OnRun", swigMethodTypes3)) swigDelegate3 = new SwigDelegateCBACnetObjectAveraging_3(SwigDirectorOnRun);
    if(SwigDerivedClassHasMethod("OnReadProperty", swigMethodTypes4)) swigDelegate4 = new SwigDelegateCBACnetObjectAveraging_4(SwigDirectorOnReadProperty);
    if(SwigDerivedClassHasMethod("OnWriteProperty", swigMethodTypes5)) swigDelegate5 = new SwigDelegateCBACnetObjectAveraging_5(SwigDirectorOnWriteProperty);
    if(SwigDerivedClassHasMethod("OnWritePropertyComplete", swigMethodTypes6)) swigDelegate6 = new SwigDelegateCBACnetObjectAveraging_6(SwigDirectorOnWritePropertyComplete);
    // OnPresentValueBeginUpdates, OnPresentValueEndUpdates, OnPresentValueRequest and Destroy are
    // inherited rather than declared here. They are still routed to a subclass override when one
    // exists.
    if(SwigDerivedClassHasMethod("OnPresentValueBeginUpdates", swigMethodTypes7)) swigDelegate7 = new SwigDelegateCBACnetObjectAveraging_7(SwigDirectorOnPresentValueBeginUpdates);
    if(SwigDerivedClassHasMethod("OnPresentValueEndUpdates", swigMethodTypes8)) swigDelegate8 = new SwigDelegateCBACnetObjectAveraging_8(SwigDirectorOnPresentValueEndUpdates);
    if(SwigDerivedClassHasMethod("OnPresentValueRequest", swigMethodTypes9)) swigDelegate9 = new SwigDelegateCBACnetObjectAveraging_9(SwigDirectorOnPresentValueRequest);
    if(SwigDerivedClassHasMethod("Destroy", swigMethodTypes10)) swigDelegate10 = new SwigDelegateCBACnetObjectAveraging_10(SwigDirectorDestroy);
    // A null slot tells the native side that a hook is not overridden. The delegates are kept in
    // instance fields because native code may call them after this method returns, and a delegate
    // reachable only from native code could be reclaimed by the garbage collector.
    BACnCSharpPINVOKE.CBACnetObjectAveraging_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // The parameter types must match swigMethodTypes exactly. A subclass method with a different
    // signature is a separate overload and is not detected.
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // Example: for MyAverager : CBACnetObjectAveraging that overrides OnRun, DeclaringType is
    // MyAverager, a subclass, so the result is true. For a plain instance, DeclaringType is
    // CBACnetObjectAveraging or an ancestor, and IsSubclassOf returns false for the type itself.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CBACnetObjectAveraging));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Each SwigDirector method is the target of one delegate slot and forwards to the virtual
  /// member, which resolves to the subclass override.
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
  /// Native callbacks arrive as raw ints and pointers. They are rewrapped with the ownership flag
  /// false, so these temporary wrappers are not marked as owners of the native data.
  /// </summary>
  private bool SwigDirectorOnReadProperty(int propertyIdentifier, int arrayIndex, IntPtr value, IntPtr errorArgs) {
    // The int is cast to BACnetPropertyIdentifier without a range check, so an identifier outside
    // the enum's named values still reaches the override.
    return OnReadProperty((BACnetPropertyIdentifier)propertyIdentifier, arrayIndex, new CBACnetAny(value, false), new CObjectAccessErrorArgs(errorArgs, false));
  }

  private bool SwigDirectorOnWriteProperty(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs) {
    // priority arrives as a plain int and is handed over unchanged.
    return OnWriteProperty((BACnetPropertyIdentifier)propertyIdentifier, arrayIndex, priority, new CBACnetAny(value, false), new CObjectAccessErrorArgs(errorArgs, false));
  }

  private void SwigDirectorOnWritePropertyComplete(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs) {
    OnWritePropertyComplete((BACnetPropertyIdentifier)propertyIdentifier, arrayIndex, priority, new CBACnetAny(value, false), new CObjectAccessErrorArgs(errorArgs, false));
  }

  /// <summary>
  /// The args wrapper is likewise created with the ownership flag false.
  /// </summary>
  private void SwigDirectorOnPresentValueBeginUpdates(IntPtr args) {
    OnPresentValueBeginUpdates(new CObjectAccessBeginUpdateArgs(args, false));
  }

  private void SwigDirectorOnPresentValueEndUpdates() {
    OnPresentValueEndUpdates();
  }

  /// <summary>
  /// The request args are wrapped in the same non-owning way before the override sees them.
  /// </summary>
  private void SwigDirectorOnPresentValueRequest(IntPtr args) {
    OnPresentValueRequest(new CObjectAccessPresentValueRequestArgs(args, false));
  }

  private void SwigDirectorDestroy() {
    Destroy();
  }

  /// <summary>
  /// These signatures mirror the hooks, with enums replaced by int and wrapper objects by IntPtr,
  /// because those are the forms the native side passes.
  /// </summary>
  public delegate void SwigDelegateCBACnetObjectAveraging_0(bool activate);
  public delegate void SwigDelegateCBACnetObjectAveraging_1();
  public delegate void SwigDelegateCBACnetObjectAveraging_2();
  public delegate bool SwigDelegateCBACnetObjectAveraging_3();
  public delegate bool SwigDelegateCBACnetObjectAveraging_4(int propertyIdentifier, int arrayIndex, IntPtr value, IntPtr errorArgs);
  public delegate bool SwigDelegateCBACnetObjectAveraging_5(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs);
  public delegate void SwigDelegateCBACnetObjectAveraging_6(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs);
  public delegate void SwigDelegateCBACnetObjectAveraging_7(IntPtr args);
  public delegate void SwigDelegateCBACnetObjectAveraging_8();
  public delegate void SwigDelegateCBACnetObjectAveraging_9(IntPtr args);
  public delegate void SwigDelegateCBACnetObjectAveraging_10();

  /// <summary>
  /// A slot stays null for each hook the runtime type does not override.
  /// </summary>
  private SwigDelegateCBACnetObjectAveraging_0 swigDelegate0;
  private SwigDelegateCBACnetObjectAveraging_1 swigDelegate1;
  private SwigDelegateCBACnetObjectAveraging_2 swigDelegate2;
  private SwigDelegateCBACnetObjectAveraging_3 swigDelegate3;
  private SwigDelegateCBACnetObjectAveraging_4 swigDelegate4;
  private SwigDelegateCBACnetObjectAveraging_5 swigDelegate5;
  private SwigDelegateCBACnetObjectAveraging_6 swigDelegate6;
  private SwigDelegateCBACnetObjectAveraging_7 swigDelegate7;
  private SwigDelegateCBACnetObjectAveraging_8 swigDelegate8;
  private SwigDelegateCBACnetObjectAveraging_9 swigDelegate9;
  private SwigDelegateCBACnetObjectAveraging_10 swigDelegate10;

  /// <summary>
  /// Parameter lists used for the reflection lookup of each hook. Index N matches delegate slot N.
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
}
}
namespace com.veldenor.bacnet {
    using System;
    using System.Runtime.InteropServices;
    
/// <summary>
/// Exposes only getters over a native buffer-ready notification: the buffer and device identities,
/// and the previous and current notification timestamps.
/// </summary>
public class CBACnetNotificationParameterBufferReady : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object on Dispose. Wrappers made with cMemoryOwn
  /// false never delete it.
  /// </summary>
  protected bool swigCMemOwn;

  internal CBACnetNotificationParameterBufferReady(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetNotificationParameterBufferReady obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetNotificationParameterBufferReady() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Same ownership rule as the averaging class, but there is no base wrapper to release
      // afterwards.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetNotificationParameterBufferReady(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetNotificationParameterBufferReady() : this(BACnCSharpPINVOKE.new_CBACnetNotificationParameterBufferReady(), true) {
  }

  public BACnetObjectType GetBufferObjectType() {
    // The native int is cast to BACnetObjectType without validation, so a value outside the named
    // members passes through.
    BACnetObjectType ret = (BACnetObjectType)BACnCSharpPINVOKE.CBACnetNotificationParameterBufferReady_GetBufferObjectType(swigCPtr);
    return ret;
  }

  public int GetBufferObjectInstance() {
    int ret = BACnCSharpPINVOKE.CBACnetNotificationParameterBufferReady_GetBufferObjectInstance(swigCPtr);
    return ret;
  }

  public BACnetObjectType GetDeviceObjectType() {
    BACnetObjectType ret = (BACnetObjectType)BACnCSharpPINVOKE.CBACnetNotificationParameterBufferReady_GetDeviceObjectType(swigCPtr);
    return ret;
  }

  public int GetDeviceInstance() {
    int ret = BACnCSharpPINVOKE.CBACnetNotificationParameterBufferReady_GetDeviceInstance(swigCPtr);
    return ret;
  }

  public CBACnetDateTime GetPreviousNotification() {
    // Each call returns a new wrapper created as owner of the pointer returned by the native call.
    CBACnetDateTime ret = new CBACnetDateTime(BACnCSharpPINVOKE.CBACnetNotificationParameterBufferReady_GetPreviousNotification(swigCPtr), true);
    return ret;
  }

  public CBACnetDateTime GetCurrentNotification() {
    CBACnetDateTime ret = new CBACnetDateTime(BACnCSharpPINVOKE.CBACnetNotificationParameterBufferReady_GetCurrentNotification(swigCPtr), true);
    return ret;
  }

}
    }
namespace com.veldenor.bacnet {
    using System;
    using System.Runtime.InteropServices;
    
/// <summary>
/// Accessors for change-of-life-safety event parameters. The alarm value lists and the mode
/// reference come back as new wrappers, and the time delay is a plain int with both a getter and a
/// setter.
/// </summary>
public class CBACnetEventParameterChangeOfLifeSafety : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CBACnetEventParameterChangeOfLifeSafety(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetEventParameterChangeOfLifeSafety obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetEventParameterChangeOfLifeSafety() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetEventParameterChangeOfLifeSafety(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetEventParameterChangeOfLifeSafety() : this(BACnCSharpPINVOKE.new_CBACnetEventParameterChangeOfLifeSafety(), true) {
  }

  public CSequenceOfEnumerated GetListOfAlarmValues() {
    // Each call wraps the returned pointer in a new wrapper with the ownership flag set, so two
    // calls give two separate managed objects.
    CSequenceOfEnumerated ret = new CSequenceOfEnumerated(BACnCSharpPINVOKE.CBACnetEventParameterChangeOfLifeSafety_GetListOfAlarmValues(swigCPtr), true);
    return ret;
  }

  public CSequenceOfEnumerated GetListOfLifeSafetyAlarmValues() {
    CSequenceOfEnumerated ret = new CSequenceOfEnumerated(BACnCSharpPINVOKE.CBACnetEventParameterChangeOfLifeSafety_GetListOfLifeSafetyAlarmValues(swigCPtr), true);
    return ret;
  }

  public CBACnetDeviceObjectPropertyReference GetModePropertyReference() {
    CBACnetDeviceObjectPropertyReference ret = new CBACnetDeviceObjectPropertyReference(BACnCSharpPINVOKE.CBACnetEventParameterChangeOfLifeSafety_GetModePropertyReference(swigCPtr), true);
    return ret;
  }

  public void SetTimeDelay(int data) {
    // The delay is forwarded without any range check on the managed side.
    BACnCSharpPINVOKE.CBACnetEventParameterChangeOfLifeSafety_SetTimeDelay(swigCPtr, data);
  }

  public int GetTimeDelay() {
    int ret = BACnCSharpPINVOKE.CBACnetEventParameterChangeOfLifeSafety_GetTimeDelay(swigCPtr);
    return ret;
  }

}
}
namespace com.veldenor.bacnet {
    using System;
    using System.Runtime.InteropServices;
    
/// <summary>
/// Accessors for an array-end parsing handler's name, name type and tags. The context tag is the
/// only value that can be changed from managed code.
/// </summary>
public class CBACnetAnyArrayEndHandler : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CBACnetAnyArrayEndHandler(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetAnyArrayEndHandler obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetAnyArrayEndHandler() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetAnyArrayEndHandler(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetAnyArrayEndHandler() : this(BACnCSharpPINVOKE.new_CBACnetAnyArrayEndHandler(), true) {
  }

  public string GetName() {
    string ret = BACnCSharpPINVOKE.CBACnetAnyArrayEndHandler_GetName(swigCPtr);
    return ret;
  }

  public BACnetComplexDataNameType GetNameType() {
    // The native int is cast to BACnetComplexDataNameType without validation.
    BACnetComplexDataNameType ret = (BACnetComplexDataNameType)BACnCSharpPINVOKE.CBACnetAnyArrayEndHandler_GetNameType(swigCPtr);
    return ret;
  }

  public int GetContextTag() {
    int ret = BACnCSharpPINVOKE.CBACnetAnyArrayEndHandler_GetContextTag(swigCPtr);
    return ret;
  }

  public void SetContextTag(int contextTag) {
    BACnCSharpPINVOKE.CBACnetAnyArrayEndHandler_SetContextTag(swigCPtr, contextTag);
  }

  public int GetApplicationTag() {
    int ret = BACnCSharpPINVOKE.CBACnetAnyArrayEndHandler_GetApplicationTag(swigCPtr);
    return ret;
  }
}
}
namespace com.veldenor.bacnet {
    using System;
    using System.Runtime.InteropServices;
    
/// <summary>
/// Carries the same name and tag data as the array-end handler, plus a children flag, an upper
/// bound and the element index. The context tag and the children flag are the only writable values.
/// </summary>
public class CBACnetAnyArrayElementCloseHandler : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CBACnetAnyArrayElementCloseHandler(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetAnyArrayElementCloseHandler obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetAnyArrayElementCloseHandler() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetAnyArrayElementCloseHandler(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetAnyArrayElementCloseHandler() : this(BACnCSharpPINVOKE.new_CBACnetAnyArrayElementCloseHandler(), true) {
  }

  public string GetName() {
    string ret = BACnCSharpPINVOKE.CBACnetAnyArrayElementCloseHandler_GetName(swigCPtr);
    return ret;
  }

  public BACnetComplexDataNameType GetNameType() {
    BACnetComplexDataNameType ret = (BACnetComplexDataNameType)BACnCSharpPINVOKE.CBACnetAnyArrayElementCloseHandler_GetNameType(swigCPtr);
    return ret;
  }

  public int GetContextTag() {
    int ret = BACnCSharpPINVOKE.CBACnetAnyArrayElementCloseHandler_GetContextTag(swigCPtr);
    return ret;
  }

  public void SetContextTag(int contextTag) {
    BACnCSharpPINVOKE.CBACnetAnyArrayElementCloseHandler_SetContextTag(swigCPtr, contextTag);
  }

  /// <summary>
  /// The children flag is exposed as an int, not a bool, so whatever value the native side holds is
  /// returned unchanged.
  /// </summary>
  public int GetHasChildren() {
    int ret = BACnCSharpPINVOKE.CBACnetAnyArrayElementCloseHandler_GetHasChildren(swigCPtr);
    return ret;
  }

  public void SetHasChildren(int hasChildren) {
    BACnCSharpPINVOKE.CBACnetAnyArrayElementCloseHandler_SetHasChildren(swigCPtr, hasChildren);
  }

  public int GetApplicationTag() {
    int ret = BACnCSharpPINVOKE.CBACnetAnyArrayElementCloseHandler_GetApplicationTag(swigCPtr);
    return ret;
  }

  public int GetUpperBound() {
    // The upper bound and the element index are read-only here and come straight from the native
    // handler.
    int ret = BACnCSharpPINVOKE.CBACnetAnyArrayElementCloseHandler_GetUpperBound(swigCPtr);
    return ret;
  }

  public int GetArrayElementIndex() {
    int ret = BACnCSharpPINVOKE.CBACnetAnyArrayElementCloseHandler_GetArrayElementIndex(swigCPtr);
    return ret;
  }
}
}
namespace com.veldenor.bacnet {
    using System;
    using System.Runtime.InteropServices;
    
/// <summary>
/// Managed view of a native sequence of log data elements. It is built on CBACnetArray with the
/// same two-pointer arrangement and upcast constructor as the averaging class.
/// </summary>
public class CSequenceOfBACnetLogDataElement : CBACnetArray {
  private HandleRef swigCPtr;

  internal CSequenceOfBACnetLogDataElement(IntPtr cPtr, bool cMemoryOwn) : base(BACnCSharpPINVOKE.CSequenceOfBACnetLogDataElementUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CSequenceOfBACnetLogDataElement obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CSequenceOfBACnetLogDataElement() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // This class's delete runs first and clears the shared ownership flag, so base.Dispose only
      // releases the base handle.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CSequenceOfBACnetLogDataElement(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public CSequenceOfBACnetLogDataElement() : this(BACnCSharpPINVOKE.new_CSequenceOfBACnetLogDataElement(), true) {
  }

  public CBACnetLogDataElement Add() {
    // Add and GetItem each return a new wrapper, created with the ownership flag set over the
    // pointer the native call returns.
    CBACnetLogDataElement ret = new CBACnetLogDataElement(BACnCSharpPINVOKE.CSequenceOfBACnetLogDataElement_Add(swigCPtr), true);
    return ret;
  }

  public CBACnetLogDataElement GetItem(int index) {
    // The index is not checked on the managed side; any int goes to the native call.
    CBACnetLogDataElement ret = new CBACnetLogDataElement(BACnCSharpPINVOKE.CSequenceOfBACnetLogDataElement_GetItem(swigCPtr, index), true);
    return ret;
  }

  public int GetSize() {
    int ret = BACnCSharpPINVOKE.CSequenceOfBACnetLogDataElement_GetSize(swigCPtr);
    return ret;
  }

  public int SetSize(int size) {
    // The requested size and the returned int are both passed through unchanged between the caller
    // and the native call.
    int ret = BACnCSharpPINVOKE.CSequenceOfBACnetLogDataElement_SetSize(swigCPtr, size);
    return ret;
  }
}
}
