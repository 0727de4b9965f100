/*
 * Holds a native reject-message-to-network record and exposes its destination network and reject
 * reason as int get/set pairs, each passing swigCPtr to BACnCSharpPINVOKE. Setters change the
 * native object directly, and the C# side does no range checks, so any int is passed through.
 */
namespace com.veldenor.bacnet {
using System;
using System.Runtime.InteropServices;

public class CBACnetServiceRejectMessageToNetworkBase : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CBACnetServiceRejectMessageToNetworkBase(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetServiceRejectMessageToNetworkBase obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetServiceRejectMessageToNetworkBase() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Only an owning wrapper with a non-zero handle deletes the native record. The handle is
      // reset afterwards, so later calls pass a zero handle.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetServiceRejectMessageToNetworkBase(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetServiceRejectMessageToNetworkBase() : this(BACnCSharpPINVOKE.new_CBACnetServiceRejectMessageToNetworkBase(), true) {
  }

  public int GetDestinationNetwork() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceRejectMessageToNetworkBase_GetDestinationNetwork(swigCPtr);
    return ret;
  }

  public void SetDestinationNetwork(int data) {
    BACnCSharpPINVOKE.CBACnetServiceRejectMessageToNetworkBase_SetDestinationNetwork(swigCPtr, data);
  }

  public int GetRejectReason() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceRejectMessageToNetworkBase_GetRejectReason(swigCPtr);
    return ret;
  }

  public void SetRejectReason(int data) {
    BACnCSharpPINVOKE.CBACnetServiceRejectMessageToNetworkBase_SetRejectReason(swigCPtr, data);
  }

}

}
