/*
 * Wraps a native receiver of internal-object notices. Writes and change-of-value events carry a
 * COV object, creation and deletion carry an object container, and present-value read requests
 * carry a request object. A subclass may override any of the five virtual handlers; the public
 * constructor detects which ones are overridden and registers a managed callback for each. Native
 * code then calls the override with a non-owning wrapper around its argument. Calls from managed
 * code dispatch natively on an exact instance, or run the native base handler from a subclass, and
 * then rethrow any exception recorded during the native call.
 */
namespace com.veldenor.bacnet {
using System;
using System.Runtime.InteropServices;

public class CInternalObjectMessageFactory : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object.
  /// </summary>
  protected bool swigCMemOwn;

  internal CInternalObjectMessageFactory(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CInternalObjectMessageFactory obj) {
    // A null wrapper maps to a zero handle.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CInternalObjectMessageFactory() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Ownership is cleared first and the handle zeroed afterwards, so the native object is
      // deleted at most once.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CInternalObjectMessageFactory(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CInternalObjectMessageFactory() : this(BACnCSharpPINVOKE.new_CInternalObjectMessageFactory(), true) {
    // Runs after the handle is stored, because registration passes it to native code.
    SwigDirectorConnect();
  }

  public virtual void OnWrite(CBACnetCOV cov) {
    // A subclass calls the explicit base handler, so base.OnWrite from an override does not come
    // back through the callback into the override. The four handlers below follow the same
    // pattern.
    if (GetType() == typeof(CInternalObjectMessageFactory))
      BACnCSharpPINVOKE.CInternalObjectMessageFactory_OnWrite(swigCPtr, CBACnetCOV.getCPtr(cov));
    else
      BACnCSharpPINVOKE.CInternalObjectMessageFactory_OnWriteSwigExplicitCInternalObjectMessageFactory(swigCPtr, CBACnetCOV.getCPtr(cov));
    // Surfaces, as a managed exception, one recorded during the native call, such as from a
    // callback.
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void OnCOV(CBACnetCOV cov) {
    if (GetType() == typeof(CInternalObjectMessageFactory))
      BACnCSharpPINVOKE.CInternalObjectMessageFactory_OnCOV(swigCPtr, CBACnetCOV.getCPtr(cov));
    else
      BACnCSharpPINVOKE.CInternalObjectMessageFactory_OnCOVSwigExplicitCInternalObjectMessageFactory(swigCPtr, CBACnetCOV.getCPtr(cov));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void OnCreate(CBACnetObjectContainer ob) {
    if (GetType() == typeof(CInternalObjectMessageFactory))
      BACnCSharpPINVOKE.CInternalObjectMessageFactory_OnCreate(swigCPtr, CBACnetObjectContainer.getCPtr(ob));
    else
      BACnCSharpPINVOKE.CInternalObjectMessageFactory_OnCreateSwigExplicitCInternalObjectMessageFactory(swigCPtr, CBACnetObjectContainer.getCPtr(ob));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void OnDelete(CBACnetObjectContainer ob) {
    if (GetType() == typeof(CInternalObjectMessageFactory))
      BACnCSharpPINVOKE.CInternalObjectMessageFactory_OnDelete(swigCPtr, CBACnetObjectContainer.getCPtr(ob));
    else
      BACnCSharpPINVOKE.CInternalObjectMessageFactory_OnDeleteSwigExplicitCInternalObjectMessageFactory(swigCPtr, CBACnetObjectContainer.getCPtr(ob));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void OnPresentValueReadRequest(CPresentValueReadRequest message) {
    if (GetType() == typeof(CInternalObjectMessageFactory))
      BACnCSharpPINVOKE.CInternalObjectMessageFactory_OnPresentValueReadRequest(swigCPtr, CPresentValueReadRequest.getCPtr(message));
    else
      BACnCSharpPINVOKE.CInternalObjectMessageFactory_OnPresentValueReadRequestSwigExplicitCInternalObjectMessageFactory(swigCPtr, CPresentValueReadRequest.getCPtr(message));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  private void SwigDirectorConnect() {
    // Each check is independent. For example, a subclass overriding only OnCOV and OnDelete fills
    // delegates 1 and 3 and leaves 0, 2 and 4 null.
    if (SwigDerivedClassHasMethod("OnWrite", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCInternalObjectMessageFactory_0(SwigDirectorOnWrite);
    if (SwigDerivedClassHasMethod("OnCOV", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateCInternalObjectMessageFactory_1(SwigDirectorOnCOV);
    if (SwigDerivedClassHasMethod("OnCreate", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateCInternalObjectMessageFactory_2(SwigDirectorOnCreate);
    if (SwigDerivedClassHasMethod("OnDelete", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateCInternalObjectMessageFactory_3(SwigDirectorOnDelete);
    if (SwigDerivedClassHasMethod("OnPresentValueReadRequest", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateCInternalObjectMessageFactory_4(SwigDirectorOnPresentValueReadRequest);
    // Delegates are passed by position, so their order here fixes which native callback each one
    // serves.
    BACnCSharpPINVOKE.CInternalObjectMessageFactory_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // False when the method found is declared by this class itself, meaning it was not overridden.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CInternalObjectMessageFactory));
    return hasDerivedMethod;
  }

  /// <summary>
  /// OnWrite and OnCOV share a parameter type but each gets its own array and delegate type, one
  /// per callback slot.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(CBACnetCOV) };
  public delegate void SwigDelegateCInternalObjectMessageFactory_0(IntPtr cov);
  private static Type[] swigMethodTypes1 = new Type[] { typeof(CBACnetCOV) };
  public delegate void SwigDelegateCInternalObjectMessageFactory_1(IntPtr cov);
  private static Type[] swigMethodTypes2 = new Type[] { typeof(CBACnetObjectContainer) };
  public delegate void SwigDelegateCInternalObjectMessageFactory_2(IntPtr ob);
  private static Type[] swigMethodTypes3 = new Type[] { typeof(CBACnetObjectContainer) };
  public delegate void SwigDelegateCInternalObjectMessageFactory_3(IntPtr ob);
  private static Type[] swigMethodTypes4 = new Type[] { typeof(CPresentValueReadRequest) };
  public delegate void SwigDelegateCInternalObjectMessageFactory_4(IntPtr message);

  /// <summary>
  /// Held in fields so each delegate stays reachable as long as the wrapper while native code holds
  /// its function pointer.
  /// </summary>
  private SwigDelegateCInternalObjectMessageFactory_0 swigDelegate0;
  private SwigDelegateCInternalObjectMessageFactory_1 swigDelegate1;
  private SwigDelegateCInternalObjectMessageFactory_2 swigDelegate2;
  private SwigDelegateCInternalObjectMessageFactory_3 swigDelegate3;
  private SwigDelegateCInternalObjectMessageFactory_4 swigDelegate4;

  private void SwigDirectorOnWrite(IntPtr cov) {
    // Non-owning wrapper: disposing it in the handler does not delete the native COV object.
    OnWrite(new CBACnetCOV(cov, false));
  }

  private void SwigDirectorOnCOV(IntPtr cov) {
    OnCOV(new CBACnetCOV(cov, false));
  }

  private void SwigDirectorOnCreate(IntPtr ob) {
    // Non-owning wrapper, so the native container is not deleted when the wrapper is disposed.
    OnCreate(new CBACnetObjectContainer(ob, false));
  }

  private void SwigDirectorOnDelete(IntPtr ob) {
    OnDelete(new CBACnetObjectContainer(ob, false));
  }

  private void SwigDirectorOnPresentValueReadRequest(IntPtr message) {
    // Non-owning wrapper around the native request.
    OnPresentValueReadRequest(new CPresentValueReadRequest(message, false));
  }
}

}
