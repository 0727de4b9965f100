/*
 * Wraps a native notification class object and lets managed subclasses override its callbacks.
 * Construction creates the native object. SwigDirectorConnect then finds which callbacks the
 * runtime type overrides and hands native code one delegate per overridden method, so native calls
 * run the managed override. Public overrides such as OnRun go the other way, calling either the
 * native virtual or, for subclasses, its explicit implementation. Priority, acknowledgement bits
 * and the recipient list go through the stored derived pointer, and Dispose deletes the native
 * object through the derived entry point before the base cleanup.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

/* class CBACnetObjectNotificationClass */
public class CBACnetObjectNotificationClass : CBACnetObjectContainer {
  /// <summary>
  /// Pointer to the derived native type. The base class receives the upcast pointer instead, and
  /// the two handles refer to one native object seen as different types.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast is applied before the base constructor runs, so the base wrapper stores a pointer
  /// valid for its own native type. Ownership is passed to the base unchanged.
  /// </summary>
  internal CBACnetObjectNotificationClass(IntPtr cPtr, bool cMemoryOwn) : base(BACnCSharpPINVOKE.CBACnetObjectNotificationClassUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetObjectNotificationClass obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetObjectNotificationClass() {
    Dispose();
  }

  /// <summary>
  /// The native object is deleted here through the derived entry point. swigCMemOwn, inherited from
  /// the base, is cleared first, so the ownership flag is already false when base.Dispose runs.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetObjectNotificationClass(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Director wiring has to follow native construction, since it passes swigCPtr to native code.
  /// </summary>
  public CBACnetObjectNotificationClass() : this(BACnCSharpPINVOKE.new_CBACnetObjectNotificationClass__SWIG_0(), true) {
    SwigDirectorConnect();
  }

  public CBACnetObjectNotificationClass(SWIGTYPE_p_p_void pSrc) : this(BACnCSharpPINVOKE.new_CBACnetObjectNotificationClass__SWIG_1(SWIGTYPE_p_p_void.getCPtr(pSrc)), true) {
    SwigDirectorConnect();
  }

  public int GetPriority(int index) {
    int ret = BACnCSharpPINVOKE.CBACnetObjectNotificationClass_GetPriority(swigCPtr, index);
    return ret;
  }

  public void SetPriority(int priority, int index) {
    BACnCSharpPINVOKE.CBACnetObjectNotificationClass_SetPriority(swigCPtr, priority, index);
  }

  /// <summary>
  /// Acknowledgement bits and the recipient list come back as new owning wrappers.
  /// </summary>
  public CBACnetTransitionBits GetAckRequired() {
    CBACnetTransitionBits ret = new CBACnetTransitionBits(BACnCSharpPINVOKE.CBACnetObjectNotificationClass_GetAckRequired(swigCPtr), true);
    return ret;
  }

  public CSequenceOfBACnetDestination GetRecipientList() {
    CSequenceOfBACnetDestination ret = new CSequenceOfBACnetDestination(BACnCSharpPINVOKE.CBACnetObjectNotificationClass_GetRecipientList(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// An exact instance calls the native virtual method. A subclass calls the explicit variant
  /// instead, so base.OnCreate() from its override reaches the native implementation rather than
  /// dispatching back through the director delegate into the same override. The other overrides
  /// below choose the same way.
  /// </summary>
  public override void OnCreate() {
    if (GetType() == typeof(CBACnetObjectNotificationClass))
      BACnCSharpPINVOKE.CBACnetObjectNotificationClass_OnCreate(swigCPtr);
    else
      BACnCSharpPINVOKE.CBACnetObjectNotificationClass_OnCreateSwigExplicitCBACnetObjectNotificationClass(swigCPtr);
  }

  public override void OnDelete() {
    if (GetType() == typeof(CBACnetObjectNotificationClass))
      BACnCSharpPINVOKE.CBACnetObjectNotificationClass_OnDelete(swigCPtr);
    else
      BACnCSharpPINVOKE.CBACnetObjectNotificationClass_OnDeleteSwigExplicitCBACnetObjectNotificationClass(swigCPtr);
  }

  public override bool OnRun() {
    // Same choice as OnCreate, returning the native boolean result.
    bool ret = (GetType() == typeof(CBACnetObjectNotificationClass)) ? BACnCSharpPINVOKE.CBACnetObjectNotificationClass_OnRun(swigCPtr) : BACnCSharpPINVOKE.CBACnetObjectNotificationClass_OnRunSwigExplicitCBACnetObjectNotificationClass(swigCPtr);
    return ret;
  }

  public override bool OnReadProperty(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
    bool ret = (GetType() == typeof(CBACnetObjectNotificationClass)) ? BACnCSharpPINVOKE.CBACnetObjectNotificationClass_OnReadProperty(swigCPtr, (int)propertyIdentifier, arrayIndex, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs)) : BACnCSharpPINVOKE.CBACnetObjectNotificationClass_OnReadPropertySwigExplicitCBACnetObjectNotificationClass(swigCPtr, (int)propertyIdentifier, arrayIndex, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    // Native callbacks can record a managed exception as pending, and it is rethrown here once the
    // native call has returned.
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool OnWriteProperty(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, int priority, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
    bool ret = (GetType() == typeof(CBACnetObjectNotificationClass)) ? BACnCSharpPINVOKE.CBACnetObjectNotificationClass_OnWriteProperty(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs)) : BACnCSharpPINVOKE.CBACnetObjectNotificationClass_OnWritePropertySwigExplicitCBACnetObjectNotificationClass(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void OnWritePropertyComplete(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, int priority, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
    if (GetType() == typeof(CBACnetObjectNotificationClass))
      BACnCSharpPINVOKE.CBACnetObjectNotificationClass_OnWritePropertyComplete(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    else
      BACnCSharpPINVOKE.CBACnetObjectNotificationClass_OnWritePropertyCompleteSwigExplicitCBACnetObjectNotificationClass(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    // The check follows both branches, so an exception pending from either native call surfaces.
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void SetEvents(bool activate) {
    if (GetType() == typeof(CBACnetObjectNotificationClass))
      BACnCSharpPINVOKE.CBACnetObjectNotificationClass_SetEvents(swigCPtr, activate);
    else
      BACnCSharpPINVOKE.CBACnetObjectNotificationClass_SetEventsSwigExplicitCBACnetObjectNotificationClass(swigCPtr, activate);
  }

  /// <summary>
  /// Only methods the runtime type overrides get a delegate. The rest stay null and are passed as
  /// null, so for an exact instance every slot is null. For example, a subclass overriding only
  /// OnRun gets swigDelegate3, with null in the other ten slots.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("SetEvents", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCBACnetObjectNotificationClass_0(SwigDirectorSetEvents);
    if (SwigDerivedClassHasMethod("OnCreate", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateCBACnetObjectNotificationClass_1(SwigDirectorOnCreate);
    if (SwigDerivedClassHasMethod("OnDelete", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateCBACnetObjectNotificationClass_2(SwigDirectorOnDelete);
    if (SwigDerivedClassHasMethod("OnRun", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateCBACnetObjectNotificationClass_3(SwigDirectorOnRun);
    if (SwigDerivedClassHasMethod("OnReadProperty", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateCBACnetObjectNotificationClass_4(SwigDirectorOnReadProperty);
    if (SwigDerivedClassHasMethod("OnWriteProperty", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateCBACnetObjectNotificationClass_5(SwigDirectorOnWriteProperty);
    if (SwigDerivedClassHasMethod("OnWritePropertyComplete", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateCBACnetObjectNotificationClass_6(SwigDirectorOnWritePropertyComplete);
    if (SwigDerivedClassHasMethod("OnPresentValueBeginUpdates", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateCBACnetObjectNotificationClass_7(SwigDirectorOnPresentValueBeginUpdates);
    if (SwigDerivedClassHasMethod("OnPresentValueEndUpdates", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateCBACnetObjectNotificationClass_8(SwigDirectorOnPresentValueEndUpdates);
    if (SwigDerivedClassHasMethod("OnPresentValueRequest", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateCBACnetObjectNotificationClass_9(SwigDirectorOnPresentValueRequest);
    if (SwigDerivedClassHasMethod("Destroy", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateCBACnetObjectNotificationClass_10(SwigDirectorDestroy);
    // All eleven slots are passed in one call, whether overridden or not.
    BACnCSharpPINVOKE.CBACnetObjectNotificationClass_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10);
  }

  /// <summary>
  /// GetMethod matches on name and exact parameter types among public and non-public instance
  /// methods of the runtime type. The result is true only when the matching method is declared
  /// below this class. For a subclass overriding OnRun, DeclaringType is that subclass, giving
  /// true. An override defined here, or a method inherited from the base, gives false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CBACnetObjectNotificationClass));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Director entry points: native code calls these through the delegates, and each forwards to the
  /// virtual method, which resolves to the subclass override.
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
    // Native arguments arrive as an int and raw pointers. The int is cast to the enum, and the
    // pointers are wrapped non-owning, so disposing them in an override never deletes the caller's
    // native objects.
    return OnReadProperty((BACnetPropertyIdentifier)propertyIdentifier, arrayIndex, new CBACnetAny(value, false), new CObjectAccessErrorArgs(errorArgs, false));
  }

  private bool SwigDirectorOnWriteProperty(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs) {
    return OnWriteProperty((BACnetPropertyIdentifier)propertyIdentifier, arrayIndex, priority, new CBACnetAny(value, false), new CObjectAccessErrorArgs(errorArgs, false));
  }

  private void SwigDirectorOnWritePropertyComplete(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs) {
    OnWritePropertyComplete((BACnetPropertyIdentifier)propertyIdentifier, arrayIndex, priority, new CBACnetAny(value, false), new CObjectAccessErrorArgs(errorArgs, false));
  }

  private void SwigDirectorOnPresentValueBeginUpdates(IntPtr args) {
    // As above, the native argument pointer is wrapped without ownership.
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

  /// <summary>
  /// Marshalled callback signatures: enum arguments travel as int and wrapped objects as IntPtr.
  /// Delegate k serves the method tested with swigMethodTypesk.
  /// </summary>
  public delegate void SwigDelegateCBACnetObjectNotificationClass_0(bool activate);
  public delegate void SwigDelegateCBACnetObjectNotificationClass_1();
  public delegate void SwigDelegateCBACnetObjectNotificationClass_2();
  public delegate bool SwigDelegateCBACnetObjectNotificationClass_3();
  public delegate bool SwigDelegateCBACnetObjectNotificationClass_4(int propertyIdentifier, int arrayIndex, IntPtr value, IntPtr errorArgs);
  public delegate bool SwigDelegateCBACnetObjectNotificationClass_5(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs);
  public delegate void SwigDelegateCBACnetObjectNotificationClass_6(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs);
  public delegate void SwigDelegateCBACnetObjectNotificationClass_7(IntPtr args);
  public delegate void SwigDelegateCBACnetObjectNotificationClass_8();
  public delegate void SwigDelegateCBACnetObjectNotificationClass_9(IntPtr args);
  public delegate void SwigDelegateCBACnetObjectNotificationClass_10();

  /// <summary>
  /// Held in fields so the delegates stay reachable by the garbage collector for as long as this
  /// wrapper lives, since native code keeps only function pointers to them.
  /// </summary>
  private SwigDelegateCBACnetObjectNotificationClass_0 swigDelegate0;
  private SwigDelegateCBACnetObjectNotificationClass_1 swigDelegate1;
  private SwigDelegateCBACnetObjectNotificationClass_2 swigDelegate2;
  private SwigDelegateCBACnetObjectNotificationClass_3 swigDelegate3;
  private SwigDelegateCBACnetObjectNotificationClass_4 swigDelegate4;
  private SwigDelegateCBACnetObjectNotificationClass_5 swigDelegate5;
  private SwigDelegateCBACnetObjectNotificationClass_6 swigDelegate6;
  private SwigDelegateCBACnetObjectNotificationClass_7 swigDelegate7;
  private SwigDelegateCBACnetObjectNotificationClass_8 swigDelegate8;
  private SwigDelegateCBACnetObjectNotificationClass_9 swigDelegate9;
  private SwigDelegateCBACnetObjectNotificationClass_10 swigDelegate10;

  /// <summary>
  /// Parameter lists used to look up each override by exact signature. Entries must match the
  /// public method signatures, or the lookup will not find the override.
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
