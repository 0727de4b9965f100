/*
 * Wraps a native BACnet value parser in a disposable managed object and lets C# subclasses receive
 * its callbacks. The public constructor creates and owns the native parser. It then uses
 * reflection to find which On methods the runtime type overrides, and gives the native side one
 * delegate for each overridden callback and null for the rest. When native code invokes a
 * delegate, a private trampoline wraps the raw argument pointer in a non-owning handler object and
 * calls the matching virtual method. Property identifier, object type and array index are simple
 * get and set passthroughs to the native parser, and Dispose deletes the native parser only when
 * this wrapper owns it.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// To receive callbacks, subclass this and override the On methods. Overrides must keep the exact
/// parameter types, because the director check finds them by name and signature.
/// </summary>
public class CBACnetAnyParser : IDisposable {
  /// <summary>
  /// Holds the native parser address paired with this wrapper. HandleRef keeps the wrapper
  /// reachable until each P/Invoke call that uses it returns. Dispose resets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native parser. The public constructor sets it to
  /// true and the internal constructor takes it from the caller. Dispose clears it before deleting,
  /// so a repeated call cannot delete twice.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Delegates 0 to 20 stay in fields for the life of the wrapper because native code holds them as
  /// function pointers after SwigDirectorConnect. Without a managed reference the garbage collector
  /// could reclaim them. Each index matches the swigMethodTypes array and the On method in the same
  /// position.
  /// </summary>
  private SwigDelegateCBACnetAnyParser_0 swigDelegate0;
  private SwigDelegateCBACnetAnyParser_1 swigDelegate1;
  private SwigDelegateCBACnetAnyParser_2 swigDelegate2;
  private SwigDelegateCBACnetAnyParser_3 swigDelegate3;
  private SwigDelegateCBACnetAnyParser_4 swigDelegate4;
  private SwigDelegateCBACnetAnyParser_5 swigDelegate5;
  private SwigDelegateCBACnetAnyParser_6 swigDelegate6;
  private SwigDelegateCBACnetAnyParser_7 swigDelegate7;
  private SwigDelegateCBACnetAnyParser_8 swigDelegate8;
  private SwigDelegateCBACnetAnyParser_9 swigDelegate9;
  private SwigDelegateCBACnetAnyParser_10 swigDelegate10;
  private SwigDelegateCBACnetAnyParser_11 swigDelegate11;
  private SwigDelegateCBACnetAnyParser_12 swigDelegate12;
  private SwigDelegateCBACnetAnyParser_13 swigDelegate13;
  private SwigDelegateCBACnetAnyParser_14 swigDelegate14;
  private SwigDelegateCBACnetAnyParser_15 swigDelegate15;
  private SwigDelegateCBACnetAnyParser_16 swigDelegate16;
  private SwigDelegateCBACnetAnyParser_17 swigDelegate17;
  private SwigDelegateCBACnetAnyParser_18 swigDelegate18;
  private SwigDelegateCBACnetAnyParser_19 swigDelegate19;
  private SwigDelegateCBACnetAnyParser_20 swigDelegate20;

  /// <summary>
  /// Wraps an existing native pointer without calling SwigDirectorConnect, so managed overrides are
  /// not wired up for objects built this way. Pass false for cMemoryOwn when something else deletes
  /// the native object.
  /// </summary>
  internal CBACnetAnyParser(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null wrapper, so a null parser reaches native code as a zero
  /// pointer instead of throwing here.
  /// </summary>
  internal static HandleRef getCPtr(CBACnetAnyParser obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer goes through the same Dispose path, so undisposed wrappers follow the same
  /// ownership rules.
  /// </summary>
  ~CBACnetAnyParser() {
    Dispose();
  }

  /// <summary>
  /// The lock serialises concurrent calls. After the first call the handle is zero, so later calls
  /// only reset fields. Example: an owned wrapper disposed twice deletes the native parser on the
  /// first call, and the second call sees a zero handle and skips deletion.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      // Deletion needs both a live handle and ownership, so a wrapper built with cMemoryOwn false
      // never deletes the native parser.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        // Ownership is cleared before the native delete, so it is already gone even if the delete
        // call throws.
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetAnyParser(swigCPtr);
      }
      // The handle is reset whether or not the object was owned, so a non-owning wrapper also
      // stops referring to the native parser after Dispose.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      // Once disposed there is nothing left for the finalizer to release, so finalization is
      // suppressed.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates a native parser owned by this wrapper. The chained constructor runs first, so swigCPtr
  /// is valid before the director is connected.
  /// </summary>
  public CBACnetAnyParser() : this(BACnCSharpPINVOKE.new_CBACnetAnyParser(), true) {
    // Inside a constructor, GetType already reports the most-derived class, which lets the
    // reflection check see overrides in a subclass that is still being constructed.
    SwigDirectorConnect();
  }

  /// <summary>
  /// Each call creates a new CBACnetAny built with ownership true around the pointer that native
  /// code returns, so that wrapper is responsible for the native value.
  /// </summary>
  public CBACnetAny GetSource() {
    CBACnetAny ret = new CBACnetAny(BACnCSharpPINVOKE.CBACnetAnyParser_GetSource(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Uses the same ownership as GetSource: every call gives a new owning CBACnetAny wrapper.
  /// </summary>
  public CBACnetAny GetDestination() {
    CBACnetAny ret = new CBACnetAny(BACnCSharpPINVOKE.CBACnetAnyParser_GetDestination(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The native integer is cast straight to the enum, so an int with no named member comes back as
  /// an unnamed enum value rather than failing.
  /// </summary>
  public BACnetPropertyIdentifier GetPropertyIdentifier() {
    BACnetPropertyIdentifier ret = (BACnetPropertyIdentifier)BACnCSharpPINVOKE.CBACnetAnyParser_GetPropertyIdentifier(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The enum is passed as its underlying int, and this wrapper forwards any value without checking
  /// it.
  /// </summary>
  public void SetPropertyIdentifier(BACnetPropertyIdentifier data) {
    BACnCSharpPINVOKE.CBACnetAnyParser_SetPropertyIdentifier(swigCPtr, (int)data);
  }

  public BACnetObjectType GetObjectType() {
    BACnetObjectType ret = (BACnetObjectType)BACnCSharpPINVOKE.CBACnetAnyParser_GetObjectType(swigCPtr);
    return ret;
  }

  public void SetObjectType(BACnetObjectType data) {
    BACnCSharpPINVOKE.CBACnetAnyParser_SetObjectType(swigCPtr, (int)data);
  }

  /// <summary>
  /// Simple passthrough of the native array index, with no range check in this wrapper.
  /// </summary>
  public int GetPropertyArrayIndex() {
    int ret = BACnCSharpPINVOKE.CBACnetAnyParser_GetPropertyArrayIndex(swigCPtr);
    return ret;
  }

  public void SetPropertyArrayIndex(int data) {
    BACnCSharpPINVOKE.CBACnetAnyParser_SetPropertyArrayIndex(swigCPtr, data);
  }

  /// <summary>
  /// Every On method follows this pattern. An exact CBACnetAnyParser instance uses the normal
  /// native virtual call. A subclass uses the explicit base entry instead, so that base.OnNull
  /// called from an override runs the native default. Otherwise the call would be dispatched back
  /// through the director into the override itself and recurse.
  /// </summary>
  public virtual int OnNull(CBACnetAnyNullHandler args) {
    int ret = (GetType() == typeof(CBACnetAnyParser)) ? BACnCSharpPINVOKE.CBACnetAnyParser_OnNull(swigCPtr, CBACnetAnyNullHandler.getCPtr(args)) : BACnCSharpPINVOKE.CBACnetAnyParser_OnNullSwigExplicitCBACnetAnyParser(swigCPtr, CBACnetAnyNullHandler.getCPtr(args));
    // Exceptions raised during the native call are held as pending and rethrown here in managed
    // code after the native call has returned.
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int OnBoolean(CBACnetAnyBooleanHandler args) {
    int ret = (GetType() == typeof(CBACnetAnyParser)) ? BACnCSharpPINVOKE.CBACnetAnyParser_OnBoolean(swigCPtr, CBACnetAnyBooleanHandler.getCPtr(args)) : BACnCSharpPINVOKE.CBACnetAnyParser_OnBooleanSwigExplicitCBACnetAnyParser(swigCPtr, CBACnetAnyBooleanHandler.getCPtr(args));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int OnUnsignedInteger(CBACnetAnyUnsignedHandler args) {
    int ret = (GetType() == typeof(CBACnetAnyParser)) ? BACnCSharpPINVOKE.CBACnetAnyParser_OnUnsignedInteger(swigCPtr, CBACnetAnyUnsignedHandler.getCPtr(args)) : BACnCSharpPINVOKE.CBACnetAnyParser_OnUnsignedIntegerSwigExplicitCBACnetAnyParser(swigCPtr, CBACnetAnyUnsignedHandler.getCPtr(args));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int OnSignedInteger(CBACnetAnySignedHandler args) {
    int ret = (GetType() == typeof(CBACnetAnyParser)) ? BACnCSharpPINVOKE.CBACnetAnyParser_OnSignedInteger(swigCPtr, CBACnetAnySignedHandler.getCPtr(args)) : BACnCSharpPINVOKE.CBACnetAnyParser_OnSignedIntegerSwigExplicitCBACnetAnyParser(swigCPtr, CBACnetAnySignedHandler.getCPtr(args));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int OnReal(CBACnetAnyRealHandler args) {
    int ret = (GetType() == typeof(CBACnetAnyParser)) ? BACnCSharpPINVOKE.CBACnetAnyParser_OnReal(swigCPtr, CBACnetAnyRealHandler.getCPtr(args)) : BACnCSharpPINVOKE.CBACnetAnyParser_OnRealSwigExplicitCBACnetAnyParser(swigCPtr, CBACnetAnyRealHandler.getCPtr(args));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int OnDouble(CBACnetAnyDoubleHandler args) {
    int ret = (GetType() == typeof(CBACnetAnyParser)) ? BACnCSharpPINVOKE.CBACnetAnyParser_OnDouble(swigCPtr, CBACnetAnyDoubleHandler.getCPtr(args)) : BACnCSharpPINVOKE.CBACnetAnyParser_OnDoubleSwigExplicitCBACnetAnyParser(swigCPtr, CBACnetAnyDoubleHandler.getCPtr(args));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int OnOctetString(CBACnetAnyOctetHandler args) {
    int ret = (GetType() == typeof(CBACnetAnyParser)) ? BACnCSharpPINVOKE.CBACnetAnyParser_OnOctetString(swigCPtr, CBACnetAnyOctetHandler.getCPtr(args)) : BACnCSharpPINVOKE.CBACnetAnyParser_OnOctetStringSwigExplicitCBACnetAnyParser(swigCPtr, CBACnetAnyOctetHandler.getCPtr(args));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int OnCharacterString(CBACnetAnyCharacterStringHandler args) {
    int ret = (GetType() == typeof(CBACnetAnyParser)) ? BACnCSharpPINVOKE.CBACnetAnyParser_OnCharacterString(swigCPtr, CBACnetAnyCharacterStringHandler.getCPtr(args)) : BACnCSharpPINVOKE.CBACnetAnyParser_OnCharacterStringSwigExplicitCBACnetAnyParser(swigCPtr, CBACnetAnyCharacterStringHandler.getCPtr(args));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int OnBitString(CBACnetAnyBitStringHandler args) {
    int ret = (GetType() == typeof(CBACnetAnyParser)) ? BACnCSharpPINVOKE.CBACnetAnyParser_OnBitString(swigCPtr, CBACnetAnyBitStringHandler.getCPtr(args)) : BACnCSharpPINVOKE.CBACnetAnyParser_OnBitStringSwigExplicitCBACnetAnyParser(swigCPtr, CBACnetAnyBitStringHandler.getCPtr(args));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int OnEnumerated(CBACnetAnyEnumeratedHandler args) {
    int ret = (GetType() == typeof(CBACnetAnyParser)) ? BACnCSharpPINVOKE.CBACnetAnyParser_OnEnumerated(swigCPtr, CBACnetAnyEnumeratedHandler.getCPtr(args)) : BACnCSharpPINVOKE.CBACnetAnyParser_OnEnumeratedSwigExplicitCBACnetAnyParser(swigCPtr, CBACnetAnyEnumeratedHandler.getCPtr(args));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int OnDate(CBACnetAnyDateHandler args) {
    int ret = (GetType() == typeof(CBACnetAnyParser)) ? BACnCSharpPINVOKE.CBACnetAnyParser_OnDate(swigCPtr, CBACnetAnyDateHandler.getCPtr(args)) : BACnCSharpPINVOKE.CBACnetAnyParser_OnDateSwigExplicitCBACnetAnyParser(swigCPtr, CBACnetAnyDateHandler.getCPtr(args));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int OnTime(CBACnetAnyTimeHandler args) {
    int ret = (GetType() == typeof(CBACnetAnyParser)) ? BACnCSharpPINVOKE.CBACnetAnyParser_OnTime(swigCPtr, CBACnetAnyTimeHandler.getCPtr(args)) : BACnCSharpPINVOKE.CBACnetAnyParser_OnTimeSwigExplicitCBACnetAnyParser(swigCPtr, CBACnetAnyTimeHandler.getCPtr(args));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int OnObjectIdentifier(CBACnetAnyObjectIdentifierHandler args) {
    int ret = (GetType() == typeof(CBACnetAnyParser)) ? BACnCSharpPINVOKE.CBACnetAnyParser_OnObjectIdentifier(swigCPtr, CBACnetAnyObjectIdentifierHandler.getCPtr(args)) : BACnCSharpPINVOKE.CBACnetAnyParser_OnObjectIdentifierSwigExplicitCBACnetAnyParser(swigCPtr, CBACnetAnyObjectIdentifierHandler.getCPtr(args));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int OnStart(CBACnetAnyStartHandler args) {
    int ret = (GetType() == typeof(CBACnetAnyParser)) ? BACnCSharpPINVOKE.CBACnetAnyParser_OnStart(swigCPtr, CBACnetAnyStartHandler.getCPtr(args)) : BACnCSharpPINVOKE.CBACnetAnyParser_OnStartSwigExplicitCBACnetAnyParser(swigCPtr, CBACnetAnyStartHandler.getCPtr(args));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int OnEnd(CBACnetAnyEndHandler args) {
    int ret = (GetType() == typeof(CBACnetAnyParser)) ? BACnCSharpPINVOKE.CBACnetAnyParser_OnEnd(swigCPtr, CBACnetAnyEndHandler.getCPtr(args)) : BACnCSharpPINVOKE.CBACnetAnyParser_OnEndSwigExplicitCBACnetAnyParser(swigCPtr, CBACnetAnyEndHandler.getCPtr(args));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int OnChoice(CBACnetAnyChoiceHandler args) {
    int ret = (GetType() == typeof(CBACnetAnyParser)) ? BACnCSharpPINVOKE.CBACnetAnyParser_OnChoice(swigCPtr, CBACnetAnyChoiceHandler.getCPtr(args)) : BACnCSharpPINVOKE.CBACnetAnyParser_OnChoiceSwigExplicitCBACnetAnyParser(swigCPtr, CBACnetAnyChoiceHandler.getCPtr(args));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// OnSeperator takes no argument, so its director delegate and reflection signature are both
  /// parameterless.
  /// </summary>
  public virtual int OnSeperator() {
    int ret = (GetType() == typeof(CBACnetAnyParser)) ? BACnCSharpPINVOKE.CBACnetAnyParser_OnSeperator(swigCPtr) : BACnCSharpPINVOKE.CBACnetAnyParser_OnSeperatorSwigExplicitCBACnetAnyParser(swigCPtr);
    return ret;
  }

  public virtual int OnArrayStart(CBACnetAnyArrayStartHandler args) {
    int ret = (GetType() == typeof(CBACnetAnyParser)) ? BACnCSharpPINVOKE.CBACnetAnyParser_OnArrayStart(swigCPtr, CBACnetAnyArrayStartHandler.getCPtr(args)) : BACnCSharpPINVOKE.CBACnetAnyParser_OnArrayStartSwigExplicitCBACnetAnyParser(swigCPtr, CBACnetAnyArrayStartHandler.getCPtr(args));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int OnArrayEnd(CBACnetAnyArrayEndHandler args) {
    int ret = (GetType() == typeof(CBACnetAnyParser)) ? BACnCSharpPINVOKE.CBACnetAnyParser_OnArrayEnd(swigCPtr, CBACnetAnyArrayEndHandler.getCPtr(args)) : BACnCSharpPINVOKE.CBACnetAnyParser_OnArrayEndSwigExplicitCBACnetAnyParser(swigCPtr, CBACnetAnyArrayEndHandler.getCPtr(args));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int OnArrayElementOpen(CBACnetAnyArrayElementOpenHandler args) {
    int ret = (GetType() == typeof(CBACnetAnyParser)) ? BACnCSharpPINVOKE.CBACnetAnyParser_OnArrayElementOpen(swigCPtr, CBACnetAnyArrayElementOpenHandler.getCPtr(args)) : BACnCSharpPINVOKE.CBACnetAnyParser_OnArrayElementOpenSwigExplicitCBACnetAnyParser(swigCPtr, CBACnetAnyArrayElementOpenHandler.getCPtr(args));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int OnArrayElementClose(CBACnetAnyArrayElementCloseHandler args) {
    int ret = (GetType() == typeof(CBACnetAnyParser)) ? BACnCSharpPINVOKE.CBACnetAnyParser_OnArrayElementClose(swigCPtr, CBACnetAnyArrayElementCloseHandler.getCPtr(args)) : BACnCSharpPINVOKE.CBACnetAnyParser_OnArrayElementCloseSwigExplicitCBACnetAnyParser(swigCPtr, CBACnetAnyArrayElementCloseHandler.getCPtr(args));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards both flags unchanged to the native parse and returns its int result as is.
  /// </summary>
  public int Parse(bool sourceFlag, bool destinationFlag) {
    int ret = BACnCSharpPINVOKE.CBACnetAnyParser_Parse(swigCPtr, sourceFlag, destinationFlag);
    return ret;
  }

  /// <summary>
  /// Callback signatures given to native code. Each receives the raw address of the native argument
  /// object and returns the int produced by the matching On method.
  /// </summary>
  public delegate int SwigDelegateCBACnetAnyParser_0(IntPtr args);
  public delegate int SwigDelegateCBACnetAnyParser_1(IntPtr args);
  public delegate int SwigDelegateCBACnetAnyParser_2(IntPtr args);
  public delegate int SwigDelegateCBACnetAnyParser_3(IntPtr args);
  public delegate int SwigDelegateCBACnetAnyParser_4(IntPtr args);
  public delegate int SwigDelegateCBACnetAnyParser_5(IntPtr args);
  public delegate int SwigDelegateCBACnetAnyParser_6(IntPtr args);
  public delegate int SwigDelegateCBACnetAnyParser_7(IntPtr args);
  public delegate int SwigDelegateCBACnetAnyParser_8(IntPtr args);
  public delegate int SwigDelegateCBACnetAnyParser_9(IntPtr args);
  public delegate int SwigDelegateCBACnetAnyParser_10(IntPtr args);
  public delegate int SwigDelegateCBACnetAnyParser_11(IntPtr args);
  public delegate int SwigDelegateCBACnetAnyParser_12(IntPtr args);
  public delegate int SwigDelegateCBACnetAnyParser_13(IntPtr args);
  public delegate int SwigDelegateCBACnetAnyParser_14(IntPtr args);
  public delegate int SwigDelegateCBACnetAnyParser_15(IntPtr args);
  /// <summary>
  /// Index 16 is OnSeperator, the only callback without an argument.
  /// </summary>
  public delegate int SwigDelegateCBACnetAnyParser_16();
  public delegate int SwigDelegateCBACnetAnyParser_17(IntPtr args);
  public delegate int SwigDelegateCBACnetAnyParser_18(IntPtr args);
  public delegate int SwigDelegateCBACnetAnyParser_19(IntPtr args);
  public delegate int SwigDelegateCBACnetAnyParser_20(IntPtr args);

  /// <summary>
  /// Builds one delegate for each On method the runtime type overrides, leaves the others null,
  /// then registers all 21 in one call. Example: a subclass that overrides only OnReal and OnDate
  /// gets swigDelegate4 and swigDelegate10 set, and the other 19 are passed as null.
  /// </summary>
  private void SwigDirectorConnect() {
    // The method name strings must match the declared On method names exactly, because reflection
    // looks them up by name.
    if (SwigDerivedClassHasMethod("OnNull", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCBACnetAnyParser_0(SwigDirectorOnNull);
    if (SwigDerivedClassHasMethod("OnBoolean", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateCBACnetAnyParser_1(SwigDirectorOnBoolean);
    if (SwigDerivedClassHasMethod("OnUnsignedInteger", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateCBACnetAnyParser_2(SwigDirectorOnUnsignedInteger);
    if (SwigDerivedClassHasMethod("OnSignedInteger", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateCBACnetAnyParser_3(SwigDirectorOnSignedInteger);
    if (SwigDerivedClassHasMethod("OnReal", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateCBACnetAnyParser_4(SwigDirectorOnReal);
    if (SwigDerivedClassHasMethod("OnDouble", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateCBACnetAnyParser_5(SwigDirectorOnDouble);
    if (SwigDerivedClassHasMethod("OnOctetString", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateCBACnetAnyParser_6(SwigDirectorOnOctetString);
    if (SwigDerivedClassHasMethod("OnCharacterString", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateCBACnetAnyParser_7(SwigDirectorOnCharacterString);
    if (SwigDerivedClassHasMethod("OnBitString", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateCBACnetAnyParser_8(SwigDirectorOnBitString);
    if (SwigDerivedClassHasMethod("OnEnumerated", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateCBACnetAnyParser_9(SwigDirectorOnEnumerated);
    if (SwigDerivedClassHasMethod("OnDate", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateCBACnetAnyParser_10(SwigDirectorOnDate);
    if (SwigDerivedClassHasMethod("OnTime", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateCBACnetAnyParser_11(SwigDirectorOnTime);
    if (SwigDerivedClassHasMethod("OnObjectIdentifier", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateCBACnetAnyParser_12(SwigDirectorOnObjectIdentifier);
    if (SwigDerivedClassHasMethod("OnStart", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateCBACnetAnyParser_13(SwigDirectorOnStart);
    if (SwigDerivedClassHasMethod("OnEnd", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateCBACnetAnyParser_14(SwigDirectorOnEnd);
    if (SwigDerivedClassHasMethod("OnChoice", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateCBACnetAnyParser_15(SwigDirectorOnChoice);
    if (SwigDerivedClassHasMethod("OnSeperator", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateCBACnetAnyParser_16(SwigDirectorOnSeperator);
    if (SwigDerivedClassHasMethod("OnArrayStart", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateCBACnetAnyParser_17(SwigDirectorOnArrayStart);
    if (SwigDerivedClassHasMethod("OnArrayEnd", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateCBACnetAnyParser_18(SwigDirectorOnArrayEnd);
    if (SwigDerivedClassHasMethod("OnArrayElementOpen", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateCBACnetAnyParser_19(SwigDirectorOnArrayElementOpen);
    if (SwigDerivedClassHasMethod("OnArrayElementClose", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateCBACnetAnyParser_20(SwigDirectorOnArrayElementClose);
    // Argument position tells native code which callback each delegate is, so the order must stay
    // 0 to 20, in step with the delegate types, fields and method names above.
    BACnCSharpPINVOKE.CBACnetAnyParser_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20);
  }

  /// <summary>
  /// Looks up the method on the runtime type by name and exact parameter types, including
  /// non-public instance methods, and reports whether its declaring type is a proper subclass.
  /// Example: for MyParser deriving from CBACnetAnyParser, an OnReal override is declared by
  /// MyParser, so this returns true. An inherited OnNull is declared by CBACnetAnyParser itself,
  /// and IsSubclassOf returns false when a type is compared with itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // A grandchild that inherits an override from an intermediate subclass still counts, because
    // the intermediate type is also a subclass.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CBACnetAnyParser));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this trampoline. The handler wrapper is created with ownership false, so
  /// disposing or finalizing it does not delete the native argument, which this side does not own.
  /// </summary>
  private int SwigDirectorOnNull(IntPtr args) {
    return OnNull(new CBACnetAnyNullHandler(args, false));
  }

  private int SwigDirectorOnBoolean(IntPtr args) {
    return OnBoolean(new CBACnetAnyBooleanHandler(args, false));
  }

  private int SwigDirectorOnUnsignedInteger(IntPtr args) {
    return OnUnsignedInteger(new CBACnetAnyUnsignedHandler(args, false));
  }

  private int SwigDirectorOnSignedInteger(IntPtr args) {
    return OnSignedInteger(new CBACnetAnySignedHandler(args, false));
  }

  private int SwigDirectorOnReal(IntPtr args) {
    return OnReal(new CBACnetAnyRealHandler(args, false));
  }

  private int SwigDirectorOnDouble(IntPtr args) {
    return OnDouble(new CBACnetAnyDoubleHandler(args, false));
  }

  private int SwigDirectorOnOctetString(IntPtr args) {
    return OnOctetString(new CBACnetAnyOctetHandler(args, false));
  }

  private int SwigDirectorOnCharacterString(IntPtr args) {
    return OnCharacterString(new CBACnetAnyCharacterStringHandler(args, false));
  }

  private int SwigDirectorOnBitString(IntPtr args) {
    return OnBitString(new CBACnetAnyBitStringHandler(args, false));
  }

  private int SwigDirectorOnEnumerated(IntPtr args) {
    return OnEnumerated(new CBACnetAnyEnumeratedHandler(args, false));
  }

  private int SwigDirectorOnDate(IntPtr args) {
    return OnDate(new CBACnetAnyDateHandler(args, false));
  }

  private int SwigDirectorOnTime(IntPtr args) {
    return OnTime(new CBACnetAnyTimeHandler(args, false));
  }

  private int SwigDirectorOnObjectIdentifier(IntPtr args) {
    return OnObjectIdentifier(new CBACnetAnyObjectIdentifierHandler(args, false));
  }

  private int SwigDirectorOnStart(IntPtr args) {
    return OnStart(new CBACnetAnyStartHandler(args, false));
  }

  private int SwigDirectorOnEnd(IntPtr args) {
    return OnEnd(new CBACnetAnyEndHandler(args, false));
  }

  private int SwigDirectorOnChoice(IntPtr args) {
    return OnChoice(new CBACnetAnyChoiceHandler(args, false));
  }

  /// <summary>
  /// Parameterless trampoline for delegate 16 that forwards straight to the virtual method.
  /// </summary>
  private int SwigDirectorOnSeperator() {
    return OnSeperator();
  }

  private int SwigDirectorOnArrayStart(IntPtr args) {
    return OnArrayStart(new CBACnetAnyArrayStartHandler(args, false));
  }

  private int SwigDirectorOnArrayEnd(IntPtr args) {
    return OnArrayEnd(new CBACnetAnyArrayEndHandler(args, false));
  }

  private int SwigDirectorOnArrayElementOpen(IntPtr args) {
    return OnArrayElementOpen(new CBACnetAnyArrayElementOpenHandler(args, false));
  }

  private int SwigDirectorOnArrayElementClose(IntPtr args) {
    // Last trampoline, index 20. Adding a callback means extending the delegate types, fields,
    // signatures, trampolines and director_connect argument list together, keeping the same index
    // everywhere.
    return OnArrayElementClose(new CBACnetAnyArrayElementCloseHandler(args, false));
  }

  /// <summary>
  /// Parameter signatures for the reflection lookup, aligned by index with the delegates. Each must
  /// match its On method exactly for the lookup to find the override.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(CBACnetAnyNullHandler) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(CBACnetAnyBooleanHandler) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(CBACnetAnyUnsignedHandler) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(CBACnetAnySignedHandler) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(CBACnetAnyRealHandler) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(CBACnetAnyDoubleHandler) };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(CBACnetAnyOctetHandler) };
  private static Type[] swigMethodTypes7 = new Type[] { typeof(CBACnetAnyCharacterStringHandler) };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(CBACnetAnyBitStringHandler) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(CBACnetAnyEnumeratedHandler) };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(CBACnetAnyDateHandler) };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(CBACnetAnyTimeHandler) };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(CBACnetAnyObjectIdentifierHandler) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(CBACnetAnyStartHandler) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(CBACnetAnyEndHandler) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(CBACnetAnyChoiceHandler) };
  /// <summary>
  /// The empty signature selects the parameterless OnSeperator method.
  /// </summary>
  private static Type[] swigMethodTypes16 = new Type[] {  };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(CBACnetAnyArrayStartHandler) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(CBACnetAnyArrayEndHandler) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(CBACnetAnyArrayElementOpenHandler) };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(CBACnetAnyArrayElementCloseHandler) };
}

}
