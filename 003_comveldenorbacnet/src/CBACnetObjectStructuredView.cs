/*
 * Wraps a native structured-view object in a managed class. Each instance holds a handle to the
 * native object and forwards the node type, node subtype and subordinate-list accessors through
 * P/Invoke calls. A managed subclass can override the lifecycle and property hooks: create,
 * delete, run, read, write, write-complete and events. At construction, SwigDirectorConnect uses
 * reflection to find which hooks the subclass overrides and registers delegates for only those
 * with the native side. Native code then calls back through the private SwigDirector methods,
 * which wrap raw pointers in non-owning wrappers and invoke the virtual managed methods.
 */
namespace com.veldenor.bacnet {

using System;

public class CBACnetObjectStructuredView : CBACnetObjectContainer {
  /// <summary>
  /// Handle to the native object as this class sees it; the base class is given an upcast pointer
  /// instead. HandleRef keeps this wrapper reachable while a native call that takes the handle is
  /// running.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// Used by the public constructors and for pointers arriving from native code; cMemoryOwn decides
  /// whether Dispose later deletes the native object. The pointer is converted to the base type for
  /// the base constructor, while the unconverted pointer is kept here.
  /// </summary>
  internal CBACnetObjectStructuredView(global::System.IntPtr cPtr, bool cMemoryOwn) : base(BACnCSharpPINVOKE.CBACnetObjectStructuredViewUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native calls; a null wrapper becomes a zero handle
  /// instead of throwing.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(CBACnetObjectStructuredView obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Routes finalization through Dispose, so an owned native object is still deleted when no caller
  /// disposed the wrapper.
  /// </summary>
  ~CBACnetObjectStructuredView() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // Deletes only when a native object exists and this wrapper owns it; wrappers built with
      // cMemoryOwn false, such as the callback arguments below, never delete.
      if(swigCPtr.Handle != global::System.IntPtr.Zero && swigCMemOwn) {
        // Cleared before the delete so a second Dispose, or the finalizer after an explicit
        // Dispose, cannot free the same object twice.
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetObjectStructuredView(swigCPtr);
      }
      // The handle is zeroed whether or not a delete happened, so later calls on this wrapper pass
      // a zero handle.
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      // No finalization is needed once disposed; base.Dispose then runs while the same lock is
      // still held.
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates and owns a new native object, then registers overridden hooks; connecting needs the
  /// handle, which the chained constructor sets first.
  /// </summary>
  public CBACnetObjectStructuredView() : this(BACnCSharpPINVOKE.new_CBACnetObjectStructuredView__SWIG_0(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Same as the default constructor, but the native object is built from pSrc; this wrapper owns
  /// the result as well.
  /// </summary>
  public CBACnetObjectStructuredView(SWIGTYPE_p_p_void pSrc) : this(BACnCSharpPINVOKE.new_CBACnetObjectStructuredView__SWIG_1(SWIGTYPE_p_p_void.getCPtr(pSrc)), true) {
    SwigDirectorConnect();
  }

  public BACnetNodeType GetNodeType() {
    // The native int is cast to the enum without validation, so a value with no named member comes
    // back unnamed.
    BACnetNodeType ret = (BACnetNodeType)BACnCSharpPINVOKE.CBACnetObjectStructuredView_GetNodeType(swigCPtr);
    return ret;
  }

  public void SetNodeType(BACnetNodeType nodeType) {
    BACnCSharpPINVOKE.CBACnetObjectStructuredView_SetNodeType(swigCPtr, (int)nodeType);
  }

  public CBACnetCharacterString GetNodeSubtype() {
    // The returned wrapper is created with the owning flag set, so each call yields a separate
    // wrapper responsible for the native result it was given.
    CBACnetCharacterString ret = new CBACnetCharacterString(BACnCSharpPINVOKE.CBACnetObjectStructuredView_GetNodeSubtype(swigCPtr), true);
    return ret;
  }

  public void SetNodeSubtype(string data) {
    BACnCSharpPINVOKE.CBACnetObjectStructuredView_SetNodeSubtype(swigCPtr, data);
  }

  public CSequenceOfBACnetDeviceObjectReference GetSubordinateList() {
    // Created with the owning flag set, as in GetNodeSubtype; the same holds for
    // GetSubordinateAnnotations.
    CSequenceOfBACnetDeviceObjectReference ret = new CSequenceOfBACnetDeviceObjectReference(BACnCSharpPINVOKE.CBACnetObjectStructuredView_GetSubordinateList(swigCPtr), true);
    return ret;
  }

  public CSequenceOfCharacterString GetSubordinateAnnotations() {
    CSequenceOfCharacterString ret = new CSequenceOfCharacterString(BACnCSharpPINVOKE.CBACnetObjectStructuredView_GetSubordinateAnnotations(swigCPtr), true);
    return ret;
  }

  public override void OnCreate() {
    // An exact instance of this class takes the normal native entry. A subclass takes the explicit
    // entry, so that an override calling base.OnCreate reaches this class's native implementation
    // instead of cycling back into the override through the registered callback.
    if (GetType() == typeof(CBACnetObjectStructuredView)) BACnCSharpPINVOKE.CBACnetObjectStructuredView_OnCreate(swigCPtr); else BACnCSharpPINVOKE.CBACnetObjectStructuredView_OnCreateSwigExplicitCBACnetObjectStructuredView(swigCPtr);
  }

  public override void OnDelete() {
    if (GetType() == typeof(CBACnetObjectStructuredView)) BACnCSharpPINVOKE.CBACnetObjectStructuredView_OnDelete(swigCPtr); else BACnCSharpPINVOKE.CBACnetObjectStructuredView_OnDeleteSwigExplicitCBACnetObjectStructuredView(swigCPtr);
  }

  public override bool OnRun() {
    // Same exact-type dispatch as OnCreate; the bool comes straight from whichever native entry
    // was chosen.
    bool ret = (GetType() == typeof(CBACnetObjectStructuredView)) ? BACnCSharpPINVOKE.CBACnetObjectStructuredView_OnRun(swigCPtr) : BACnCSharpPINVOKE.CBACnetObjectStructuredView_OnRunSwigExplicitCBACnetObjectStructuredView(swigCPtr);
    return ret;
  }

  public override bool OnReadProperty(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
    bool ret = (GetType() == typeof(CBACnetObjectStructuredView)) ? BACnCSharpPINVOKE.CBACnetObjectStructuredView_OnReadProperty(swigCPtr, (int)propertyIdentifier, arrayIndex, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs)) : BACnCSharpPINVOKE.CBACnetObjectStructuredView_OnReadPropertySwigExplicitCBACnetObjectStructuredView(swigCPtr, (int)propertyIdentifier, arrayIndex, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    // An exception raised on the native side during the call is stored as pending and rethrown
    // here, once the native call has returned.
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool OnWriteProperty(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, int priority, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
    bool ret = (GetType() == typeof(CBACnetObjectStructuredView)) ? BACnCSharpPINVOKE.CBACnetObjectStructuredView_OnWriteProperty(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs)) : BACnCSharpPINVOKE.CBACnetObjectStructuredView_OnWritePropertySwigExplicitCBACnetObjectStructuredView(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void OnWritePropertyComplete(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, int priority, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
    // Void form of the same dispatch; any pending native exception is still rethrown after the
    // call.
    if (GetType() == typeof(CBACnetObjectStructuredView)) BACnCSharpPINVOKE.CBACnetObjectStructuredView_OnWritePropertyComplete(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs)); else BACnCSharpPINVOKE.CBACnetObjectStructuredView_OnWritePropertyCompleteSwigExplicitCBACnetObjectStructuredView(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void SetEvents(bool activate) {
    if (GetType() == typeof(CBACnetObjectStructuredView)) BACnCSharpPINVOKE.CBACnetObjectStructuredView_SetEvents(swigCPtr, activate); else BACnCSharpPINVOKE.CBACnetObjectStructuredView_SetEventsSwigExplicitCBACnetObjectStructuredView(swigCPtr, activate);
  }

  /// <summary>
  /// Called once from each public constructor. For each hook, a delegate is created only when a
  /// subclass overrides it, and unset slots stay null. All eleven slots go to native code in one
  /// call, ordered to match the delegate numbering.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("SetEvents", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCBACnetObjectStructuredView_0(SwigDirectorSetEvents);
    if (SwigDerivedClassHasMethod("OnCreate", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateCBACnetObjectStructuredView_1(SwigDirectorOnCreate);
    if (SwigDerivedClassHasMethod("OnDelete", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateCBACnetObjectStructuredView_2(SwigDirectorOnDelete);
    if (SwigDerivedClassHasMethod("OnRun", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateCBACnetObjectStructuredView_3(SwigDirectorOnRun);
    if (SwigDerivedClassHasMethod("OnReadProperty", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateCBACnetObjectStructuredView_4(SwigDirectorOnReadProperty);
    if (SwigDerivedClassHasMethod("OnWriteProperty", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateCBACnetObjectStructuredView_5(SwigDirectorOnWriteProperty);
    if (SwigDerivedClassHasMethod("OnWritePropertyComplete", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateCBACnetObjectStructuredView_6(SwigDirectorOnWritePropertyComplete);
    // The three present-value hooks and Destroy are not declared in this class but are checked and
    // connected the same way, so subclass overrides of them are also reached from native code.
    if (SwigDerivedClassHasMethod("OnPresentValueBeginUpdates", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateCBACnetObjectStructuredView_7(SwigDirectorOnPresentValueBeginUpdates);
    if (SwigDerivedClassHasMethod("OnPresentValueEndUpdates", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateCBACnetObjectStructuredView_8(SwigDirectorOnPresentValueEndUpdates);
    if (SwigDerivedClassHasMethod("OnPresentValueRequest", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateCBACnetObjectStructuredView_9(SwigDirectorOnPresentValueRequest);
    if (SwigDerivedClassHasMethod("Destroy", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateCBACnetObjectStructuredView_10(SwigDirectorDestroy);
    // The delegates live in instance fields, not locals, so they stay reachable for as long as
    // native code may call through them.
    BACnCSharpPINVOKE.CBACnetObjectStructuredView_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10);
  }

  /// <summary>
  /// GetMethod finds the runtime type's method with exactly these parameter types. For a plain
  /// instance, OnRun's DeclaringType is this class and IsSubclassOf returns false for a type
  /// compared with itself. A subclass MyView overriding OnRun gives DeclaringType MyView and so
  /// true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CBACnetObjectStructuredView));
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
  /// Raw pointers are wrapped with ownership false, so the native caller keeps ownership and these
  /// temporary wrappers never delete the value or error objects. The int property identifier is
  /// cast back to the enum.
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
  /// Hooks inherited from the base are forwarded the same way, with their args pointer wrapped
  /// without ownership.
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
  /// Signatures native code calls through; numbers 0 to 10 match the swigDelegate fields, the
  /// swigMethodTypes arrays and the argument order of the connect call. Object arguments travel as
  /// IntPtr and enums as int.
  /// </summary>
  public delegate void SwigDelegateCBACnetObjectStructuredView_0(bool activate);
  public delegate void SwigDelegateCBACnetObjectStructuredView_1();
  public delegate void SwigDelegateCBACnetObjectStructuredView_2();
  public delegate bool SwigDelegateCBACnetObjectStructuredView_3();
  public delegate bool SwigDelegateCBACnetObjectStructuredView_4(int propertyIdentifier, int arrayIndex, global::System.IntPtr value, global::System.IntPtr errorArgs);
  public delegate bool SwigDelegateCBACnetObjectStructuredView_5(int propertyIdentifier, int arrayIndex, int priority, global::System.IntPtr value, global::System.IntPtr errorArgs);
  public delegate void SwigDelegateCBACnetObjectStructuredView_6(int propertyIdentifier, int arrayIndex, int priority, global::System.IntPtr value, global::System.IntPtr errorArgs);
  public delegate void SwigDelegateCBACnetObjectStructuredView_7(global::System.IntPtr args);
  public delegate void SwigDelegateCBACnetObjectStructuredView_8();
  public delegate void SwigDelegateCBACnetObjectStructuredView_9(global::System.IntPtr args);
  public delegate void SwigDelegateCBACnetObjectStructuredView_10();

  private SwigDelegateCBACnetObjectStructuredView_0 swigDelegate0;
  private SwigDelegateCBACnetObjectStructuredView_1 swigDelegate1;
  private SwigDelegateCBACnetObjectStructuredView_2 swigDelegate2;
  private SwigDelegateCBACnetObjectStructuredView_3 swigDelegate3;
  private SwigDelegateCBACnetObjectStructuredView_4 swigDelegate4;
  private SwigDelegateCBACnetObjectStructuredView_5 swigDelegate5;
  private SwigDelegateCBACnetObjectStructuredView_6 swigDelegate6;
  private SwigDelegateCBACnetObjectStructuredView_7 swigDelegate7;
  private SwigDelegateCBACnetObjectStructuredView_8 swigDelegate8;
  private SwigDelegateCBACnetObjectStructuredView_9 swigDelegate9;
  private SwigDelegateCBACnetObjectStructuredView_10 swigDelegate10;

  /// <summary>
  /// Exact parameter lists for SwigDerivedClassHasMethod; a subclass method with other parameter
  /// types is not matched and so not connected. Arrays 5 and 6 are equal because OnWriteProperty
  /// and OnWritePropertyComplete share a parameter list.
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
