/*
 * Wraps a native AtomicWriteFile service object so managed code can set up a file write to a
 * device, run it, and read back the ack or error. Each call passes the native pointer held in
 * swigCPtr to a BACnCSharpPINVOKE entry point, turning enums into ints on the way in and back on
 * the way out. The public constructor creates and owns the native object, then registers callbacks
 * so native code can call a subclass's override of OnComplete or OnExecute. Dispose, called
 * directly or from the finalizer, deletes the native object at most once, and only when this
 * wrapper owns it.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetServiceAtomicWriteFile : IDisposable {
  /// <summary>
  /// Native pointer kept in a HandleRef, which keeps this object reachable while a P/Invoke call is
  /// using the pointer; Dispose resets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; Dispose sets it to false before
  /// deleting, so a second Dispose cannot delete again.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Delegates given to native code are held in fields so they stay referenced while native code
  /// can call them; each stays null unless the subclass overrides the matching method.
  /// </summary>
  private SwigDelegateCBACnetServiceAtomicWriteFile_0 swigDelegate0;
  private SwigDelegateCBACnetServiceAtomicWriteFile_1 swigDelegate1;

  internal CBACnetServiceAtomicWriteFile(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetServiceAtomicWriteFile obj) {
    // A null wrapper yields a zero handle instead of a NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetServiceAtomicWriteFile() {
    Dispose(); 
  }

  public virtual void Dispose() {
    // The lock keeps a user Dispose and the finalizer from running this block at the same time;
    // the handle is cleared even when the object is not owned.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetServiceAtomicWriteFile(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// SwigDirectorConnect must run after this(...) has stored the pointer, because it hands swigCPtr
  /// to native code.
  /// </summary>
  public CBACnetServiceAtomicWriteFile() : this(BACnCSharpPINVOKE.new_CBACnetServiceAtomicWriteFile(), true) {
    SwigDirectorConnect();
  }

  public virtual void OnComplete() {
    // A plain instance takes the native virtual call, while a subclass calls the explicit base
    // implementation, so base.OnComplete() inside an override runs the native default instead of
    // coming back through the registered callback.
    if (this.GetType() == typeof(CBACnetServiceAtomicWriteFile))
      BACnCSharpPINVOKE.CBACnetServiceAtomicWriteFile_OnComplete(swigCPtr);
    else
      BACnCSharpPINVOKE.CBACnetServiceAtomicWriteFile_OnCompleteSwigExplicitCBACnetServiceAtomicWriteFile(swigCPtr);
  }

  public void SetAsync(BACNET_SERVICE_OPERATION data) {
    BACnCSharpPINVOKE.CBACnetServiceAtomicWriteFile_SetAsync(swigCPtr, (int)data);
  }

  public BACNET_SERVICE_OPERATION GetAsync() {
    BACNET_SERVICE_OPERATION ret = (BACNET_SERVICE_OPERATION)BACnCSharpPINVOKE.CBACnetServiceAtomicWriteFile_GetAsync(swigCPtr);
    return ret;
  }

  public void SetAsyncData(int data) {
    BACnCSharpPINVOKE.CBACnetServiceAtomicWriteFile_SetAsyncData(swigCPtr, data);
  }

  public int GetAsyncData() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceAtomicWriteFile_GetAsyncData(swigCPtr);
    return ret;
  }

  public ConfirmedRequestStatus GetReadyState() {
    ConfirmedRequestStatus ret = (ConfirmedRequestStatus)BACnCSharpPINVOKE.CBACnetServiceAtomicWriteFile_GetReadyState(swigCPtr);
    return ret;
  }

  public void Cancel() {
    BACnCSharpPINVOKE.CBACnetServiceAtomicWriteFile_Cancel(swigCPtr);
  }

  public int Execute() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceAtomicWriteFile_Execute__SWIG_0(swigCPtr);
    return ret;
  }

  /// <summary>
  /// data and len are passed on as given; len is not checked against data.Length here.
  /// </summary>
  public int Execute(int DeviceID, BACnetObjectType ObjectType, int Instance, byte[] data, int len, int FileStartPosition) {
    int ret = BACnCSharpPINVOKE.CBACnetServiceAtomicWriteFile_Execute__SWIG_1(swigCPtr, DeviceID, (int)ObjectType, Instance, data, len, FileStartPosition);
    return ret;
  }

  public int Execute(int DeviceID, BACnetObjectType ObjectType, int Instance, byte[] data, int len) {
    int ret = BACnCSharpPINVOKE.CBACnetServiceAtomicWriteFile_Execute__SWIG_2(swigCPtr, DeviceID, (int)ObjectType, Instance, data, len);
    return ret;
  }

  public void SetObjectIdentifierObjectType(BACnetObjectType data) {
    BACnCSharpPINVOKE.CBACnetServiceAtomicWriteFile_SetObjectIdentifierObjectType(swigCPtr, (int)data);
  }

  public void SetObjectIdentifierInstance(int data) {
    BACnCSharpPINVOKE.CBACnetServiceAtomicWriteFile_SetObjectIdentifierInstance(swigCPtr, data);
  }

  public void SetDeviceID(int data) {
    BACnCSharpPINVOKE.CBACnetServiceAtomicWriteFile_SetDeviceID(swigCPtr, data);
  }

  public BACnetObjectType GetObjectIdentifierObjectType() {
    BACnetObjectType ret = (BACnetObjectType)BACnCSharpPINVOKE.CBACnetServiceAtomicWriteFile_GetObjectIdentifierObjectType(swigCPtr);
    return ret;
  }

  public int GetObjectIdentifierInstance() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceAtomicWriteFile_GetObjectIdentifierInstance(swigCPtr);
    return ret;
  }

  public int GetDeviceID() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceAtomicWriteFile_GetDeviceID(swigCPtr);
    return ret;
  }

  public BACnetFileAccessMethod GetRequestFileAccessMethod() {
    BACnetFileAccessMethod ret = (BACnetFileAccessMethod)BACnCSharpPINVOKE.CBACnetServiceAtomicWriteFile_GetRequestFileAccessMethod(swigCPtr);
    return ret;
  }

  public CBACnetFileStreamAccessAck GetStreamAccessRequest() {
    // The returned wrapper is created with ownership true, so disposing it deletes the native
    // object it points to; GetRecordAccessRequest, GetError and GetAddress work the same way.
    CBACnetFileStreamAccessAck ret = new CBACnetFileStreamAccessAck(BACnCSharpPINVOKE.CBACnetServiceAtomicWriteFile_GetStreamAccessRequest(swigCPtr), true);
    return ret;
  }

  public CBACnetFileRecordAccessAck GetRecordAccessRequest() {
    CBACnetFileRecordAccessAck ret = new CBACnetFileRecordAccessAck(BACnCSharpPINVOKE.CBACnetServiceAtomicWriteFile_GetRecordAccessRequest(swigCPtr), true);
    return ret;
  }

  public BACnetFileAccessMethod GetAckFileAccessMethod() {
    BACnetFileAccessMethod ret = (BACnetFileAccessMethod)BACnCSharpPINVOKE.CBACnetServiceAtomicWriteFile_GetAckFileAccessMethod(swigCPtr);
    return ret;
  }

  public int GetAckFileStartPosition() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceAtomicWriteFile_GetAckFileStartPosition(swigCPtr);
    return ret;
  }

  public int GetAckFileStartRecord() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceAtomicWriteFile_GetAckFileStartRecord(swigCPtr);
    return ret;
  }

  public CBACnetError GetError() {
    CBACnetError ret = new CBACnetError(BACnCSharpPINVOKE.CBACnetServiceAtomicWriteFile_GetError(swigCPtr), true);
    return ret;
  }

  public bool HasError() {
    bool ret = BACnCSharpPINVOKE.CBACnetServiceAtomicWriteFile_HasError(swigCPtr);
    return ret;
  }

  public void SetError(BACnetErrorClass errorClass, BACnetErrorCode errorCode) {
    BACnCSharpPINVOKE.CBACnetServiceAtomicWriteFile_SetError(swigCPtr, (int)errorClass, (int)errorCode);
  }

  public CBACnetAddress GetAddress() {
    CBACnetAddress ret = new CBACnetAddress(BACnCSharpPINVOKE.CBACnetServiceAtomicWriteFile_GetAddress(swigCPtr), true);
    return ret;
  }

  public void SetStreamAccessFileStartPosition(int data) {
    BACnCSharpPINVOKE.CBACnetServiceAtomicWriteFile_SetStreamAccessFileStartPosition(swigCPtr, data);
  }

  public void SetStreamAccessFileData(byte[] data, int len) {
    BACnCSharpPINVOKE.CBACnetServiceAtomicWriteFile_SetStreamAccessFileData(swigCPtr, data, len);
  }

  public void SetRecordAccessFileStartRecord(int data) {
    BACnCSharpPINVOKE.CBACnetServiceAtomicWriteFile_SetRecordAccessFileStartRecord(swigCPtr, data);
  }

  public void SetRecordAccessReturnedRecordCount(int data) {
    BACnCSharpPINVOKE.CBACnetServiceAtomicWriteFile_SetRecordAccessReturnedRecordCount(swigCPtr, data);
  }

  public void SetRecordAccessFileRecordData(byte[] data, int len) {
    BACnCSharpPINVOKE.CBACnetServiceAtomicWriteFile_SetRecordAccessFileRecordData(swigCPtr, data, len);
  }

  public void SetServiceOverrideHandler(bool activate) {
    BACnCSharpPINVOKE.CBACnetServiceAtomicWriteFile_SetServiceOverrideHandler(swigCPtr, activate);
  }

  /// <summary>
  /// Uses the same dispatch choice as OnComplete; an exception left pending during the native call
  /// is thrown here instead of the result being returned.
  /// </summary>
  public virtual bool OnExecute(CBACnetAddress sourceAddress) {
    bool ret = (this.GetType() == typeof(CBACnetServiceAtomicWriteFile)) ? BACnCSharpPINVOKE.CBACnetServiceAtomicWriteFile_OnExecute(swigCPtr, CBACnetAddress.getCPtr(sourceAddress)) : BACnCSharpPINVOKE.CBACnetServiceAtomicWriteFile_OnExecuteSwigExplicitCBACnetServiceAtomicWriteFile(swigCPtr, CBACnetAddress.getCPtr(sourceAddress));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public delegate void SwigDelegateCBACnetServiceAtomicWriteFile_0();
  public delegate bool SwigDelegateCBACnetServiceAtomicWriteFile_1(IntPtr sourceAddress);
  private static Type[] swigMethodTypes0 = new Type[] {  };
  /// <summary>
  /// Exact parameter lists that let the reflection lookup find the OnComplete and OnExecute
  /// overloads.
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[] { typeof(CBACnetAddress) };

  private void SwigDirectorConnect() {
    // Only overridden methods get a delegate; the others are passed to director_connect as null.
    if (SwigDerivedClassHasMethod("OnComplete", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCBACnetServiceAtomicWriteFile_0(SwigDirectorOnComplete);
    if (SwigDerivedClassHasMethod("OnExecute", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateCBACnetServiceAtomicWriteFile_1(SwigDirectorOnExecute);
    BACnCSharpPINVOKE.CBACnetServiceAtomicWriteFile_director_connect(swigCPtr, swigDelegate0, swigDelegate1);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // For a class that derives from this one and overrides OnExecute, DeclaringType is that
    // subclass and the result is true; without an override, DeclaringType is this class, and a
    // type is not a subclass of itself, so the result is false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CBACnetServiceAtomicWriteFile));
    return hasDerivedMethod;
  }

  private void SwigDirectorOnComplete() {
    OnComplete();
  }

  private bool SwigDirectorOnExecute(IntPtr sourceAddress) {
    // The address is wrapped with ownership false, so disposing or finalizing the wrapper never
    // deletes the native address it was handed.
    return OnExecute(new CBACnetAddress(sourceAddress, false));
  }

}

}
