/*
 * Wraps a native who-is-router-to-network service on top of the router-to-network wrapper. This
 * class keeps its own pointer for Execute and GetDestinationAddress, and passes an upcast pointer
 * to the base for the destination-network accessors. Ownership lives in the base's shared flag.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetServiceWhoIsRouterToNetwork : CBACnetServiceRouterToNetwork {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast conversion gives the base a pointer for the base-class view of the object, while
  /// this wrapper keeps cPtr unchanged.
  /// </summary>
  internal CBACnetServiceWhoIsRouterToNetwork(IntPtr cPtr, bool cMemoryOwn) : base(BACnCSharpPINVOKE.CBACnetServiceWhoIsRouterToNetworkUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetServiceWhoIsRouterToNetwork obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetServiceWhoIsRouterToNetwork() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // Deleting through the derived pointer and clearing swigCMemOwn first means base.Dispose
      // only resets its own handle and does not delete the object a second time.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetServiceWhoIsRouterToNetwork(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public CBACnetServiceWhoIsRouterToNetwork() : this(BACnCSharpPINVOKE.new_CBACnetServiceWhoIsRouterToNetwork(), true) {
  }

  public int Execute() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceWhoIsRouterToNetwork_Execute(swigCPtr);
    return ret;
  }

  public CBACnetAddress GetDestinationAddress() {
    // The returned address wrapper owns the native object it receives, and deletes it on Dispose
    // or finalization.
    CBACnetAddress ret = new CBACnetAddress(BACnCSharpPINVOKE.CBACnetServiceWhoIsRouterToNetwork_GetDestinationAddress(swigCPtr), true);
    return ret;
  }

}

}
