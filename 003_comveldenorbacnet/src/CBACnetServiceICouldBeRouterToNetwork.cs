/*
 * Wraps the native router-availability service and adds Execute and the destination address to the
 * network and performance fields handled by the base wrapper. Two handles are kept: the base gets
 * the pointer converted by the upcast call, and this class keeps the original pointer for its own
 * native calls.
 */
namespace com.veldenor.bacnet {
using System;
using System.Runtime.InteropServices;

public class CBACnetServiceICouldBeRouterToNetwork : CBACnetServiceICouldBeRouterToNetworkBase {
  private HandleRef swigCPtr;

  internal CBACnetServiceICouldBeRouterToNetwork(IntPtr cPtr, bool cMemoryOwn) : base(BACnCSharpPINVOKE.CBACnetServiceICouldBeRouterToNetworkUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetServiceICouldBeRouterToNetwork obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetServiceICouldBeRouterToNetwork() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // The ownership flag belongs to the base; clearing it here stops base.Dispose from deleting
      // the same native object a second time.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetServiceICouldBeRouterToNetwork(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public CBACnetServiceICouldBeRouterToNetwork() : this(BACnCSharpPINVOKE.new_CBACnetServiceICouldBeRouterToNetwork(), true) {
  }

  public int Execute() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceICouldBeRouterToNetwork_Execute(swigCPtr);
    return ret;
  }

  public CBACnetAddress GetDestinationAddress() {
    // Owning wrapper, so each call returns a new object for the caller to dispose.
    CBACnetAddress ret = new CBACnetAddress(BACnCSharpPINVOKE.CBACnetServiceICouldBeRouterToNetwork_GetDestinationAddress(swigCPtr), true);
    return ret;
  }
}

}
