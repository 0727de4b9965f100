/*
 * Wraps an unmanaged DeleteObject service: the caller sets a device ID, object type and instance,
 * runs it with Execute, and reads the outcome through GetReadyState, HasError and GetError. The
 * public constructor also connects callbacks. When a subclass overrides OnComplete or OnExecute,
 * SwigDirectorConnect hands the native object a delegate that routes into that override. Calls
 * arriving from native code go through SwigDirectorOnComplete and SwigDirectorOnExecute, which
 * wrap their arguments without taking ownership.
 */
using System;
using System.Runtime.InteropServices;

namespace com.veldenor.bacnet {

  public class CBACnetServiceDeleteObject : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    /// <summary>
    /// These fields hold the delegates passed to director_connect so they stay reachable for as
    /// long as this wrapper lives. Each one stays null unless a subclass overrides the matching
    /// method.
    /// </summary>
    private SwigDelegateCBACnetServiceDeleteObject_0 swigDelegate0;
    private SwigDelegateCBACnetServiceDeleteObject_1 swigDelegate1;

    internal CBACnetServiceDeleteObject(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(CBACnetServiceDeleteObject obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~CBACnetServiceDeleteObject() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
          swigCMemOwn = false;
          BACnCSharpPINVOKE.delete_CBACnetServiceDeleteObject(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
        GC.SuppressFinalize(this);
      }
    }

    public CBACnetServiceDeleteObject() : this(BACnCSharpPINVOKE.new_CBACnetServiceDeleteObject(), true) {
      // Only the public constructor connects callbacks; wrappers built through the internal
      // constructor from an existing pointer are not connected.
      SwigDirectorConnect();
    }

    public virtual void OnComplete() {
      // An instance of exactly CBACnetServiceDeleteObject calls the plain native OnComplete. Any
      // subclass instance, for example one whose override calls base.OnComplete, calls the
      // SwigExplicit variant instead.
      if (GetType() == typeof(CBACnetServiceDeleteObject))
        BACnCSharpPINVOKE.CBACnetServiceDeleteObject_OnComplete(swigCPtr);
      else
        BACnCSharpPINVOKE.CBACnetServiceDeleteObject_OnCompleteSwigExplicitCBACnetServiceDeleteObject(swigCPtr);
    }

    public void SetAsync(BACNET_SERVICE_OPERATION data) {
      BACnCSharpPINVOKE.CBACnetServiceDeleteObject_SetAsync(swigCPtr, (int)data);
    }

    public BACNET_SERVICE_OPERATION GetAsync() {
      BACNET_SERVICE_OPERATION ret = (BACNET_SERVICE_OPERATION)BACnCSharpPINVOKE.CBACnetServiceDeleteObject_GetAsync(swigCPtr);
      return ret;
    }

    public void SetAsyncData(int data) {
      BACnCSharpPINVOKE.CBACnetServiceDeleteObject_SetAsyncData(swigCPtr, data);
    }

    public int GetAsyncData() {
      int ret = BACnCSharpPINVOKE.CBACnetServiceDeleteObject_GetAsyncData(swigCPtr);
      return ret;
    }

    public ConfirmedRequestStatus GetReadyState() {
      ConfirmedRequestStatus ret = (ConfirmedRequestStatus)BACnCSharpPINVOKE.CBACnetServiceDeleteObject_GetReadyState(swigCPtr);
      return ret;
    }

    public void Cancel() {
      BACnCSharpPINVOKE.CBACnetServiceDeleteObject_Cancel(swigCPtr);
    }

    public int Execute() {
      // This overload passes only the handle, while the overload below also passes a device ID,
      // object type and instance as ints.
      int ret = BACnCSharpPINVOKE.CBACnetServiceDeleteObject_Execute__SWIG_0(swigCPtr);
      return ret;
    }

    public int Execute(int DeviceID, BACnetObjectType ObjectType, int Instance) {
      int ret = BACnCSharpPINVOKE.CBACnetServiceDeleteObject_Execute__SWIG_1(swigCPtr, DeviceID, (int)ObjectType, Instance);
      return ret;
    }

    public void SetObjectIdentifierObjectType(BACnetObjectType data) {
      BACnCSharpPINVOKE.CBACnetServiceDeleteObject_SetObjectIdentifierObjectType(swigCPtr, (int)data);
    }

    public void SetObjectIdentifierInstance(int data) {
      BACnCSharpPINVOKE.CBACnetServiceDeleteObject_SetObjectIdentifierInstance(swigCPtr, data);
    }

    public void SetDeviceID(int data) {
      BACnCSharpPINVOKE.CBACnetServiceDeleteObject_SetDeviceID(swigCPtr, data);
    }

    public BACnetObjectType GetObjectIdentifierObjectType() {
      BACnetObjectType ret = (BACnetObjectType)BACnCSharpPINVOKE.CBACnetServiceDeleteObject_GetObjectIdentifierObjectType(swigCPtr);
      return ret;
    }

    public int GetObjectIdentifierInstance() {
      int ret = BACnCSharpPINVOKE.CBACnetServiceDeleteObject_GetObjectIdentifierInstance(swigCPtr);
      return ret;
    }

    public int GetDeviceID() {
      int ret = BACnCSharpPINVOKE.CBACnetServiceDeleteObject_GetDeviceID(swigCPtr);
      return ret;
    }

    public CBACnetError GetError() {
      CBACnetError ret = new CBACnetError(BACnCSharpPINVOKE.CBACnetServiceDeleteObject_GetError(swigCPtr), true);
      return ret;
    }

    public bool HasError() {
      bool ret = BACnCSharpPINVOKE.CBACnetServiceDeleteObject_HasError(swigCPtr);
      return ret;
    }

    public void SetError(BACnetErrorClass errorClass, BACnetErrorCode errorCode) {
      BACnCSharpPINVOKE.CBACnetServiceDeleteObject_SetError(swigCPtr, (int)errorClass, (int)errorCode);
    }

    public CBACnetAddress GetAddress() {
      CBACnetAddress ret = new CBACnetAddress(BACnCSharpPINVOKE.CBACnetServiceDeleteObject_GetAddress(swigCPtr), true);
      return ret;
    }

    public void SetServiceOverrideHandler(bool activate) {
      BACnCSharpPINVOKE.CBACnetServiceDeleteObject_SetServiceOverrideHandler(swigCPtr, activate);
    }

    public virtual bool OnExecute(CBACnetAddress sourceAddress) {
      // This uses the same dispatch as OnComplete, so the exact base type and subclass instances
      // reach different native functions. A null sourceAddress is sent as a zero handle.
      bool ret = (GetType() == typeof(CBACnetServiceDeleteObject)) ? BACnCSharpPINVOKE.CBACnetServiceDeleteObject_OnExecute(swigCPtr, CBACnetAddress.getCPtr(sourceAddress)) : BACnCSharpPINVOKE.CBACnetServiceDeleteObject_OnExecuteSwigExplicitCBACnetServiceDeleteObject(swigCPtr, CBACnetAddress.getCPtr(sourceAddress));
      if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public delegate void SwigDelegateCBACnetServiceDeleteObject_0();
    public delegate bool SwigDelegateCBACnetServiceDeleteObject_1(IntPtr sourceAddress);

    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("OnComplete", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateCBACnetServiceDeleteObject_0(SwigDirectorOnComplete);
      if (SwigDerivedClassHasMethod("OnExecute", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateCBACnetServiceDeleteObject_1(SwigDirectorOnExecute);
      // Both delegates go over in one call, with null for any method that no subclass overrides.
      BACnCSharpPINVOKE.CBACnetServiceDeleteObject_director_connect(swigCPtr, swigDelegate0, swigDelegate1);
    }

    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      // The method is looked up on the runtime type with the exact parameter types, public or not,
      // so only a matching signature counts.
      System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      // With no override, DeclaringType is this class, and a type is not a subclass of itself, so
      // the result is false. For example, in MyDelete : CBACnetServiceDeleteObject overriding
      // OnExecute(CBACnetAddress), DeclaringType is MyDelete and the result is true.
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CBACnetServiceDeleteObject));
      return hasDerivedMethod;
    }

    private void SwigDirectorOnComplete() {
      OnComplete();
    }

    private bool SwigDirectorOnExecute(IntPtr sourceAddress) {
      // The address wrapper is built with ownership false, so disposing it never deletes the
      // pointer the native caller passed in.
      return OnExecute(new CBACnetAddress(sourceAddress, false));
    }

    /// <summary>
    /// These are the parameter type lists used to find OnComplete (no parameters) and OnExecute
    /// (one CBACnetAddress). They must match the virtual signatures exactly.
    /// </summary>
    private static Type[] swigMethodTypes0 = new Type[] {  };
    private static Type[] swigMethodTypes1 = new Type[] { typeof(CBACnetAddress) };
  }

}
