/*
 * Wraps a native internal object message whose type is read through GetChoice. Its accessors
 * return a write request and COV data, both as CBACnetCOV, created and deleted object containers,
 * and a present-value read request. Each accessor passes the stored handle to its own native
 * function and wraps the result as an owning object. The wrapper itself deletes the native message
 * on Dispose or finalization only when it owns the pointer.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

/* class CBACnetInternalObjectMessage */
public class CBACnetInternalObjectMessage : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CBACnetInternalObjectMessage(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetInternalObjectMessage obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetInternalObjectMessage() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetInternalObjectMessage(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetInternalObjectMessage() : this(BACnCSharpPINVOKE.new_CBACnetInternalObjectMessage(), true) {
  }

  public BACnetInternalObjectMessageType GetChoice() {
    // The native integer is cast straight to the enum, so a value with no named member still comes
    // back as that number.
    BACnetInternalObjectMessageType ret = (BACnetInternalObjectMessageType)BACnCSharpPINVOKE.CBACnetInternalObjectMessage_GetChoice(swigCPtr);
    return ret;
  }

  public CBACnetCOV GetWriteRequest() {
    CBACnetCOV ret = new CBACnetCOV(BACnCSharpPINVOKE.CBACnetInternalObjectMessage_GetWriteRequest(swigCPtr), true);
    return ret;
  }

  public CBACnetCOV GetCOV() {
    CBACnetCOV ret = new CBACnetCOV(BACnCSharpPINVOKE.CBACnetInternalObjectMessage_GetCOV(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The container is constructed as owner of the returned pointer.
  /// </summary>
  public CBACnetObjectContainer GetCreateObject() {
    CBACnetObjectContainer ret = new CBACnetObjectContainer(BACnCSharpPINVOKE.CBACnetInternalObjectMessage_GetCreateObject(swigCPtr), true);
    return ret;
  }

  public CBACnetObjectContainer GetDeleteObject() {
    CBACnetObjectContainer ret = new CBACnetObjectContainer(BACnCSharpPINVOKE.CBACnetInternalObjectMessage_GetDeleteObject(swigCPtr), true);
    return ret;
  }

  public CPresentValueReadRequest GetPresentValueReadRequest() {
    CPresentValueReadRequest ret = new CPresentValueReadRequest(BACnCSharpPINVOKE.CBACnetInternalObjectMessage_GetPresentValueReadRequest(swigCPtr), true);
    return ret;
  }

}

}
