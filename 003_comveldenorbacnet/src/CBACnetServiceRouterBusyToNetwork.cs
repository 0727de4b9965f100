/*
 * Extends the router-to-network list wrapper with an Execute call and a destination address. The
 * native pointer is upcast for the base wrapper and kept unchanged in this class, so each level
 * calls native code with the pointer type it expects. Ownership is shared through the inherited
 * flag.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetServiceRouterBusyToNetwork : CBACnetServiceRouterToNetworkList {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base wrapper receives the upcast pointer while this class keeps the original, so base
  /// methods and these methods each pass the pointer type their native functions expect.
  /// </summary>
  internal CBACnetServiceRouterBusyToNetwork(IntPtr cPtr, bool cMemoryOwn) : base(BACnCSharpPINVOKE.CBACnetServiceRouterBusyToNetworkUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetServiceRouterBusyToNetwork obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetServiceRouterBusyToNetwork() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        // Clearing the shared ownership flag before the derived delete means the later
        // base.Dispose sees no ownership and only resets its own handle, so the object is deleted
        // once.
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetServiceRouterBusyToNetwork(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      // Runs last so that the base handle is zeroed after the native object has been deleted
      // through the derived pointer.
      base.Dispose();
    }
  }

  public CBACnetServiceRouterBusyToNetwork() : this(BACnCSharpPINVOKE.new_CBACnetServiceRouterBusyToNetwork(), true) {
  }

  public int Execute() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceRouterBusyToNetwork_Execute(swigCPtr);
    return ret;
  }

  public CBACnetAddress GetDestinationAddress() {
    CBACnetAddress ret = new CBACnetAddress(BACnCSharpPINVOKE.CBACnetServiceRouterBusyToNetwork_GetDestinationAddress(swigCPtr), true);
    return ret;
  }

}

}
