/*
 * Wraps a native list of destination network numbers with a separately stored quantity. Values are
 * read and written by index, and the managed side checks neither the index nor the quantity. The
 * ownership flag is protected so that derived wrappers can share it and prevent a double delete.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetServiceRouterToNetworkList : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  internal CBACnetServiceRouterToNetworkList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetServiceRouterToNetworkList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetServiceRouterToNetworkList() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetServiceRouterToNetworkList(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetServiceRouterToNetworkList() : this(BACnCSharpPINVOKE.new_CBACnetServiceRouterToNetworkList(), true) {
  }

  public int GetDestinationNetworkQuantity() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceRouterToNetworkList_GetDestinationNetworkQuantity(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Sets only the stored quantity; this wrapper does not resize or clear entries itself.
  /// </summary>
  public void SetDestinationNetworkQuantity(int data) {
    BACnCSharpPINVOKE.CBACnetServiceRouterToNetworkList_SetDestinationNetworkQuantity(swigCPtr, data);
  }

  /// <summary>
  /// The index is forwarded without bounds checking, so any limit is enforced, if at all, by native
  /// code.
  /// </summary>
  public int GetDestinationNetwork(int index) {
    int ret = BACnCSharpPINVOKE.CBACnetServiceRouterToNetworkList_GetDestinationNetwork(swigCPtr, index);
    return ret;
  }

  /// <summary>
  /// The value comes first and the index second; swapping them compiles silently because both are
  /// int.
  /// </summary>
  public void SetDestinationNetwork(int data, int index) {
    BACnCSharpPINVOKE.CBACnetServiceRouterToNetworkList_SetDestinationNetwork(swigCPtr, data, index);
  }

}

}
