namespace com.veldenor.bacnet {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native I-Have service object. Only OnExecute can be overridden, so only one callback is
/// registered.
/// </summary>
public class CBACnetServiceIHave : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public delegate bool SwigDelegateCBACnetServiceIHave_0(IntPtr sourceAddress);
  private SwigDelegateCBACnetServiceIHave_0 swigDelegate0;

  internal CBACnetServiceIHave(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetServiceIHave obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetServiceIHave() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        // Ownership is dropped before the delete, so repeat calls from Dispose or the finalizer
        // skip it.
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetServiceIHave(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetServiceIHave() : this(BACnCSharpPINVOKE.new_CBACnetServiceIHave(), true) {
    SwigDirectorConnect();
  }

  public BACnetObjectType GetDeviceIdentifierObjectType() {
    BACnetObjectType ret = (BACnetObjectType)BACnCSharpPINVOKE.CBACnetServiceIHave_GetDeviceIdentifierObjectType(swigCPtr);
    return ret;
  }

  public int GetDeviceIdentifierInstance() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceIHave_GetDeviceIdentifierInstance(swigCPtr);
    return ret;
  }

  public BACnetObjectType GetObjectIdentifierObjectType() {
    BACnetObjectType ret = (BACnetObjectType)BACnCSharpPINVOKE.CBACnetServiceIHave_GetObjectIdentifierObjectType(swigCPtr);
    return ret;
  }

  public int GetObjectIdentifierInstance() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceIHave_GetObjectIdentifierInstance(swigCPtr);
    return ret;
  }

  public CBACnetCharacterString GetObjectName() {
    CBACnetCharacterString ret = new CBACnetCharacterString(BACnCSharpPINVOKE.CBACnetServiceIHave_GetObjectName(swigCPtr), true);
    return ret;
  }

  public CBACnetAddress GetDestinationAddress() {
    // The result is returned with ownership, so disposing it deletes the native address it wraps.
    CBACnetAddress ret = new CBACnetAddress(BACnCSharpPINVOKE.CBACnetServiceIHave_GetDestinationAddress(swigCPtr), true);
    return ret;
  }

  public void SetServiceOverrideHandler(bool activate) {
    BACnCSharpPINVOKE.CBACnetServiceIHave_SetServiceOverrideHandler(swigCPtr, activate);
  }

  public virtual bool OnExecute(CBACnetAddress sourceAddress) {
    // The exact base type calls the virtual native entry and a subclass calls the explicit base
    // one. This way base.OnExecute inside an override does not recurse.
    bool ret = (this.GetType() == typeof(CBACnetServiceIHave)) ? BACnCSharpPINVOKE.CBACnetServiceIHave_OnExecute(swigCPtr, CBACnetAddress.getCPtr(sourceAddress)) : BACnCSharpPINVOKE.CBACnetServiceIHave_OnExecuteSwigExplicitCBACnetServiceIHave(swigCPtr, CBACnetAddress.getCPtr(sourceAddress));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("OnExecute", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCBACnetServiceIHave_0(SwigDirectorOnExecute);
    // A null delegate is passed when OnExecute is not overridden.
    BACnCSharpPINVOKE.CBACnetServiceIHave_director_connect(swigCPtr, swigDelegate0);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CBACnetServiceIHave));
    return hasDerivedMethod;
  }

  private bool SwigDirectorOnExecute(IntPtr sourceAddress) {
    // This wrapper does not take ownership, so disposing it leaves the caller's native address
    // intact.
    return OnExecute(new CBACnetAddress(sourceAddress, false));
  }

  /// <summary>
  /// This must match the OnExecute parameter list for the reflection check to find the method.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(CBACnetAddress) };
}

}
