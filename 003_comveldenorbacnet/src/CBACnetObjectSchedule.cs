/*
 * Wraps a native schedule object behind a managed class, forwarding every getter, setter and
 * callback through BACnCSharpPINVOKE with the handle it holds. The public constructors create and
 * take ownership of the native object, then call SwigDirectorConnect. That method uses reflection
 * to find which callbacks a subclass overrides and hands the native side delegates for only those,
 * so native code can call back into managed overrides. Each overridable method picks its native
 * entry point by exact runtime type, and the property, read and write paths rethrow any managed
 * exception left pending by such a callback. Dispose frees the native object only when this
 * wrapper owns it.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetObjectSchedule : CBACnetObjectContainer {
  /// <summary>
  /// Handle to the native object as this class's type; the base class holds its own, converted
  /// pointer. HandleRef keeps this wrapper reachable for the length of each native call.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer after CBACnetObjectScheduleUpcast converts it, while this class
  /// keeps the unconverted one. cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  internal CBACnetObjectSchedule(IntPtr cPtr, bool cMemoryOwn) : base(BACnCSharpPINVOKE.CBACnetObjectScheduleUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers can pass null to native functions instead of
  /// hitting a NullReferenceException here.
  /// </summary>
  internal static HandleRef getCPtr(CBACnetObjectSchedule obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Frees owned native memory if the wrapper is collected without an explicit Dispose.
  /// </summary>
  ~CBACnetObjectSchedule() {
    Dispose();
  }

  /// <summary>
  /// Runs under a lock so the finalizer and an explicit call cannot delete twice. Ownership is
  /// cleared before the delete, and the handle is zeroed whether or not this wrapper owned it, so a
  /// second call finds a zero handle and deletes nothing.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetObjectSchedule(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a new native object owned by this wrapper; the director hookup must come after the
  /// handle is stored, because it passes swigCPtr to native code.
  /// </summary>
  public CBACnetObjectSchedule() : this(BACnCSharpPINVOKE.new_CBACnetObjectSchedule__SWIG_0(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Builds the native object from the pointer held by pSrc; the result is owned by this wrapper
  /// like the default constructor's.
  /// </summary>
  public CBACnetObjectSchedule(SWIGTYPE_p_p_void pSrc) : this(BACnCSharpPINVOKE.new_CBACnetObjectSchedule__SWIG_1(SWIGTYPE_p_p_void.getCPtr(pSrc)), true) {
    SwigDirectorConnect();
  }

  public bool GetOutOfService() {
    bool ret = BACnCSharpPINVOKE.CBACnetObjectSchedule_GetOutOfService(swigCPtr);
    return ret;
  }

  public void SetOutOfService(bool outOfService) {
    BACnCSharpPINVOKE.CBACnetObjectSchedule_SetOutOfService(swigCPtr, outOfService);
  }

  public bool GetOverridden() {
    bool ret = BACnCSharpPINVOKE.CBACnetObjectSchedule_GetOverridden(swigCPtr);
    return ret;
  }

  public void SetOverridden(bool overridden) {
    BACnCSharpPINVOKE.CBACnetObjectSchedule_SetOverridden(swigCPtr, overridden);
  }

  /// <summary>
  /// Each call wraps the returned native value in a new CBACnetAny marked as owned, so the caller
  /// should dispose it. Two calls give two separate wrappers.
  /// </summary>
  public CBACnetAny GetScheduleDefault() {
    CBACnetAny ret = new CBACnetAny(BACnCSharpPINVOKE.CBACnetObjectSchedule_GetScheduleDefault(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The native int is cast straight to the enum, so a value with no matching member still comes
  /// back unchanged.
  /// </summary>
  public BACnetReliability GetReliability() {
    BACnetReliability ret = (BACnetReliability)BACnCSharpPINVOKE.CBACnetObjectSchedule_GetReliability(swigCPtr);
    return ret;
  }

  public void SetReliability(BACnetReliability reliability) {
    BACnCSharpPINVOKE.CBACnetObjectSchedule_SetReliability(swigCPtr, (int)reliability);
  }

  public CBACnetAny GetPresentValue() {
    CBACnetAny ret = new CBACnetAny(BACnCSharpPINVOKE.CBACnetObjectSchedule_GetPresentValue(swigCPtr), true);
    return ret;
  }

  public CBACnetDateRange GetEffectivePeriod() {
    CBACnetDateRange ret = new CBACnetDateRange(BACnCSharpPINVOKE.CBACnetObjectSchedule_GetEffectivePeriod(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Like the other object getters, returns a new owning wrapper on each call.
  /// </summary>
  public CSequenceOfBACnetDailySchedule GetWeeklySchedule() {
    CSequenceOfBACnetDailySchedule ret = new CSequenceOfBACnetDailySchedule(BACnCSharpPINVOKE.CBACnetObjectSchedule_GetWeeklySchedule(swigCPtr), true);
    return ret;
  }

  public CSequenceOfBACnetSpecialEvent GetExceptionSchedule() {
    CSequenceOfBACnetSpecialEvent ret = new CSequenceOfBACnetSpecialEvent(BACnCSharpPINVOKE.CBACnetObjectSchedule_GetExceptionSchedule(swigCPtr), true);
    return ret;
  }

  public CSequenceOfBACnetDeviceObjectPropertyReference GetListOfObjectPropertyReference() {
    CSequenceOfBACnetDeviceObjectPropertyReference ret = new CSequenceOfBACnetDeviceObjectPropertyReference(BACnCSharpPINVOKE.CBACnetObjectSchedule_GetListOfObjectPropertyReference(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The value crosses to native code as a plain int; no range check happens on this side.
  /// </summary>
  public int GetPriorityForWriting() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectSchedule_GetPriorityForWriting(swigCPtr);
    return ret;
  }

  public void SetPriorityForWriting(int priorityForWriting) {
    BACnCSharpPINVOKE.CBACnetObjectSchedule_SetPriorityForWriting(swigCPtr, priorityForWriting);
  }

  /// <summary>
  /// An instance of exactly this class calls the normal native entry. A subclass instance calls the
  /// explicit one, so a base.OnCreate() from an override does not loop back into the managed
  /// override through the director.
  /// </summary>
  public override void OnCreate() {
    if (this.GetType() == typeof(CBACnetObjectSchedule))
      BACnCSharpPINVOKE.CBACnetObjectSchedule_OnCreate(swigCPtr);
    else
      BACnCSharpPINVOKE.CBACnetObjectSchedule_OnCreateSwigExplicitCBACnetObjectSchedule(swigCPtr);
  }

  public override void OnDelete() {
    if (this.GetType() == typeof(CBACnetObjectSchedule))
      BACnCSharpPINVOKE.CBACnetObjectSchedule_OnDelete(swigCPtr);
    else
      BACnCSharpPINVOKE.CBACnetObjectSchedule_OnDeleteSwigExplicitCBACnetObjectSchedule(swigCPtr);
  }

  public override bool OnRun() {
    bool ret = (this.GetType() == typeof(CBACnetObjectSchedule)) ? BACnCSharpPINVOKE.CBACnetObjectSchedule_OnRun(swigCPtr) : BACnCSharpPINVOKE.CBACnetObjectSchedule_OnRunSwigExplicitCBACnetObjectSchedule(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The enum is passed as int and the arguments as raw native pointers. If a managed override
  /// raised an exception during the native call, it was stored as pending and is rethrown here
  /// after the call returns.
  /// </summary>
  public override bool OnReadProperty(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
    bool ret = (this.GetType() == typeof(CBACnetObjectSchedule)) ? BACnCSharpPINVOKE.CBACnetObjectSchedule_OnReadProperty(swigCPtr, (int)propertyIdentifier, arrayIndex, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs)) : BACnCSharpPINVOKE.CBACnetObjectSchedule_OnReadPropertySwigExplicitCBACnetObjectSchedule(swigCPtr, (int)propertyIdentifier, arrayIndex, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool OnWriteProperty(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, int priority, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
    bool ret = (this.GetType() == typeof(CBACnetObjectSchedule)) ? BACnCSharpPINVOKE.CBACnetObjectSchedule_OnWriteProperty(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs)) : BACnCSharpPINVOKE.CBACnetObjectSchedule_OnWritePropertySwigExplicitCBACnetObjectSchedule(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same type-based dispatch and pending-exception rethrow as OnWriteProperty, with no result to
  /// return.
  /// </summary>
  public override void OnWritePropertyComplete(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, int priority, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
    if (this.GetType() == typeof(CBACnetObjectSchedule))
      BACnCSharpPINVOKE.CBACnetObjectSchedule_OnWritePropertyComplete(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    else
      BACnCSharpPINVOKE.CBACnetObjectSchedule_OnWritePropertyCompleteSwigExplicitCBACnetObjectSchedule(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Dispatched like OnCreate; activate is passed through unchanged.
  /// </summary>
  public override void SetEvents(bool activate) {
    if (this.GetType() == typeof(CBACnetObjectSchedule))
      BACnCSharpPINVOKE.CBACnetObjectSchedule_SetEvents(swigCPtr, activate);
    else
      BACnCSharpPINVOKE.CBACnetObjectSchedule_SetEventsSwigExplicitCBACnetObjectSchedule(swigCPtr, activate);
  }

  /// <summary>
  /// Signatures native code uses to call back; enums cross as int and objects as IntPtr. The index
  /// matches the matching swigMethodTypes array and delegate field.
  /// </summary>
  public delegate void SwigDelegateCBACnetObjectSchedule_0(bool activate);
  public delegate void SwigDelegateCBACnetObjectSchedule_1();
  public delegate void SwigDelegateCBACnetObjectSchedule_2();
  public delegate bool SwigDelegateCBACnetObjectSchedule_3();
  public delegate bool SwigDelegateCBACnetObjectSchedule_4(int propertyIdentifier, int arrayIndex, IntPtr value, IntPtr errorArgs);
  public delegate bool SwigDelegateCBACnetObjectSchedule_5(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs);
  public delegate void SwigDelegateCBACnetObjectSchedule_6(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs);
  public delegate void SwigDelegateCBACnetObjectSchedule_7(IntPtr args);
  public delegate void SwigDelegateCBACnetObjectSchedule_8();
  public delegate void SwigDelegateCBACnetObjectSchedule_9(IntPtr args);
  public delegate void SwigDelegateCBACnetObjectSchedule_10();

  /// <summary>
  /// Kept in fields so the garbage collector does not reclaim a delegate while native code still
  /// holds its function pointer.
  /// </summary>
  private SwigDelegateCBACnetObjectSchedule_0 swigDelegate0;
  private SwigDelegateCBACnetObjectSchedule_1 swigDelegate1;
  private SwigDelegateCBACnetObjectSchedule_2 swigDelegate2;
  private SwigDelegateCBACnetObjectSchedule_3 swigDelegate3;
  private SwigDelegateCBACnetObjectSchedule_4 swigDelegate4;
  private SwigDelegateCBACnetObjectSchedule_5 swigDelegate5;
  private SwigDelegateCBACnetObjectSchedule_6 swigDelegate6;
  private SwigDelegateCBACnetObjectSchedule_7 swigDelegate7;
  private SwigDelegateCBACnetObjectSchedule_8 swigDelegate8;
  private SwigDelegateCBACnetObjectSchedule_9 swigDelegate9;
  private SwigDelegateCBACnetObjectSchedule_10 swigDelegate10;

  /// <summary>
  /// Only overridden methods get a delegate; the rest stay null, which tells the native side to
  /// keep its own behaviour. For example, a subclass that overrides only OnRun leaves every field
  /// null except swigDelegate3. The argument order in the connect call must match delegate indices
  /// 0 to 10.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("SetEvents", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCBACnetObjectSchedule_0(SwigDirectorSetEvents);
    if (SwigDerivedClassHasMethod("OnCreate", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateCBACnetObjectSchedule_1(SwigDirectorOnCreate);
    if (SwigDerivedClassHasMethod("OnDelete", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateCBACnetObjectSchedule_2(SwigDirectorOnDelete);
    if (SwigDerivedClassHasMethod("OnRun", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateCBACnetObjectSchedule_3(SwigDirectorOnRun);
    if (SwigDerivedClassHasMethod("OnReadProperty", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateCBACnetObjectSchedule_4(SwigDirectorOnReadProperty);
    if (SwigDerivedClassHasMethod("OnWriteProperty", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateCBACnetObjectSchedule_5(SwigDirectorOnWriteProperty);
    if (SwigDerivedClassHasMethod("OnWritePropertyComplete", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateCBACnetObjectSchedule_6(SwigDirectorOnWritePropertyComplete);
    if (SwigDerivedClassHasMethod("OnPresentValueBeginUpdates", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateCBACnetObjectSchedule_7(SwigDirectorOnPresentValueBeginUpdates);
    if (SwigDerivedClassHasMethod("OnPresentValueEndUpdates", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateCBACnetObjectSchedule_8(SwigDirectorOnPresentValueEndUpdates);
    if (SwigDerivedClassHasMethod("OnPresentValueRequest", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateCBACnetObjectSchedule_9(SwigDirectorOnPresentValueRequest);
    if (SwigDerivedClassHasMethod("Destroy", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateCBACnetObjectSchedule_10(SwigDirectorDestroy);
    BACnCSharpPINVOKE.CBACnetObjectSchedule_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10);
  }

  /// <summary>
  /// Looks up the most-derived instance method with exactly these parameter types. It counts as
  /// overridden only when that method is declared below this class; for a plain
  /// CBACnetObjectSchedule, DeclaringType is this class or an ancestor, and IsSubclassOf returns
  /// false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CBACnetObjectSchedule));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Entry point native code reaches through swigDelegate0; the virtual call runs the subclass
  /// override.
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

  /// <summary>
  /// Passes the override's bool result back to native code unchanged.
  /// </summary>
  private bool SwigDirectorOnRun() {
    return OnRun();
  }

  /// <summary>
  /// The pointers are wrapped with ownership false because native code still owns the value and
  /// error objects; disposing these temporary wrappers does not delete them.
  /// </summary>
  private bool SwigDirectorOnReadProperty(int propertyIdentifier, int arrayIndex, IntPtr value, IntPtr errorArgs) {
    return OnReadProperty((BACnetPropertyIdentifier)propertyIdentifier, arrayIndex, new CBACnetAny(value, false), new CObjectAccessErrorArgs(errorArgs, false));
  }

  /// <summary>
  /// Same wrapping as the read callback, with the write priority passed through as given.
  /// </summary>
  private bool SwigDirectorOnWriteProperty(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs) {
    return OnWriteProperty((BACnetPropertyIdentifier)propertyIdentifier, arrayIndex, priority, new CBACnetAny(value, false), new CObjectAccessErrorArgs(errorArgs, false));
  }

  /// <summary>
  /// The override's exceptions surface in the managed caller through the pending-exception check in
  /// OnWritePropertyComplete.
  /// </summary>
  private void SwigDirectorOnWritePropertyComplete(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs) {
    OnWritePropertyComplete((BACnetPropertyIdentifier)propertyIdentifier, arrayIndex, priority, new CBACnetAny(value, false), new CObjectAccessErrorArgs(errorArgs, false));
  }

  /// <summary>
  /// The argument wrapper does not own the native object, for the same reason as the property
  /// callbacks.
  /// </summary>
  private void SwigDirectorOnPresentValueBeginUpdates(IntPtr args) {
    OnPresentValueBeginUpdates(new CObjectAccessBeginUpdateArgs(args, false));
  }

  private void SwigDirectorOnPresentValueEndUpdates() {
    OnPresentValueEndUpdates();
  }

  /// <summary>
  /// Same non-owning wrap, for present-value requests.
  /// </summary>
  private void SwigDirectorOnPresentValueRequest(IntPtr args) {
    OnPresentValueRequest(new CObjectAccessPresentValueRequestArgs(args, false));
  }

  /// <summary>
  /// Reached only when a subclass overrides Destroy, since swigDelegate10 stays null otherwise.
  /// </summary>
  private void SwigDirectorDestroy() {
    Destroy();
  }

  /// <summary>
  /// The parameter lists must match the override signatures exactly, or the reflection lookup will
  /// not find the derived method. Index n pairs with swigDelegate n.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] {  };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  /// <summary>
  /// The write arrays below add an int for the priority between arrayIndex and the value.
  /// </summary>
  private static Type[] swigMethodTypes4 = new Type[] { typeof(BACnetPropertyIdentifier), typeof(int), typeof(CBACnetAny), typeof(CObjectAccessErrorArgs) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(BACnetPropertyIdentifier), typeof(int), typeof(int), typeof(CBACnetAny), typeof(CObjectAccessErrorArgs) };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(BACnetPropertyIdentifier), typeof(int), typeof(int), typeof(CBACnetAny), typeof(CObjectAccessErrorArgs) };
  private static Type[] swigMethodTypes7 = new Type[] { typeof(CObjectAccessBeginUpdateArgs) };
  private static Type[] swigMethodTypes8 = new Type[] {  };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(CObjectAccessPresentValueRequestArgs) };
  private static Type[] swigMethodTypes10 = new Type[] {  };
}

}
