/*
 * Wraps a native disconnect-connection-to-network service, built on the router-to-network wrapper
 * that holds the destination network. Execute and GetDestinationAddress use this class's own
 * pointer. The inherited accessors use the pointer the base receives from the upcast call, and
 * both wrappers share the base's ownership flag.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetServiceDisconnectConnectionToNetwork : CBACnetServiceRouterToNetwork {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer, so its methods act on the base-class view, while this
  /// class keeps the pointer as given.
  /// </summary>
  internal CBACnetServiceDisconnectConnectionToNetwork(IntPtr cPtr, bool cMemoryOwn) : base(BACnCSharpPINVOKE.CBACnetServiceDisconnectConnectionToNetworkUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetServiceDisconnectConnectionToNetwork obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetServiceDisconnectConnectionToNetwork() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // Clearing the shared swigCMemOwn before base.Dispose stops the base from deleting the same
      // object again; the base then only zeroes its own handle.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetServiceDisconnectConnectionToNetwork(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public CBACnetServiceDisconnectConnectionToNetwork() : this(BACnCSharpPINVOKE.new_CBACnetServiceDisconnectConnectionToNetwork(), true) {
  }

  public int Execute() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceDisconnectConnectionToNetwork_Execute(swigCPtr);
    return ret;
  }

  public CBACnetAddress GetDestinationAddress() {
    // The address wrapper owns the native object it receives.
    CBACnetAddress ret = new CBACnetAddress(BACnCSharpPINVOKE.CBACnetServiceDisconnectConnectionToNetwork_GetDestinationAddress(swigCPtr), true);
    return ret;
  }

}

}
