/*
 * Wraps the native IamRouterToNetwork service on top of the CBACnetServiceRouterToNetworkList
 * wrapper. It adds Execute and a destination-address getter, and unlike the other service wrappers
 * it registers no callbacks.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetServiceIamRouterToNetwork : CBACnetServiceRouterToNetworkList {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer converted by the Upcast call, while this class keeps the original
  /// pointer for its own calls.
  /// </summary>
  internal CBACnetServiceIamRouterToNetwork(IntPtr cPtr, bool cMemoryOwn) : base(BACnCSharpPINVOKE.CBACnetServiceIamRouterToNetworkUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetServiceIamRouterToNetwork obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetServiceIamRouterToNetwork() {
    Dispose(); 
  }

  public override void Dispose() {
    lock(this) {
      // swigCMemOwn is inherited, so it is cleared here before the delete, and base.Dispose runs
      // only after that.
      if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetServiceIamRouterToNetwork(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public CBACnetServiceIamRouterToNetwork() : this(BACnCSharpPINVOKE.new_CBACnetServiceIamRouterToNetwork(), true) {
  }

  public int Execute() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceIamRouterToNetwork_Execute(swigCPtr);
    return ret;
  }

  public CBACnetAddress GetDestinationAddress() {
    CBACnetAddress ret = new CBACnetAddress(BACnCSharpPINVOKE.CBACnetServiceIamRouterToNetwork_GetDestinationAddress(swigCPtr), true);
    return ret;
  }

}

}
