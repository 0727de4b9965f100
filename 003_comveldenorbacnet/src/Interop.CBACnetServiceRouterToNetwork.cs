/*
 * Wraps a native router-to-network service that holds a destination network number. Subclasses
 * pass an upcast pointer and share the protected swigCMemOwn flag, so whichever Dispose runs first
 * performs the single delete. Getter and setter forward to BACnCSharpPINVOKE using swigCPtr.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetServiceRouterToNetwork : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected so derived wrappers can clear it after deleting through their own pointer.
  /// </summary>
  protected bool swigCMemOwn;

  internal CBACnetServiceRouterToNetwork(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetServiceRouterToNetwork obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetServiceRouterToNetwork() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // When a derived Dispose has already deleted the object, the flag is false and this skips
      // the delete, only zeroing the handle.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetServiceRouterToNetwork(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetServiceRouterToNetwork() : this(BACnCSharpPINVOKE.new_CBACnetServiceRouterToNetwork(), true) {
  }

  public int GetDestinationNetwork() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceRouterToNetwork_GetDestinationNetwork(swigCPtr);
    return ret;
  }

  public void SetDestinationNetwork(int data) {
    BACnCSharpPINVOKE.CBACnetServiceRouterToNetwork_SetDestinationNetwork(swigCPtr, data);
  }

}

}
