/*
 * Wraps a native WritePropertyMultiple service that sends a list of write access specifications to
 * a device and reports the outcome. Callers fill the list from GetListOfWriteAccessSpecifications,
 * set the device and run Execute; afterwards GetReadyState, HasError, GetError and
 * GetFirstFailedElement report the outcome. As with the other confirmed services, the public
 * constructor registers OnComplete and OnExecute callbacks for subclasses that override them. Each
 * call passes swigCPtr to BACnCSharpPINVOKE, and Dispose deletes the native object once if this
 * wrapper owns it.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetServiceWritePropertyMultiple : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object; wrappers made by the internal constructor with
  /// false never do.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Delegates stay referenced through these fields while native code holds them; each stays null
  /// unless the subclass overrides the matching method.
  /// </summary>
  private SwigDelegateCBACnetServiceWritePropertyMultiple_0 swigDelegate0;
  private SwigDelegateCBACnetServiceWritePropertyMultiple_1 swigDelegate1;

  internal CBACnetServiceWritePropertyMultiple(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetServiceWritePropertyMultiple obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetServiceWritePropertyMultiple() {
    Dispose(); 
  }

  public virtual void Dispose() {
    // The lock makes a user Dispose and the finalizer run this block one at a time; ownership is
    // cleared before the delete, so it happens at most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetServiceWritePropertyMultiple(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Takes ownership of the new native object and then registers the callbacks, which need swigCPtr
  /// already set.
  /// </summary>
  public CBACnetServiceWritePropertyMultiple() : this(BACnCSharpPINVOKE.new_CBACnetServiceWritePropertyMultiple(), true) {
    SwigDirectorConnect();
  }

  public virtual void OnComplete() {
    // A subclass calls the explicit base implementation, so base.OnComplete() in an override runs
    // the native default instead of re-entering the callback.
    if (this.GetType() == typeof(CBACnetServiceWritePropertyMultiple))
      BACnCSharpPINVOKE.CBACnetServiceWritePropertyMultiple_OnComplete(swigCPtr);
    else
      BACnCSharpPINVOKE.CBACnetServiceWritePropertyMultiple_OnCompleteSwigExplicitCBACnetServiceWritePropertyMultiple(swigCPtr);
  }

  public void SetAsync(BACNET_SERVICE_OPERATION data) {
    BACnCSharpPINVOKE.CBACnetServiceWritePropertyMultiple_SetAsync(swigCPtr, (int)data);
  }

  public BACNET_SERVICE_OPERATION GetAsync() {
    BACNET_SERVICE_OPERATION ret = (BACNET_SERVICE_OPERATION)BACnCSharpPINVOKE.CBACnetServiceWritePropertyMultiple_GetAsync(swigCPtr);
    return ret;
  }

  public void SetAsyncData(int data) {
    BACnCSharpPINVOKE.CBACnetServiceWritePropertyMultiple_SetAsyncData(swigCPtr, data);
  }

  public int GetAsyncData() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceWritePropertyMultiple_GetAsyncData(swigCPtr);
    return ret;
  }

  public ConfirmedRequestStatus GetReadyState() {
    ConfirmedRequestStatus ret = (ConfirmedRequestStatus)BACnCSharpPINVOKE.CBACnetServiceWritePropertyMultiple_GetReadyState(swigCPtr);
    return ret;
  }

  public void Cancel() {
    BACnCSharpPINVOKE.CBACnetServiceWritePropertyMultiple_Cancel(swigCPtr);
  }

  public int Execute() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceWritePropertyMultiple_Execute__SWIG_0(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Passes the device ID with the call; the overload without it takes no device argument.
  /// </summary>
  public int Execute(int DeviceID) {
    int ret = BACnCSharpPINVOKE.CBACnetServiceWritePropertyMultiple_Execute__SWIG_1(swigCPtr, DeviceID);
    return ret;
  }

  public void SetDeviceID(int data) {
    BACnCSharpPINVOKE.CBACnetServiceWritePropertyMultiple_SetDeviceID(swigCPtr, data);
  }

  public int GetDeviceID() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceWritePropertyMultiple_GetDeviceID(swigCPtr);
    return ret;
  }

  public CBACnetError GetError() {
    CBACnetError ret = new CBACnetError(BACnCSharpPINVOKE.CBACnetServiceWritePropertyMultiple_GetError(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Like the other object getters here, it returns an owning wrapper whose disposal deletes the
  /// native object it points to.
  /// </summary>
  public CBACnetObjectPropertyReference GetFirstFailedElement() {
    CBACnetObjectPropertyReference ret = new CBACnetObjectPropertyReference(BACnCSharpPINVOKE.CBACnetServiceWritePropertyMultiple_GetFirstFailedElement(swigCPtr), true);
    return ret;
  }

  public bool HasError() {
    bool ret = BACnCSharpPINVOKE.CBACnetServiceWritePropertyMultiple_HasError(swigCPtr);
    return ret;
  }

  public void SetError(BACnetErrorClass errorClass, BACnetErrorCode errorCode) {
    BACnCSharpPINVOKE.CBACnetServiceWritePropertyMultiple_SetError(swigCPtr, (int)errorClass, (int)errorCode);
  }

  /// <summary>
  /// The returned wrapper owns its native pointer, so dispose it when finished filling or reading
  /// the list.
  /// </summary>
  public CSequenceOfWriteAccessSpecification GetListOfWriteAccessSpecifications() {
    CSequenceOfWriteAccessSpecification ret = new CSequenceOfWriteAccessSpecification(BACnCSharpPINVOKE.CBACnetServiceWritePropertyMultiple_GetListOfWriteAccessSpecifications(swigCPtr), true);
    return ret;
  }

  public CBACnetAddress GetAddress() {
    CBACnetAddress ret = new CBACnetAddress(BACnCSharpPINVOKE.CBACnetServiceWritePropertyMultiple_GetAddress(swigCPtr), true);
    return ret;
  }

  public void SetServiceOverrideHandler(bool activate) {
    BACnCSharpPINVOKE.CBACnetServiceWritePropertyMultiple_SetServiceOverrideHandler(swigCPtr, activate);
  }

  public virtual bool OnExecute(CBACnetAddress sourceAddress) {
    // Any exception left pending by the native call is thrown here instead of the result being
    // returned.
    bool ret = (this.GetType() == typeof(CBACnetServiceWritePropertyMultiple)) ? BACnCSharpPINVOKE.CBACnetServiceWritePropertyMultiple_OnExecute(swigCPtr, CBACnetAddress.getCPtr(sourceAddress)) : BACnCSharpPINVOKE.CBACnetServiceWritePropertyMultiple_OnExecuteSwigExplicitCBACnetServiceWritePropertyMultiple(swigCPtr, CBACnetAddress.getCPtr(sourceAddress));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public delegate void SwigDelegateCBACnetServiceWritePropertyMultiple_0();
  public delegate bool SwigDelegateCBACnetServiceWritePropertyMultiple_1(IntPtr sourceAddress);
  private static Type[] swigMethodTypes0 = new Type[] {  };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(CBACnetAddress) };

  private void SwigDirectorConnect() {
    // An override of OnComplete or OnExecute in a subclass gets a delegate; the others are passed
    // to director_connect as null.
    if (SwigDerivedClassHasMethod("OnComplete", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCBACnetServiceWritePropertyMultiple_0(SwigDirectorOnComplete);
    if (SwigDerivedClassHasMethod("OnExecute", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateCBACnetServiceWritePropertyMultiple_1(SwigDirectorOnExecute);
    BACnCSharpPINVOKE.CBACnetServiceWritePropertyMultiple_director_connect(swigCPtr, swigDelegate0, swigDelegate1);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // A direct instance gives false, because DeclaringType is this class and IsSubclassOf is false
    // for the type itself.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CBACnetServiceWritePropertyMultiple));
    return hasDerivedMethod;
  }

  private void SwigDirectorOnComplete() {
    OnComplete();
  }

  private bool SwigDirectorOnExecute(IntPtr sourceAddress) {
    // The address wrapper is non-owning, so it never deletes the native address from the callback.
    return OnExecute(new CBACnetAddress(sourceAddress, false));
  }

}

}
