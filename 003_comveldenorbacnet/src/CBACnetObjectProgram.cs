/*
 * Wraps a native BACnet Program object so C# code can read and set its state through
 * BACnCSharpPINVOKE calls, and lets C# subclasses override its event handlers. Each instance holds
 * a handle to the native object plus an ownership flag, and Dispose deletes the native object only
 * when this wrapper owns it. The public constructors create a native object and then call
 * SwigDirectorConnect. That method uses reflection to find which handlers the runtime type
 * overrides, and registers delegates for just those so native code can call back into the C#
 * overrides. The On... methods route calls the other way, choosing the virtual or the explicit
 * native entry by runtime type.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetObjectProgram : CBACnetObjectContainer {
  /// <summary>
  /// Handle to the native Program object, kept apart from the upcast pointer handed to the base
  /// class; it becomes a zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted to its own native type, while this class keeps
  /// the original; cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  internal CBACnetObjectProgram(IntPtr cPtr, bool cMemoryOwn) : base(BACnCSharpPINVOKE.CBACnetObjectProgramUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so callers can pass null straight into native calls
  /// without a separate check.
  /// </summary>
  internal static HandleRef getCPtr(CBACnetObjectProgram obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Disposes an object that was never disposed explicitly; Dispose suppresses finalization, so
  /// after an explicit Dispose this no longer runs.
  /// </summary>
  ~CBACnetObjectProgram() {
    Dispose();
  }

  public override void Dispose() {
    // Locking on the instance serializes Dispose calls on this object, so the check-then-delete
    // below is not interleaved.
    lock(this) {
      // Only a live handle that this wrapper owns is deleted; clearing the flag first means a
      // second Dispose never deletes again.
      if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetObjectProgram(swigCPtr);
      }
      // The handle is cleared even when the object was not owned, so later calls through this
      // wrapper pass a zero pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      // Base cleanup runs last, after this class has handled its own native object.
      base.Dispose();
    }
  }

  /// <summary>
  /// The chained constructor runs first, so swigCPtr is set before SwigDirectorConnect hands it to
  /// native code; true makes this wrapper the owner.
  /// </summary>
  public CBACnetObjectProgram() : this(BACnCSharpPINVOKE.new_CBACnetObjectProgram__SWIG_0(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Builds the native object from pSrc and otherwise matches the default constructor, including
  /// ownership and callback registration.
  /// </summary>
  public CBACnetObjectProgram(SWIGTYPE_p_p_void pSrc) : this(BACnCSharpPINVOKE.new_CBACnetObjectProgram__SWIG_1(SWIGTYPE_p_p_void.getCPtr(pSrc)), true) {
    SwigDirectorConnect();
  }

  public BACnetProgramState GetProgramState() {
    // Enums cross the native boundary as int and are cast back here; an int outside the enum's
    // named members still converts without error.
    BACnetProgramState ret = (BACnetProgramState)BACnCSharpPINVOKE.CBACnetObjectProgram_GetProgramState(swigCPtr);
    return ret;
  }

  public void SetProgramState(BACnetProgramState programState) {
    BACnCSharpPINVOKE.CBACnetObjectProgram_SetProgramState(swigCPtr, (int)programState);
  }

  public BACnetProgramRequest GetProgramChange() {
    BACnetProgramRequest ret = (BACnetProgramRequest)BACnCSharpPINVOKE.CBACnetObjectProgram_GetProgramChange(swigCPtr);
    return ret;
  }

  public void SetProgramChange(BACnetProgramRequest programChange) {
    BACnCSharpPINVOKE.CBACnetObjectProgram_SetProgramChange(swigCPtr, (int)programChange);
  }

  public BACnetProgramError GetReasonForHalt() {
    BACnetProgramError ret = (BACnetProgramError)BACnCSharpPINVOKE.CBACnetObjectProgram_GetReasonForHalt(swigCPtr);
    return ret;
  }

  public void SetReasonForHalt(BACnetProgramError reasonForHalt) {
    BACnCSharpPINVOKE.CBACnetObjectProgram_SetReasonForHalt(swigCPtr, (int)reasonForHalt);
  }

  public bool GetOutOfService() {
    bool ret = BACnCSharpPINVOKE.CBACnetObjectProgram_GetOutOfService(swigCPtr);
    return ret;
  }

  public void SetOutOfService(bool outOfService) {
    BACnCSharpPINVOKE.CBACnetObjectProgram_SetOutOfService(swigCPtr, outOfService);
  }

  public bool GetOverridden() {
    bool ret = BACnCSharpPINVOKE.CBACnetObjectProgram_GetOverridden(swigCPtr);
    return ret;
  }

  public void SetOverridden(bool overridden) {
    BACnCSharpPINVOKE.CBACnetObjectProgram_SetOverridden(swigCPtr, overridden);
  }

  public CBACnetCharacterString GetDescriptionOfHalt() {
    // The returned pointer is wrapped with ownership set to true, so the new
    // CBACnetCharacterString is responsible for that native string.
    CBACnetCharacterString ret = new CBACnetCharacterString(BACnCSharpPINVOKE.CBACnetObjectProgram_GetDescriptionOfHalt(swigCPtr), true);
    return ret;
  }

  public CBACnetCharacterString GetProgramLocation() {
    // Same ownership handling as GetDescriptionOfHalt.
    CBACnetCharacterString ret = new CBACnetCharacterString(BACnCSharpPINVOKE.CBACnetObjectProgram_GetProgramLocation(swigCPtr), true);
    return ret;
  }

  public CBACnetCharacterString GetInstanceOf() {
    // Same ownership handling as GetDescriptionOfHalt.
    CBACnetCharacterString ret = new CBACnetCharacterString(BACnCSharpPINVOKE.CBACnetObjectProgram_GetInstanceOf(swigCPtr), true);
    return ret;
  }

  public BACnetReliability GetReliability() {
    BACnetReliability ret = (BACnetReliability)BACnCSharpPINVOKE.CBACnetObjectProgram_GetReliability(swigCPtr);
    return ret;
  }

  public void SetReliability(BACnetReliability reliability) {
    BACnCSharpPINVOKE.CBACnetObjectProgram_SetReliability(swigCPtr, (int)reliability);
  }

  public override void OnCreate() {
    // The exact class calls the native virtual entry, while a subclass calls the explicit entry
    // that runs the native Program implementation directly. This way a base.OnCreate() call from
    // an override does not dispatch back into that same override.
    if (GetType() == typeof(CBACnetObjectProgram))
      BACnCSharpPINVOKE.CBACnetObjectProgram_OnCreate(swigCPtr);
    else
      BACnCSharpPINVOKE.CBACnetObjectProgram_OnCreateSwigExplicitCBACnetObjectProgram(swigCPtr);
  }

  public override void OnDelete() {
    // Same type test as OnCreate, for the same reason.
    if (GetType() == typeof(CBACnetObjectProgram))
      BACnCSharpPINVOKE.CBACnetObjectProgram_OnDelete(swigCPtr);
    else
      BACnCSharpPINVOKE.CBACnetObjectProgram_OnDeleteSwigExplicitCBACnetObjectProgram(swigCPtr);
  }

  public override bool OnRun() {
    // Same type test as OnCreate; the native result is returned unchanged.
    bool ret = (GetType() == typeof(CBACnetObjectProgram)) ? BACnCSharpPINVOKE.CBACnetObjectProgram_OnRun(swigCPtr) : BACnCSharpPINVOKE.CBACnetObjectProgram_OnRunSwigExplicitCBACnetObjectProgram(swigCPtr);
    return ret;
  }

  public override bool OnReadProperty(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
    bool ret = (GetType() == typeof(CBACnetObjectProgram)) ? BACnCSharpPINVOKE.CBACnetObjectProgram_OnReadProperty(swigCPtr, (int)propertyIdentifier, arrayIndex, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs)) : BACnCSharpPINVOKE.CBACnetObjectProgram_OnReadPropertySwigExplicitCBACnetObjectProgram(swigCPtr, (int)propertyIdentifier, arrayIndex, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    // A C# exception thrown inside a callback during the native call is held as pending and
    // rethrown here once native code has returned.
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool OnWriteProperty(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, int priority, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
    // Same type test and pending-exception check as OnReadProperty, with the write priority passed
    // through.
    bool ret = (GetType() == typeof(CBACnetObjectProgram)) ? BACnCSharpPINVOKE.CBACnetObjectProgram_OnWriteProperty(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs)) : BACnCSharpPINVOKE.CBACnetObjectProgram_OnWritePropertySwigExplicitCBACnetObjectProgram(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void OnWritePropertyComplete(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, int priority, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
    if (GetType() == typeof(CBACnetObjectProgram))
      BACnCSharpPINVOKE.CBACnetObjectProgram_OnWritePropertyComplete(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    else
      BACnCSharpPINVOKE.CBACnetObjectProgram_OnWritePropertyCompleteSwigExplicitCBACnetObjectProgram(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    // The exception check runs after either branch, since both can reach C# callbacks.
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void SetEvents(bool activate) {
    // Same type test as OnCreate.
    if (GetType() == typeof(CBACnetObjectProgram))
      BACnCSharpPINVOKE.CBACnetObjectProgram_SetEvents(swigCPtr, activate);
    else
      BACnCSharpPINVOKE.CBACnetObjectProgram_SetEventsSwigExplicitCBACnetObjectProgram(swigCPtr, activate);
  }

  /// <summary>
  /// These signatures match the native callbacks, with enums travelling as int and wrapper objects
  /// as raw pointers. The number suffix pairs with the swigDelegate field and the swigMethodTypes
  /// array of the same index.
  /// </summary>
  public delegate void SwigDelegateCBACnetObjectProgram_0(bool activate);
  public delegate void SwigDelegateCBACnetObjectProgram_1();
  public delegate void SwigDelegateCBACnetObjectProgram_2();
  public delegate bool SwigDelegateCBACnetObjectProgram_3();
  public delegate bool SwigDelegateCBACnetObjectProgram_4(int propertyIdentifier, int arrayIndex, IntPtr value, IntPtr errorArgs);
  public delegate bool SwigDelegateCBACnetObjectProgram_5(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs);
  public delegate void SwigDelegateCBACnetObjectProgram_6(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs);
  public delegate void SwigDelegateCBACnetObjectProgram_7(IntPtr args);
  public delegate void SwigDelegateCBACnetObjectProgram_8();
  public delegate void SwigDelegateCBACnetObjectProgram_9(IntPtr args);
  public delegate void SwigDelegateCBACnetObjectProgram_10();

  /// <summary>
  /// Kept in fields so each registered delegate stays reachable while native code holds it; a field
  /// stays null when the runtime type does not override that method.
  /// </summary>
  private SwigDelegateCBACnetObjectProgram_0 swigDelegate0;
  private SwigDelegateCBACnetObjectProgram_1 swigDelegate1;
  private SwigDelegateCBACnetObjectProgram_2 swigDelegate2;
  private SwigDelegateCBACnetObjectProgram_3 swigDelegate3;
  private SwigDelegateCBACnetObjectProgram_4 swigDelegate4;
  private SwigDelegateCBACnetObjectProgram_5 swigDelegate5;
  private SwigDelegateCBACnetObjectProgram_6 swigDelegate6;
  private SwigDelegateCBACnetObjectProgram_7 swigDelegate7;
  private SwigDelegateCBACnetObjectProgram_8 swigDelegate8;
  private SwigDelegateCBACnetObjectProgram_9 swigDelegate9;
  private SwigDelegateCBACnetObjectProgram_10 swigDelegate10;

  /// <summary>
  /// Called once from each public constructor, after the native object exists.
  /// </summary>
  private void SwigDirectorConnect() {
    // A delegate is created only when the runtime type overrides the method below this class;
    // every other slot is passed to native code as null.
    if (SwigDerivedClassHasMethod("SetEvents", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCBACnetObjectProgram_0(SwigDirectorSetEvents);
    if (SwigDerivedClassHasMethod("OnCreate", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateCBACnetObjectProgram_1(SwigDirectorOnCreate);
    if (SwigDerivedClassHasMethod("OnDelete", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateCBACnetObjectProgram_2(SwigDirectorOnDelete);
    if (SwigDerivedClassHasMethod("OnRun", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateCBACnetObjectProgram_3(SwigDirectorOnRun);
    if (SwigDerivedClassHasMethod("OnReadProperty", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateCBACnetObjectProgram_4(SwigDirectorOnReadProperty);
    if (SwigDerivedClassHasMethod("OnWriteProperty", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateCBACnetObjectProgram_5(SwigDirectorOnWriteProperty);
    if (SwigDerivedClassHasMethod("OnWritePropertyComplete", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateCBACnetObjectProgram_6(SwigDirectorOnWritePropertyComplete);
    // The last four handlers are declared in base classes rather than here, but they are checked
    // and registered the same way.
    if (SwigDerivedClassHasMethod("OnPresentValueBeginUpdates", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateCBACnetObjectProgram_7(SwigDirectorOnPresentValueBeginUpdates);
    if (SwigDerivedClassHasMethod("OnPresentValueEndUpdates", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateCBACnetObjectProgram_8(SwigDirectorOnPresentValueEndUpdates);
    if (SwigDerivedClassHasMethod("OnPresentValueRequest", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateCBACnetObjectProgram_9(SwigDirectorOnPresentValueRequest);
    if (SwigDerivedClassHasMethod("Destroy", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateCBACnetObjectProgram_10(SwigDirectorDestroy);
    // All eleven slots are passed by position, so their order must match the native connect
    // function's parameters.
    BACnCSharpPINVOKE.CBACnetObjectProgram_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // The lookup uses the exact parameter list, so an overload with different parameters is not
    // matched.
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // Example: if MyProgram : CBACnetObjectProgram overrides OnRun, the found method's
    // DeclaringType is MyProgram, a subclass, so the result is true. For an OnCreate it leaves
    // alone, DeclaringType is CBACnetObjectProgram itself, and IsSubclassOf returns false for the
    // same type.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CBACnetObjectProgram));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Entry points called by native code through the registered delegates; each forwards to the
  /// virtual method so the subclass override runs.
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
    // Native pointers are wrapped with ownership false, so these temporary wrappers never delete
    // objects the native caller still holds; the int is cast back to the enum.
    return OnReadProperty((BACnetPropertyIdentifier)propertyIdentifier, arrayIndex, new CBACnetAny(value, false), new CObjectAccessErrorArgs(errorArgs, false));
  }

  private bool SwigDirectorOnWriteProperty(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs) {
    return OnWriteProperty((BACnetPropertyIdentifier)propertyIdentifier, arrayIndex, priority, new CBACnetAny(value, false), new CObjectAccessErrorArgs(errorArgs, false));
  }

  private void SwigDirectorOnWritePropertyComplete(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs) {
    OnWritePropertyComplete((BACnetPropertyIdentifier)propertyIdentifier, arrayIndex, priority, new CBACnetAny(value, false), new CObjectAccessErrorArgs(errorArgs, false));
  }

  private void SwigDirectorOnPresentValueBeginUpdates(IntPtr args) {
    // The update-argument pointer gets the same non-owning wrapping.
    OnPresentValueBeginUpdates(new CObjectAccessBeginUpdateArgs(args, false));
  }

  private void SwigDirectorOnPresentValueEndUpdates() {
    OnPresentValueEndUpdates();
  }

  private void SwigDirectorOnPresentValueRequest(IntPtr args) {
    // The request-argument pointer gets the same non-owning wrapping.
    OnPresentValueRequest(new CObjectAccessPresentValueRequestArgs(args, false));
  }

  private void SwigDirectorDestroy() {
    Destroy();
  }

  /// <summary>
  /// Parameter type lists for SwigDerivedClassHasMethod; each must equal the override's signature
  /// exactly, and index N pairs with swigDelegateN.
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
