/*
 * Wraps a native BACnet object container behind a managed class that holds its pointer, forwards
 * accessors and serialization calls to BACnCSharpPINVOKE, and lets subclasses override callbacks.
 * Public constructors create the native object with ownership and then call SwigDirectorConnect,
 * which uses reflection to find the virtual callbacks a subclass overrides and hands delegates for
 * them to the native side. When native code invokes one of those delegates, a SwigDirector method
 * wraps the raw pointers without ownership and calls the virtual method. Each virtual method in
 * turn picks a native entry point by comparing the runtime type with the base class. Dispose or
 * the finalizer releases the native object once.
 */
namespace com.veldenor.bacnet {
using System;
using System.Runtime.InteropServices;

public class CBACnetObjectContainer : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper; HandleRef keeps the wrapper reachable for the length
  /// of each native call it is passed to, and Dispose resets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; the internal constructor records
  /// whatever the caller passes, and Dispose clears it.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Delegates handed to native code in SwigDirectorConnect; holding them in fields keeps them from
  /// being collected while the native side may still call them. A field stays null when no subclass
  /// declares its method.
  /// </summary>
  private SwigDelegateCBACnetObjectContainer_0 swigDelegate0;
  private SwigDelegateCBACnetObjectContainer_1 swigDelegate1;
  private SwigDelegateCBACnetObjectContainer_2 swigDelegate2;
  private SwigDelegateCBACnetObjectContainer_3 swigDelegate3;
  private SwigDelegateCBACnetObjectContainer_4 swigDelegate4;
  private SwigDelegateCBACnetObjectContainer_5 swigDelegate5;
  private SwigDelegateCBACnetObjectContainer_6 swigDelegate6;
  private SwigDelegateCBACnetObjectContainer_7 swigDelegate7;
  private SwigDelegateCBACnetObjectContainer_8 swigDelegate8;
  private SwigDelegateCBACnetObjectContainer_9 swigDelegate9;
  private SwigDelegateCBACnetObjectContainer_10 swigDelegate10;
  /// <summary>
  /// Callback signatures matching the virtual methods in order, with enums passed as int and
  /// wrapper objects as raw IntPtr; the SwigDirector methods convert them back.
  /// </summary>
  public delegate void SwigDelegateCBACnetObjectContainer_0(bool activate);
  public delegate void SwigDelegateCBACnetObjectContainer_1();
  public delegate void SwigDelegateCBACnetObjectContainer_2();
  public delegate bool SwigDelegateCBACnetObjectContainer_3();
  public delegate bool SwigDelegateCBACnetObjectContainer_4(int propertyIdentifier, int arrayIndex, IntPtr value, IntPtr errorArgs);
  public delegate bool SwigDelegateCBACnetObjectContainer_5(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs);
  public delegate void SwigDelegateCBACnetObjectContainer_6(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs);
  public delegate void SwigDelegateCBACnetObjectContainer_7(IntPtr args);
  public delegate void SwigDelegateCBACnetObjectContainer_8();
  public delegate void SwigDelegateCBACnetObjectContainer_9(IntPtr args);
  public delegate void SwigDelegateCBACnetObjectContainer_10();

  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn decides whether Dispose later deletes it. Unlike
  /// the public constructors, this one does not connect callbacks.
  /// </summary>
  internal CBACnetObjectContainer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetObjectContainer obj) {
    // A null wrapper maps to a zero handle, so native calls such as Copy receive a null pointer
    // instead of failing here with a NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetObjectContainer() {
    // Runs only if Dispose was never called, since Dispose suppresses finalization.
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serializes Dispose between explicit calls and the finalizer. Clearing swigCMemOwn
    // before the delete and zeroing the pointer afterwards make a second call do nothing native: a
    // call after Dispose sees a zero handle and skips the delete. A wrapper that does not own its
    // object only drops the pointer.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetObjectContainer(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates and owns a new native object, then registers subclass overrides; the connect step
  /// needs swigCPtr, so it runs after the chained constructor has set it.
  /// </summary>
  public CBACnetObjectContainer() : this(BACnCSharpPINVOKE.new_CBACnetObjectContainer__SWIG_0(), true) {
    SwigDirectorConnect();
  }

  public CBACnetObjectContainer(SWIGTYPE_p_p_void pSrc) : this(BACnCSharpPINVOKE.new_CBACnetObjectContainer__SWIG_1(SWIGTYPE_p_p_void.getCPtr(pSrc)), true) {
    SwigDirectorConnect();
  }

  public BACnetObjectType GetObjectType() {
    BACnetObjectType ret = (BACnetObjectType)BACnCSharpPINVOKE.CBACnetObjectContainer_GetObjectType(swigCPtr);
    return ret;
  }

  public int GetInstance() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectContainer_GetInstance(swigCPtr);
    return ret;
  }

  public int GetDeviceID() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectContainer_GetDeviceID(swigCPtr);
    return ret;
  }

  public CBACnetCharacterString GetObjectName() {
    // The wrapper is created with ownership true, so the caller's CBACnetCharacterString deletes
    // the returned native object when disposed or finalized; GetDescription, GetProfileName and
    // GetBACnetError work the same way.
    CBACnetCharacterString ret = new CBACnetCharacterString(BACnCSharpPINVOKE.CBACnetObjectContainer_GetObjectName(swigCPtr), true);
    return ret;
  }

  public CBACnetCharacterString GetDescription() {
    CBACnetCharacterString ret = new CBACnetCharacterString(BACnCSharpPINVOKE.CBACnetObjectContainer_GetDescription(swigCPtr), true);
    return ret;
  }

  public CBACnetCharacterString GetProfileName() {
    CBACnetCharacterString ret = new CBACnetCharacterString(BACnCSharpPINVOKE.CBACnetObjectContainer_GetProfileName(swigCPtr), true);
    return ret;
  }

  public string GetReference() {
    string ret = BACnCSharpPINVOKE.CBACnetObjectContainer_GetReference(swigCPtr);
    return ret;
  }

  public int SetReference(string src) {
    int ret = BACnCSharpPINVOKE.CBACnetObjectContainer_SetReference(swigCPtr, src);
    return ret;
  }

  public CBACnetError GetBACnetError() {
    CBACnetError ret = new CBACnetError(BACnCSharpPINVOKE.CBACnetObjectContainer_GetBACnetError(swigCPtr), true);
    return ret;
  }

  public int GetObjectAsBytesSize() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectContainer_GetObjectAsBytesSize(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Get a string of bytes from this object.
  /// </summary>
  public byte [] GetObjectAsBytes() {
    // Two steps that must stay adjacent and in this order: the first call has the native object
    // write its bytes, and GetBytes, which takes no argument, then returns data held by
    // BACnCSharpPINVOKE rather than by this wrapper.
    BACnCSharpPINVOKE.CBACnetObjectContainer_GetObjectAsBytes(swigCPtr);
    return BACnCSharpPINVOKE.GetBytes();
  }

  /// <summary>
  /// Convert a string of bytes to this object.
  /// </summary>
  public int SetObjectFromBytes(byte [] buffer, int length) {
    // length is passed separately from buffer, so it may describe only a prefix of the array; it
    // is not compared with buffer.Length here.
    int ret = BACnCSharpPINVOKE.CBACnetObjectContainer_SetObjectFromBytes(swigCPtr, buffer, length);
    return ret;
  }

  public int Deserialize(SWIGTYPE_p_p_void stream) {
    int ret = BACnCSharpPINVOKE.CBACnetObjectContainer_Deserialize(swigCPtr, SWIGTYPE_p_p_void.getCPtr(stream));
    return ret;
  }

  public int Serialize(SWIGTYPE_p_p_void stream) {
    int ret = BACnCSharpPINVOKE.CBACnetObjectContainer_Serialize(swigCPtr, SWIGTYPE_p_p_void.getCPtr(stream));
    return ret;
  }

  public bool GetOptionalPropertiesFlag(OPTIONAL_PROPERTIES item) {
    // The enum is passed as its int value.
    bool ret = BACnCSharpPINVOKE.CBACnetObjectContainer_GetOptionalPropertiesFlag(swigCPtr, (int)item);
    return ret;
  }

  public void SetOptionalPropertiesFlag(OPTIONAL_PROPERTIES item, bool value) {
    BACnCSharpPINVOKE.CBACnetObjectContainer_SetOptionalPropertiesFlag(swigCPtr, (int)item, value);
  }

  public int Copy(CBACnetObjectContainer source) {
    // A null source becomes a zero pointer through getCPtr. An exception recorded by native code
    // during the call is rethrown here, after the result is computed and before it is returned.
    int ret = BACnCSharpPINVOKE.CBACnetObjectContainer_Copy(swigCPtr, CBACnetObjectContainer.getCPtr(source));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetEvents(bool activate) {
    // A plain CBACnetObjectContainer calls the normal native entry, while any subclass instance
    // calls the SwigExplicit entry instead, so that base.SetEvents from an override reaches the
    // base implementation rather than dispatching back to the override through the registered
    // delegate. Every virtual method below uses the same type test.
    if (GetType() == typeof(CBACnetObjectContainer))
      BACnCSharpPINVOKE.CBACnetObjectContainer_SetEvents(swigCPtr, activate);
    else
      BACnCSharpPINVOKE.CBACnetObjectContainer_SetEventsSwigExplicitCBACnetObjectContainer(swigCPtr, activate);
  }

  public virtual void OnCreate() {
    if (GetType() == typeof(CBACnetObjectContainer))
      BACnCSharpPINVOKE.CBACnetObjectContainer_OnCreate(swigCPtr);
    else
      BACnCSharpPINVOKE.CBACnetObjectContainer_OnCreateSwigExplicitCBACnetObjectContainer(swigCPtr);
  }

  public virtual void OnDelete() {
    if (GetType() == typeof(CBACnetObjectContainer))
      BACnCSharpPINVOKE.CBACnetObjectContainer_OnDelete(swigCPtr);
    else
      BACnCSharpPINVOKE.CBACnetObjectContainer_OnDeleteSwigExplicitCBACnetObjectContainer(swigCPtr);
  }

  public virtual bool OnRun() {
    // Same dispatch as SetEvents, with the native bool returned unchanged.
    bool ret = (GetType() == typeof(CBACnetObjectContainer)) ? BACnCSharpPINVOKE.CBACnetObjectContainer_OnRun(swigCPtr) : BACnCSharpPINVOKE.CBACnetObjectContainer_OnRunSwigExplicitCBACnetObjectContainer(swigCPtr);
    return ret;
  }

  public virtual bool OnReadProperty(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
    // value and errorArgs are passed as raw pointers, with a null wrapper becoming a zero pointer;
    // a pending native exception is thrown after either branch.
    bool ret = (GetType() == typeof(CBACnetObjectContainer)) ? BACnCSharpPINVOKE.CBACnetObjectContainer_OnReadProperty(swigCPtr, (int)propertyIdentifier, arrayIndex, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs)) : BACnCSharpPINVOKE.CBACnetObjectContainer_OnReadPropertySwigExplicitCBACnetObjectContainer(swigCPtr, (int)propertyIdentifier, arrayIndex, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool OnWriteProperty(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, int priority, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
    bool ret = (GetType() == typeof(CBACnetObjectContainer)) ? BACnCSharpPINVOKE.CBACnetObjectContainer_OnWriteProperty(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs)) : BACnCSharpPINVOKE.CBACnetObjectContainer_OnWritePropertySwigExplicitCBACnetObjectContainer(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void OnWritePropertyComplete(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, int priority, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
    if (GetType() == typeof(CBACnetObjectContainer))
      BACnCSharpPINVOKE.CBACnetObjectContainer_OnWritePropertyComplete(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    else
      BACnCSharpPINVOKE.CBACnetObjectContainer_OnWritePropertyCompleteSwigExplicitCBACnetObjectContainer(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    // Only some callbacks check for a pending native exception; this one checks after either
    // branch.
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void OnPresentValueBeginUpdates(CObjectAccessBeginUpdateArgs args) {
    if (GetType() == typeof(CBACnetObjectContainer))
      BACnCSharpPINVOKE.CBACnetObjectContainer_OnPresentValueBeginUpdates(swigCPtr, CObjectAccessBeginUpdateArgs.getCPtr(args));
    else
      BACnCSharpPINVOKE.CBACnetObjectContainer_OnPresentValueBeginUpdatesSwigExplicitCBACnetObjectContainer(swigCPtr, CObjectAccessBeginUpdateArgs.getCPtr(args));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void OnPresentValueEndUpdates() {
    if (GetType() == typeof(CBACnetObjectContainer))
      BACnCSharpPINVOKE.CBACnetObjectContainer_OnPresentValueEndUpdates(swigCPtr);
    else
      BACnCSharpPINVOKE.CBACnetObjectContainer_OnPresentValueEndUpdatesSwigExplicitCBACnetObjectContainer(swigCPtr);
  }

  public virtual void OnPresentValueRequest(CObjectAccessPresentValueRequestArgs args) {
    if (GetType() == typeof(CBACnetObjectContainer))
      BACnCSharpPINVOKE.CBACnetObjectContainer_OnPresentValueRequest(swigCPtr, CObjectAccessPresentValueRequestArgs.getCPtr(args));
    else
      BACnCSharpPINVOKE.CBACnetObjectContainer_OnPresentValueRequestSwigExplicitCBACnetObjectContainer(swigCPtr, CObjectAccessPresentValueRequestArgs.getCPtr(args));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Protected, so SwigDerivedClassHasMethod needs BindingFlags.NonPublic to find an override of
  /// it.
  /// </summary>
  protected virtual void Destroy() {
    if (GetType() == typeof(CBACnetObjectContainer))
      BACnCSharpPINVOKE.CBACnetObjectContainer_Destroy(swigCPtr);
    else
      BACnCSharpPINVOKE.CBACnetObjectContainer_DestroySwigExplicitCBACnetObjectContainer(swigCPtr);
  }

  private void SwigDirectorConnect() {
    // Each of the eleven checks pairs a method name with its matching swigMethodTypes array, and a
    // delegate is created only when a subclass declares that method. All eleven fields, null or
    // not, are passed in this fixed order to director_connect, so the order here must match the
    // delegate parameters there.
    if (SwigDerivedClassHasMethod("SetEvents", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCBACnetObjectContainer_0(SwigDirectorSetEvents);
    if (SwigDerivedClassHasMethod("OnCreate", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateCBACnetObjectContainer_1(SwigDirectorOnCreate);
    if (SwigDerivedClassHasMethod("OnDelete", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateCBACnetObjectContainer_2(SwigDirectorOnDelete);
    if (SwigDerivedClassHasMethod("OnRun", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateCBACnetObjectContainer_3(SwigDirectorOnRun);
    if (SwigDerivedClassHasMethod("OnReadProperty", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateCBACnetObjectContainer_4(SwigDirectorOnReadProperty);
    if (SwigDerivedClassHasMethod("OnWriteProperty", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateCBACnetObjectContainer_5(SwigDirectorOnWriteProperty);
    if (SwigDerivedClassHasMethod("OnWritePropertyComplete", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateCBACnetObjectContainer_6(SwigDirectorOnWritePropertyComplete);
    if (SwigDerivedClassHasMethod("OnPresentValueBeginUpdates", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateCBACnetObjectContainer_7(SwigDirectorOnPresentValueBeginUpdates);
    if (SwigDerivedClassHasMethod("OnPresentValueEndUpdates", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateCBACnetObjectContainer_8(SwigDirectorOnPresentValueEndUpdates);
    if (SwigDerivedClassHasMethod("OnPresentValueRequest", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateCBACnetObjectContainer_9(SwigDirectorOnPresentValueRequest);
    if (SwigDerivedClassHasMethod("Destroy", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateCBACnetObjectContainer_10(SwigDirectorDestroy);
    BACnCSharpPINVOKE.CBACnetObjectContainer_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Looks up the most derived declaration with exactly these parameter types, public or not.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // Example: if class Meter derives from CBACnetObjectContainer and overrides OnRun,
    // DeclaringType is Meter and the result is true; without the override DeclaringType is
    // CBACnetObjectContainer itself, and IsSubclassOf returns false for a type compared with
    // itself.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CBACnetObjectContainer));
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
    // Wraps the native pointers with ownership false, so these temporary wrappers never delete
    // objects the native caller still holds, and casts the int back to the enum; the other
    // SwigDirector methods taking pointers do the same.
    return OnReadProperty((BACnetPropertyIdentifier)propertyIdentifier, arrayIndex, new CBACnetAny(value, false), new CObjectAccessErrorArgs(errorArgs, false));
  }

  private bool SwigDirectorOnWriteProperty(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs) {
    return OnWriteProperty((BACnetPropertyIdentifier)propertyIdentifier, arrayIndex, priority, new CBACnetAny(value, false), new CObjectAccessErrorArgs(errorArgs, false));
  }

  private void SwigDirectorOnWritePropertyComplete(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs) {
    OnWritePropertyComplete((BACnetPropertyIdentifier)propertyIdentifier, arrayIndex, priority, new CBACnetAny(value, false), new CObjectAccessErrorArgs(errorArgs, false));
  }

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
  /// Parameter type lists used to find each override by exact signature; array N matches delegate N
  /// and the Nth method checked in SwigDirectorConnect. Changing a virtual method's parameters
  /// requires changing its array, or the lookup would not find the method.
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
