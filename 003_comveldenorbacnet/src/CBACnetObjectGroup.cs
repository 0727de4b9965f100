/*
 * Exposes a native object group as a managed class that C# subclasses can extend. Each virtual,
 * such as OnRun or OnReadProperty, forwards to native code, and native code can call back into a
 * subclass's overrides. Both public constructors create the native object and then run
 * SwigDirectorConnect, which uses reflection to find the overridden virtuals and hands the native
 * side one delegate for each. Callbacks arrive through the private SwigDirector methods, which
 * turn ints and pointers into enums and non-owning wrappers before invoking the virtual.
 */
using System;
using System.Runtime.InteropServices;

namespace com.veldenor.bacnet {
using System;
using System.Runtime.InteropServices;

public class CBACnetObjectGroup : CBACnetObjectContainer {
  /// <summary>
  /// Pointer to the native group itself, kept apart from the converted pointer that the base class
  /// receives.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cPtr goes through CBACnetObjectGroupUpcast before it reaches the base, while this class stores
  /// it unconverted. swigCMemOwn is the base's field and is set by the base constructor.
  /// </summary>
  internal CBACnetObjectGroup(IntPtr cPtr, bool cMemoryOwn) : base(BACnCSharpPINVOKE.CBACnetObjectGroupUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetObjectGroup obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetObjectGroup() {
    Dispose();
  }

  /// <summary>
  /// Uses the inherited swigCMemOwn flag, clearing it before the native delete so that it is
  /// already false when base.Dispose runs. After this, swigCPtr is zero, so any later call passes a
  /// null pointer.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetObjectGroup(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// SwigDirectorConnect must run after the native object exists, because it passes swigCPtr to the
  /// native connect call.
  /// </summary>
  public CBACnetObjectGroup() : this(BACnCSharpPINVOKE.new_CBACnetObjectGroup__SWIG_0(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Works like the default constructor, but builds the native object from pSrc.
  /// </summary>
  public CBACnetObjectGroup(SWIGTYPE_p_p_void pSrc) : this(BACnCSharpPINVOKE.new_CBACnetObjectGroup__SWIG_1(SWIGTYPE_p_p_void.getCPtr(pSrc)), true) {
    SwigDirectorConnect();
  }

  public CSequenceOfReadAccessSpecification GetListOfGroupMembers() {
    CSequenceOfReadAccessSpecification ret = new CSequenceOfReadAccessSpecification(BACnCSharpPINVOKE.CBACnetObjectGroup_GetListOfGroupMembers(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// An exact CBACnetObjectGroup instance calls the plain native entry. Any subclass instance goes
  /// to the ...SwigExplicitCBACnetObjectGroup entry, and so does a subclass override that calls
  /// base.OnCreate(), since GetType() is then the subclass. Every override below uses the same
  /// split.
  /// </summary>
  public override void OnCreate() {
    if (GetType() == typeof(CBACnetObjectGroup))
      BACnCSharpPINVOKE.CBACnetObjectGroup_OnCreate(swigCPtr);
    else
      BACnCSharpPINVOKE.CBACnetObjectGroup_OnCreateSwigExplicitCBACnetObjectGroup(swigCPtr);
  }

  public override void OnDelete() {
    if (GetType() == typeof(CBACnetObjectGroup))
      BACnCSharpPINVOKE.CBACnetObjectGroup_OnDelete(swigCPtr);
    else
      BACnCSharpPINVOKE.CBACnetObjectGroup_OnDeleteSwigExplicitCBACnetObjectGroup(swigCPtr);
  }

  public override bool OnRun() {
    bool ret = (GetType() == typeof(CBACnetObjectGroup)) ? BACnCSharpPINVOKE.CBACnetObjectGroup_OnRun(swigCPtr) : BACnCSharpPINVOKE.CBACnetObjectGroup_OnRunSwigExplicitCBACnetObjectGroup(swigCPtr);
    return ret;
  }

  public override bool OnReadProperty(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
    bool ret = (GetType() == typeof(CBACnetObjectGroup)) ? BACnCSharpPINVOKE.CBACnetObjectGroup_OnReadProperty(swigCPtr, (int)propertyIdentifier, arrayIndex, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs)) : BACnCSharpPINVOKE.CBACnetObjectGroup_OnReadPropertySwigExplicitCBACnetObjectGroup(swigCPtr, (int)propertyIdentifier, arrayIndex, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    // After the native call, an exception recorded as pending is rethrown here and ret is
    // discarded. OnWriteProperty and OnWritePropertyComplete do the same.
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool OnWriteProperty(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, int priority, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
    bool ret = (GetType() == typeof(CBACnetObjectGroup)) ? BACnCSharpPINVOKE.CBACnetObjectGroup_OnWriteProperty(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs)) : BACnCSharpPINVOKE.CBACnetObjectGroup_OnWritePropertySwigExplicitCBACnetObjectGroup(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void OnWritePropertyComplete(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, int priority, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
    if (GetType() == typeof(CBACnetObjectGroup))
      BACnCSharpPINVOKE.CBACnetObjectGroup_OnWritePropertyComplete(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    else
      BACnCSharpPINVOKE.CBACnetObjectGroup_OnWritePropertyCompleteSwigExplicitCBACnetObjectGroup(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void SetEvents(bool activate) {
    if (GetType() == typeof(CBACnetObjectGroup))
      BACnCSharpPINVOKE.CBACnetObjectGroup_SetEvents(swigCPtr, activate);
    else
      BACnCSharpPINVOKE.CBACnetObjectGroup_SetEventsSwigExplicitCBACnetObjectGroup(swigCPtr, activate);
  }

  /// <summary>
  /// One delegate type per callback, numbered to match the swigDelegate fields and swigMethodTypes
  /// arrays: 0 is SetEvents, 1 to 6 follow the order in SwigDirectorConnect, and 10 is Destroy.
  /// Enum and wrapper parameters appear as int and IntPtr, because these are the forms in which the
  /// values cross the native boundary.
  /// </summary>
  public delegate void SwigDelegateCBACnetObjectGroup_0(bool activate);
  public delegate void SwigDelegateCBACnetObjectGroup_1();
  public delegate void SwigDelegateCBACnetObjectGroup_2();
  public delegate bool SwigDelegateCBACnetObjectGroup_3();
  public delegate bool SwigDelegateCBACnetObjectGroup_4(int propertyIdentifier, int arrayIndex, IntPtr value, IntPtr errorArgs);
  public delegate bool SwigDelegateCBACnetObjectGroup_5(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs);
  public delegate void SwigDelegateCBACnetObjectGroup_6(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs);
  public delegate void SwigDelegateCBACnetObjectGroup_7(IntPtr args);
  public delegate void SwigDelegateCBACnetObjectGroup_8();
  public delegate void SwigDelegateCBACnetObjectGroup_9(IntPtr args);
  public delegate void SwigDelegateCBACnetObjectGroup_10();

  /// <summary>
  /// Kept in fields so each delegate stays reachable from this object for as long as native code
  /// may invoke it. A field stays null when the runtime type does not override that method.
  /// </summary>
  private SwigDelegateCBACnetObjectGroup_0 swigDelegate0;
  private SwigDelegateCBACnetObjectGroup_1 swigDelegate1;
  private SwigDelegateCBACnetObjectGroup_2 swigDelegate2;
  private SwigDelegateCBACnetObjectGroup_3 swigDelegate3;
  private SwigDelegateCBACnetObjectGroup_4 swigDelegate4;
  private SwigDelegateCBACnetObjectGroup_5 swigDelegate5;
  private SwigDelegateCBACnetObjectGroup_6 swigDelegate6;
  private SwigDelegateCBACnetObjectGroup_7 swigDelegate7;
  private SwigDelegateCBACnetObjectGroup_8 swigDelegate8;
  private SwigDelegateCBACnetObjectGroup_9 swigDelegate9;
  private SwigDelegateCBACnetObjectGroup_10 swigDelegate10;

  /// <summary>
  /// Checks all eleven virtuals in index order and creates a delegate only for those the runtime
  /// type overrides. For example, a subclass that overrides only OnRun leaves every field null
  /// except swigDelegate3. All eleven fields, null or not, then go to director_connect in a single
  /// call.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("SetEvents", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCBACnetObjectGroup_0(SwigDirectorSetEvents);
    if (SwigDerivedClassHasMethod("OnCreate", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateCBACnetObjectGroup_1(SwigDirectorOnCreate);
    if (SwigDerivedClassHasMethod("OnDelete", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateCBACnetObjectGroup_2(SwigDirectorOnDelete);
    if (SwigDerivedClassHasMethod("OnRun", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateCBACnetObjectGroup_3(SwigDirectorOnRun);
    if (SwigDerivedClassHasMethod("OnReadProperty", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateCBACnetObjectGroup_4(SwigDirectorOnReadProperty);
    if (SwigDerivedClassHasMethod("OnWriteProperty", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateCBACnetObjectGroup_5(SwigDirectorOnWriteProperty);
    if (SwigDerivedClassHasMethod("OnWritePropertyComplete", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateCBACnetObjectGroup_6(SwigDirectorOnWritePropertyComplete);
    if (SwigDerivedClassHasMethod("OnPresentValueBeginUpdates", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateCBACnetObjectGroup_7(SwigDirectorOnPresentValueBeginUpdates);
    if (SwigDerivedClassHasMethod("OnPresentValueEndUpdates", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateCBACnetObjectGroup_8(SwigDirectorOnPresentValueEndUpdates);
    if (SwigDerivedClassHasMethod("OnPresentValueRequest", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateCBACnetObjectGroup_9(SwigDirectorOnPresentValueRequest);
    if (SwigDerivedClassHasMethod("Destroy", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateCBACnetObjectGroup_10(SwigDirectorDestroy);
    BACnCSharpPINVOKE.CBACnetObjectGroup_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10);
  }

  /// <summary>
  /// Looks the method up on the runtime type by name and exact parameter types, public or not,
  /// which selects the one matching overload. It then reports whether the declaring type is a
  /// strict subclass of CBACnetObjectGroup. IsSubclassOf is false for CBACnetObjectGroup itself and
  /// for its bases, so a plain instance, or a subclass that inherits a method without overriding
  /// it, gets false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CBACnetObjectGroup));
    return hasDerivedMethod;
  }

  /// <summary>
  /// These are the callback targets used by native code. Each just calls the virtual, so the
  /// runtime type's override runs.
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
  /// The int is cast to the enum without a range check. The pointers are wrapped with the ownership
  /// flag false, which is the flag that gates the native delete in the Dispose methods shown here.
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
  /// The args pointer is wrapped without ownership, as in the property callbacks.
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

  private void SwigDirectorDestroy() {
    Destroy();
  }

  /// <summary>
  /// Parameter lists for looking up each virtual by exact signature, where index n matches
  /// swigDelegate n. Arrays 5 and 6 are identical, so OnWriteProperty and OnWritePropertyComplete
  /// are told apart by name only.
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
