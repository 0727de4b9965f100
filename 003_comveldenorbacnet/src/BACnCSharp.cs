/*
 * Wraps native BACnet objects for .NET. Each class holds a pointer to a native instance and
 * forwards every getter, setter and action to a matching BACnCSharpPINVOKE entry point, passing
 * enums across as int and casting them back on return. A per-wrapper ownership flag decides
 * whether Dispose or the finalizer deletes the native instance. Object-returning getters build
 * wrappers that own their pointer, except GetConstructed, which does not. Pointers handed in
 * through the enrolment-summary callback are wrapped without ownership.
 * CBACnetServiceGetEnrolmentSummary also registers delegates with native code so that a C#
 * subclass overriding OnComplete or OnExecute receives those calls.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Keeps no request state in C# fields: every filter, device number and asynchronous setting lives
/// on the native instance. Those values last only as long as that instance, which an owning wrapper
/// deletes on Dispose.
/// </summary>
public class CBACnetServiceGetEnrolmentSummary : IDisposable {
  /// <summary>
  /// HandleRef pairs the pointer with this wrapper, so the wrapper stays reachable for the length
  /// of each native call and its finalizer cannot delete the instance mid-call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for deleting the native instance. Dispose clears
  /// it before deleting, so an explicit Dispose followed by the finalizer deletes once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Delegates handed to native code by SwigDirectorConnect. Holding them in fields keeps them
  /// reachable as long as the wrapper, which native code needs while it calls through them. Each
  /// field stays null when the runtime type does not override the matching method.
  /// </summary>
  private SwigDelegateCBACnetServiceGetEnrolmentSummary_0 swigDelegate0;
  private SwigDelegateCBACnetServiceGetEnrolmentSummary_1 swigDelegate1;

  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn true makes this wrapper delete it on Dispose,
  /// false leaves deletion to whoever else holds it.
  /// </summary>
  internal CBACnetServiceGetEnrolmentSummary(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Maps a null wrapper to a zero handle, so passing null to a native call sends a null pointer
  /// instead of throwing NullReferenceException in C#.
  /// </summary>
  internal static HandleRef getCPtr(CBACnetServiceGetEnrolmentSummary obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only for owning wrappers never disposed explicitly, because Dispose suppresses
  /// finalization.
  /// </summary>
  ~CBACnetServiceGetEnrolmentSummary() {
    Dispose();
  }

  /// <summary>
  /// The lock serializes concurrent Dispose calls on one instance. Afterwards the handle is zero,
  /// so any later method passes a null pointer to native code. A non-owning wrapper only drops its
  /// handle and frees nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetServiceGetEnrolmentSummary(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates a native instance owned by this wrapper, then registers overrides. GetType() already
  /// reports the most-derived type inside this constructor, so a subclass's overrides are found
  /// before its own constructor body runs.
  /// </summary>
  public CBACnetServiceGetEnrolmentSummary() : this(BACnCSharpPINVOKE.new_CBACnetServiceGetEnrolmentSummary(), true) {
    SwigDirectorConnect();
  }

  public virtual void OnComplete() {
    // An exact base instance calls the native virtual method. A subclass calls the explicit base
    // implementation instead, so base.OnComplete() inside an override runs the native default
    // rather than dispatching back into the same override.
    if (GetType() == typeof(CBACnetServiceGetEnrolmentSummary)) BACnCSharpPINVOKE.CBACnetServiceGetEnrolmentSummary_OnComplete(swigCPtr); else BACnCSharpPINVOKE.CBACnetServiceGetEnrolmentSummary_OnCompleteSwigExplicitCBACnetServiceGetEnrolmentSummary(swigCPtr);
  }

  public void SetAsync(BACNET_SERVICE_OPERATION data) {
    // The enum goes across as its int value. GetAsync casts the returned int back, so a number
    // with no named member still comes back as that numeric enum value.
    BACnCSharpPINVOKE.CBACnetServiceGetEnrolmentSummary_SetAsync(swigCPtr, (int)data);
  }

  public BACNET_SERVICE_OPERATION GetAsync() {
    BACNET_SERVICE_OPERATION ret = (BACNET_SERVICE_OPERATION)BACnCSharpPINVOKE.CBACnetServiceGetEnrolmentSummary_GetAsync(swigCPtr);
    return ret;
  }

  public void SetAsyncData(int data) {
    BACnCSharpPINVOKE.CBACnetServiceGetEnrolmentSummary_SetAsyncData(swigCPtr, data);
  }

  public int GetAsyncData() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceGetEnrolmentSummary_GetAsyncData(swigCPtr);
    return ret;
  }

  public ConfirmedRequestStatus GetReadyState() {
    ConfirmedRequestStatus ret = (ConfirmedRequestStatus)BACnCSharpPINVOKE.CBACnetServiceGetEnrolmentSummary_GetReadyState(swigCPtr);
    return ret;
  }

  public void Cancel() {
    BACnCSharpPINVOKE.CBACnetServiceGetEnrolmentSummary_Cancel(swigCPtr);
  }

  /// <summary>
  /// Both overloads return the native int unchanged; the parameterless one uses a separate native
  /// entry point that takes no device number.
  /// </summary>
  public int Execute() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceGetEnrolmentSummary_Execute__SWIG_0(swigCPtr);
    return ret;
  }

  public int Execute(int DeviceID) {
    int ret = BACnCSharpPINVOKE.CBACnetServiceGetEnrolmentSummary_Execute__SWIG_1(swigCPtr, DeviceID);
    return ret;
  }

  public void SetAcknowledgmentFilter(BACnetAcknowledgmentFilter data) {
    BACnCSharpPINVOKE.CBACnetServiceGetEnrolmentSummary_SetAcknowledgmentFilter(swigCPtr, (int)data);
  }

  public void SetEventStateFilter(BACnetEventStateFilter data) {
    BACnCSharpPINVOKE.CBACnetServiceGetEnrolmentSummary_SetEventStateFilter(swigCPtr, (int)data);
  }

  public void SetEventTypeFilter(BACnetEventType data) {
    BACnCSharpPINVOKE.CBACnetServiceGetEnrolmentSummary_SetEventTypeFilter(swigCPtr, (int)data);
  }

  /// <summary>
  /// Priority bounds are passed as plain ints with no range check on the C# side.
  /// </summary>
  public void SetMinPriority(int data) {
    BACnCSharpPINVOKE.CBACnetServiceGetEnrolmentSummary_SetMinPriority(swigCPtr, data);
  }

  public void SetMaxPriority(int data) {
    BACnCSharpPINVOKE.CBACnetServiceGetEnrolmentSummary_SetMaxPriority(swigCPtr, data);
  }

  public void SetNotificationClassFilter(int data) {
    BACnCSharpPINVOKE.CBACnetServiceGetEnrolmentSummary_SetNotificationClassFilter(swigCPtr, data);
  }

  public void SetDeviceID(int data) {
    BACnCSharpPINVOKE.CBACnetServiceGetEnrolmentSummary_SetDeviceID(swigCPtr, data);
  }

  public BACnetAcknowledgmentFilter GetAcknowledgmentFilter() {
    BACnetAcknowledgmentFilter ret = (BACnetAcknowledgmentFilter)BACnCSharpPINVOKE.CBACnetServiceGetEnrolmentSummary_GetAcknowledgmentFilter(swigCPtr);
    return ret;
  }

  public BACnetEventStateFilter GetEventStateFilter() {
    BACnetEventStateFilter ret = (BACnetEventStateFilter)BACnCSharpPINVOKE.CBACnetServiceGetEnrolmentSummary_GetEventStateFilter(swigCPtr);
    return ret;
  }

  public BACnetEventType GetEventTypeFilter() {
    BACnetEventType ret = (BACnetEventType)BACnCSharpPINVOKE.CBACnetServiceGetEnrolmentSummary_GetEventTypeFilter(swigCPtr);
    return ret;
  }

  public int GetMinPriority() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceGetEnrolmentSummary_GetMinPriority(swigCPtr);
    return ret;
  }

  public int GetMaxPriority() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceGetEnrolmentSummary_GetMaxPriority(swigCPtr);
    return ret;
  }

  public int GetNotificationClassFilter() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceGetEnrolmentSummary_GetNotificationClassFilter(swigCPtr);
    return ret;
  }

  public int GetDeviceID() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceGetEnrolmentSummary_GetDeviceID(swigCPtr);
    return ret;
  }

  public CBACnetError GetError() {
    // Each call builds a new owning wrapper around the returned pointer, so disposing or
    // finalizing the CBACnetError runs that class's own native delete path.
    CBACnetError ret = new CBACnetError(BACnCSharpPINVOKE.CBACnetServiceGetEnrolmentSummary_GetError(swigCPtr), true);
    return ret;
  }

  public bool HasError() {
    bool ret = BACnCSharpPINVOKE.CBACnetServiceGetEnrolmentSummary_HasError(swigCPtr);
    return ret;
  }

  public void SetError(BACnetErrorClass errorClass, BACnetErrorCode errorCode) {
    BACnCSharpPINVOKE.CBACnetServiceGetEnrolmentSummary_SetError(swigCPtr, (int)errorClass, (int)errorCode);
  }

  public CBACnetAddress GetAddress() {
    // New owning wrapper per call, like GetError.
    CBACnetAddress ret = new CBACnetAddress(BACnCSharpPINVOKE.CBACnetServiceGetEnrolmentSummary_GetAddress(swigCPtr), true);
    return ret;
  }

  public CBACnetRecipientProcess GetEnrolmentFilter() {
    // New owning wrapper per call; changes made through it act on whatever the returned pointer
    // refers to.
    CBACnetRecipientProcess ret = new CBACnetRecipientProcess(BACnCSharpPINVOKE.CBACnetServiceGetEnrolmentSummary_GetEnrolmentFilter(swigCPtr), true);
    return ret;
  }

  public CSequenceOfEnrolmentSummaryAck GetSequenceOfEnrolmentSummaryAck() {
    // New owning wrapper per call around the native sequence pointer.
    CSequenceOfEnrolmentSummaryAck ret = new CSequenceOfEnrolmentSummaryAck(BACnCSharpPINVOKE.CBACnetServiceGetEnrolmentSummary_GetSequenceOfEnrolmentSummaryAck(swigCPtr), true);
    return ret;
  }

  public void SetServiceOverrideHandler(bool activate) {
    BACnCSharpPINVOKE.CBACnetServiceGetEnrolmentSummary_SetServiceOverrideHandler(swigCPtr, activate);
  }

  public virtual bool OnExecute(CBACnetAddress sourceAddress) {
    // Same base-or-explicit dispatch as OnComplete. A null sourceAddress is sent as a zero pointer
    // by getCPtr.
    bool ret = (GetType() == typeof(CBACnetServiceGetEnrolmentSummary)) ? BACnCSharpPINVOKE.CBACnetServiceGetEnrolmentSummary_OnExecute(swigCPtr, CBACnetAddress.getCPtr(sourceAddress)) : BACnCSharpPINVOKE.CBACnetServiceGetEnrolmentSummary_OnExecuteSwigExplicitCBACnetServiceGetEnrolmentSummary(swigCPtr, CBACnetAddress.getCPtr(sourceAddress));
    // Native code can record an exception during the call instead of unwinding through managed
    // frames; it is rethrown here so the caller sees it as a normal C# exception.
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A delegate is created only for a method the runtime type overrides. For example, a subclass
  /// overriding only OnExecute registers swigDelegate1 and passes null for swigDelegate0.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("OnComplete", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCBACnetServiceGetEnrolmentSummary_0(SwigDirectorOnComplete);
    if (SwigDerivedClassHasMethod("OnExecute", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateCBACnetServiceGetEnrolmentSummary_1(SwigDirectorOnExecute);
    BACnCSharpPINVOKE.CBACnetServiceGetEnrolmentSummary_director_connect(swigCPtr, swigDelegate0, swigDelegate1);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Looks up the instance method with exactly the given parameter types, public or not, so the
    // other signatures with the same name are not picked.
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // DeclaringType is this base class unless a subclass redeclares the method. IsSubclassOf is
    // false for the type itself, so the result is true only for a real override.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CBACnetServiceGetEnrolmentSummary));
    return hasDerivedMethod;
  }

  private void SwigDirectorOnComplete() {
    // Entry point for native code: it routes to the virtual OnComplete, which reaches the subclass
    // override.
    OnComplete();
  }

  private bool SwigDirectorOnExecute(IntPtr sourceAddress) {
    // The native pointer is wrapped with ownership false, so this temporary CBACnetAddress never
    // deletes an address that native code still holds.
    return OnExecute(new CBACnetAddress(sourceAddress, false));
  }

  public delegate void SwigDelegateCBACnetServiceGetEnrolmentSummary_0();
  public delegate bool SwigDelegateCBACnetServiceGetEnrolmentSummary_1(IntPtr sourceAddress);

  /// <summary>
  /// Parameter type lists matching the two overridable signatures: none for OnComplete, one
  /// CBACnetAddress for OnExecute.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] {  };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(CBACnetAddress) };
}

/// <summary>
/// Holds a property identifier, an array index, a priority and a value on a native instance, using
/// the same ownership and disposal rules as the other wrappers.
/// </summary>
public class CBACnetPropertyValue : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CBACnetPropertyValue(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetPropertyValue obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetPropertyValue() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetPropertyValue(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetPropertyValue() : this(BACnCSharpPINVOKE.new_CBACnetPropertyValue(), true) {
  }

  public void SetPropertyIdentifier(BACnetPropertyIdentifier data) {
    BACnCSharpPINVOKE.CBACnetPropertyValue_SetPropertyIdentifier(swigCPtr, (int)data);
  }

  public void SetPropertyArrayIndex(int data) {
    BACnCSharpPINVOKE.CBACnetPropertyValue_SetPropertyArrayIndex(swigCPtr, data);
  }

  public void SetPriority(int data) {
    BACnCSharpPINVOKE.CBACnetPropertyValue_SetPriority(swigCPtr, data);
  }

  public BACnetPropertyIdentifier GetPropertyIdentifier() {
    BACnetPropertyIdentifier ret = (BACnetPropertyIdentifier)BACnCSharpPINVOKE.CBACnetPropertyValue_GetPropertyIdentifier(swigCPtr);
    return ret;
  }

  public int GetPropertyArrayIndex() {
    int ret = BACnCSharpPINVOKE.CBACnetPropertyValue_GetPropertyArrayIndex(swigCPtr);
    return ret;
  }

  public int GetPriority() {
    int ret = BACnCSharpPINVOKE.CBACnetPropertyValue_GetPriority(swigCPtr);
    return ret;
  }

  public CBACnetAny GetPropertyValue() {
    // Returns a new owning CBACnetAny wrapper on each call. Edits through it act on whatever the
    // native pointer refers to.
    CBACnetAny ret = new CBACnetAny(BACnCSharpPINVOKE.CBACnetPropertyValue_GetPropertyValue(swigCPtr), true);
    return ret;
  }

  public int Copy(CBACnetPropertyValue source) {
    // A null source is sent as a zero pointer. The native int result is returned as is, after any
    // exception recorded natively has been rethrown.
    int ret = BACnCSharpPINVOKE.CBACnetPropertyValue_Copy(swigCPtr, CBACnetPropertyValue.getCPtr(source));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

/// <summary>
/// Native value whose active kind is read back with GetChoice. SetNull, SetReal, SetBinary and
/// SetUnsigned each pass only their own argument, and SetChoice sets the kind directly.
/// </summary>
public class CBACnetPriorityValue : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CBACnetPriorityValue(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetPriorityValue obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetPriorityValue() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetPriorityValue(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetPriorityValue() : this(BACnCSharpPINVOKE.new_CBACnetPriorityValue(), true) {
  }

  public void SetNull() {
    BACnCSharpPINVOKE.CBACnetPriorityValue_SetNull(swigCPtr);
  }

  public void SetReal(float data) {
    BACnCSharpPINVOKE.CBACnetPriorityValue_SetReal(swigCPtr, data);
  }

  public void SetBinary(BACnetBinaryPV data) {
    BACnCSharpPINVOKE.CBACnetPriorityValue_SetBinary(swigCPtr, (int)data);
  }

  public void SetUnsigned(int data) {
    BACnCSharpPINVOKE.CBACnetPriorityValue_SetUnsigned(swigCPtr, data);
  }

  public BACnetPriorityValueTypes GetChoice() {
    BACnetPriorityValueTypes ret = (BACnetPriorityValueTypes)BACnCSharpPINVOKE.CBACnetPriorityValue_GetChoice(swigCPtr);
    return ret;
  }

  public void SetChoice(BACnetPriorityValueTypes src) {
    BACnCSharpPINVOKE.CBACnetPriorityValue_SetChoice(swigCPtr, (int)src);
  }

  public float GetReal() {
    float ret = BACnCSharpPINVOKE.CBACnetPriorityValue_GetReal(swigCPtr);
    return ret;
  }

  public BACnetBinaryPV GetBinary() {
    BACnetBinaryPV ret = (BACnetBinaryPV)BACnCSharpPINVOKE.CBACnetPriorityValue_GetBinary(swigCPtr);
    return ret;
  }

  public int GetUnsigned() {
    int ret = BACnCSharpPINVOKE.CBACnetPriorityValue_GetUnsigned(swigCPtr);
    return ret;
  }

  public SWIGTYPE_p_p_void GetConstructed() {
    // Unlike the other object getters, this wraps the pointer without ownership. A zero pointer
    // yields null, so callers must check for null before use.
    IntPtr cPtr = BACnCSharpPINVOKE.CBACnetPriorityValue_GetConstructed(swigCPtr);
    SWIGTYPE_p_p_void ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_p_void(cPtr, false);
    return ret;
  }

  public int Copy(CBACnetPriorityValue source) {
    // Same pattern as CBACnetPropertyValue.Copy: the source pointer may be zero and any native
    // exception is rethrown before the int result returns.
    int ret = BACnCSharpPINVOKE.CBACnetPriorityValue_Copy(swigCPtr, CBACnetPriorityValue.getCPtr(source));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

/// <summary>
/// Collection of property values keyed by device number, object type, instance, property and, in
/// the longer overloads, an array index. Every key overload maps to its own native entry point.
/// </summary>
public class CBACnetObjectPropertyValuesArray : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CBACnetObjectPropertyValuesArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetObjectPropertyValuesArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetObjectPropertyValuesArray() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetObjectPropertyValuesArray(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetObjectPropertyValuesArray() : this(BACnCSharpPINVOKE.new_CBACnetObjectPropertyValuesArray(), true) {
  }

  public CBACnetObjectPropertyValue Add(int DeviceID, BACnetObjectType ObjectType, int Instance, BACnetPropertyIdentifier Property, int ArrayIndex) {
    // Returns a new owning wrapper around the native entry pointer; disposing it runs
    // CBACnetObjectPropertyValue's own delete path.
    CBACnetObjectPropertyValue ret = new CBACnetObjectPropertyValue(BACnCSharpPINVOKE.CBACnetObjectPropertyValuesArray_Add__SWIG_0(swigCPtr, DeviceID, (int)ObjectType, Instance, (int)Property, ArrayIndex), true);
    return ret;
  }

  public CBACnetObjectPropertyValue Add(int DeviceID, BACnetObjectType ObjectType, int Instance, BACnetPropertyIdentifier Property) {
    CBACnetObjectPropertyValue ret = new CBACnetObjectPropertyValue(BACnCSharpPINVOKE.CBACnetObjectPropertyValuesArray_Add__SWIG_1(swigCPtr, DeviceID, (int)ObjectType, Instance, (int)Property), true);
    return ret;
  }

  /// <summary>
  /// The four-argument overload omits the array index and calls a separate native function, so the
  /// two forms may match entries differently.
  /// </summary>
  public void Remove(int DeviceID, BACnetObjectType ObjectType, int Instance, BACnetPropertyIdentifier Property, int ArrayIndex) {
    BACnCSharpPINVOKE.CBACnetObjectPropertyValuesArray_Remove__SWIG_0(swigCPtr, DeviceID, (int)ObjectType, Instance, (int)Property, ArrayIndex);
  }

  public void Remove(int DeviceID, BACnetObjectType ObjectType, int Instance, BACnetPropertyIdentifier Property) {
    BACnCSharpPINVOKE.CBACnetObjectPropertyValuesArray_Remove__SWIG_1(swigCPtr, DeviceID, (int)ObjectType, Instance, (int)Property);
  }

  public void RemoveAll() {
    BACnCSharpPINVOKE.CBACnetObjectPropertyValuesArray_RemoveAll(swigCPtr);
  }

  public CBACnetObjectPropertyValue GetPropertyValue(int DeviceID, BACnetObjectType ObjectType, int Instance, BACnetPropertyIdentifier Property, int ArrayIndex) {
    // Each lookup returns a new owning wrapper. Whether a missing key gives a zero pointer is
    // decided natively, and the wrapper is built either way.
    CBACnetObjectPropertyValue ret = new CBACnetObjectPropertyValue(BACnCSharpPINVOKE.CBACnetObjectPropertyValuesArray_GetPropertyValue__SWIG_0(swigCPtr, DeviceID, (int)ObjectType, Instance, (int)Property, ArrayIndex), true);
    return ret;
  }

  public CBACnetObjectPropertyValue GetPropertyValue(int DeviceID, BACnetObjectType ObjectType, int Instance, BACnetPropertyIdentifier Property) {
    CBACnetObjectPropertyValue ret = new CBACnetObjectPropertyValue(BACnCSharpPINVOKE.CBACnetObjectPropertyValuesArray_GetPropertyValue__SWIG_1(swigCPtr, DeviceID, (int)ObjectType, Instance, (int)Property), true);
    return ret;
  }

  public int Size() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectPropertyValuesArray_Size(swigCPtr);
    return ret;
  }

  public CBACnetObjectPropertyValue Item(int n) {
    // n goes to native code unchecked; Size() gives the count to compare it against.
    CBACnetObjectPropertyValue ret = new CBACnetObjectPropertyValue(BACnCSharpPINVOKE.CBACnetObjectPropertyValuesArray_Item(swigCPtr, n), true);
    return ret;
  }
}

/// <summary>
/// Bundles a CBACnetObjectPropertyValuesArray with bulk read, write, subscribe and unsubscribe
/// actions. Each action returns the native int status.
/// </summary>
public class CBACnetObjectPropertyValues : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CBACnetObjectPropertyValues(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetObjectPropertyValues obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetObjectPropertyValues() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetObjectPropertyValues(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetObjectPropertyValues() : this(BACnCSharpPINVOKE.new_CBACnetObjectPropertyValues(), true) {
  }

  public CBACnetObjectPropertyValuesArray GetObjectPropertyValues() {
    // New owning wrapper around the contained array pointer on each call.
    CBACnetObjectPropertyValuesArray ret = new CBACnetObjectPropertyValuesArray(BACnCSharpPINVOKE.CBACnetObjectPropertyValues_GetObjectPropertyValues(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The async int goes to native code unchanged; the parameterless overload uses a different
  /// native entry point.
  /// </summary>
  public int Read(int async) {
    int ret = BACnCSharpPINVOKE.CBACnetObjectPropertyValues_Read__SWIG_0(swigCPtr, async);
    return ret;
  }

  public int Read() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectPropertyValues_Read__SWIG_1(swigCPtr);
    return ret;
  }

  public int Write(int async) {
    int ret = BACnCSharpPINVOKE.CBACnetObjectPropertyValues_Write__SWIG_0(swigCPtr, async);
    return ret;
  }

  public int Write() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectPropertyValues_Write__SWIG_1(swigCPtr);
    return ret;
  }

  public int Subscribe() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectPropertyValues_Subscribe(swigCPtr);
    return ret;
  }

  public int Unsubscribe() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectPropertyValues_Unsubscribe(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each of these flags is stored natively, with nothing kept in C#.
  /// </summary>
  public void SetReadRequiredFlag(bool flag) {
    BACnCSharpPINVOKE.CBACnetObjectPropertyValues_SetReadRequiredFlag(swigCPtr, flag);
  }

  public void SetWriteRequiredFlag(bool flag) {
    BACnCSharpPINVOKE.CBACnetObjectPropertyValues_SetWriteRequiredFlag(swigCPtr, flag);
  }

  public void SetSubscribeRequiredFlag(bool flag) {
    BACnCSharpPINVOKE.CBACnetObjectPropertyValues_SetSubscribeRequiredFlag(swigCPtr, flag);
  }

  public void SetUnsubscribeRequiredFlag(bool flag) {
    BACnCSharpPINVOKE.CBACnetObjectPropertyValues_SetUnsubscribeRequiredFlag(swigCPtr, flag);
  }

  /// <summary>
  /// Reads the native updated state on every call; nothing is cached in the wrapper.
  /// </summary>
  public bool IsUpdated() {
    bool ret = BACnCSharpPINVOKE.CBACnetObjectPropertyValues_IsUpdated(swigCPtr);
    return ret;
  }
}

}
