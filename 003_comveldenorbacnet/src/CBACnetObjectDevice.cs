/*
 * Wraps a native BACnet device object held through a handle, passing every property read and write
 * through BACnCSharpPINVOKE. Getters that return strings, sequences or date-times wrap the
 * returned native pointer in a new managed object that owns it. The virtual callbacks run in both
 * directions. Managed callers reach the native code through the override methods. Native code
 * reaches a managed subclass through delegates that SwigDirectorConnect registers once, at
 * construction. Dispose frees the native object only while this wrapper owns it, then lets the
 * base class release its share.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed handle for one native device object; derive from it and override the On* callbacks or
/// SetEvents to have native code call back into C#.
/// </summary>
public class CBACnetObjectDevice : CBACnetObjectContainer {
  /// <summary>
  /// The base class gets the pointer converted by CBACnetObjectDeviceUpcast while this class keeps
  /// the raw one, so each level passes its own view of the same native object to its own entry
  /// points. cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  internal CBACnetObjectDevice(IntPtr cPtr, bool cMemoryOwn) : base(BACnCSharpPINVOKE.CBACnetObjectDeviceUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native code receives a null pointer instead of the
  /// call failing in managed code.
  /// </summary>
  internal static HandleRef getCPtr(CBACnetObjectDevice obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~CBACnetObjectDevice() {
    Dispose();
  }

  /// <summary>
  /// Locks the instance so a direct call and the finalizer cannot both run the delete at the same
  /// time.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      // Deletes only when the handle is non-zero and this wrapper owns the memory, so wrappers
      // built with cMemoryOwn false never free the object.
      if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        // Ownership is cleared before the delete, so a second Dispose skips this branch and the
        // native object is never deleted twice.
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetObjectDevice(swigCPtr);
      }
      // Zeroing the handle happens whether or not a delete ran, so any later call on this wrapper
      // passes a null pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      // The base class runs its own release after this level has finished with the pointer.
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a new native device that this wrapper owns, then registers the overridden callbacks.
  /// The native object must exist before SwigDirectorConnect runs, because that method passes
  /// swigCPtr.
  /// </summary>
  public CBACnetObjectDevice() : this(BACnCSharpPINVOKE.new_CBACnetObjectDevice__SWIG_0(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Builds the native object from the pointer held by pSrc; ownership and callback registration
  /// match the parameterless constructor.
  /// </summary>
  public CBACnetObjectDevice(SWIGTYPE_p_p_void pSrc) : this(BACnCSharpPINVOKE.new_CBACnetObjectDevice__SWIG_1(SWIGTYPE_p_p_void.getCPtr(pSrc)), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// The returned wrapper owns the native string it wraps, so disposing it deletes that string. The
  /// same holds for every getter here that returns a wrapped object.
  /// </summary>
  public CBACnetCharacterString GetVendorName() {
    CBACnetCharacterString ret = new CBACnetCharacterString(BACnCSharpPINVOKE.CBACnetObjectDevice_GetVendorName(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Integer properties pass straight through; no range is checked on either side of the managed
  /// boundary.
  /// </summary>
  public int GetNetwork() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectDevice_GetNetwork(swigCPtr);
    return ret;
  }

  public void SetNetwork(int network) {
    BACnCSharpPINVOKE.CBACnetObjectDevice_SetNetwork(swigCPtr, network);
  }

  public int GetVendorIdentifier() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectDevice_GetVendorIdentifier(swigCPtr);
    return ret;
  }

  public void SetVendorIdentifier(int vendorIdentifier) {
    BACnCSharpPINVOKE.CBACnetObjectDevice_SetVendorIdentifier(swigCPtr, vendorIdentifier);
  }

  public CBACnetCharacterString GetModelName() {
    CBACnetCharacterString ret = new CBACnetCharacterString(BACnCSharpPINVOKE.CBACnetObjectDevice_GetModelName(swigCPtr), true);
    return ret;
  }

  public CBACnetCharacterString GetFirmwareRevision() {
    CBACnetCharacterString ret = new CBACnetCharacterString(BACnCSharpPINVOKE.CBACnetObjectDevice_GetFirmwareRevision(swigCPtr), true);
    return ret;
  }

  public CBACnetCharacterString GetApplicationSoftwareVersion() {
    CBACnetCharacterString ret = new CBACnetCharacterString(BACnCSharpPINVOKE.CBACnetObjectDevice_GetApplicationSoftwareVersion(swigCPtr), true);
    return ret;
  }

  public CBACnetCharacterString GetLocation() {
    CBACnetCharacterString ret = new CBACnetCharacterString(BACnCSharpPINVOKE.CBACnetObjectDevice_GetLocation(swigCPtr), true);
    return ret;
  }

  public int GetProtocolVersion() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectDevice_GetProtocolVersion(swigCPtr);
    return ret;
  }

  public void SetProtocolVersion(int protocolVersion) {
    BACnCSharpPINVOKE.CBACnetObjectDevice_SetProtocolVersion(swigCPtr, protocolVersion);
  }

  public int GetProtocolRevision() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectDevice_GetProtocolRevision(swigCPtr);
    return ret;
  }

  public void SetProtocolRevision(int protocolRevision) {
    BACnCSharpPINVOKE.CBACnetObjectDevice_SetProtocolRevision(swigCPtr, protocolRevision);
  }

  public int GetProtocolConformanceClass() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectDevice_GetProtocolConformanceClass(swigCPtr);
    return ret;
  }

  public void SetProtocolConformanceClass(int protocolConformanceClass) {
    BACnCSharpPINVOKE.CBACnetObjectDevice_SetProtocolConformanceClass(swigCPtr, protocolConformanceClass);
  }

  public bool GetDaylightSavingsStatus() {
    bool ret = BACnCSharpPINVOKE.CBACnetObjectDevice_GetDaylightSavingsStatus(swigCPtr);
    return ret;
  }

  public void SetDaylightSavingsStatus(bool daylightSavingsStatus) {
    BACnCSharpPINVOKE.CBACnetObjectDevice_SetDaylightSavingsStatus(swigCPtr, daylightSavingsStatus);
  }

  public int GetApduSegmentTimeout() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectDevice_GetApduSegmentTimeout(swigCPtr);
    return ret;
  }

  public void SetApduSegmentTimeout(int apduSegmentTimeout) {
    BACnCSharpPINVOKE.CBACnetObjectDevice_SetApduSegmentTimeout(swigCPtr, apduSegmentTimeout);
  }

  public int GetApduTimeout() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectDevice_GetApduTimeout(swigCPtr);
    return ret;
  }

  public void SetApduTimeout(int apduTimeout) {
    BACnCSharpPINVOKE.CBACnetObjectDevice_SetApduTimeout(swigCPtr, apduTimeout);
  }

  public int GetNumberOfAPDUretries() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectDevice_GetNumberOfAPDUretries(swigCPtr);
    return ret;
  }

  public void SetNumberOfAPDUretries(int numberOfAPDUretries) {
    BACnCSharpPINVOKE.CBACnetObjectDevice_SetNumberOfAPDUretries(swigCPtr, numberOfAPDUretries);
  }

  public int GetMaxAPDUlengthAccepted() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectDevice_GetMaxAPDUlengthAccepted(swigCPtr);
    return ret;
  }

  public void SetMaxAPDUlengthAccepted(int maxAPDUlengthAccepted) {
    BACnCSharpPINVOKE.CBACnetObjectDevice_SetMaxAPDUlengthAccepted(swigCPtr, maxAPDUlengthAccepted);
  }

  public int GetMaxSegmentsAccepted() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectDevice_GetMaxSegmentsAccepted(swigCPtr);
    return ret;
  }

  public void SetMaxSegmentsAccepted(int maxSegmentsAccepted) {
    BACnCSharpPINVOKE.CBACnetObjectDevice_SetMaxSegmentsAccepted(swigCPtr, maxSegmentsAccepted);
  }

  /// <summary>
  /// Sequence getters follow the same ownership rule as the string getters: the caller's wrapper
  /// owns what the native call returns.
  /// </summary>
  public CSequenceOfBACnetRecipient GetTimeSynchronizationRecipients() {
    CSequenceOfBACnetRecipient ret = new CSequenceOfBACnetRecipient(BACnCSharpPINVOKE.CBACnetObjectDevice_GetTimeSynchronizationRecipients(swigCPtr), true);
    return ret;
  }

  public CSequenceOfCharacterString GetPorts() {
    CSequenceOfCharacterString ret = new CSequenceOfCharacterString(BACnCSharpPINVOKE.CBACnetObjectDevice_GetPorts(swigCPtr), true);
    return ret;
  }

  public CSequenceOfBACnetAddressBinding GetDeviceAddressBindings() {
    CSequenceOfBACnetAddressBinding ret = new CSequenceOfBACnetAddressBinding(BACnCSharpPINVOKE.CBACnetObjectDevice_GetDeviceAddressBindings(swigCPtr), true);
    return ret;
  }

  public CSequenceOfBACnetObjectIdentifier GetConfigurationFiles() {
    CSequenceOfBACnetObjectIdentifier ret = new CSequenceOfBACnetObjectIdentifier(BACnCSharpPINVOKE.CBACnetObjectDevice_GetConfigurationFiles(swigCPtr), true);
    return ret;
  }

  public int GetBackupFailureTimeout() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectDevice_GetBackupFailureTimeout(swigCPtr);
    return ret;
  }

  public void SetBackupFailureTimeout(int backupFailureTimeout) {
    BACnCSharpPINVOKE.CBACnetObjectDevice_SetBackupFailureTimeout(swigCPtr, backupFailureTimeout);
  }

  public int GetDatabaseRevision() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectDevice_GetDatabaseRevision(swigCPtr);
    return ret;
  }

  public void SetDatabaseRevision(int databaseRevision) {
    BACnCSharpPINVOKE.CBACnetObjectDevice_SetDatabaseRevision(swigCPtr, databaseRevision);
  }

  /// <summary>
  /// The result is a new owning wrapper, so each call returns a separate managed object.
  /// </summary>
  public CBACnetDateTime GetLastRestoreTime() {
    CBACnetDateTime ret = new CBACnetDateTime(BACnCSharpPINVOKE.CBACnetObjectDevice_GetLastRestoreTime(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The native int is cast to the enum without a check, so a value with no matching member comes
  /// back as an unnamed enum value.
  /// </summary>
  public BACnetSegmentation GetSegmentationSupported() {
    BACnetSegmentation ret = (BACnetSegmentation)BACnCSharpPINVOKE.CBACnetObjectDevice_GetSegmentationSupported(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The enum goes across as its underlying int.
  /// </summary>
  public void SetSegmentationSupported(BACnetSegmentation segmentationSupported) {
    BACnCSharpPINVOKE.CBACnetObjectDevice_SetSegmentationSupported(swigCPtr, (int)segmentationSupported);
  }

  /// <summary>
  /// An exact CBACnetObjectDevice calls the native virtual. A subclass calls the explicit entry
  /// instead, which reaches the native implementation directly; going through the virtual would
  /// come back through the registered delegate into the override again. Every callback override
  /// below uses the same test.
  /// </summary>
  public override void OnCreate() {
    if (GetType() == typeof(CBACnetObjectDevice)) BACnCSharpPINVOKE.CBACnetObjectDevice_OnCreate(swigCPtr);
    else BACnCSharpPINVOKE.CBACnetObjectDevice_OnCreateSwigExplicitCBACnetObjectDevice(swigCPtr);
  }

  public override void OnDelete() {
    if (GetType() == typeof(CBACnetObjectDevice)) BACnCSharpPINVOKE.CBACnetObjectDevice_OnDelete(swigCPtr);
    else BACnCSharpPINVOKE.CBACnetObjectDevice_OnDeleteSwigExplicitCBACnetObjectDevice(swigCPtr);
  }

  /// <summary>
  /// Returns the native result of whichever entry point the runtime-type test chooses.
  /// </summary>
  public override bool OnRun() {
    bool ret = (GetType() == typeof(CBACnetObjectDevice)) ? BACnCSharpPINVOKE.CBACnetObjectDevice_OnRun(swigCPtr) : BACnCSharpPINVOKE.CBACnetObjectDevice_OnRunSwigExplicitCBACnetObjectDevice(swigCPtr);
    return ret;
  }

  /// <summary>
  /// value and errorArgs go across as raw pointers, and a null wrapper becomes a null pointer
  /// through getCPtr.
  /// </summary>
  public override bool OnReadProperty(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
    bool ret = (GetType() == typeof(CBACnetObjectDevice)) ? BACnCSharpPINVOKE.CBACnetObjectDevice_OnReadProperty(swigCPtr, (int)propertyIdentifier, arrayIndex, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs)) : BACnCSharpPINVOKE.CBACnetObjectDevice_OnReadPropertySwigExplicitCBACnetObjectDevice(swigCPtr, (int)propertyIdentifier, arrayIndex, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    // If a managed exception was recorded during the native call, it is rethrown here, so it
    // reaches the caller instead of being lost at the native boundary.
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool OnWriteProperty(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, int priority, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
    bool ret = (GetType() == typeof(CBACnetObjectDevice)) ? BACnCSharpPINVOKE.CBACnetObjectDevice_OnWriteProperty(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs)) : BACnCSharpPINVOKE.CBACnetObjectDevice_OnWritePropertySwigExplicitCBACnetObjectDevice(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This callback has no return value, but it still checks for a pending exception after the
  /// native call, as the read and write callbacks do.
  /// </summary>
  public override void OnWritePropertyComplete(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, int priority, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
    if (GetType() == typeof(CBACnetObjectDevice)) BACnCSharpPINVOKE.CBACnetObjectDevice_OnWritePropertyComplete(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    else BACnCSharpPINVOKE.CBACnetObjectDevice_OnWritePropertyCompleteSwigExplicitCBACnetObjectDevice(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Follows the same dispatch rule as OnCreate, with activate passed through unchanged.
  /// </summary>
  public override void SetEvents(bool activate) {
    if (GetType() == typeof(CBACnetObjectDevice)) BACnCSharpPINVOKE.CBACnetObjectDevice_SetEvents(swigCPtr, activate);
    else BACnCSharpPINVOKE.CBACnetObjectDevice_SetEventsSwigExplicitCBACnetObjectDevice(swigCPtr, activate);
  }

  /// <summary>
  /// Builds a delegate only for each callback that a subclass actually overrides; the rest stay
  /// null. All eleven slots go to native code in one call, and native code decides from them which
  /// calls to route back to C#.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("SetEvents", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCBACnetObjectDevice_0(SwigDirectorSetEvents);
    if (SwigDerivedClassHasMethod("OnCreate", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateCBACnetObjectDevice_1(SwigDirectorOnCreate);
    if (SwigDerivedClassHasMethod("OnDelete", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateCBACnetObjectDevice_2(SwigDirectorOnDelete);
    if (SwigDerivedClassHasMethod("OnRun", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateCBACnetObjectDevice_3(SwigDirectorOnRun);
    if (SwigDerivedClassHasMethod("OnReadProperty", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateCBACnetObjectDevice_4(SwigDirectorOnReadProperty);
    if (SwigDerivedClassHasMethod("OnWriteProperty", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateCBACnetObjectDevice_5(SwigDirectorOnWriteProperty);
    if (SwigDerivedClassHasMethod("OnWritePropertyComplete", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateCBACnetObjectDevice_6(SwigDirectorOnWritePropertyComplete);
    // The OnPresentValue callbacks and Destroy are not overridden in this class, so the reflection
    // check finds them in a base class unless a subclass declares them.
    if (SwigDerivedClassHasMethod("OnPresentValueBeginUpdates", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateCBACnetObjectDevice_7(SwigDirectorOnPresentValueBeginUpdates);
    if (SwigDerivedClassHasMethod("OnPresentValueEndUpdates", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateCBACnetObjectDevice_8(SwigDirectorOnPresentValueEndUpdates);
    if (SwigDerivedClassHasMethod("OnPresentValueRequest", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateCBACnetObjectDevice_9(SwigDirectorOnPresentValueRequest);
    if (SwigDerivedClassHasMethod("Destroy", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateCBACnetObjectDevice_10(SwigDirectorDestroy);
    // The delegates are kept in instance fields so they stay reachable for as long as this wrapper
    // lives, while native code holds their function pointers.
    BACnCSharpPINVOKE.CBACnetObjectDevice_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10);
  }

  /// <summary>
  /// Looks up the method by name and exact parameter types across public and non-public instance
  /// members. It returns true only when the declaring type is a strict subclass. For a plain
  /// CBACnetObjectDevice every lookup finds a declaration in this class or a base class, so nothing
  /// is registered.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CBACnetObjectDevice));
    return hasDerivedMethod;
  }

  private void SwigDirectorSetEvents(bool activate) {
    SetEvents(activate);
  }

  private void SwigDirectorOnCreate() {
    OnCreate();
  }

  private void SwigDirectorOnDelete() {
    OnDelete();
  }

  private bool SwigDirectorOnRun() {
    return OnRun();
  }

  /// <summary>
  /// Native code calls this through swigDelegate4. The int is cast back to the enum, and the
  /// pointers are wrapped without ownership, so these wrappers never free the native value or error
  /// arguments.
  /// </summary>
  private bool SwigDirectorOnReadProperty(int propertyIdentifier, int arrayIndex, IntPtr value, IntPtr errorArgs) {
    return OnReadProperty((BACnetPropertyIdentifier)propertyIdentifier, arrayIndex, new CBACnetAny(value, false), new CObjectAccessErrorArgs(errorArgs, false));
  }

  /// <summary>
  /// Same conversion as the read callback, with priority passed through unchanged.
  /// </summary>
  private bool SwigDirectorOnWriteProperty(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs) {
    return OnWriteProperty((BACnetPropertyIdentifier)propertyIdentifier, arrayIndex, priority, new CBACnetAny(value, false), new CObjectAccessErrorArgs(errorArgs, false));
  }

  private void SwigDirectorOnWritePropertyComplete(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs) {
    OnWritePropertyComplete((BACnetPropertyIdentifier)propertyIdentifier, arrayIndex, priority, new CBACnetAny(value, false), new CObjectAccessErrorArgs(errorArgs, false));
  }

  /// <summary>
  /// The argument wrapper does not own args, which stay with native code.
  /// </summary>
  private void SwigDirectorOnPresentValueBeginUpdates(IntPtr args) {
    OnPresentValueBeginUpdates(new CObjectAccessBeginUpdateArgs(args, false));
  }

  private void SwigDirectorOnPresentValueEndUpdates() {
    OnPresentValueEndUpdates();
  }

  private void SwigDirectorOnPresentValueRequest(IntPtr args) {
    OnPresentValueRequest(new CObjectAccessPresentValueRequestArgs(args, false));
  }

  /// <summary>
  /// Reached only if a subclass overrides Destroy, since otherwise its delegate slot stays null.
  /// </summary>
  private void SwigDirectorDestroy() {
    Destroy();
  }

  /// <summary>
  /// Each delegate signature matches, by its number, the swigDelegate field and the swigMethodTypes
  /// array with the same index. Enums and wrapped objects appear here as ints and raw pointers, in
  /// the form native code passes them.
  /// </summary>
  public delegate void SwigDelegateCBACnetObjectDevice_0(bool activate);
  public delegate void SwigDelegateCBACnetObjectDevice_1();
  public delegate void SwigDelegateCBACnetObjectDevice_2();
  public delegate bool SwigDelegateCBACnetObjectDevice_3();
  public delegate bool SwigDelegateCBACnetObjectDevice_4(int propertyIdentifier, int arrayIndex, IntPtr value, IntPtr errorArgs);
  public delegate bool SwigDelegateCBACnetObjectDevice_5(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs);
  public delegate void SwigDelegateCBACnetObjectDevice_6(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs);
  public delegate void SwigDelegateCBACnetObjectDevice_7(IntPtr args);
  public delegate void SwigDelegateCBACnetObjectDevice_8();
  public delegate void SwigDelegateCBACnetObjectDevice_9(IntPtr args);
  public delegate void SwigDelegateCBACnetObjectDevice_10();

  /// <summary>
  /// Raw pointer to the native device object, not the upcast pointer held by the base class; it
  /// becomes zero after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Holds a delegate only when SetEvents is overridden, and null otherwise; fields 1 to 10 follow
  /// the same pattern for their callbacks.
  /// </summary>
  private SwigDelegateCBACnetObjectDevice_0 swigDelegate0;
  private SwigDelegateCBACnetObjectDevice_1 swigDelegate1;
  private SwigDelegateCBACnetObjectDevice_2 swigDelegate2;
  private SwigDelegateCBACnetObjectDevice_3 swigDelegate3;
  private SwigDelegateCBACnetObjectDevice_4 swigDelegate4;
  private SwigDelegateCBACnetObjectDevice_5 swigDelegate5;
  private SwigDelegateCBACnetObjectDevice_6 swigDelegate6;
  private SwigDelegateCBACnetObjectDevice_7 swigDelegate7;
  private SwigDelegateCBACnetObjectDevice_8 swigDelegate8;
  private SwigDelegateCBACnetObjectDevice_9 swigDelegate9;
  private SwigDelegateCBACnetObjectDevice_10 swigDelegate10;

  /// <summary>
  /// Parameter lists for the reflection lookup, one per callback and in the same order as the
  /// delegates; an empty array matches only a method with no parameters.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(bool) };
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{  };
  private static Type[] swigMethodTypes3 = new Type[]{  };
  /// <summary>
  /// These types must match the override's managed signature exactly, with the enum and wrapper
  /// types rather than the int and IntPtr of the delegate; otherwise GetMethod will not find the
  /// method.
  /// </summary>
  private static Type[] swigMethodTypes4 = new Type[]{ typeof(BACnetPropertyIdentifier), typeof(int), typeof(CBACnetAny), typeof(CObjectAccessErrorArgs) };
  private static Type[] swigMethodTypes5 = new Type[]{ typeof(BACnetPropertyIdentifier), typeof(int), typeof(int), typeof(CBACnetAny), typeof(CObjectAccessErrorArgs) };
  private static Type[] swigMethodTypes6 = new Type[]{ typeof(BACnetPropertyIdentifier), typeof(int), typeof(int), typeof(CBACnetAny), typeof(CObjectAccessErrorArgs) };
  private static Type[] swigMethodTypes7 = new Type[]{ typeof(CObjectAccessBeginUpdateArgs) };
  private static Type[] swigMethodTypes8 = new Type[]{  };
  private static Type[] swigMethodTypes9 = new Type[]{ typeof(CObjectAccessPresentValueRequestArgs) };
  private static Type[] swigMethodTypes10 = new Type[]{  };
}

}
