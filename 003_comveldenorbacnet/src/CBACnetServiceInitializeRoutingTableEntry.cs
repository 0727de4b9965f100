/*
 * Holds one native routing-table entry (destination network, port ID and a port-info byte block)
 * behind get and set calls on BACnCSharpPINVOKE. swigCMemOwn records whether this wrapper owns the
 * native entry, and Dispose deletes the entry only when it does.
 */
namespace com.veldenor.bacnet {
using System;
using System.Runtime.InteropServices;

public class CBACnetServiceInitializeRoutingTableEntry : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected, so derived wrappers can read and clear it too; true means Dispose must delete the
  /// native entry.
  /// </summary>
  protected bool swigCMemOwn;

  internal CBACnetServiceInitializeRoutingTableEntry(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so a null argument reaches native code as a zero pointer
  /// instead of throwing.
  /// </summary>
  internal static HandleRef getCPtr(CBACnetServiceInitializeRoutingTableEntry obj) {
    if (obj != null)
    {
      return obj.swigCPtr;
    } 
    else
    {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CBACnetServiceInitializeRoutingTableEntry() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking on the instance keeps two Dispose calls from both reaching the delete. The pointer
    // is zeroed afterwards whether or not it was owned, so any later call passes a zero handle.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetServiceInitializeRoutingTableEntry(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }


  public CBACnetServiceInitializeRoutingTableEntry() : this(BACnCSharpPINVOKE.new_CBACnetServiceInitializeRoutingTableEntry(), true) {
  }

  public int GetDestinationNetwork() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceInitializeRoutingTableEntry_GetDestinationNetwork(swigCPtr);
    return ret;
  }

  public void SetDestinationNetwork(int data) {
    BACnCSharpPINVOKE.CBACnetServiceInitializeRoutingTableEntry_SetDestinationNetwork(swigCPtr, data);
  }

  public int GetPortID() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceInitializeRoutingTableEntry_GetPortID(swigCPtr);
    return ret;
  }

  public void SetPortID(int data) {
    BACnCSharpPINVOKE.CBACnetServiceInitializeRoutingTableEntry_SetPortID(swigCPtr, data);
  }

  public int GetPortInfoLength() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceInitializeRoutingTableEntry_GetPortInfoLength(swigCPtr);
    return ret;
  }

  public int GetPortInfo(string buffer, int buffer_length) {
    int ret = BACnCSharpPINVOKE.CBACnetServiceInitializeRoutingTableEntry_GetPortInfo(swigCPtr, buffer, buffer_length);
    return ret;
  }

  public int SetPortInfo(byte[] buffer, int buffer_length) {
    int ret = BACnCSharpPINVOKE.CBACnetServiceInitializeRoutingTableEntry_SetPortInfo(swigCPtr, buffer, buffer_length);
    return ret;
  }

}

}
