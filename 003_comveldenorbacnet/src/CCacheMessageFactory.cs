/*
 * Lets a managed subclass receive change-of-value notifications from a native cache message
 * factory. The constructor creates the native object, then registers a delegate for OnCOV only if
 * a subclass overrides it. Native code calls that delegate, which wraps the raw pointer and
 * dispatches to the override.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CCacheMessageFactory : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CCacheMessageFactory(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CCacheMessageFactory obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CCacheMessageFactory() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CCacheMessageFactory(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CCacheMessageFactory() : this(BACnCSharpPINVOKE.new_CCacheMessageFactory(), true) {
    SwigDirectorConnect();
  }

  public virtual void OnCOV(CBACnetCOV cov) {
    // The exact base type uses the ordinary native entry and subclasses use the explicit one. In
    // both cases a pending native exception is rethrown afterwards.
    if (GetType() == typeof(CCacheMessageFactory))
      BACnCSharpPINVOKE.CCacheMessageFactory_OnCOV(swigCPtr, CBACnetCOV.getCPtr(cov));
    else
      BACnCSharpPINVOKE.CCacheMessageFactory_OnCOVSwigExplicitCCacheMessageFactory(swigCPtr, CBACnetCOV.getCPtr(cov));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public delegate void SwigDelegateCCacheMessageFactory_0(IntPtr cov);

  /// <summary>
  /// Kept in a field so the delegate is not collected while native code may still invoke it.
  /// </summary>
  private SwigDelegateCCacheMessageFactory_0 swigDelegate0;

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("OnCOV", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCCacheMessageFactory_0(SwigDirectorOnCOV);
    BACnCSharpPINVOKE.CCacheMessageFactory_director_connect(swigCPtr, swigDelegate0);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CCacheMessageFactory));
    return hasDerivedMethod;
  }

  private void SwigDirectorOnCOV(IntPtr cov) {
    // The COV wrapper does not own the native object, so it never deletes it.
    OnCOV(new CBACnetCOV(cov, false));
  }

  private static Type[] swigMethodTypes0 = new Type[] { typeof(CBACnetCOV) };
}

}
