/*
 * Wraps a native file object that is a CBACnetObjectContainer, with getters and setters for
 * archive, read-only, restore and access-method state, and getters for file type and name. Its
 * lifecycle and property-access handlers can be overridden in C#. Each constructor calls
 * SwigDirectorConnect, which uses reflection to find overrides in a derived class and passes
 * delegates for them to native code, so native callbacks reach the C# override. Each overridable
 * method checks whether the runtime type is exactly CBACnetObjectFile to choose between the
 * ordinary native call and the explicit one.
 */
namespace com.veldenor.bacnet {

using System;
using System.Reflection;
using System.Runtime.InteropServices;

public class CBACnetObjectFile : CBACnetObjectContainer {
  /// <summary>
  /// Pointer to the native file object itself. The container base holds the upcast pointer from
  /// CBACnetObjectFileUpcast.
  /// </summary>
  private HandleRef swigCPtr;

  internal CBACnetObjectFile(IntPtr cPtr, bool cMemoryOwn) : base(BACnCSharpPINVOKE.CBACnetObjectFileUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetObjectFile obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetObjectFile() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // Clearing the inherited ownership flag before the delete stops base.Dispose from freeing
      // the same object again.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetObjectFile(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public CBACnetObjectFile() : this(BACnCSharpPINVOKE.new_CBACnetObjectFile__SWIG_0(), true) {
    // Must run after the native object exists, because director_connect needs swigCPtr, which the
    // chained constructor has just set.
    SwigDirectorConnect();
  }

  /// <summary>
  /// Builds the native object from a native pointer-to-pointer argument, and this wrapper owns the
  /// result.
  /// </summary>
  public CBACnetObjectFile(SWIGTYPE_p_p_void pSrc) : this(BACnCSharpPINVOKE.new_CBACnetObjectFile__SWIG_1(SWIGTYPE_p_p_void.getCPtr(pSrc)), true) {
    SwigDirectorConnect();
  }

  public CBACnetCharacterString GetFileType() {
    // The character string wrapper owns the returned pointer and deletes it on disposal.
    CBACnetCharacterString ret = new CBACnetCharacterString(BACnCSharpPINVOKE.CBACnetObjectFile_GetFileType(swigCPtr), true);
    return ret;
  }

  public bool GetArchive() {
    bool ret = BACnCSharpPINVOKE.CBACnetObjectFile_GetArchive(swigCPtr);
    return ret;
  }

  public void SetArchive(bool archive) {
    BACnCSharpPINVOKE.CBACnetObjectFile_SetArchive(swigCPtr, archive);
  }

  public bool GetReadOnly() {
    bool ret = BACnCSharpPINVOKE.CBACnetObjectFile_GetReadOnly(swigCPtr);
    return ret;
  }

  public void SetReadOnly(bool readOnly) {
    BACnCSharpPINVOKE.CBACnetObjectFile_SetReadOnly(swigCPtr, readOnly);
  }

  public bool GetRestore() {
    bool ret = BACnCSharpPINVOKE.CBACnetObjectFile_GetRestore(swigCPtr);
    return ret;
  }

  public void SetRestore(bool restore) {
    BACnCSharpPINVOKE.CBACnetObjectFile_SetRestore(swigCPtr, restore);
  }

  public BACnetFileAccessMethod GetFileAccessMethod() {
    // The native int result is cast to the enum without a range check, so an unknown number
    // becomes an unnamed enum value.
    BACnetFileAccessMethod ret = (BACnetFileAccessMethod)BACnCSharpPINVOKE.CBACnetObjectFile_GetFileAccessMethod(swigCPtr);
    return ret;
  }

  public void SetFileAccessMethod(BACnetFileAccessMethod fileAccessMethod) {
    BACnCSharpPINVOKE.CBACnetObjectFile_SetFileAccessMethod(swigCPtr, (int)fileAccessMethod);
  }

  public CBACnetCharacterString GetFileName() {
    CBACnetCharacterString ret = new CBACnetCharacterString(BACnCSharpPINVOKE.CBACnetObjectFile_GetFileName(swigCPtr), true);
    return ret;
  }

  public override void OnCreate() {
    // A derived type, including one whose override calls base.OnCreate, takes the explicit native
    // call. That call runs the native CBACnetObjectFile implementation directly instead of the
    // ordinary virtual entry point.
    if (GetType() == typeof(CBACnetObjectFile))
      BACnCSharpPINVOKE.CBACnetObjectFile_OnCreate(swigCPtr);
    else
      BACnCSharpPINVOKE.CBACnetObjectFile_OnCreateSwigExplicitCBACnetObjectFile(swigCPtr);
  }

