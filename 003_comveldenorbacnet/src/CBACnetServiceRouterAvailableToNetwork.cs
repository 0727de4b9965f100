/*
 * Wraps a native router-available-to-network service that derives from the network-list service
 * and adds Execute and a destination-address getter, both forwarded to BACnCSharpPINVOKE with the
 * pointer in swigCPtr. Dispose deletes the native object when owned, then clears the pointer and
 * chains to the base Dispose.
 */
namespace com.veldenor.bacnet {
using System;
using System.Runtime.InteropServices;

public class CBACnetServiceRouterAvailableToNetwork : CBACnetServiceRouterToNetworkList {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base and derived wrappers hold different pointers: the base gets the Upcast result, and
  /// this class keeps the raw pointer.
  /// </summary>
  internal CBACnetServiceRouterAvailableToNetwork(IntPtr cPtr, bool cMemoryOwn) : base(BACnCSharpPINVOKE.CBACnetServiceRouterAvailableToNetworkUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  internal static HandleRef getCPtr(CBACnetServiceRouterAvailableToNetwork obj) {
    if (obj != null)
    {
      return obj.swigCPtr;
    } 
    else
    {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CBACnetServiceRouterAvailableToNetwork() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetServiceRouterAvailableToNetwork(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public CBACnetServiceRouterAvailableToNetwork() : this(BACnCSharpPINVOKE.new_CBACnetServiceRouterAvailableToNetwork(), true) {
  }

  /// <summary>
  /// Returns the native call's int result unchanged; nothing here interprets it.
  /// </summary>
  public int Execute() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceRouterAvailableToNetwork_Execute(swigCPtr);
    return ret;
  }

  public CBACnetAddress GetDestinationAddress() {
    CBACnetAddress ret = new CBACnetAddress(BACnCSharpPINVOKE.CBACnetServiceRouterAvailableToNetwork_GetDestinationAddress(swigCPtr), true);
    return ret;
  }

}

}
