/*
 * Wraps a native establish-connection-to-network service as a subclass of its base wrapper. The
 * constructor gives the base an upcast pointer and keeps the derived pointer for its own calls.
 * Execute runs the service, and the destination address comes back as a new owning CBACnetAddress.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetServiceEstablishConnectionToNetwork : CBACnetServiceEstablishConnectionToNetworkBase {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base keeps the pointer returned by the upcast function, while this class keeps the
  /// original one. Under native inheritance the two addresses may differ.
  /// </summary>
  internal CBACnetServiceEstablishConnectionToNetwork(IntPtr cPtr, bool cMemoryOwn) : base(BACnCSharpPINVOKE.CBACnetServiceEstablishConnectionToNetworkUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetServiceEstablishConnectionToNetwork obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetServiceEstablishConnectionToNetwork() {
    Dispose();
  }

  /// <summary>
  /// swigCMemOwn is the flag inherited from the base. It is cleared before base.Dispose runs, and
  /// this class deletes through its own derived pointer.
  /// </summary>
  override public void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetServiceEstablishConnectionToNetwork(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public CBACnetServiceEstablishConnectionToNetwork() : this(BACnCSharpPINVOKE.new_CBACnetServiceEstablishConnectionToNetwork(), true) {
  }

  /// <summary>
  /// Returns the native result code unchanged.
  /// </summary>
  public int Execute() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceEstablishConnectionToNetwork_Execute(swigCPtr);
    return ret;
  }

  public CBACnetAddress GetDestinationAddress() {
    CBACnetAddress ret = new CBACnetAddress(BACnCSharpPINVOKE.CBACnetServiceEstablishConnectionToNetwork_GetDestinationAddress(swigCPtr), true);
    return ret;
  }

}

}