  public override void OnDelete() {
    if (GetType() == typeof(CBACnetObjectFile))
      BACnCSharpPINVOKE.CBACnetObjectFile_OnDelete(swigCPtr);
    else
      BACnCSharpPINVOKE.CBACnetObjectFile_OnDeleteSwigExplicitCBACnetObjectFile(swigCPtr);
  }

  public override bool OnRun() {
    // Same runtime-type test as OnCreate, applied inline to choose between the two native calls.
    bool ret = (GetType() == typeof(CBACnetObjectFile)) ? BACnCSharpPINVOKE.CBACnetObjectFile_OnRun(swigCPtr) : BACnCSharpPINVOKE.CBACnetObjectFile_OnRunSwigExplicitCBACnetObjectFile(swigCPtr);
    return ret;
  }

  public override bool OnReadProperty(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
    bool ret = (GetType() == typeof(CBACnetObjectFile)) ? BACnCSharpPINVOKE.CBACnetObjectFile_OnReadProperty(swigCPtr, (int)propertyIdentifier, arrayIndex, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs)) : BACnCSharpPINVOKE.CBACnetObjectFile_OnReadPropertySwigExplicitCBACnetObjectFile(swigCPtr, (int)propertyIdentifier, arrayIndex, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    // Native code may record an exception while handling the read, and it is rethrown here after
    // the call returns.
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool OnWriteProperty(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, int priority, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
    bool ret = (GetType() == typeof(CBACnetObjectFile)) ? BACnCSharpPINVOKE.CBACnetObjectFile_OnWriteProperty(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs)) : BACnCSharpPINVOKE.CBACnetObjectFile_OnWritePropertySwigExplicitCBACnetObjectFile(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void OnWritePropertyComplete(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, int priority, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
    if (GetType() == typeof(CBACnetObjectFile))
      BACnCSharpPINVOKE.CBACnetObjectFile_OnWritePropertyComplete(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    else
      BACnCSharpPINVOKE.CBACnetObjectFile_OnWritePropertyCompleteSwigExplicitCBACnetObjectFile(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    // The pending-exception check sits after both branches, so it applies whichever native call
    // ran.
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void SetEvents(bool activate) {
    if (GetType() == typeof(CBACnetObjectFile))
      BACnCSharpPINVOKE.CBACnetObjectFile_SetEvents(swigCPtr, activate);
    else
      BACnCSharpPINVOKE.CBACnetObjectFile_SetEventsSwigExplicitCBACnetObjectFile(swigCPtr, activate);
  }

  private void SwigDirectorConnect() {
    // Each delegate is created only when the derived type overrides that method; a null delegate
    // is passed for the rest.
    if (SwigDerivedClassHasMethod("SetEvents", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCBACnetObjectFile_0(SwigDirectorSetEvents);
    if (SwigDerivedClassHasMethod("OnCreate", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateCBACnetObjectFile_1(SwigDirectorOnCreate);
    if (SwigDerivedClassHasMethod("OnDelete", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateCBACnetObjectFile_2(SwigDirectorOnDelete);
    if (SwigDerivedClassHasMethod("OnRun", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateCBACnetObjectFile_3(SwigDirectorOnRun);
    if (SwigDerivedClassHasMethod("OnReadProperty", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateCBACnetObjectFile_4(SwigDirectorOnReadProperty);
    if (SwigDerivedClassHasMethod("OnWriteProperty", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateCBACnetObjectFile_5(SwigDirectorOnWriteProperty);
    if (SwigDerivedClassHasMethod("OnWritePropertyComplete", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateCBACnetObjectFile_6(SwigDirectorOnWritePropertyComplete);
    // OnPresentValueBeginUpdates, OnPresentValueEndUpdates, OnPresentValueRequest and Destroy are
    // not overridden in this class. They are inherited, but they are still hooked when a derived
    // class overrides them.
    if (SwigDerivedClassHasMethod("OnPresentValueBeginUpdates", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateCBACnetObjectFile_7(SwigDirectorOnPresentValueBeginUpdates);
    if (SwigDerivedClassHasMethod("OnPresentValueEndUpdates", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateCBACnetObjectFile_8(SwigDirectorOnPresentValueEndUpdates);
    if (SwigDerivedClassHasMethod("OnPresentValueRequest", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateCBACnetObjectFile_9(SwigDirectorOnPresentValueRequest);
    if (SwigDerivedClassHasMethod("Destroy", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateCBACnetObjectFile_10(SwigDirectorDestroy);
    // The delegates are kept in instance fields, so they stay reachable for as long as this
    // wrapper lives and native code may call them.
    BACnCSharpPINVOKE.CBACnetObjectFile_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Looks the method up by name and exact parameter types across public and non-public instance
    // members of the runtime type.
    MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // The declaring type is a subclass only when a derived class overrides the method. For a plain
    // CBACnetObjectFile it is this class or a base class, so the result is false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CBACnetObjectFile));
    return hasDerivedMethod;
  }

  private void SwigDirectorSetEvents(bool activate) {
    this.SetEvents(activate);
  }

  private void SwigDirectorOnCreate() {
    this.OnCreate();
  }

  private void SwigDirectorOnDelete() {
    this.OnDelete();
  }

  private bool SwigDirectorOnRun() {
    return this.OnRun();
  }

  private bool SwigDirectorOnReadProperty(int propertyIdentifier, int arrayIndex, IntPtr value, IntPtr errorArgs) {
    // The value and error pointers are wrapped without ownership, so disposing these wrappers
    // never deletes objects native code still holds. The int property identifier is cast back to
    // the enum.
    return this.OnReadProperty((BACnetPropertyIdentifier)propertyIdentifier, arrayIndex, new CBACnetAny(value, false), new CObjectAccessErrorArgs(errorArgs, false));
  }

  private bool SwigDirectorOnWriteProperty(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs) {
    return this.OnWriteProperty((BACnetPropertyIdentifier)propertyIdentifier, arrayIndex, priority, new CBACnetAny(value, false), new CObjectAccessErrorArgs(errorArgs, false));
  }

  private void SwigDirectorOnWritePropertyComplete(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs) {
    this.OnWritePropertyComplete((BACnetPropertyIdentifier)propertyIdentifier, arrayIndex, priority, new CBACnetAny(value, false), new CObjectAccessErrorArgs(errorArgs, false));
  }

  private void SwigDirectorOnPresentValueBeginUpdates(IntPtr args) {
    // The argument wrapper does not own the native pointer, which stays with native code.
    this.OnPresentValueBeginUpdates(new CObjectAccessBeginUpdateArgs(args, false));
  }

  private void SwigDirectorOnPresentValueEndUpdates() {
    this.OnPresentValueEndUpdates();
  }

  private void SwigDirectorOnPresentValueRequest(IntPtr args) {
    this.OnPresentValueRequest(new CObjectAccessPresentValueRequestArgs(args, false));
  }

  private void SwigDirectorDestroy() {
    // Lets native code reach a derived Destroy override.
    this.Destroy();
  }

  /// <summary>
  /// Delegate signatures match the native callback slots, with enums passed as int and wrapped
  /// objects as raw IntPtr. The number suffix ties each delegate type to its swigDelegate field and
  /// its swigMethodTypes array.
  /// </summary>
  public delegate void SwigDelegateCBACnetObjectFile_0(bool activate);
  public delegate void SwigDelegateCBACnetObjectFile_1();
  public delegate void SwigDelegateCBACnetObjectFile_2();
  public delegate bool SwigDelegateCBACnetObjectFile_3();
  public delegate bool SwigDelegateCBACnetObjectFile_4(int propertyIdentifier, int arrayIndex, IntPtr value, IntPtr errorArgs);
  public delegate bool SwigDelegateCBACnetObjectFile_5(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs);
  public delegate void SwigDelegateCBACnetObjectFile_6(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs);
  public delegate void SwigDelegateCBACnetObjectFile_7(IntPtr args);
  public delegate void SwigDelegateCBACnetObjectFile_8();
  public delegate void SwigDelegateCBACnetObjectFile_9(IntPtr args);
  public delegate void SwigDelegateCBACnetObjectFile_10();

  /// <summary>
  /// Left null for methods the derived type does not override.
  /// </summary>
  private SwigDelegateCBACnetObjectFile_0 swigDelegate0;
  private SwigDelegateCBACnetObjectFile_1 swigDelegate1;
  private SwigDelegateCBACnetObjectFile_2 swigDelegate2;
  private SwigDelegateCBACnetObjectFile_3 swigDelegate3;
  private SwigDelegateCBACnetObjectFile_4 swigDelegate4;
  private SwigDelegateCBACnetObjectFile_5 swigDelegate5;
  private SwigDelegateCBACnetObjectFile_6 swigDelegate6;
  private SwigDelegateCBACnetObjectFile_7 swigDelegate7;
  private SwigDelegateCBACnetObjectFile_8 swigDelegate8;
  private SwigDelegateCBACnetObjectFile_9 swigDelegate9;
  private SwigDelegateCBACnetObjectFile_10 swigDelegate10;

  /// <summary>
  /// Parameter type lists that SwigDerivedClassHasMethod uses to pick the exact overload. Their
  /// order must match the managed signatures; for index 5 that is property identifier, array index,
  /// priority, value and error args.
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
