/*
 * Wraps a native UnconfirmedPrivateTransfer service: Execute runs it, and the getters return the
 * request and the destination address as owning wrappers. Unlike the confirmed services it has no
 * async state, ack or error accessors and no OnComplete. Its only callback is OnExecute,
 * registered by the public constructor when a subclass overrides it, and Dispose deletes the
 * native object once if this wrapper owns it.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetServiceUnconfirmedPrivateTransfer : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Kept referenced for as long as native code may call it; it stays null when OnExecute is not
  /// overridden.
  /// </summary>
  private SwigDelegateCBACnetServiceUnconfirmedPrivateTransfer_0 swigDelegate0;

  internal CBACnetServiceUnconfirmedPrivateTransfer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetServiceUnconfirmedPrivateTransfer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetServiceUnconfirmedPrivateTransfer() {
    Dispose(); 
  }

  /// <summary>
  /// Ownership is cleared before the native delete and the handle is zeroed afterwards, so repeated
  /// calls or a later finalizer delete nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetServiceUnconfirmedPrivateTransfer(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Connects the callback only after the owned native object exists.
  /// </summary>
  public CBACnetServiceUnconfirmedPrivateTransfer() : this(BACnCSharpPINVOKE.new_CBACnetServiceUnconfirmedPrivateTransfer(), true) {
    SwigDirectorConnect();
  }

  public int Execute() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceUnconfirmedPrivateTransfer_Execute(swigCPtr);
    return ret;
  }

  public CBACnetServicePrivateTransferRequest GetRequest() {
    CBACnetServicePrivateTransferRequest ret = new CBACnetServicePrivateTransferRequest(BACnCSharpPINVOKE.CBACnetServiceUnconfirmedPrivateTransfer_GetRequest(swigCPtr), true);
    return ret;
  }

  public CBACnetAddress GetDestinationAddress() {
    CBACnetAddress ret = new CBACnetAddress(BACnCSharpPINVOKE.CBACnetServiceUnconfirmedPrivateTransfer_GetDestinationAddress(swigCPtr), true);
    return ret;
  }

  public void SetServiceOverrideHandler(bool activate) {
    BACnCSharpPINVOKE.CBACnetServiceUnconfirmedPrivateTransfer_SetServiceOverrideHandler(swigCPtr, activate);
  }

  /// <summary>
  /// A subclass calls the explicit base implementation, so base.OnExecute() inside an override does
  /// not loop back through the callback; a pending exception from the native call is thrown here.
  /// </summary>
  public virtual bool OnExecute(CBACnetAddress sourceAddress) {
    bool ret = (this.GetType() == typeof(CBACnetServiceUnconfirmedPrivateTransfer)) ? BACnCSharpPINVOKE.CBACnetServiceUnconfirmedPrivateTransfer_OnExecute(swigCPtr, CBACnetAddress.getCPtr(sourceAddress)) : BACnCSharpPINVOKE.CBACnetServiceUnconfirmedPrivateTransfer_OnExecuteSwigExplicitCBACnetServiceUnconfirmedPrivateTransfer(swigCPtr, CBACnetAddress.getCPtr(sourceAddress));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public delegate bool SwigDelegateCBACnetServiceUnconfirmedPrivateTransfer_0(IntPtr sourceAddress);
  private static Type[] swigMethodTypes0 = new Type[] { typeof(CBACnetAddress) };

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("OnExecute", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCBACnetServiceUnconfirmedPrivateTransfer_0(SwigDirectorOnExecute);
    BACnCSharpPINVOKE.CBACnetServiceUnconfirmedPrivateTransfer_director_connect(swigCPtr, swigDelegate0);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // True only when a subclass declares the method; a direct instance of this class gets false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CBACnetServiceUnconfirmedPrivateTransfer));
    return hasDerivedMethod;
  }

  private bool SwigDirectorOnExecute(IntPtr sourceAddress) {
    // The non-owning address wrapper never deletes the native address.
    return OnExecute(new CBACnetAddress(sourceAddress, false));
  }

}

}
