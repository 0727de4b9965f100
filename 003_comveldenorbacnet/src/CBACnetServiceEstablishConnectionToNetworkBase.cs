/*
 * Wraps a native network connection service object holding a destination network and a termination
 * time value, each read and written through BACnCSharpPINVOKE getter and setter calls on the
 * native pointer. The public constructor creates and owns the native object, and Dispose or the
 * finalizer deletes it once.
 */
namespace com.veldenor.bacnet {
using System;
using System.Runtime.InteropServices;

public class CBACnetServiceEstablishConnectionToNetworkBase : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CBACnetServiceEstablishConnectionToNetworkBase(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetServiceEstablishConnectionToNetworkBase obj) {
    // A null wrapper maps to a zero handle.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetServiceEstablishConnectionToNetworkBase() {
    Dispose();
  }

  public virtual void Dispose() {
    // Clearing ownership before the delete and zeroing the pointer after it make repeated Dispose
    // calls, including the finalizer's, skip the native delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetServiceEstablishConnectionToNetworkBase(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetServiceEstablishConnectionToNetworkBase() : this(BACnCSharpPINVOKE.new_CBACnetServiceEstablishConnectionToNetworkBase(), true) {
  }

  public int GetDestinationNetwork() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceEstablishConnectionToNetworkBase_GetDestinationNetwork(swigCPtr);
    return ret;
  }

  public void SetDestinationNetwork(int data) {
    BACnCSharpPINVOKE.CBACnetServiceEstablishConnectionToNetworkBase_SetDestinationNetwork(swigCPtr, data);
  }

  public int GetTerminationTimeValue() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceEstablishConnectionToNetworkBase_GetTerminationTimeValue(swigCPtr);
    return ret;
  }

  public void SetTerminationTimeValue(int data) {
    BACnCSharpPINVOKE.CBACnetServiceEstablishConnectionToNetworkBase_SetTerminationTimeValue(swigCPtr, data);
  }

}

}
