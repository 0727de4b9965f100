/*
 * Wraps a native write-property service object so managed code can set the target device, object,
 * property, array index, priority and value, run the request, and read back its state, error and
 * value. Each call forwards the native pointer held in swigCPtr to a BACnCSharpPINVOKE entry
 * point. The public constructor allocates and owns the native object and then registers callbacks,
 * so native code can reach OnComplete and OnExecute overrides in a subclass. Dispose, or the
 * finalizer, deletes the native object at most once and leaves the wrapper holding a zero handle,
 * after which calls pass a zero pointer.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetServiceWriteProperty : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the length of each native call, so the finalizer
  /// cannot delete the native object in the middle of a call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must delete the native object; it is cleared before the delete,
  /// so a second Dispose skips it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false the wrapper only borrows the pointer and never deletes it.
  /// </summary>
  internal CBACnetServiceWriteProperty(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetServiceWriteProperty obj) {
    // A null wrapper maps to a zero handle, which is what native entry points receive for an
    // absent argument.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetServiceWriteProperty() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock stops a Dispose and the finalizer from both running the delete. The handle is
    // zeroed even when the object was not owned, so the wrapper stops referring to it either way.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetServiceWriteProperty(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The native object must exist before SwigDirectorConnect runs, because the connect call passes
  /// swigCPtr.
  /// </summary>
  public CBACnetServiceWriteProperty() : this(BACnCSharpPINVOKE.new_CBACnetServiceWriteProperty(), true) {
    SwigDirectorConnect();
  }

  public virtual void OnComplete() {
    // For the exact base type the normal native dispatch is used. For a subclass the explicit
    // entry runs the native class's own implementation, so an override that calls base.OnComplete
    // is not sent back through the registered delegate into itself.
    if (this.GetType() == typeof(CBACnetServiceWriteProperty)) BACnCSharpPINVOKE.CBACnetServiceWriteProperty_OnComplete(swigCPtr);
    else BACnCSharpPINVOKE.CBACnetServiceWriteProperty_OnCompleteSwigExplicitCBACnetServiceWriteProperty(swigCPtr);
  }

  public void SetAsync(BACNET_SERVICE_OPERATION data) {
    // Enums cross the boundary as int. GetAsync casts the result back without checking, so an
    // unknown native value becomes an undefined enum value.
    BACnCSharpPINVOKE.CBACnetServiceWriteProperty_SetAsync(swigCPtr, (int) data);
  }

  public BACNET_SERVICE_OPERATION GetAsync() {
    BACNET_SERVICE_OPERATION ret = (BACNET_SERVICE_OPERATION)BACnCSharpPINVOKE.CBACnetServiceWriteProperty_GetAsync(swigCPtr);
    return ret;
  }

  public void SetAsyncData(int data) {
    BACnCSharpPINVOKE.CBACnetServiceWriteProperty_SetAsyncData(swigCPtr, data);
  }

  public int GetAsyncData() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceWriteProperty_GetAsyncData(swigCPtr);
    return ret;
  }

  public ConfirmedRequestStatus GetReadyState() {
    ConfirmedRequestStatus ret = (ConfirmedRequestStatus)BACnCSharpPINVOKE.CBACnetServiceWriteProperty_GetReadyState(swigCPtr);
    return ret;
  }

  public void Cancel() {
    BACnCSharpPINVOKE.CBACnetServiceWriteProperty_Cancel(swigCPtr);
  }

  /// <summary>
  /// Takes no arguments, so it works only from state already held by the native object.
  /// </summary>
  public int Execute() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceWriteProperty_Execute__SWIG_0(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Fullest overload; the two shorter ones omit ArrayIndex, then priority as well. A null value is
  /// sent as a zero pointer. Any exception the native side recorded during the call is thrown here
  /// in place of returning ret.
  /// </summary>
  public int Execute(int DeviceID, BACnetObjectType ObjectType, int Instance, BACnetPropertyIdentifier PropertyIdentifier, CBACnetAny value, int priority, int ArrayIndex) {
    int ret = BACnCSharpPINVOKE.CBACnetServiceWriteProperty_Execute__SWIG_1(swigCPtr, DeviceID, (int)ObjectType, Instance, (int)PropertyIdentifier, CBACnetAny.getCPtr(value), priority, ArrayIndex);
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Execute(int DeviceID, BACnetObjectType ObjectType, int Instance, BACnetPropertyIdentifier PropertyIdentifier, CBACnetAny value, int priority) {
    int ret = BACnCSharpPINVOKE.CBACnetServiceWriteProperty_Execute__SWIG_2(swigCPtr, DeviceID, (int)ObjectType, Instance, (int)PropertyIdentifier, CBACnetAny.getCPtr(value), priority);
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Execute(int DeviceID, BACnetObjectType ObjectType, int Instance, BACnetPropertyIdentifier PropertyIdentifier, CBACnetAny value) {
    int ret = BACnCSharpPINVOKE.CBACnetServiceWriteProperty_Execute__SWIG_3(swigCPtr, DeviceID, (int)ObjectType, Instance, (int)PropertyIdentifier, CBACnetAny.getCPtr(value));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetObjectIdentifierObjectType(BACnetObjectType data) {
    BACnCSharpPINVOKE.CBACnetServiceWriteProperty_SetObjectIdentifierObjectType(swigCPtr, (int) data);
  }

  public void SetObjectIdentifierInstance(int data) {
    BACnCSharpPINVOKE.CBACnetServiceWriteProperty_SetObjectIdentifierInstance(swigCPtr, data);
  }

  public void SetPropertyIdentifier(BACnetPropertyIdentifier data) {
    BACnCSharpPINVOKE.CBACnetServiceWriteProperty_SetPropertyIdentifier(swigCPtr, (int) data);
  }

  public void SetPropertyArrayIndex(int data) {
    BACnCSharpPINVOKE.CBACnetServiceWriteProperty_SetPropertyArrayIndex(swigCPtr, data);
  }

  public void SetPriority(int data) {
    BACnCSharpPINVOKE.CBACnetServiceWriteProperty_SetPriority(swigCPtr, data);
  }

  public void SetDeviceID(int data) {
    BACnCSharpPINVOKE.CBACnetServiceWriteProperty_SetDeviceID(swigCPtr, data);
  }

  public BACnetObjectType GetObjectIdentifierObjectType() {
    BACnetObjectType ret = (BACnetObjectType)BACnCSharpPINVOKE.CBACnetServiceWriteProperty_GetObjectIdentifierObjectType(swigCPtr);
    return ret;
  }

  public int GetObjectIdentifierInstance() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceWriteProperty_GetObjectIdentifierInstance(swigCPtr);
    return ret;
  }

  public BACnetPropertyIdentifier GetPropertyIdentifier() {
    BACnetPropertyIdentifier ret = (BACnetPropertyIdentifier)BACnCSharpPINVOKE.CBACnetServiceWriteProperty_GetPropertyIdentifier(swigCPtr);
    return ret;
  }

  public int GetPropertyArrayIndex() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceWriteProperty_GetPropertyArrayIndex(swigCPtr);
    return ret;
  }

  public int GetPriority() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceWriteProperty_GetPriority(swigCPtr);
    return ret;
  }

  public int GetDeviceID() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceWriteProperty_GetDeviceID(swigCPtr);
    return ret;
  }

  public CBACnetError GetError() {
    // The wrapper is created as owner, so disposing or finalizing the returned CBACnetError
    // deletes the native object it was given. GetPropertyValue and GetAddress hand over ownership
    // the same way.
    CBACnetError ret = new CBACnetError(BACnCSharpPINVOKE.CBACnetServiceWriteProperty_GetError(swigCPtr), true);
    return ret;
  }

  public bool HasError() {
    bool ret = BACnCSharpPINVOKE.CBACnetServiceWriteProperty_HasError(swigCPtr);
    return ret;
  }

  public void SetError(BACnetErrorClass errorClass, BACnetErrorCode errorCode) {
    BACnCSharpPINVOKE.CBACnetServiceWriteProperty_SetError(swigCPtr, (int) errorClass, (int) errorCode);
  }

  public CBACnetAny GetPropertyValue() {
    CBACnetAny ret = new CBACnetAny(BACnCSharpPINVOKE.CBACnetServiceWriteProperty_GetPropertyValue(swigCPtr), true);
    return ret;
  }

  public CBACnetAddress GetAddress() {
    CBACnetAddress ret = new CBACnetAddress(BACnCSharpPINVOKE.CBACnetServiceWriteProperty_GetAddress(swigCPtr), true);
    return ret;
  }

  public void SetServiceOverrideHandler(bool activate) {
    BACnCSharpPINVOKE.CBACnetServiceWriteProperty_SetServiceOverrideHandler(swigCPtr, activate);
  }

  public virtual bool OnExecute(CBACnetAddress sourceAddress) {
    // Uses the same base-or-subclass dispatch split as OnComplete, then rethrows any exception
    // recorded by the native side.
    bool ret = (this.GetType() == typeof(CBACnetServiceWriteProperty)) ? BACnCSharpPINVOKE.CBACnetServiceWriteProperty_OnExecute(swigCPtr, CBACnetAddress.getCPtr(sourceAddress)) : BACnCSharpPINVOKE.CBACnetServiceWriteProperty_OnExecuteSwigExplicitCBACnetServiceWriteProperty(swigCPtr, CBACnetAddress.getCPtr(sourceAddress));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reflection decides which callbacks to install: a delegate is created only for a method that a
  /// subclass overrides, and null is passed for the other. The delegates are kept in fields so the
  /// garbage collector does not reclaim them while native code still holds them.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("OnComplete", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCBACnetServiceWriteProperty_0(SwigDirectorOnComplete);
    if (SwigDerivedClassHasMethod("OnExecute", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateCBACnetServiceWriteProperty_1(SwigDirectorOnExecute);
    BACnCSharpPINVOKE.CBACnetServiceWriteProperty_director_connect(swigCPtr, swigDelegate0, swigDelegate1);
  }

  /// <summary>
  /// The base class declares both methods, so the exact-signature lookup finds at least the base
  /// declaration. DeclaringType is a subclass only when a derived type declares the method. For
  /// example, a plain CBACnetServiceWriteProperty gets false, because a type is not a subclass of
  /// itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CBACnetServiceWriteProperty));
    return hasDerivedMethod;
  }

  private void SwigDirectorOnComplete() {
    OnComplete();
  }

  private bool SwigDirectorOnExecute(IntPtr sourceAddress) {
    // The address wrapper is created without ownership, so its Dispose or finalizer leaves the
    // native address untouched.
    return OnExecute(new CBACnetAddress(sourceAddress, false));
  }

  public delegate void SwigDelegateCBACnetServiceWriteProperty_0();
  public delegate bool SwigDelegateCBACnetServiceWriteProperty_1(IntPtr sourceAddress);
  private SwigDelegateCBACnetServiceWriteProperty_0 swigDelegate0;
  private SwigDelegateCBACnetServiceWriteProperty_1 swigDelegate1;

  /// <summary>
  /// Parameter lists for the exact-signature lookups: none for OnComplete, and one CBACnetAddress
  /// for OnExecute.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] {  };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(CBACnetAddress) };
}

}
