/*
 * Wraps a native change-of-value notification request so managed code can read its fields and take
 * part in handling it. The wrapper holds a handle to the native object and a flag saying whether
 * it must delete that object. Dispose and the finalizer share one path that deletes the object at
 * most once. The public constructor allocates a new native object and then registers callbacks, so
 * a subclass that overrides OnExecute is called from native code. Each getter makes one native
 * call and then casts or wraps the result.
 */
namespace com.veldenor.bacnet {
using System;
using System.Runtime.InteropServices;

public class CBACnetServiceCOVNotificationRequest : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable while a native call that receives it is running, so the
  /// finalizer cannot delete the native object partway through that call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object; wrappers built over pointers that
  /// native code hands in pass false.
  /// </summary>
  protected bool swigCMemOwn;

  internal CBACnetServiceCOVNotificationRequest(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetServiceCOVNotificationRequest obj) {
    // A null wrapper maps to a zero handle, so callers can pass null through to native code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetServiceCOVNotificationRequest() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Ownership is cleared before the delete and the handle is zeroed after it, so a second
      // Dispose, or a later finalizer run, deletes nothing.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetServiceCOVNotificationRequest(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetServiceCOVNotificationRequest() : this(BACnCSharpPINVOKE.new_CBACnetServiceCOVNotificationRequest(), true) {
    SwigDirectorConnect();
  }

  public int GetSubscriberProcessIdentifier() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceCOVNotificationRequest_GetSubscriberProcessIdentifier(swigCPtr);
    return ret;
  }

  public BACnetObjectType GetInitiatingDeviceObjectType() {
    // The native int is cast straight to the enum; C# does not check that the value is a defined
    // member.
    BACnetObjectType ret = (BACnetObjectType)BACnCSharpPINVOKE.CBACnetServiceCOVNotificationRequest_GetInitiatingDeviceObjectType(swigCPtr);
    return ret;
  }

  public int GetInitiatingDeviceObjectInstance() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceCOVNotificationRequest_GetInitiatingDeviceObjectInstance(swigCPtr);
    return ret;
  }

  public BACnetObjectType GetMonitoredObjectIdentifierObjectType() {
    BACnetObjectType ret = (BACnetObjectType)BACnCSharpPINVOKE.CBACnetServiceCOVNotificationRequest_GetMonitoredObjectIdentifierObjectType(swigCPtr);
    return ret;
  }

  public int GetMonitoredObjectIdentifierObjectInstance() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceCOVNotificationRequest_GetMonitoredObjectIdentifierObjectInstance(swigCPtr);
    return ret;
  }

  public int GetTimeRemaining() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceCOVNotificationRequest_GetTimeRemaining(swigCPtr);
    return ret;
  }

  public CSequenceOfBACnetPropertyValue GetListOfValues() {
    // The returned wrapper owns its native object, so each call yields a new object for the caller
    // to dispose.
    CSequenceOfBACnetPropertyValue ret = new CSequenceOfBACnetPropertyValue(BACnCSharpPINVOKE.CBACnetServiceCOVNotificationRequest_GetListOfValues(swigCPtr), true);
    return ret;
  }

  public void SetServiceOverrideHandler(bool activate) {
    BACnCSharpPINVOKE.CBACnetServiceCOVNotificationRequest_SetServiceOverrideHandler(swigCPtr, activate);
  }

  public virtual bool OnExecute(CBACnetAddress sourceAddress) {
    // An instance of exactly this class uses native virtual dispatch. A subclass instead calls the
    // explicit base implementation, so calling base.OnExecute from an override does not route back
    // through the callback into the override itself.
    bool ret = (GetType() == typeof(CBACnetServiceCOVNotificationRequest)) ? BACnCSharpPINVOKE.CBACnetServiceCOVNotificationRequest_OnExecute(swigCPtr, CBACnetAddress.getCPtr(sourceAddress)) : BACnCSharpPINVOKE.CBACnetServiceCOVNotificationRequest_OnExecuteSwigExplicitCBACnetServiceCOVNotificationRequest(swigCPtr, CBACnetAddress.getCPtr(sourceAddress));
    // Rethrows on the managed side an exception recorded during the native call, such as one
    // thrown inside a callback.
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void SwigDirectorConnect() {
    // The delegate is created only when a subclass overrides OnExecute; otherwise null is passed.
    if (SwigDerivedClassHasMethod("OnExecute", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCBACnetServiceCOVNotificationRequest_0(SwigDirectorOnExecute);
    BACnCSharpPINVOKE.CBACnetServiceCOVNotificationRequest_director_connect(swigCPtr, swigDelegate0);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // True only if the method found is declared in a subclass. For example, MyRequest overriding
    // OnExecute gives DeclaringType MyRequest and true, while a plain instance gives this class
    // and false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CBACnetServiceCOVNotificationRequest));
    return hasDerivedMethod;
  }

  private static Type[] swigMethodTypes0 = new Type[] { typeof(CBACnetAddress) };
  public delegate bool SwigDelegateCBACnetServiceCOVNotificationRequest_0(IntPtr sourceAddress);

  /// <summary>
  /// Held in a field so the delegate stays reachable for as long as the wrapper does, since native
  /// code holds only a function pointer to it.
  /// </summary>
  private SwigDelegateCBACnetServiceCOVNotificationRequest_0 swigDelegate0;

  private bool SwigDirectorOnExecute(IntPtr sourceAddress) {
    // The address wrapper does not own the pointer, so disposing it leaves the native address in
    // place.
    return OnExecute(new CBACnetAddress(sourceAddress, false));
  }
}

}
