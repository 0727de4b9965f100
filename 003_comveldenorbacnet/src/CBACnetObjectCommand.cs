/*
 * Wraps a native command object and lets managed subclasses override its lifecycle and
 * property-access callbacks. A public constructor creates and owns the native instance.
 * SwigDirectorConnect then uses reflection to find which callbacks a subclass declares and
 * registers delegates with the native object for just those. Native code calls the private
 * SwigDirector methods, which wrap raw pointers in non-owning wrappers and dispatch to the virtual
 * methods. The public overrides call the other way: they compare the runtime type to choose the
 * native virtual entry or this class's explicit implementation, and they rethrow exceptions
 * recorded during a callback.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetObjectCommand : CBACnetObjectContainer {
  /// <summary>
  /// This is the pointer to the native object as this class sees it; the base class holds the
  /// pointer produced by the Upcast call.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wrappers made through this internal constructor skip SwigDirectorConnect, so no managed
  /// overrides are registered for them.
  /// </summary>
  internal CBACnetObjectCommand(IntPtr cPtr, bool cMemoryOwn) : base(BACnCSharpPINVOKE.CBACnetObjectCommandUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetObjectCommand obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetObjectCommand() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        // The ownership flag is cleared before the native delete and before base.Dispose, so the
        // flag shared with the base class reads false when the base runs.
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetObjectCommand(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Callbacks are connected only after the native object exists, because SwigDirectorConnect hands
  /// swigCPtr to the native side.
  /// </summary>
  public CBACnetObjectCommand() : this(BACnCSharpPINVOKE.new_CBACnetObjectCommand__SWIG_0(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Builds the native object from pSrc instead of a default one; callbacks are connected the same
  /// way.
  /// </summary>
  public CBACnetObjectCommand(SWIGTYPE_p_p_void pSrc) : this(BACnCSharpPINVOKE.new_CBACnetObjectCommand__SWIG_1(SWIGTYPE_p_p_void.getCPtr(pSrc)), true) {
    SwigDirectorConnect();
  }

  public int GetPresentValue() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectCommand_GetPresentValue(swigCPtr);
    return ret;
  }

  public void SetPresentValue(int presentValue) {
    BACnCSharpPINVOKE.CBACnetObjectCommand_SetPresentValue(swigCPtr, presentValue);
  }

  public bool GetInProcess() {
    bool ret = BACnCSharpPINVOKE.CBACnetObjectCommand_GetInProcess(swigCPtr);
    return ret;
  }

  public void SetInProcess(bool inProcess) {
    BACnCSharpPINVOKE.CBACnetObjectCommand_SetInProcess(swigCPtr, inProcess);
  }

  public bool GetAllWritesSuccessful() {
    bool ret = BACnCSharpPINVOKE.CBACnetObjectCommand_GetAllWritesSuccessful(swigCPtr);
    return ret;
  }

  public void SetAllWritesSuccessful(bool allWritesSuccessful) {
    BACnCSharpPINVOKE.CBACnetObjectCommand_SetAllWritesSuccessful(swigCPtr, allWritesSuccessful);
  }

  /// <summary>
  /// Each call wraps the returned native sequence in a new wrapper with the ownership flag set, so
  /// two calls give two separate wrappers.
  /// </summary>
  public CSequenceOfBACnetActionCommand GetAction() {
    CSequenceOfBACnetActionCommand ret = new CSequenceOfBACnetActionCommand(BACnCSharpPINVOKE.CBACnetObjectCommand_GetAction(swigCPtr), true);
    return ret;
  }

  public CSequenceOfCharacterString GetActionText() {
    CSequenceOfCharacterString ret = new CSequenceOfCharacterString(BACnCSharpPINVOKE.CBACnetObjectCommand_GetActionText(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// When the runtime type is exactly this class, the native virtual entry is used. For a subclass,
  /// the explicit call runs only this class's native implementation. This way a subclass that calls
  /// base.OnCreate() does not loop back through its own registered override.
  /// </summary>
  public override void OnCreate() {
    if (GetType() == typeof(CBACnetObjectCommand))
      BACnCSharpPINVOKE.CBACnetObjectCommand_OnCreate(swigCPtr);
    else
      BACnCSharpPINVOKE.CBACnetObjectCommand_OnCreateSwigExplicitCBACnetObjectCommand(swigCPtr);
  }

  /// <summary>
  /// Follows the same dispatch rule as OnCreate.
  /// </summary>
  public override void OnDelete() {
    if (GetType() == typeof(CBACnetObjectCommand))
      BACnCSharpPINVOKE.CBACnetObjectCommand_OnDelete(swigCPtr);
    else
      BACnCSharpPINVOKE.CBACnetObjectCommand_OnDeleteSwigExplicitCBACnetObjectCommand(swigCPtr);
  }

  /// <summary>
  /// Follows the same dispatch rule as OnCreate; the native boolean result is returned unchanged.
  /// </summary>
  public override bool OnRun() {
    bool ret = (GetType() == typeof(CBACnetObjectCommand)) ? BACnCSharpPINVOKE.CBACnetObjectCommand_OnRun(swigCPtr) : BACnCSharpPINVOKE.CBACnetObjectCommand_OnRunSwigExplicitCBACnetObjectCommand(swigCPtr);
    return ret;
  }

  /// <summary>
  /// A null value or errorArgs becomes a zero handle through getCPtr before the native call.
  /// </summary>
  public override bool OnReadProperty(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
    bool ret = (GetType() == typeof(CBACnetObjectCommand)) ? BACnCSharpPINVOKE.CBACnetObjectCommand_OnReadProperty(swigCPtr, (int)propertyIdentifier, arrayIndex, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs)) : BACnCSharpPINVOKE.CBACnetObjectCommand_OnReadPropertySwigExplicitCBACnetObjectCommand(swigCPtr, (int)propertyIdentifier, arrayIndex, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    // An exception thrown by managed code during a callback made inside this native call is
    // recorded as pending. It is rethrown here, after the native call has returned.
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool OnWriteProperty(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, int priority, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
    bool ret = (GetType() == typeof(CBACnetObjectCommand)) ? BACnCSharpPINVOKE.CBACnetObjectCommand_OnWriteProperty(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs)) : BACnCSharpPINVOKE.CBACnetObjectCommand_OnWritePropertySwigExplicitCBACnetObjectCommand(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void OnWritePropertyComplete(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, int priority, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
    if (GetType() == typeof(CBACnetObjectCommand))
      BACnCSharpPINVOKE.CBACnetObjectCommand_OnWritePropertyComplete(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    else
      BACnCSharpPINVOKE.CBACnetObjectCommand_OnWritePropertyCompleteSwigExplicitCBACnetObjectCommand(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    // The check runs after both branches, so a recorded exception surfaces whichever entry point
    // ran.
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Follows the same dispatch rule as OnCreate; no pending-exception check follows this call.
  /// </summary>
  public override void SetEvents(bool activate) {
    if (GetType() == typeof(CBACnetObjectCommand))
      BACnCSharpPINVOKE.CBACnetObjectCommand_SetEvents(swigCPtr, activate);
    else
      BACnCSharpPINVOKE.CBACnetObjectCommand_SetEventsSwigExplicitCBACnetObjectCommand(swigCPtr, activate);
  }

  /// <summary>
  /// A delegate is created only when a subclass declares that method; every other slot stays null.
  /// All eleven slots go to director_connect in a fixed order that must match its parameters. For
  /// example, a subclass overriding only OnRun sets swigDelegate3 alone, and the ten other slots
  /// are passed as null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("SetEvents", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCBACnetObjectCommand_0(SwigDirectorSetEvents);
    if (SwigDerivedClassHasMethod("OnCreate", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateCBACnetObjectCommand_1(SwigDirectorOnCreate);
    if (SwigDerivedClassHasMethod("OnDelete", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateCBACnetObjectCommand_2(SwigDirectorOnDelete);
    if (SwigDerivedClassHasMethod("OnRun", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateCBACnetObjectCommand_3(SwigDirectorOnRun);
    if (SwigDerivedClassHasMethod("OnReadProperty", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateCBACnetObjectCommand_4(SwigDirectorOnReadProperty);
    if (SwigDerivedClassHasMethod("OnWriteProperty", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateCBACnetObjectCommand_5(SwigDirectorOnWriteProperty);
    if (SwigDerivedClassHasMethod("OnWritePropertyComplete", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateCBACnetObjectCommand_6(SwigDirectorOnWritePropertyComplete);
    // This class does not override OnPresentValueBeginUpdates, OnPresentValueEndUpdates,
    // OnPresentValueRequest or Destroy, so they are registered only if a subclass declares them.
    if (SwigDerivedClassHasMethod("OnPresentValueBeginUpdates", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateCBACnetObjectCommand_7(SwigDirectorOnPresentValueBeginUpdates);
    if (SwigDerivedClassHasMethod("OnPresentValueEndUpdates", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateCBACnetObjectCommand_8(SwigDirectorOnPresentValueEndUpdates);
    if (SwigDerivedClassHasMethod("OnPresentValueRequest", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateCBACnetObjectCommand_9(SwigDirectorOnPresentValueRequest);
    if (SwigDerivedClassHasMethod("Destroy", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateCBACnetObjectCommand_10(SwigDirectorDestroy);
    BACnCSharpPINVOKE.CBACnetObjectCommand_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10);
  }

  /// <summary>
  /// Looks up the method on the runtime type by name and exact parameter types, including
  /// non-public instance methods. It returns true only when the declaring type is a strict subclass
  /// of this class, so a method declared here or in a base class gives false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CBACnetObjectCommand));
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

  private bool SwigDirectorOnReadProperty(int propertyIdentifier, int arrayIndex, IntPtr value, IntPtr errorArgs) {
    // The raw pointers are wrapped with the ownership flag false, so these temporary wrappers do
    // not take ownership of memory the native caller still holds; the int is cast back to the
    // enum.
    return OnReadProperty((BACnetPropertyIdentifier)propertyIdentifier, arrayIndex, new CBACnetAny(value, false), new CObjectAccessErrorArgs(errorArgs, false));
  }

  private bool SwigDirectorOnWriteProperty(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs) {
    return OnWriteProperty((BACnetPropertyIdentifier)propertyIdentifier, arrayIndex, priority, new CBACnetAny(value, false), new CObjectAccessErrorArgs(errorArgs, false));
  }

  private void SwigDirectorOnWritePropertyComplete(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs) {
    OnWritePropertyComplete((BACnetPropertyIdentifier)propertyIdentifier, arrayIndex, priority, new CBACnetAny(value, false), new CObjectAccessErrorArgs(errorArgs, false));
  }

  /// <summary>
  /// The args pointer is wrapped without ownership, the same way as in the property callbacks.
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
  /// Native code reaches Destroy only when a subclass declares it, because the delegate is
  /// otherwise left null.
  /// </summary>
  private void SwigDirectorDestroy() {
    Destroy();
  }

  /// <summary>
  /// These delegate signatures mirror the native callback slots: objects travel as IntPtr and enums
  /// as int, and the SwigDirector methods convert them back.
  /// </summary>
  public delegate void SwigDelegateCBACnetObjectCommand_0(bool activate);
  public delegate void SwigDelegateCBACnetObjectCommand_1();
  public delegate void SwigDelegateCBACnetObjectCommand_2();
  public delegate bool SwigDelegateCBACnetObjectCommand_3();
  public delegate bool SwigDelegateCBACnetObjectCommand_4(int propertyIdentifier, int arrayIndex, IntPtr value, IntPtr errorArgs);
  public delegate bool SwigDelegateCBACnetObjectCommand_5(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs);
  public delegate void SwigDelegateCBACnetObjectCommand_6(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs);
  public delegate void SwigDelegateCBACnetObjectCommand_7(IntPtr args);
  public delegate void SwigDelegateCBACnetObjectCommand_8();
  public delegate void SwigDelegateCBACnetObjectCommand_9(IntPtr args);
  public delegate void SwigDelegateCBACnetObjectCommand_10();

  /// <summary>
  /// The delegates are held in instance fields so each one stays reachable as long as this wrapper
  /// is. Native code keeps only a function pointer, which does not keep a delegate alive for the
  /// garbage collector.
  /// </summary>
  private SwigDelegateCBACnetObjectCommand_0 swigDelegate0;
  private SwigDelegateCBACnetObjectCommand_1 swigDelegate1;
  private SwigDelegateCBACnetObjectCommand_2 swigDelegate2;
  private SwigDelegateCBACnetObjectCommand_3 swigDelegate3;
  private SwigDelegateCBACnetObjectCommand_4 swigDelegate4;
  private SwigDelegateCBACnetObjectCommand_5 swigDelegate5;
  private SwigDelegateCBACnetObjectCommand_6 swigDelegate6;
  private SwigDelegateCBACnetObjectCommand_7 swigDelegate7;
  private SwigDelegateCBACnetObjectCommand_8 swigDelegate8;
  private SwigDelegateCBACnetObjectCommand_9 swigDelegate9;
  private SwigDelegateCBACnetObjectCommand_10 swigDelegate10;

  /// <summary>
  /// These are the parameter-type lists for SwigDerivedClassHasMethod, indexed like the delegates;
  /// a subclass method with a different signature is not matched and stays unregistered.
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
