/*
 * Wraps a native address-binding object so that C# code can set and read its device ID and network
 * number, fetch its address, and copy another binding into it. Each method passes swigCPtr to a
 * matching BACnCSharpPINVOKE entry point, and the native object holds all the state. The
 * swigCMemOwn flag decides whether Dispose or the finalizer deletes that object, and the delete
 * happens at most once.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Class CBACnetAddressBinding
/// </summary>
public class CBACnetAddressBinding : IDisposable {
    private HandleRef swigCPtr;
    /// <summary>
    /// True only when this wrapper must delete the native object. Dispose clears it before the
    /// delete call, so a repeated Dispose cannot delete the object again.
    /// </summary>
    protected bool swigCMemOwn;

    internal CBACnetAddressBinding(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(CBACnetAddressBinding obj) {
      // A null wrapper maps to a zero handle. A call such as Copy(null) therefore passes a null
      // native pointer and does not throw a NullReferenceException here.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~CBACnetAddressBinding() {
      Dispose();
    }

    /// <summary>
    /// Dispose implementation
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        // Trace: the first Dispose on an owned wrapper finds a non-zero handle and true ownership,
        // so it deletes. A second Dispose sees IntPtr.Zero and skips the delete. A wrapper built
        // with cMemoryOwn false never deletes.
        if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
          swigCMemOwn = false;
          BACnCSharpPINVOKE.delete_CBACnetAddressBinding(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
        GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Method New_CBACnetAddressBinding
    /// </summary>
    /// <returns></returns>
    public CBACnetAddressBinding() : this(BACnCSharpPINVOKE.new_CBACnetAddressBinding(), true) {
    }

    /// <summary>
    /// Method SetDeviceID
    /// </summary>
    public void SetDeviceID(int data) {
      BACnCSharpPINVOKE.CBACnetAddressBinding_SetDeviceID(swigCPtr, data);
    }

    /// <summary>
    /// Method SetNetworkNumber
    /// </summary>
    public void SetNetworkNumber(int data) {
      BACnCSharpPINVOKE.CBACnetAddressBinding_SetNetworkNumber(swigCPtr, data);
    }

    /// <summary>
    /// Method GetDeviceID
    /// </summary>
    /// <returns></returns>
    public int GetDeviceID() {
      int ret = BACnCSharpPINVOKE.CBACnetAddressBinding_GetDeviceID(swigCPtr);
      return ret;
    }

    /// <summary>
    /// Method GetNetworkNumber
    /// </summary>
    /// <returns></returns>
    public int GetNetworkNumber() {
      int ret = BACnCSharpPINVOKE.CBACnetAddressBinding_GetNetworkNumber(swigCPtr);
      return ret;
    }

    /// <summary>
    /// Method GetAddress
    /// </summary>
    /// <returns></returns>
    public CBACnetAddress GetAddress() {
      // Each call builds a new CBACnetAddress wrapper marked as owning the returned pointer. Two
      // calls therefore give two separate owning wrappers.
      CBACnetAddress ret = new CBACnetAddress(BACnCSharpPINVOKE.CBACnetAddressBinding_GetAddress(swigCPtr), true);
      return ret;
    }

    /// <summary>
    /// Method Copy
    /// </summary>
    /// <returns></returns>
    public int Copy(CBACnetAddressBinding source) {
      int ret = BACnCSharpPINVOKE.CBACnetAddressBinding_Copy(swigCPtr, com.veldenor.bacnet.CBACnetAddressBinding.getCPtr(source));
      // An exception recorded as pending during the native copy is rethrown here. ret is returned
      // only when no exception is pending.
      if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
}

}
