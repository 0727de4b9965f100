/*
 * Wraps a native calendar object that derives from the object container and exposes its event date
 * list. Both public constructors connect director callbacks, so native code can call the virtual
 * methods overridden in a managed subclass. Each virtual method checks the runtime type. An exact
 * CBACnetObjectCalendar makes the ordinary native call, while a subclass calls the explicit native
 * base version, so base calls from an override stay on the native side. Dispose frees the calendar
 * and then lets the base wrapper release its own handle.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetObjectCalendar : CBACnetObjectContainer {
  /// <summary>
  /// Pointer typed as the calendar; the base wrapper is handed a separately upcast pointer for its
  /// own native calls.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The pointer is converted natively to the container type before it reaches the base
  /// constructor, so the base wrapper holds a pointer of its own native type; ownership is stored
  /// in the inherited swigCMemOwn.
  /// </summary>
  internal CBACnetObjectCalendar(IntPtr cPtr, bool cMemoryOwn) : base(BACnCSharpPINVOKE.CBACnetObjectCalendarUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetObjectCalendar obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetObjectCalendar() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        // swigCMemOwn is the inherited field and is cleared before the native delete, so a base
        // Dispose that checks the same flag will not free the object a second time.
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetObjectCalendar(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      // The base wrapper clears its own upcast handle inside the same lock after the calendar
      // handle is already zero.
      base.Dispose();
    }
  }

  public CBACnetObjectCalendar() : this(BACnCSharpPINVOKE.new_CBACnetObjectCalendar__SWIG_0(), true) {
    // Callbacks are connected only after the native object exists, because the connect call needs
    // swigCPtr.
    SwigDirectorConnect();
  }

  /// <summary>
  /// The opaque source pointer is passed through unchanged to the second native constructor, and
  /// the new object is owned and connected in the same way as with the default constructor.
  /// </summary>
  public CBACnetObjectCalendar(SWIGTYPE_p_p_void pSrc) : this(BACnCSharpPINVOKE.new_CBACnetObjectCalendar__SWIG_1(SWIGTYPE_p_p_void.getCPtr(pSrc)), true) {
    SwigDirectorConnect();
  }

  public CSequenceOfBACnetCalendarEntry GetEventDateList() {
    CSequenceOfBACnetCalendarEntry ret = new CSequenceOfBACnetCalendarEntry(BACnCSharpPINVOKE.CBACnetObjectCalendar_GetEventDateList(swigCPtr), true);
    return ret;
  }

  public override void OnCreate() {
    // For a subclass the explicit variant runs the native base implementation, so when an override
    // calls base.OnCreate the call does not loop back through the director into that same
    // override.
    if (this.GetType() == typeof(CBACnetObjectCalendar)) BACnCSharpPINVOKE.CBACnetObjectCalendar_OnCreate(swigCPtr); else BACnCSharpPINVOKE.CBACnetObjectCalendar_OnCreateSwigExplicitCBACnetObjectCalendar(swigCPtr);
  }

  public override void OnDelete() {
    if (this.GetType() == typeof(CBACnetObjectCalendar)) BACnCSharpPINVOKE.CBACnetObjectCalendar_OnDelete(swigCPtr); else BACnCSharpPINVOKE.CBACnetObjectCalendar_OnDeleteSwigExplicitCBACnetObjectCalendar(swigCPtr);
  }

  public override bool OnRun() {
    bool ret = (this.GetType() == typeof(CBACnetObjectCalendar)) ? BACnCSharpPINVOKE.CBACnetObjectCalendar_OnRun(swigCPtr) : BACnCSharpPINVOKE.CBACnetObjectCalendar_OnRunSwigExplicitCBACnetObjectCalendar(swigCPtr);
    return ret;
  }

  public override bool OnReadProperty(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
    bool ret = (this.GetType() == typeof(CBACnetObjectCalendar)) ? BACnCSharpPINVOKE.CBACnetObjectCalendar_OnReadProperty(swigCPtr, (int)propertyIdentifier, arrayIndex, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs)) : BACnCSharpPINVOKE.CBACnetObjectCalendar_OnReadPropertySwigExplicitCBACnetObjectCalendar(swigCPtr, (int)propertyIdentifier, arrayIndex, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    // An exception thrown on the native side, including one raised inside a director callback, is
    // held as pending and rethrown here before the result is returned.
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool OnWriteProperty(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, int priority, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
    bool ret = (this.GetType() == typeof(CBACnetObjectCalendar)) ? BACnCSharpPINVOKE.CBACnetObjectCalendar_OnWriteProperty(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs)) : BACnCSharpPINVOKE.CBACnetObjectCalendar_OnWritePropertySwigExplicitCBACnetObjectCalendar(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void OnWritePropertyComplete(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, int priority, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
    if (this.GetType() == typeof(CBACnetObjectCalendar)) BACnCSharpPINVOKE.CBACnetObjectCalendar_OnWritePropertyComplete(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs)); else BACnCSharpPINVOKE.CBACnetObjectCalendar_OnWritePropertyCompleteSwigExplicitCBACnetObjectCalendar(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void SetEvents(bool activate) {
    if (this.GetType() == typeof(CBACnetObjectCalendar)) BACnCSharpPINVOKE.CBACnetObjectCalendar_SetEvents(swigCPtr, activate); else BACnCSharpPINVOKE.CBACnetObjectCalendar_SetEventsSwigExplicitCBACnetObjectCalendar(swigCPtr, activate);
  }

  /// <summary>
  /// The delegates are numbered 0 to 10 in the order they are passed to the native connect call.
  /// Object arguments arrive as raw pointers, and the director methods below wrap them.
  /// </summary>
  public delegate void SwigDelegateCBACnetObjectCalendar_0(bool activate);
  public delegate void SwigDelegateCBACnetObjectCalendar_1();
  public delegate void SwigDelegateCBACnetObjectCalendar_2();
  public delegate bool SwigDelegateCBACnetObjectCalendar_3();
  public delegate bool SwigDelegateCBACnetObjectCalendar_4(int propertyIdentifier, int arrayIndex, IntPtr value, IntPtr errorArgs);
  public delegate bool SwigDelegateCBACnetObjectCalendar_5(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs);
  public delegate void SwigDelegateCBACnetObjectCalendar_6(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs);
  public delegate void SwigDelegateCBACnetObjectCalendar_7(IntPtr args);
  public delegate void SwigDelegateCBACnetObjectCalendar_8();
  public delegate void SwigDelegateCBACnetObjectCalendar_9(IntPtr args);
  public delegate void SwigDelegateCBACnetObjectCalendar_10();

  /// <summary>
  /// These fields keep each created delegate reachable while this wrapper lives, because native
  /// code holds only function pointers and a collected delegate could not be called back.
  /// </summary>
  private SwigDelegateCBACnetObjectCalendar_0 swigDelegate0;
  private SwigDelegateCBACnetObjectCalendar_1 swigDelegate1;
  private SwigDelegateCBACnetObjectCalendar_2 swigDelegate2;
  private SwigDelegateCBACnetObjectCalendar_3 swigDelegate3;
  private SwigDelegateCBACnetObjectCalendar_4 swigDelegate4;
  private SwigDelegateCBACnetObjectCalendar_5 swigDelegate5;
  private SwigDelegateCBACnetObjectCalendar_6 swigDelegate6;
  private SwigDelegateCBACnetObjectCalendar_7 swigDelegate7;
  private SwigDelegateCBACnetObjectCalendar_8 swigDelegate8;
  private SwigDelegateCBACnetObjectCalendar_9 swigDelegate9;
  private SwigDelegateCBACnetObjectCalendar_10 swigDelegate10;
  /// <summary>
  /// Exact parameter lists used to look up each virtual method by reflection; each must match that
  /// method's managed signature, or the lookup fails.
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

  /// <summary>
  /// Finds the method with this name and these exact parameter types on the runtime type. The
  /// result is true only when the method is declared in a class below CBACnetObjectCalendar, that
  /// is, only when a subclass overrides it. For a plain CBACnetObjectCalendar the declaring type is
  /// this class or one of its bases, so the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CBACnetObjectCalendar));
    return hasDerivedMethod;
  }

  private void SwigDirectorConnect() {
    // A delegate is created only for a method that a subclass overrides; for any other method the
    // field stays null when it is passed to the native connect call.
    if (SwigDerivedClassHasMethod("SetEvents", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCBACnetObjectCalendar_0(SwigDirectorSetEvents);
    if (SwigDerivedClassHasMethod("OnCreate", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateCBACnetObjectCalendar_1(SwigDirectorOnCreate);
    if (SwigDerivedClassHasMethod("OnDelete", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateCBACnetObjectCalendar_2(SwigDirectorOnDelete);
    if (SwigDerivedClassHasMethod("OnRun", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateCBACnetObjectCalendar_3(SwigDirectorOnRun);
    if (SwigDerivedClassHasMethod("OnReadProperty", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateCBACnetObjectCalendar_4(SwigDirectorOnReadProperty);
    if (SwigDerivedClassHasMethod("OnWriteProperty", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateCBACnetObjectCalendar_5(SwigDirectorOnWriteProperty);
    if (SwigDerivedClassHasMethod("OnWritePropertyComplete", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateCBACnetObjectCalendar_6(SwigDirectorOnWritePropertyComplete);
    // These three methods and Destroy are not declared in this class, so the check is true only
    // when a subclass overrides them.
    if (SwigDerivedClassHasMethod("OnPresentValueBeginUpdates", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateCBACnetObjectCalendar_7(SwigDirectorOnPresentValueBeginUpdates);
    if (SwigDerivedClassHasMethod("OnPresentValueEndUpdates", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateCBACnetObjectCalendar_8(SwigDirectorOnPresentValueEndUpdates);
    if (SwigDerivedClassHasMethod("OnPresentValueRequest", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateCBACnetObjectCalendar_9(SwigDirectorOnPresentValueRequest);
    if (SwigDerivedClassHasMethod("Destroy", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateCBACnetObjectCalendar_10(SwigDirectorDestroy);
    BACnCSharpPINVOKE.CBACnetObjectCalendar_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10);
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

  private bool SwigDirectorOnReadProperty(int propertyIdentifier, int arrayIndex, IntPtr value, IntPtr errorArgs) {
    // The pointers are wrapped with ownership false, so the CBACnetAny and error-args objects
    // passed to the override never delete the native value or error arguments.
    return OnReadProperty((BACnetPropertyIdentifier)propertyIdentifier, arrayIndex, new CBACnetAny(value, false), new CObjectAccessErrorArgs(errorArgs, false));
  }

  private bool SwigDirectorOnWriteProperty(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs) {
    return OnWriteProperty((BACnetPropertyIdentifier)propertyIdentifier, arrayIndex, priority, new CBACnetAny(value, false), new CObjectAccessErrorArgs(errorArgs, false));
  }

  private void SwigDirectorOnWritePropertyComplete(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs) {
    OnWritePropertyComplete((BACnetPropertyIdentifier)propertyIdentifier, arrayIndex, priority, new CBACnetAny(value, false), new CObjectAccessErrorArgs(errorArgs, false));
  }

  private void SwigDirectorOnPresentValueBeginUpdates(IntPtr args) {
    // The argument pointer is wrapped without ownership, so the override receives a view of the
    // native begin-update arguments and the native side still owns them.
    OnPresentValueBeginUpdates(new CObjectAccessBeginUpdateArgs(args, false));
  }

  private void SwigDirectorOnPresentValueEndUpdates() {
    OnPresentValueEndUpdates();
  }

  private void SwigDirectorOnPresentValueRequest(IntPtr args) {
    // The request arguments are wrapped without ownership, in the same way as the other director
    // arguments.
    OnPresentValueRequest(new CObjectAccessPresentValueRequestArgs(args, false));
  }

  private void SwigDirectorDestroy() {
    Destroy();
  }

}

}
