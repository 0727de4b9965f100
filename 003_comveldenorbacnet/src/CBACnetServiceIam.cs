/*
 * Wraps a native I-Am service and lets .NET subclasses override its OnExecute callback. The public
 * constructor creates the native object, then calls SwigDirectorConnect. That method registers a
 * delegate only when the runtime type overrides OnExecute. Native code then calls back through
 * SwigDirectorOnExecute, which wraps the incoming address without taking ownership. The getters
 * read the device identifier, segmentation, vendor ID and destination address.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetServiceIam : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CBACnetServiceIam(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetServiceIam obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetServiceIam() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetServiceIam(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Connecting the director has to come after creation, because it passes the swigCPtr set by the
  /// chained constructor.
  /// </summary>
  public CBACnetServiceIam() : this(BACnCSharpPINVOKE.new_CBACnetServiceIam(), true) {
    SwigDirectorConnect();
  }

  public BACnetObjectType GetDeviceIdentifierObjectType() {
    BACnetObjectType ret = (BACnetObjectType)BACnCSharpPINVOKE.CBACnetServiceIam_GetDeviceIdentifierObjectType(swigCPtr);
    return ret;
  }

  public int GetDeviceIdentifierInstance() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceIam_GetDeviceIdentifierInstance(swigCPtr);
    return ret;
  }

  public BACnetSegmentation GetSegmentationSupported() {
    BACnetSegmentation ret = (BACnetSegmentation)BACnCSharpPINVOKE.CBACnetServiceIam_GetSegmentationSupported(swigCPtr);
    return ret;
  }

  public int GetVendorID() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceIam_GetVendorID(swigCPtr);
    return ret;
  }

  public CBACnetAddress GetDestinationAddress() {
    CBACnetAddress ret = new CBACnetAddress(BACnCSharpPINVOKE.CBACnetServiceIam_GetDestinationAddress(swigCPtr), true);
    return ret;
  }

  public void SetServiceOverrideHandler(bool activate) {
    BACnCSharpPINVOKE.CBACnetServiceIam_SetServiceOverrideHandler(swigCPtr, activate);
  }

  public virtual bool OnExecute(CBACnetAddress sourceAddress) {
    // For the base type itself, the ordinary native call is made. For a subclass, the explicit
    // base version is called, so base.OnExecute reaches the native implementation instead of
    // re-entering the override through the director.
    bool ret = (this.GetType() == typeof(CBACnetServiceIam)) ? BACnCSharpPINVOKE.CBACnetServiceIam_OnExecute(swigCPtr, CBACnetAddress.getCPtr(sourceAddress)) : BACnCSharpPINVOKE.CBACnetServiceIam_OnExecuteSwigExplicitCBACnetServiceIam(swigCPtr, CBACnetAddress.getCPtr(sourceAddress));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void SwigDirectorConnect() {
    // Example: for a plain CBACnetServiceIam, the method found is declared on CBACnetServiceIam
    // itself. IsSubclassOf returns false for the same type, so swigDelegate0 stays null and null
    // is passed to director_connect.
    if (SwigDerivedClassHasMethod("OnExecute", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCBACnetServiceIam_0(SwigDirectorOnExecute);
    BACnCSharpPINVOKE.CBACnetServiceIam_director_connect(swigCPtr, swigDelegate0);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // GetMethod with the exact parameter types finds the most derived public or non-public
    // instance OnExecute(CBACnetAddress). An overload with other parameters does not count.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CBACnetServiceIam));
    return hasDerivedMethod;
  }

  private bool SwigDirectorOnExecute(IntPtr sourceAddress) {
    // Built with cMemoryOwn false, so disposing this wrapper zeroes its handle but leaves the
    // native address to its owner.
    return OnExecute(new CBACnetAddress(sourceAddress, false));
  }

  public delegate bool SwigDelegateCBACnetServiceIam_0(IntPtr sourceAddress);

  /// <summary>
  /// Kept in a field so the delegate handed to native code stays reachable as long as this object
  /// is.
  /// </summary>
  private SwigDelegateCBACnetServiceIam_0 swigDelegate0;

  private static Type[] swigMethodTypes0 = new Type[] { typeof(CBACnetAddress) };
}

}
