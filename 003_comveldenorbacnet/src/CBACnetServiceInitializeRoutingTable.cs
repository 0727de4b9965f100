/*
 * Wraps a native routing table initialization service on top of the
 * CBACnetServiceInitializeRoutingTableBase wrapper, and exposes Execute and the destination
 * address.
 */
namespace com.veldenor.bacnet {
using global::System;
using global::System.Runtime.InteropServices;

public class CBACnetServiceInitializeRoutingTable : CBACnetServiceInitializeRoutingTableBase {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the upcast pointer and the ownership flag, while this class keeps the
  /// unconverted pointer for its own native calls.
  /// </summary>
  internal CBACnetServiceInitializeRoutingTable(IntPtr cPtr, bool cMemoryOwn) : base(BACnCSharpPINVOKE.CBACnetServiceInitializeRoutingTableUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetServiceInitializeRoutingTable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetServiceInitializeRoutingTable() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // swigCMemOwn is the base class's protected flag; clearing it here means base.Dispose below
      // sees false and does not delete the same native object a second time.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetServiceInitializeRoutingTable(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public CBACnetServiceInitializeRoutingTable() : this(BACnCSharpPINVOKE.new_CBACnetServiceInitializeRoutingTable(), true) {
  }

  public int Execute() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceInitializeRoutingTable_Execute(swigCPtr);
    return ret;
  }

  public CBACnetAddress GetDestinationAddress() {
    CBACnetAddress ret = new CBACnetAddress(BACnCSharpPINVOKE.CBACnetServiceInitializeRoutingTable_GetDestinationAddress(swigCPtr), true);
    return ret;
  }
}

}
