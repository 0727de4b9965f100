/*
 * Wraps a native routing-table object: the port count can be read and set, and GetPort returns one
 * entry by index as its own wrapper. The public constructor creates the native object and takes
 * ownership, so Dispose or the finalizer deletes it.
 */
namespace com.veldenor.bacnet {
using global::System;
using global::System.Runtime.InteropServices;

public class CBACnetServiceInitializeRoutingTableBase : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CBACnetServiceInitializeRoutingTableBase(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetServiceInitializeRoutingTableBase obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetServiceInitializeRoutingTableBase() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetServiceInitializeRoutingTableBase(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetServiceInitializeRoutingTableBase() : this(BACnCSharpPINVOKE.new_CBACnetServiceInitializeRoutingTableBase(), true) {
  }

  /// <summary>
  /// Read from native code on each call; nothing is cached in this wrapper.
  /// </summary>
  public int GetNumberOfPorts() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceInitializeRoutingTableBase_GetNumberOfPorts(swigCPtr);
    return ret;
  }

  public void SetNumberOfPorts(int data) {
    BACnCSharpPINVOKE.CBACnetServiceInitializeRoutingTableBase_SetNumberOfPorts(swigCPtr, data);
  }

  /// <summary>
  /// The index is not checked on this side, and each call builds a new wrapper with ownership true
  /// around the pointer that native code returns.
  /// </summary>
  public CBACnetServiceInitializeRoutingTableEntry GetPort(int index) {
    CBACnetServiceInitializeRoutingTableEntry ret = new CBACnetServiceInitializeRoutingTableEntry(BACnCSharpPINVOKE.CBACnetServiceInitializeRoutingTableBase_GetPort(swigCPtr, index), true);
    return ret;
  }
}

}
