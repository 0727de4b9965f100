/*
 * Exposes a native network-layer message to managed code. GetChoice reports its message type as an
 * enum, and a family of accessors each return a payload as a fresh managed wrapper. The object
 * holds one native pointer plus an ownership flag. Dispose, called directly or from the finalizer,
 * frees the native message only when it is owned; afterwards every call passes a null handle.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetNetworkMessage : IDisposable {
  /// <summary>
  /// True when this wrapper must free the native message; it is cleared before the delete call so a
  /// repeat Dispose cannot free the message twice.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// HandleRef pairs the pointer with this wrapper so the wrapper stays reachable for the duration
  /// of each native call.
  /// </summary>
  private HandleRef swigCPtr;

  internal CBACnetNetworkMessage(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, so a missing message reaches native code as a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(CBACnetNetworkMessage obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetNetworkMessage() {
    Dispose();
  }

  /// <summary>
  /// Locks on this so two threads disposing at once cannot both pass the ownership check. The
  /// handle is zeroed even when nothing was freed, and SuppressFinalize stops the finalizer from
  /// repeating the work.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetNetworkMessage(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetNetworkMessage() : this(BACnCSharpPINVOKE.new_CBACnetNetworkMessage(), true) {
  }

  public CBACnetAddress GetSourceAddress() {
    // Each call wraps a new native result with ownership set, so the returned wrapper is
    // responsible for that native object. Two calls give two separate wrappers.
    CBACnetAddress ret = new CBACnetAddress(BACnCSharpPINVOKE.CBACnetNetworkMessage_GetSourceAddress(swigCPtr), true);
    return ret;
  }

  public CBACnetAddress GetOriginalSourceAddress() {
    CBACnetAddress ret = new CBACnetAddress(BACnCSharpPINVOKE.CBACnetNetworkMessage_GetOriginalSourceAddress(swigCPtr), true);
    return ret;
  }

  public BACnetNetworkMessageType GetChoice() {
    // The raw integer is cast without a range check, so a value outside BACnetNetworkMessageType
    // comes back as an unnamed enum value rather than an error.
    BACnetNetworkMessageType ret = (BACnetNetworkMessageType)BACnCSharpPINVOKE.CBACnetNetworkMessage_GetChoice(swigCPtr);
    return ret;
  }

  public CBACnetServiceRouterToNetwork GetWhoIsRouterToNetwork() {
    CBACnetServiceRouterToNetwork ret = new CBACnetServiceRouterToNetwork(BACnCSharpPINVOKE.CBACnetNetworkMessage_GetWhoIsRouterToNetwork(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Three accessors share the list wrapper type and two others share
  /// CBACnetServiceRouterToNetwork. The method called, not the returned type, decides which native
  /// payload is read.
  /// </summary>
  public CBACnetServiceRouterToNetworkList GetIamRouterToNetwork() {
    CBACnetServiceRouterToNetworkList ret = new CBACnetServiceRouterToNetworkList(BACnCSharpPINVOKE.CBACnetNetworkMessage_GetIamRouterToNetwork(swigCPtr), true);
    return ret;
  }

  public CBACnetServiceICouldBeRouterToNetworkBase GetICouldBeRouterToNetwork() {
    CBACnetServiceICouldBeRouterToNetworkBase ret = new CBACnetServiceICouldBeRouterToNetworkBase(BACnCSharpPINVOKE.CBACnetNetworkMessage_GetICouldBeRouterToNetwork(swigCPtr), true);
    return ret;
  }

  public CBACnetServiceRejectMessageToNetworkBase GetRejectMessageToNetwork() {
    CBACnetServiceRejectMessageToNetworkBase ret = new CBACnetServiceRejectMessageToNetworkBase(BACnCSharpPINVOKE.CBACnetNetworkMessage_GetRejectMessageToNetwork(swigCPtr), true);
    return ret;
  }

  public CBACnetServiceRouterToNetworkList GetRouterBusyToNetwork() {
    CBACnetServiceRouterToNetworkList ret = new CBACnetServiceRouterToNetworkList(BACnCSharpPINVOKE.CBACnetNetworkMessage_GetRouterBusyToNetwork(swigCPtr), true);
    return ret;
  }

  public CBACnetServiceRouterToNetworkList GetRouterAvailableToNetwork() {
    CBACnetServiceRouterToNetworkList ret = new CBACnetServiceRouterToNetworkList(BACnCSharpPINVOKE.CBACnetNetworkMessage_GetRouterAvailableToNetwork(swigCPtr), true);
    return ret;
  }

  public CBACnetServiceInitializeRoutingTableBase GetInitializeRoutingTable() {
    CBACnetServiceInitializeRoutingTableBase ret = new CBACnetServiceInitializeRoutingTableBase(BACnCSharpPINVOKE.CBACnetNetworkMessage_GetInitializeRoutingTable(swigCPtr), true);
    return ret;
  }

  public CBACnetServiceInitializeRoutingTableBase GetInitializeRoutingTableAck() {
    CBACnetServiceInitializeRoutingTableBase ret = new CBACnetServiceInitializeRoutingTableBase(BACnCSharpPINVOKE.CBACnetNetworkMessage_GetInitializeRoutingTableAck(swigCPtr), true);
    return ret;
  }

  public CBACnetServiceEstablishConnectionToNetworkBase GetEstablishConnectionToNetwork() {
    CBACnetServiceEstablishConnectionToNetworkBase ret = new CBACnetServiceEstablishConnectionToNetworkBase(BACnCSharpPINVOKE.CBACnetNetworkMessage_GetEstablishConnectionToNetwork(swigCPtr), true);
    return ret;
  }

  public CBACnetServiceRouterToNetwork GetDisconnectConnectionToNetwork() {
    CBACnetServiceRouterToNetwork ret = new CBACnetServiceRouterToNetwork(BACnCSharpPINVOKE.CBACnetNetworkMessage_GetDisconnectConnectionToNetwork(swigCPtr), true);
    return ret;
  }

}

}
