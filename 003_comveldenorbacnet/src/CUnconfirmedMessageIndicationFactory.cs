/*
 * Lets managed code receive unconfirmed BACnet service indications from a native factory object by
 * overriding virtual handlers. At construction the native object is created first. Reflection then
 * gives each handler a subclass overrides a delegate to a private trampoline, and all ten delegate
 * slots, null where not overridden, go to native code in one connect call. When native code calls
 * back, the trampoline wraps the raw pointers in non-owning wrappers and calls the virtual
 * handler. A handler called from managed code goes to native code instead, picking one of two
 * entry points depending on whether the object is exactly this class.
 */
namespace com.veldenor.bacnet {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Subclass it and override only the handlers needed; no delegate is registered for handlers left
/// alone.
/// </summary>
public class CUnconfirmedMessageIndicationFactory : IDisposable {
  /// <summary>
  /// The connect step runs only in the public constructor, so a wrapper built through this
  /// constructor registers no callbacks.
  /// </summary>
  internal CUnconfirmedMessageIndicationFactory(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null factory yields a zero handle, which native code receives as a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(CUnconfirmedMessageIndicationFactory obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalization reuses Dispose, which suppresses any further finalization once it has run.
  /// </summary>
  ~CUnconfirmedMessageIndicationFactory() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Deletes only an object this wrapper owns and still points at; ownership is cleared first
      // so a repeated Dispose skips the delete.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CUnconfirmedMessageIndicationFactory(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// There are ten identical callback signatures, one per handler slot, numbered in the order the
  /// handlers are passed to the connect call. Each takes the raw source address, original source
  /// address and service pointers and returns the handler's int.
  /// </summary>
  public delegate int SwigDelegateCUnconfirmedMessageIndicationFactory_0(IntPtr sourceAddress, IntPtr originalSourceAddress, IntPtr service);
  public delegate int SwigDelegateCUnconfirmedMessageIndicationFactory_1(IntPtr sourceAddress, IntPtr originalSourceAddress, IntPtr service);
  public delegate int SwigDelegateCUnconfirmedMessageIndicationFactory_2(IntPtr sourceAddress, IntPtr originalSourceAddress, IntPtr service);
  public delegate int SwigDelegateCUnconfirmedMessageIndicationFactory_3(IntPtr sourceAddress, IntPtr originalSourceAddress, IntPtr service);
  public delegate int SwigDelegateCUnconfirmedMessageIndicationFactory_4(IntPtr sourceAddress, IntPtr originalSourceAddress, IntPtr service);
  public delegate int SwigDelegateCUnconfirmedMessageIndicationFactory_5(IntPtr sourceAddress, IntPtr originalSourceAddress, IntPtr service);
  public delegate int SwigDelegateCUnconfirmedMessageIndicationFactory_6(IntPtr sourceAddress, IntPtr originalSourceAddress, IntPtr service);
  public delegate int SwigDelegateCUnconfirmedMessageIndicationFactory_7(IntPtr sourceAddress, IntPtr originalSourceAddress, IntPtr service);
  public delegate int SwigDelegateCUnconfirmedMessageIndicationFactory_8(IntPtr sourceAddress, IntPtr originalSourceAddress, IntPtr service);
  public delegate int SwigDelegateCUnconfirmedMessageIndicationFactory_9(IntPtr sourceAddress, IntPtr originalSourceAddress, IntPtr service);

  private HandleRef swigCPtr;
  /// <summary>
  /// True for objects made by the public constructor; otherwise it holds whatever the internal
  /// constructor was given.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Holding the delegates in instance fields keeps them reachable as long as this wrapper is,
  /// which matters because native code keeps only the function pointers handed to it. Fields stay
  /// null for handlers that are not overridden.
  /// </summary>
  private SwigDelegateCUnconfirmedMessageIndicationFactory_0 swigDelegate0;
  private SwigDelegateCUnconfirmedMessageIndicationFactory_1 swigDelegate1;
  private SwigDelegateCUnconfirmedMessageIndicationFactory_2 swigDelegate2;
  private SwigDelegateCUnconfirmedMessageIndicationFactory_3 swigDelegate3;
  private SwigDelegateCUnconfirmedMessageIndicationFactory_4 swigDelegate4;
  private SwigDelegateCUnconfirmedMessageIndicationFactory_5 swigDelegate5;
  private SwigDelegateCUnconfirmedMessageIndicationFactory_6 swigDelegate6;
  private SwigDelegateCUnconfirmedMessageIndicationFactory_7 swigDelegate7;
  private SwigDelegateCUnconfirmedMessageIndicationFactory_8 swigDelegate8;
  private SwigDelegateCUnconfirmedMessageIndicationFactory_9 swigDelegate9;

  /// <summary>
  /// The native object is created and owned first, so swigCPtr is valid before the connect call
  /// uses it.
  /// </summary>
  public CUnconfirmedMessageIndicationFactory() : this(BACnCSharpPINVOKE.new_CUnconfirmedMessageIndicationFactory(), true) {
    // This runs from the base constructor, yet GetType already reports the subclass, so overrides
    // are detected before the subclass's own constructor body has run.
    SwigDirectorConnect();
  }

  /// <summary>
  /// When the object is exactly this class, the plain native entry point is used. For any subclass
  /// the Explicit entry point is used, which is the path a subclass reaches by calling base.OnIam
  /// from its override, so that call is not routed back through the registered callback into the
  /// override.
  /// </summary>
  public virtual int OnIam(CBACnetAddress sourceAddress, CBACnetAddress originalSourceAddress, CBACnetServiceIam service) {
    int ret = (GetType() == typeof(CUnconfirmedMessageIndicationFactory)) ? BACnCSharpPINVOKE.CUnconfirmedMessageIndicationFactory_OnIam(swigCPtr, CBACnetAddress.getCPtr(sourceAddress), CBACnetAddress.getCPtr(originalSourceAddress), CBACnetServiceIam.getCPtr(service)) : BACnCSharpPINVOKE.CUnconfirmedMessageIndicationFactory_OnIamSwigExplicitCUnconfirmedMessageIndicationFactory(swigCPtr, CBACnetAddress.getCPtr(sourceAddress), CBACnetAddress.getCPtr(originalSourceAddress), CBACnetServiceIam.getCPtr(service));
    // A native exception recorded during the call is rethrown here as a managed exception before
    // any result is returned.
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch as OnIam, for I-Have indications; the service passes through
  /// CBACnetServiceIHave.getCPtr, so a null service reaches native code as a zero pointer.
  /// </summary>
  public virtual int OnIHave(CBACnetAddress sourceAddress, CBACnetAddress originalSourceAddress, CBACnetServiceIHave service) {
    int ret = (GetType() == typeof(CUnconfirmedMessageIndicationFactory)) ? BACnCSharpPINVOKE.CUnconfirmedMessageIndicationFactory_OnIHave(swigCPtr, CBACnetAddress.getCPtr(sourceAddress), CBACnetAddress.getCPtr(originalSourceAddress), CBACnetServiceIHave.getCPtr(service)) : BACnCSharpPINVOKE.CUnconfirmedMessageIndicationFactory_OnIHaveSwigExplicitCUnconfirmedMessageIndicationFactory(swigCPtr, CBACnetAddress.getCPtr(sourceAddress), CBACnetAddress.getCPtr(originalSourceAddress), CBACnetServiceIHave.getCPtr(service));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same two-entry-point dispatch and pending-exception check as OnIam, for COV notification
  /// requests.
  /// </summary>
  public virtual int OnCOVNotification(CBACnetAddress sourceAddress, CBACnetAddress originalSourceAddress, CBACnetServiceCOVNotificationRequest service) {
    int ret = (GetType() == typeof(CUnconfirmedMessageIndicationFactory)) ? BACnCSharpPINVOKE.CUnconfirmedMessageIndicationFactory_OnCOVNotification(swigCPtr, CBACnetAddress.getCPtr(sourceAddress), CBACnetAddress.getCPtr(originalSourceAddress), CBACnetServiceCOVNotificationRequest.getCPtr(service)) : BACnCSharpPINVOKE.CUnconfirmedMessageIndicationFactory_OnCOVNotificationSwigExplicitCUnconfirmedMessageIndicationFactory(swigCPtr, CBACnetAddress.getCPtr(sourceAddress), CBACnetAddress.getCPtr(originalSourceAddress), CBACnetServiceCOVNotificationRequest.getCPtr(service));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch for event notification requests; the return value is whatever int the chosen
  /// native entry point produces.
  /// </summary>
  public virtual int OnEventNotification(CBACnetAddress sourceAddress, CBACnetAddress originalSourceAddress, CBACnetServiceEventNotificationRequest service) {
    int ret = (GetType() == typeof(CUnconfirmedMessageIndicationFactory)) ? BACnCSharpPINVOKE.CUnconfirmedMessageIndicationFactory_OnEventNotification(swigCPtr, CBACnetAddress.getCPtr(sourceAddress), CBACnetAddress.getCPtr(originalSourceAddress), CBACnetServiceEventNotificationRequest.getCPtr(service)) : BACnCSharpPINVOKE.CUnconfirmedMessageIndicationFactory_OnEventNotificationSwigExplicitCUnconfirmedMessageIndicationFactory(swigCPtr, CBACnetAddress.getCPtr(sourceAddress), CBACnetAddress.getCPtr(originalSourceAddress), CBACnetServiceEventNotificationRequest.getCPtr(service));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch for private transfer requests; an override that calls base.OnPrivateTransfer
  /// ends up on the Explicit entry point.
  /// </summary>
  public virtual int OnPrivateTransfer(CBACnetAddress sourceAddress, CBACnetAddress originalSourceAddress, CBACnetServicePrivateTransferRequest service) {
    int ret = (GetType() == typeof(CUnconfirmedMessageIndicationFactory)) ? BACnCSharpPINVOKE.CUnconfirmedMessageIndicationFactory_OnPrivateTransfer(swigCPtr, CBACnetAddress.getCPtr(sourceAddress), CBACnetAddress.getCPtr(originalSourceAddress), CBACnetServicePrivateTransferRequest.getCPtr(service)) : BACnCSharpPINVOKE.CUnconfirmedMessageIndicationFactory_OnPrivateTransferSwigExplicitCUnconfirmedMessageIndicationFactory(swigCPtr, CBACnetAddress.getCPtr(sourceAddress), CBACnetAddress.getCPtr(originalSourceAddress), CBACnetServicePrivateTransferRequest.getCPtr(service));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch for text message requests; null addresses become zero pointers through
  /// CBACnetAddress.getCPtr.
  /// </summary>
  public virtual int OnTextMessage(CBACnetAddress sourceAddress, CBACnetAddress originalSourceAddress, CBACnetServiceTextMessageRequest service) {
    int ret = (GetType() == typeof(CUnconfirmedMessageIndicationFactory)) ? BACnCSharpPINVOKE.CUnconfirmedMessageIndicationFactory_OnTextMessage(swigCPtr, CBACnetAddress.getCPtr(sourceAddress), CBACnetAddress.getCPtr(originalSourceAddress), CBACnetServiceTextMessageRequest.getCPtr(service)) : BACnCSharpPINVOKE.CUnconfirmedMessageIndicationFactory_OnTextMessageSwigExplicitCUnconfirmedMessageIndicationFactory(swigCPtr, CBACnetAddress.getCPtr(sourceAddress), CBACnetAddress.getCPtr(originalSourceAddress), CBACnetServiceTextMessageRequest.getCPtr(service));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch for time synchronization; this is separate from OnUtcTimeSynchronization, which
  /// has its own slot and parameter type.
  /// </summary>
  public virtual int OnTimeSynchronization(CBACnetAddress sourceAddress, CBACnetAddress originalSourceAddress, CBACnetServiceTimeSynchronization service) {
    int ret = (GetType() == typeof(CUnconfirmedMessageIndicationFactory)) ? BACnCSharpPINVOKE.CUnconfirmedMessageIndicationFactory_OnTimeSynchronization(swigCPtr, CBACnetAddress.getCPtr(sourceAddress), CBACnetAddress.getCPtr(originalSourceAddress), CBACnetServiceTimeSynchronization.getCPtr(service)) : BACnCSharpPINVOKE.CUnconfirmedMessageIndicationFactory_OnTimeSynchronizationSwigExplicitCUnconfirmedMessageIndicationFactory(swigCPtr, CBACnetAddress.getCPtr(sourceAddress), CBACnetAddress.getCPtr(originalSourceAddress), CBACnetServiceTimeSynchronization.getCPtr(service));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch for Who-Has requests.
  /// </summary>
  public virtual int OnWhoHas(CBACnetAddress sourceAddress, CBACnetAddress originalSourceAddress, CBACnetServiceWhoHas service) {
    int ret = (GetType() == typeof(CUnconfirmedMessageIndicationFactory)) ? BACnCSharpPINVOKE.CUnconfirmedMessageIndicationFactory_OnWhoHas(swigCPtr, CBACnetAddress.getCPtr(sourceAddress), CBACnetAddress.getCPtr(originalSourceAddress), CBACnetServiceWhoHas.getCPtr(service)) : BACnCSharpPINVOKE.CUnconfirmedMessageIndicationFactory_OnWhoHasSwigExplicitCUnconfirmedMessageIndicationFactory(swigCPtr, CBACnetAddress.getCPtr(sourceAddress), CBACnetAddress.getCPtr(originalSourceAddress), CBACnetServiceWhoHas.getCPtr(service));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch for Who-Is requests. The GetType test is an exact type comparison, so any
  /// subclass, even one that does not override this handler, takes the Explicit entry point.
  /// </summary>
  public virtual int OnWhoIs(CBACnetAddress sourceAddress, CBACnetAddress originalSourceAddress, CBACnetServiceWhoIs service) {
    int ret = (GetType() == typeof(CUnconfirmedMessageIndicationFactory)) ? BACnCSharpPINVOKE.CUnconfirmedMessageIndicationFactory_OnWhoIs(swigCPtr, CBACnetAddress.getCPtr(sourceAddress), CBACnetAddress.getCPtr(originalSourceAddress), CBACnetServiceWhoIs.getCPtr(service)) : BACnCSharpPINVOKE.CUnconfirmedMessageIndicationFactory_OnWhoIsSwigExplicitCUnconfirmedMessageIndicationFactory(swigCPtr, CBACnetAddress.getCPtr(sourceAddress), CBACnetAddress.getCPtr(originalSourceAddress), CBACnetServiceWhoIs.getCPtr(service));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch for UTC time synchronization, the tenth and last handler slot.
  /// </summary>
  public virtual int OnUtcTimeSynchronization(CBACnetAddress sourceAddress, CBACnetAddress originalSourceAddress, CBACnetServiceUtcTimeSynchronization service) {
    int ret = (GetType() == typeof(CUnconfirmedMessageIndicationFactory)) ? BACnCSharpPINVOKE.CUnconfirmedMessageIndicationFactory_OnUtcTimeSynchronization(swigCPtr, CBACnetAddress.getCPtr(sourceAddress), CBACnetAddress.getCPtr(originalSourceAddress), CBACnetServiceUtcTimeSynchronization.getCPtr(service)) : BACnCSharpPINVOKE.CUnconfirmedMessageIndicationFactory_OnUtcTimeSynchronizationSwigExplicitCUnconfirmedMessageIndicationFactory(swigCPtr, CBACnetAddress.getCPtr(sourceAddress), CBACnetAddress.getCPtr(originalSourceAddress), CBACnetServiceUtcTimeSynchronization.getCPtr(service));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each check below looks up the runtime type's method with the matching parameter list, so a
  /// handler the subclass does not override leaves its delegate null, and native code receives it
  /// as null.
  /// </summary>
  private void SwigDirectorConnect() {
    // Example: a subclass that overrides only OnWhoIs gets swigDelegate8 set, and the other nine
    // stay null.
    if (SwigDerivedClassHasMethod("OnIam", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCUnconfirmedMessageIndicationFactory_0(SwigDirectorOnIam);
    if (SwigDerivedClassHasMethod("OnIHave", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateCUnconfirmedMessageIndicationFactory_1(SwigDirectorOnIHave);
    if (SwigDerivedClassHasMethod("OnCOVNotification", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateCUnconfirmedMessageIndicationFactory_2(SwigDirectorOnCOVNotification);
    if (SwigDerivedClassHasMethod("OnEventNotification", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateCUnconfirmedMessageIndicationFactory_3(SwigDirectorOnEventNotification);
    if (SwigDerivedClassHasMethod("OnPrivateTransfer", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateCUnconfirmedMessageIndicationFactory_4(SwigDirectorOnPrivateTransfer);
    if (SwigDerivedClassHasMethod("OnTextMessage", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateCUnconfirmedMessageIndicationFactory_5(SwigDirectorOnTextMessage);
    if (SwigDerivedClassHasMethod("OnTimeSynchronization", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateCUnconfirmedMessageIndicationFactory_6(SwigDirectorOnTimeSynchronization);
    if (SwigDerivedClassHasMethod("OnWhoHas", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateCUnconfirmedMessageIndicationFactory_7(SwigDirectorOnWhoHas);
    if (SwigDerivedClassHasMethod("OnWhoIs", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateCUnconfirmedMessageIndicationFactory_8(SwigDirectorOnWhoIs);
    if (SwigDerivedClassHasMethod("OnUtcTimeSynchronization", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateCUnconfirmedMessageIndicationFactory_9(SwigDirectorOnUtcTimeSynchronization);
    // All ten slots go across in one call in fixed order 0 to 9; reordering these arguments would
    // route native callbacks to the wrong handler.
    BACnCSharpPINVOKE.CUnconfirmedMessageIndicationFactory_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9);
  }

  /// <summary>
  /// Finds the instance method by name and exact parameter types, public or not, and reports
  /// whether its declaring type is a proper subclass of this class.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // For an override, reflection reports the subclass as the declaring type. For an inherited
    // handler it reports this class, which IsSubclassOf rejects because a type is not its own
    // subclass.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CUnconfirmedMessageIndicationFactory));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback target for native I-Am calls. The pointers are wrapped with ownership false, so
  /// disposing or finalizing these temporary wrappers never deletes the native objects.
  /// </summary>
  private int SwigDirectorOnIam(IntPtr sourceAddress, IntPtr originalSourceAddress, IntPtr service) {
    // Dispatch goes through the virtual OnIam, so the subclass override runs rather than the
    // native path.
    return OnIam(new CBACnetAddress(sourceAddress, false), new CBACnetAddress(originalSourceAddress, false), new CBACnetServiceIam(service, false));
  }

  /// <summary>
  /// Non-owning wrappers as in SwigDirectorOnIam, then the virtual OnIHave, whose int goes back to
  /// native code.
  /// </summary>
  private int SwigDirectorOnIHave(IntPtr sourceAddress, IntPtr originalSourceAddress, IntPtr service) {
    return OnIHave(new CBACnetAddress(sourceAddress, false), new CBACnetAddress(originalSourceAddress, false), new CBACnetServiceIHave(service, false));
  }

  /// <summary>
  /// Same non-owning wrapping, feeding the COV notification override.
  /// </summary>
  private int SwigDirectorOnCOVNotification(IntPtr sourceAddress, IntPtr originalSourceAddress, IntPtr service) {
    return OnCOVNotification(new CBACnetAddress(sourceAddress, false), new CBACnetAddress(originalSourceAddress, false), new CBACnetServiceCOVNotificationRequest(service, false));
  }

  /// <summary>
  /// Same non-owning wrapping, feeding the event notification override.
  /// </summary>
  private int SwigDirectorOnEventNotification(IntPtr sourceAddress, IntPtr originalSourceAddress, IntPtr service) {
    return OnEventNotification(new CBACnetAddress(sourceAddress, false), new CBACnetAddress(originalSourceAddress, false), new CBACnetServiceEventNotificationRequest(service, false));
  }

  /// <summary>
  /// Same non-owning wrapping, feeding the private transfer override.
  /// </summary>
  private int SwigDirectorOnPrivateTransfer(IntPtr sourceAddress, IntPtr originalSourceAddress, IntPtr service) {
    return OnPrivateTransfer(new CBACnetAddress(sourceAddress, false), new CBACnetAddress(originalSourceAddress, false), new CBACnetServicePrivateTransferRequest(service, false));
  }

  /// <summary>
  /// Same non-owning wrapping, feeding the text message override.
  /// </summary>
  private int SwigDirectorOnTextMessage(IntPtr sourceAddress, IntPtr originalSourceAddress, IntPtr service) {
    return OnTextMessage(new CBACnetAddress(sourceAddress, false), new CBACnetAddress(originalSourceAddress, false), new CBACnetServiceTextMessageRequest(service, false));
  }

  /// <summary>
  /// Same non-owning wrapping, feeding the time synchronization override.
  /// </summary>
  private int SwigDirectorOnTimeSynchronization(IntPtr sourceAddress, IntPtr originalSourceAddress, IntPtr service) {
    return OnTimeSynchronization(new CBACnetAddress(sourceAddress, false), new CBACnetAddress(originalSourceAddress, false), new CBACnetServiceTimeSynchronization(service, false));
  }

  /// <summary>
  /// Same non-owning wrapping, feeding the Who-Has override.
  /// </summary>
  private int SwigDirectorOnWhoHas(IntPtr sourceAddress, IntPtr originalSourceAddress, IntPtr service) {
    return OnWhoHas(new CBACnetAddress(sourceAddress, false), new CBACnetAddress(originalSourceAddress, false), new CBACnetServiceWhoHas(service, false));
  }

  /// <summary>
  /// Same non-owning wrapping, feeding the Who-Is override.
  /// </summary>
  private int SwigDirectorOnWhoIs(IntPtr sourceAddress, IntPtr originalSourceAddress, IntPtr service) {
    return OnWhoIs(new CBACnetAddress(sourceAddress, false), new CBACnetAddress(originalSourceAddress, false), new CBACnetServiceWhoIs(service, false));
  }

  /// <summary>
  /// Same non-owning wrapping, feeding the UTC time synchronization override.
  /// </summary>
  private int SwigDirectorOnUtcTimeSynchronization(IntPtr sourceAddress, IntPtr originalSourceAddress, IntPtr service) {
    return OnUtcTimeSynchronization(new CBACnetAddress(sourceAddress, false), new CBACnetAddress(originalSourceAddress, false), new CBACnetServiceUtcTimeSynchronization(service, false));
  }

  /// <summary>
  /// Parameter type lists used to match each handler's exact signature. They are static, so they
  /// are built once for all instances, and their numbers match the delegate numbers.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(CBACnetAddress), typeof(CBACnetAddress), typeof(CBACnetServiceIam) };
  private static Type[] swigMethodTypes1 = new Type[]{ typeof(CBACnetAddress), typeof(CBACnetAddress), typeof(CBACnetServiceIHave) };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(CBACnetAddress), typeof(CBACnetAddress), typeof(CBACnetServiceCOVNotificationRequest) };
  private static Type[] swigMethodTypes3 = new Type[]{ typeof(CBACnetAddress), typeof(CBACnetAddress), typeof(CBACnetServiceEventNotificationRequest) };
  private static Type[] swigMethodTypes4 = new Type[]{ typeof(CBACnetAddress), typeof(CBACnetAddress), typeof(CBACnetServicePrivateTransferRequest) };
  private static Type[] swigMethodTypes5 = new Type[]{ typeof(CBACnetAddress), typeof(CBACnetAddress), typeof(CBACnetServiceTextMessageRequest) };
  private static Type[] swigMethodTypes6 = new Type[]{ typeof(CBACnetAddress), typeof(CBACnetAddress), typeof(CBACnetServiceTimeSynchronization) };
  private static Type[] swigMethodTypes7 = new Type[]{ typeof(CBACnetAddress), typeof(CBACnetAddress), typeof(CBACnetServiceWhoHas) };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(CBACnetAddress), typeof(CBACnetAddress), typeof(CBACnetServiceWhoIs) };
  private static Type[] swigMethodTypes9 = new Type[]{ typeof(CBACnetAddress), typeof(CBACnetAddress), typeof(CBACnetServiceUtcTimeSynchronization) };
}

}
