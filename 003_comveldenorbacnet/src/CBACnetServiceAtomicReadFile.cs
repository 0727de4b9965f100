/*
 * Wraps a native AtomicReadFile service object behind a HandleRef, so C# code can set up a file
 * read request, run it, and read back the request, acknowledgment and error parts. Every getter
 * and setter forwards to a matching BACnCSharpPINVOKE entry point, casting enums to int on the way
 * in and back on the way out. The public constructor creates and owns the native object, then
 * registers callbacks so native code can reach OnComplete and OnExecute overrides in subclasses.
 * Dispose, called directly or from the finalizer, releases the native object once and leaves the
 * handle zeroed.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetServiceAtomicReadFile : IDisposable {
  /// <summary>
  /// Native pointer, held in a HandleRef so this wrapper stays reachable for the length of each
  /// native call that receives it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object; the internal constructor takes it
  /// from the caller, the public one passes true.
  /// </summary>
  protected bool swigCMemOwn;

  internal CBACnetServiceAtomicReadFile(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native calls; a null reference becomes a zero handle
  /// rather than throwing.
  /// </summary>
  internal static HandleRef getCPtr(CBACnetServiceAtomicReadFile obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Covers wrappers that are never disposed; Dispose suppresses it once it has run.
  /// </summary>
  ~CBACnetServiceAtomicReadFile() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serializes concurrent Dispose calls. Clearing the ownership flag before deletion
    // and zeroing the handle afterwards make a second call do nothing: it sees IntPtr.Zero and
    // skips the delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetServiceAtomicReadFile(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Callbacks are connected only after the chained constructor has set swigCPtr, because
  /// director_connect passes that pointer to native code.
  /// </summary>
  public CBACnetServiceAtomicReadFile() : this(BACnCSharpPINVOKE.new_CBACnetServiceAtomicReadFile(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// An instance of exactly this class calls the plain native OnComplete; any subclass, whose
  /// override may call base.OnComplete(), goes to the SwigExplicit entry point instead.
  /// </summary>
  public virtual void OnComplete() {
    if (this.GetType() == typeof(CBACnetServiceAtomicReadFile)) BACnCSharpPINVOKE.CBACnetServiceAtomicReadFile_OnComplete(swigCPtr); else BACnCSharpPINVOKE.CBACnetServiceAtomicReadFile_OnCompleteSwigExplicitCBACnetServiceAtomicReadFile(swigCPtr);
  }

  public void SetAsync(BACNET_SERVICE_OPERATION data) {
    BACnCSharpPINVOKE.CBACnetServiceAtomicReadFile_SetAsync(swigCPtr, (int)data);
  }

  public BACNET_SERVICE_OPERATION GetAsync() {
    BACNET_SERVICE_OPERATION ret = (BACNET_SERVICE_OPERATION)BACnCSharpPINVOKE.CBACnetServiceAtomicReadFile_GetAsync(swigCPtr);
    return ret;
  }

  public void SetAsyncData(int data) {
    BACnCSharpPINVOKE.CBACnetServiceAtomicReadFile_SetAsyncData(swigCPtr, data);
  }

  public int GetAsyncData() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceAtomicReadFile_GetAsyncData(swigCPtr);
    return ret;
  }

  public ConfirmedRequestStatus GetReadyState() {
    ConfirmedRequestStatus ret = (ConfirmedRequestStatus)BACnCSharpPINVOKE.CBACnetServiceAtomicReadFile_GetReadyState(swigCPtr);
    return ret;
  }

  public void Cancel() {
    BACnCSharpPINVOKE.CBACnetServiceAtomicReadFile_Cancel(swigCPtr);
  }

  public int Execute() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceAtomicReadFile_Execute__SWIG_0(swigCPtr);
    return ret;
  }

  public int Execute(int DeviceID, BACnetObjectType ObjectType, int Instance) {
    int ret = BACnCSharpPINVOKE.CBACnetServiceAtomicReadFile_Execute__SWIG_1(swigCPtr, DeviceID, (int)ObjectType, Instance);
    return ret;
  }

  public void SetObjectIdentifierObjectType(BACnetObjectType data) {
    BACnCSharpPINVOKE.CBACnetServiceAtomicReadFile_SetObjectIdentifierObjectType(swigCPtr, (int)data);
  }

  public void SetObjectIdentifierInstance(int data) {
    BACnCSharpPINVOKE.CBACnetServiceAtomicReadFile_SetObjectIdentifierInstance(swigCPtr, data);
  }

  public void SetDeviceID(int data) {
    BACnCSharpPINVOKE.CBACnetServiceAtomicReadFile_SetDeviceID(swigCPtr, data);
  }

  public BACnetObjectType GetObjectIdentifierObjectType() {
    BACnetObjectType ret = (BACnetObjectType)BACnCSharpPINVOKE.CBACnetServiceAtomicReadFile_GetObjectIdentifierObjectType(swigCPtr);
    return ret;
  }

  public int GetObjectIdentifierInstance() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceAtomicReadFile_GetObjectIdentifierInstance(swigCPtr);
    return ret;
  }

  public int GetDeviceID() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceAtomicReadFile_GetDeviceID(swigCPtr);
    return ret;
  }

  public BACnetFileAccessMethod GetRequestFileAccessMethod() {
    BACnetFileAccessMethod ret = (BACnetFileAccessMethod)BACnCSharpPINVOKE.CBACnetServiceAtomicReadFile_GetRequestFileAccessMethod(swigCPtr);
    return ret;
  }

  public bool GetEndOfFile() {
    bool ret = BACnCSharpPINVOKE.CBACnetServiceAtomicReadFile_GetEndOfFile(swigCPtr);
    return ret;
  }

  public void SetEndOfFile(bool data) {
    BACnCSharpPINVOKE.CBACnetServiceAtomicReadFile_SetEndOfFile(swigCPtr, data);
  }

  /// <summary>
  /// The pointer native code returns is wrapped in a new object with ownership set to true on each
  /// call, as in the other request, ack, error and address getters here.
  /// </summary>
  public CBACnetFileStreamAccessRequest GetStreamAccessRequest() {
    CBACnetFileStreamAccessRequest ret = new CBACnetFileStreamAccessRequest(BACnCSharpPINVOKE.CBACnetServiceAtomicReadFile_GetStreamAccessRequest(swigCPtr), true);
    return ret;
  }

  public CBACnetFileRecordAccessRequest GetRecordAccessRequest() {
    CBACnetFileRecordAccessRequest ret = new CBACnetFileRecordAccessRequest(BACnCSharpPINVOKE.CBACnetServiceAtomicReadFile_GetRecordAccessRequest(swigCPtr), true);
    return ret;
  }

  public BACnetFileAccessMethod GetAckFileAccessMethod() {
    BACnetFileAccessMethod ret = (BACnetFileAccessMethod)BACnCSharpPINVOKE.CBACnetServiceAtomicReadFile_GetAckFileAccessMethod(swigCPtr);
    return ret;
  }

  public CBACnetFileStreamAccessAck GetStreamAccessAck() {
    CBACnetFileStreamAccessAck ret = new CBACnetFileStreamAccessAck(BACnCSharpPINVOKE.CBACnetServiceAtomicReadFile_GetStreamAccessAck(swigCPtr), true);
    return ret;
  }

  public CBACnetFileRecordAccessAck GetRecordAccessAck() {
    CBACnetFileRecordAccessAck ret = new CBACnetFileRecordAccessAck(BACnCSharpPINVOKE.CBACnetServiceAtomicReadFile_GetRecordAccessAck(swigCPtr), true);
    return ret;
  }

  public CBACnetError GetError() {
    CBACnetError ret = new CBACnetError(BACnCSharpPINVOKE.CBACnetServiceAtomicReadFile_GetError(swigCPtr), true);
    return ret;
  }

  public bool HasError() {
    bool ret = BACnCSharpPINVOKE.CBACnetServiceAtomicReadFile_HasError(swigCPtr);
    return ret;
  }

  public void SetError(BACnetErrorClass errorClass, BACnetErrorCode errorCode) {
    BACnCSharpPINVOKE.CBACnetServiceAtomicReadFile_SetError(swigCPtr, (int)errorClass, (int)errorCode);
  }

  public CBACnetAddress GetAddress() {
    CBACnetAddress ret = new CBACnetAddress(BACnCSharpPINVOKE.CBACnetServiceAtomicReadFile_GetAddress(swigCPtr), true);
    return ret;
  }

  public void SetServiceOverrideHandler(bool activate) {
    BACnCSharpPINVOKE.CBACnetServiceAtomicReadFile_SetServiceOverrideHandler(swigCPtr, activate);
  }

  /// <summary>
  /// After the native call, any exception recorded as pending during it is retrieved and rethrown
  /// here, so it surfaces in the caller instead of being lost at the native boundary.
  /// </summary>
  public virtual bool OnExecute(CBACnetAddress sourceAddress) {
    bool ret = (this.GetType() == typeof(CBACnetServiceAtomicReadFile)) ? BACnCSharpPINVOKE.CBACnetServiceAtomicReadFile_OnExecute(swigCPtr, CBACnetAddress.getCPtr(sourceAddress)) : BACnCSharpPINVOKE.CBACnetServiceAtomicReadFile_OnExecuteSwigExplicitCBACnetServiceAtomicReadFile(swigCPtr, CBACnetAddress.getCPtr(sourceAddress));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Signatures the native side calls back through; the address arrives as a raw pointer.
  /// </summary>
  public delegate void SwigDelegateCBACnetServiceAtomicReadFile_0();
  public delegate bool SwigDelegateCBACnetServiceAtomicReadFile_1(IntPtr sourceAddress);

  /// <summary>
  /// Kept in fields so the delegates handed to native code stay reachable and are not collected
  /// while native code can still call them; a field stays null for a method the subclass does not
  /// override.
  /// </summary>
  private SwigDelegateCBACnetServiceAtomicReadFile_0 swigDelegate0;
  private SwigDelegateCBACnetServiceAtomicReadFile_1 swigDelegate1;

  /// <summary>
  /// Example: a subclass overriding only OnExecute leaves swigDelegate0 null and sets
  /// swigDelegate1, so only OnExecute is routed back to C#.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("OnComplete", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCBACnetServiceAtomicReadFile_0(SwigDirectorOnComplete);
    if (SwigDerivedClassHasMethod("OnExecute", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateCBACnetServiceAtomicReadFile_1(SwigDirectorOnExecute);
    BACnCSharpPINVOKE.CBACnetServiceAtomicReadFile_director_connect(swigCPtr, swigDelegate0, swigDelegate1);
  }

  /// <summary>
  /// Looks the method up on the runtime type with exact parameter types. The lookup never returns
  /// null, because this class declares both methods. On a plain CBACnetServiceAtomicReadFile the
  /// declaring type is the class itself, and IsSubclassOf returns false when a type is compared
  /// with itself, so nothing is connected.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CBACnetServiceAtomicReadFile));
    return hasDerivedMethod;
  }

  private void SwigDirectorOnComplete() {
    OnComplete();
  }

  /// <summary>
  /// Wraps the incoming address with ownership false, so disposing or finalizing that wrapper
  /// leaves the native address alone.
  /// </summary>
  private bool SwigDirectorOnExecute(IntPtr sourceAddress) {
    return OnExecute(new CBACnetAddress(sourceAddress, false));
  }

  /// <summary>
  /// Parameter lists for the reflection lookups: OnComplete takes nothing, OnExecute takes one
  /// CBACnetAddress.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(CBACnetAddress) };
}

}
