/*
 * Wraps a native message stack. The Register methods each forward a kind of message, with any enum
 * cast to int, together with a bool action. HasMessages and GetEventMessage read from the stack,
 * and Run calls the native Run. The message timeout is a plain int passed through in both
 * directions. Ownership and deletion follow the same Dispose pattern as the other wrappers.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetMessageStack : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CBACnetMessageStack(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetMessageStack obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetMessageStack() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetMessageStack(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The public constructor creates a native stack and owns it, so disposing this wrapper deletes
  /// that stack.
  /// </summary>
  public CBACnetMessageStack() : this(BACnCSharpPINVOKE.new_CBACnetMessageStack(), true) {
  }

  /// <summary>
  /// The returned CBACnetMessage owns its pointer. Disposing it, or leaving it to the finalizer,
  /// deletes that native message.
  /// </summary>
  public CBACnetMessage GetEventMessage() {
    CBACnetMessage ret = new CBACnetMessage(BACnCSharpPINVOKE.CBACnetMessageStack_GetEventMessage(swigCPtr), true);
    return ret;
  }

  public bool HasMessages() {
    bool ret = BACnCSharpPINVOKE.CBACnetMessageStack_HasMessages(swigCPtr);
    return ret;
  }

  public int GetMessageTimeout() {
    int ret = BACnCSharpPINVOKE.CBACnetMessageStack_GetMessageTimeout(swigCPtr);
    return ret;
  }

  public void SetMessageTimeout(int data) {
    BACnCSharpPINVOKE.CBACnetMessageStack_SetMessageTimeout(swigCPtr, data);
  }

  /// <summary>
  /// The enum is cast to int for the native call, so any int the enum holds, named or not, is
  /// passed without a check.
  /// </summary>
  public void RegisterUnconfirmedServiceMessage(BACnetUnConfirmedServiceChoice service_choice, bool action) {
    BACnCSharpPINVOKE.CBACnetMessageStack_RegisterUnconfirmedServiceMessage(swigCPtr, (int)service_choice, action);
  }

  public void RegisterConfirmedServiceMessage(BACnetConfirmedServiceChoice service_choice, bool action) {
    BACnCSharpPINVOKE.CBACnetMessageStack_RegisterConfirmedServiceMessage(swigCPtr, (int)service_choice, action);
  }

  public void RegisterInternalObjectMessage(BACnetInternalObjectMessageType service_choice, bool action) {
    BACnCSharpPINVOKE.CBACnetMessageStack_RegisterInternalObjectMessage(swigCPtr, (int)service_choice, action);
  }

  /// <summary>
  /// This registration and the asynchronous-completion one take only the bool, with no service
  /// choice to select.
  /// </summary>
  public void RegisterCacheMessage(bool action) {
    BACnCSharpPINVOKE.CBACnetMessageStack_RegisterCacheMessage(swigCPtr, action);
  }

  public void RegisterAsynchronousServiceCompletedMessage(bool action) {
    BACnCSharpPINVOKE.CBACnetMessageStack_RegisterAsynchronousServiceCompletedMessage(swigCPtr, action);
  }

  public void RegisterNetworkMessage(BACnetNetworkMessageType service_choice, bool action) {
    BACnCSharpPINVOKE.CBACnetMessageStack_RegisterNetworkMessage(swigCPtr, (int)service_choice, action);
  }

  /// <summary>
  /// The log level is cast to int like the service choices and forwarded with the bool action.
  /// </summary>
  public void RegisterLogMessage(LOG_LEVEL priority, bool action) {
    BACnCSharpPINVOKE.CBACnetMessageStack_RegisterLogMessage(swigCPtr, (int)priority, action);
  }

  public void Run() {
    BACnCSharpPINVOKE.CBACnetMessageStack_Run(swigCPtr);
  }
}

}
