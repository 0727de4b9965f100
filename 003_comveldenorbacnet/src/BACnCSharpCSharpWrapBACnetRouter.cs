/*
 * Wraps two native router service objects, a reject-message-to-network service and an
 * initialize-routing-table acknowledgement, so managed code can create them, run Execute and read
 * their destination address. Each wrapper keeps a handle to its own native object, and its base
 * class is built from an upcast pointer to that same object. The swigCMemOwn flag decides whether
 * Dispose deletes the native object, and Dispose also runs from the finalizer. After Dispose the
 * handle is zero, so later calls pass a null pointer to native code.
 */
namespace com.veldenor.bacnet {
using System;
using System.Runtime.InteropServices;

public class CBACnetServiceRejectMessageToNetwork : CBACnetServiceRejectMessageToNetworkBase {
  /// <summary>
  /// Handle to the derived native object; the HandleRef also references this wrapper, so the
  /// wrapper stays reachable while a native call that uses it is running.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base constructor gets the pointer converted to the base native type, while this class
  /// stores the original pointer; cMemoryOwn goes to the base rather than being stored here.
  /// </summary>
  internal CBACnetServiceRejectMessageToNetwork(IntPtr cPtr, bool cMemoryOwn) : base(BACnCSharpPINVOKE.CBACnetServiceRejectMessageToNetworkUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so null reaches native calls as a null pointer instead of
  /// throwing here.
  /// </summary>
  internal static HandleRef getCPtr(CBACnetServiceRejectMessageToNetwork obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetServiceRejectMessageToNetwork() {
    Dispose();
  }

  /// <summary>
  /// Deletes the native object only when the handle is non-zero and owned; clearing swigCMemOwn
  /// before the delete means a repeated call frees nothing. The handle is zeroed before the base
  /// class disposes its part last.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetServiceRejectMessageToNetwork(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public CBACnetServiceRejectMessageToNetwork() : this(BACnCSharpPINVOKE.new_CBACnetServiceRejectMessageToNetwork(), true) {
  }

  public int Execute() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceRejectMessageToNetwork_Execute(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The address wrapper is created as owner, so disposing or finalizing it releases its native
  /// object; each call returns a separate wrapper.
  /// </summary>
  public CBACnetAddress GetDestinationAddress() {
    CBACnetAddress ret = new CBACnetAddress(BACnCSharpPINVOKE.CBACnetServiceRejectMessageToNetwork_GetDestinationAddress(swigCPtr), true);
    return ret;
  }

}

/// <summary>
/// Uses the same ownership and upcast scheme as the class above, with its own native upcast and
/// delete calls.
/// </summary>
public class CBACnetServiceInitializeRoutingTableAck : CBACnetServiceInitializeRoutingTableBase {
  private HandleRef swigCPtr;

  internal CBACnetServiceInitializeRoutingTableAck(IntPtr cPtr, bool cMemoryOwn) : base(BACnCSharpPINVOKE.CBACnetServiceInitializeRoutingTableAckUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetServiceInitializeRoutingTableAck obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetServiceInitializeRoutingTableAck() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetServiceInitializeRoutingTableAck(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public CBACnetServiceInitializeRoutingTableAck() : this(BACnCSharpPINVOKE.new_CBACnetServiceInitializeRoutingTableAck(), true) {
  }

  public int Execute() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceInitializeRoutingTableAck_Execute(swigCPtr);
    return ret;
  }

  public CBACnetAddress GetDestinationAddress() {
    CBACnetAddress ret = new CBACnetAddress(BACnCSharpPINVOKE.CBACnetServiceInitializeRoutingTableAck_GetDestinationAddress(swigCPtr), true);
    return ret;
  }

}

}
