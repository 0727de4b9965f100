/*
 * Wraps a native UTC time synchronization service object and lets a C# subclass take over its
 * OnExecute callback. The public constructor creates and owns the native object. It then connects
 * a delegate for OnExecute only when a subclass overrides it, which it finds by reflection on the
 * runtime type. Execute forwards to the native call, GetTime and GetDestinationAddress wrap
 * returned native pointers, and Dispose deletes the owned object once and zeroes the handle.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetServiceUtcTimeSynchronization : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CBACnetServiceUtcTimeSynchronization(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetServiceUtcTimeSynchronization obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetServiceUtcTimeSynchronization() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetServiceUtcTimeSynchronization(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetServiceUtcTimeSynchronization() : this(BACnCSharpPINVOKE.new_CBACnetServiceUtcTimeSynchronization(), true) {
    SwigDirectorConnect();
  }

  public int Execute() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceUtcTimeSynchronization_Execute(swigCPtr);
    return ret;
  }

  public CBACnetDateTime GetTime() {
    CBACnetDateTime ret = new CBACnetDateTime(BACnCSharpPINVOKE.CBACnetServiceUtcTimeSynchronization_GetTime(swigCPtr), true);
    return ret;
  }

  public CBACnetAddress GetDestinationAddress() {
    CBACnetAddress ret = new CBACnetAddress(BACnCSharpPINVOKE.CBACnetServiceUtcTimeSynchronization_GetDestinationAddress(swigCPtr), true);
    return ret;
  }

  public void SetServiceOverrideHandler(bool activate) {
    BACnCSharpPINVOKE.CBACnetServiceUtcTimeSynchronization_SetServiceOverrideHandler(swigCPtr, activate);
  }

  public virtual bool OnExecute(CBACnetAddress sourceAddress) {
    // A subclass instance uses the SwigExplicit entry point, so base.OnExecute() called from an
    // override goes to the native base logic instead of looping back into the override. A pending
    // native exception is rethrown before the result is returned.
    bool ret = (this.GetType() == typeof(CBACnetServiceUtcTimeSynchronization)) ? BACnCSharpPINVOKE.CBACnetServiceUtcTimeSynchronization_OnExecute(swigCPtr, CBACnetAddress.getCPtr(sourceAddress)) : BACnCSharpPINVOKE.CBACnetServiceUtcTimeSynchronization_OnExecuteSwigExplicitCBACnetServiceUtcTimeSynchronization(swigCPtr, CBACnetAddress.getCPtr(sourceAddress));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void SwigDirectorConnect() {
    // With no override, swigDelegate0 stays null, and that null is passed to the connect call.
    if (SwigDerivedClassHasMethod("OnExecute", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCBACnetServiceUtcTimeSynchronization_0(SwigDirectorOnExecute);
    BACnCSharpPINVOKE.CBACnetServiceUtcTimeSynchronization_director_connect(swigCPtr, swigDelegate0);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // For a plain instance the declaring type is this class itself, and IsSubclassOf returns false
    // in that case.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CBACnetServiceUtcTimeSynchronization));
    return hasDerivedMethod;
  }

  private bool SwigDirectorOnExecute(IntPtr sourceAddress) {
    // The address is wrapped with false as the ownership argument, unlike GetDestinationAddress,
    // which passes true.
    return OnExecute(new CBACnetAddress(sourceAddress, false));
  }

  public delegate bool SwigDelegateCBACnetServiceUtcTimeSynchronization_0(IntPtr sourceAddress);

  private SwigDelegateCBACnetServiceUtcTimeSynchronization_0 swigDelegate0;
  private static Type[] swigMethodTypes0 = new Type[] { typeof(CBACnetAddress) };
}

}
