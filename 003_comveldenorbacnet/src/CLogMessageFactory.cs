/*
 * Lets managed code receive log messages from native code by subclassing and overriding
 * OnLogMessage. The public constructor creates the native factory and then connects a callback
 * delegate, but only when reflection finds OnLogMessage declared in a subclass. Native calls into
 * that delegate arrive at SwigDirectorOnLogMessage, which wraps the message pointer without
 * ownership and dispatches to the override.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CLogMessageFactory : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Keeps the callback delegate reachable for the wrapper's lifetime so the garbage collector
  /// cannot reclaim it while native code may still call it; stays null when no subclass overrides
  /// OnLogMessage.
  /// </summary>
  private SwigDelegateCLogMessageFactory_0 swigDelegate0;

  internal CLogMessageFactory(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CLogMessageFactory obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CLogMessageFactory() {
    Dispose();
  }

    public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CLogMessageFactory(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("OnLogMessage", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCLogMessageFactory_0(SwigDirectorOnLogMessage);
    // The delegate is passed to director_connect even when it is still null.
    BACnCSharpPINVOKE.CLogMessageFactory_director_connect(swigCPtr, swigDelegate0);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // True only if the method found is declared in a subclass; for a plain CLogMessageFactory the
    // declaring type is the class itself, so the result is false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CLogMessageFactory));
    return hasDerivedMethod;
  }

  public CLogMessageFactory() : this(BACnCSharpPINVOKE.new_CLogMessageFactory(), true) {
    SwigDirectorConnect();
  }

  public virtual void OnLogMessage(CLogMessage message) {
    // A plain factory uses the normal native call, while a subclass uses the explicit base entry,
    // so base.OnLogMessage inside an override runs the native base behaviour instead of being
    // routed back to the override.
    if (this.GetType() == typeof(CLogMessageFactory)) BACnCSharpPINVOKE.CLogMessageFactory_OnLogMessage(swigCPtr, CLogMessage.getCPtr(message)); else BACnCSharpPINVOKE.CLogMessageFactory_OnLogMessageSwigExplicitCLogMessageFactory(swigCPtr, CLogMessage.getCPtr(message));
    // Rethrows on the managed side an exception recorded during the native call.
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  private void SwigDirectorOnLogMessage(IntPtr message) {
    // Ownership is false, so disposing or finalizing this wrapper never deletes the native
    // message.
    OnLogMessage(new CLogMessage(message, false));
  }

  public delegate void SwigDelegateCLogMessageFactory_0(IntPtr message);

  /// <summary>
  /// Parameter list for the reflection lookup, so only an OnLogMessage(CLogMessage) overload
  /// counts.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{typeof(CLogMessage)};
}

}
