/*
 * Wraps a native object that holds a destination network number and a performance index. Each
 * value is read or written by a single native call, with the int passed unchanged. The wrapper
 * deletes the native object on Dispose or finalization, and only when it owns that object.
 */
namespace com.veldenor.bacnet {
using System;
using System.Runtime.InteropServices;

public class CBACnetServiceICouldBeRouterToNetworkBase : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected so a derived wrapper can clear it after deleting the native object itself.
  /// </summary>
  protected bool swigCMemOwn;

  internal CBACnetServiceICouldBeRouterToNetworkBase(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetServiceICouldBeRouterToNetworkBase obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetServiceICouldBeRouterToNetworkBase() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Deletes at most once; the handle is zeroed afterwards, so repeated calls do nothing.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetServiceICouldBeRouterToNetworkBase(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      // Runs even when nothing was deleted, so a disposed wrapper is not finalized again.
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetServiceICouldBeRouterToNetworkBase() : this(BACnCSharpPINVOKE.new_CBACnetServiceICouldBeRouterToNetworkBase(), true) {
  }

  public int GetDestinationNetwork() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceICouldBeRouterToNetworkBase_GetDestinationNetwork(swigCPtr);
    return ret;
  }

  public void SetDestinationNetwork(int data) {
    BACnCSharpPINVOKE.CBACnetServiceICouldBeRouterToNetworkBase_SetDestinationNetwork(swigCPtr, data);
  }

  public int GetPerformanceIndex() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceICouldBeRouterToNetworkBase_GetPerformanceIndex(swigCPtr);
    return ret;
  }

  public void SetPerformanceIndex(int data) {
    BACnCSharpPINVOKE.CBACnetServiceICouldBeRouterToNetworkBase_SetPerformanceIndex(swigCPtr, data);
  }
}

}
