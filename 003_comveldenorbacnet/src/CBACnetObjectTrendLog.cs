/*
 * Wraps a native trend-log object so .NET code can read and set its settings, counters, buffer and
 * event fields, and can take part in its callbacks. Each accessor passes the pointer held in
 * swigCPtr to one BACnCSharpPINVOKE entry point and converts the result, wrapping any returned
 * native object in an owning C# wrapper. The public constructors create the native object and then
 * register director delegates, so native code can call into methods a subclass overrides. The
 * overridable On* methods and SetEvents go the other way, choosing a virtual or an explicit native
 * entry point by runtime type. Dispose deletes the owned native object at most once.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetObjectTrendLog : CBACnetObjectContainer {
  /// <summary>
  /// Pointer to the native object as this class's own type, while the base class keeps its
  /// separately upcast pointer. Every accessor passes this handle, and after Dispose it holds zero.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer, with cMemoryOwn deciding whether Dispose deletes it. The
  /// base receives the pointer converted by CBACnetObjectTrendLogUpcast and this class keeps the
  /// unconverted one, so each layer calls native code with the pointer type it expects.
  /// </summary>
  internal CBACnetObjectTrendLog(IntPtr cPtr, bool cMemoryOwn) : base(BACnCSharpPINVOKE.CBACnetObjectTrendLogUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle of obj, or a zero handle when obj is null, so a null argument reaches
  /// native code as a null pointer instead of throwing here.
  /// </summary>
  internal static HandleRef getCPtr(CBACnetObjectTrendLog obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs the same Dispose, which deletes the native object only if this wrapper
  /// still owns it.
  /// </summary>
  ~CBACnetObjectTrendLog() {
    Dispose();
  }

  /// <summary>
  /// Clearing swigCMemOwn before the delete and zeroing swigCPtr after it make any second call,
  /// explicit or from the finalizer, skip the delete. The lock stops two threads from both seeing
  /// the flag set. base.Dispose runs last, after this layer has released its pointer.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetObjectTrendLog(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      // Once disposed there is nothing left for the finalizer to do, so it is cancelled.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns, then connects directors. The connection
  /// must come after construction because it passes swigCPtr, which is only set once the chained
  /// constructor has run.
  /// </summary>
  public CBACnetObjectTrendLog() : this(BACnCSharpPINVOKE.new_CBACnetObjectTrendLog__SWIG_0(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Works like the default constructor but builds the native object from pSrc through the second
  /// native constructor overload.
  /// </summary>
  public CBACnetObjectTrendLog(SWIGTYPE_p_p_void pSrc) : this(BACnCSharpPINVOKE.new_CBACnetObjectTrendLog__SWIG_1(SWIGTYPE_p_p_void.getCPtr(pSrc)), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Each plain accessor hands swigCPtr to one native getter or setter and returns its value
  /// unchanged. No range checks happen on the C# side, so any int, including a negative one, goes
  /// through as given.
  /// </summary>
  public int GetRecordCount() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectTrendLog_GetRecordCount(swigCPtr);
    return ret;
  }

  public void SetRecordCount(int recordCount) {
    BACnCSharpPINVOKE.CBACnetObjectTrendLog_SetRecordCount(swigCPtr, recordCount);
  }

  public int GetLogBufferLength() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectTrendLog_GetLogBufferLength(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The native call's own return value is not used. The array handed back comes from the separate
  /// static BACnCSharpPINVOKE.GetBytes call made right after it.
  /// </summary>
  public byte[] GetLogBuffer() {

    BACnCSharpPINVOKE.CBACnetObjectTrendLog_GetLogBuffer(swigCPtr);

    return BACnCSharpPINVOKE.GetBytes();
    
  }
  

  /// <summary>
  /// Passes data and length to native code as given and returns its int result. length is not
  /// compared with data.Length here, so the caller must keep the two consistent.
  /// </summary>
  public int SetLogBuffer(byte[] data, int length) {
    
    int ret = BACnCSharpPINVOKE.CBACnetObjectTrendLog_SetLogBuffer(swigCPtr, data, length);

    return ret;
    
  }
  
  /// <summary>
  /// The returned wrapper is created owning its native object, so disposing or finalizing it
  /// deletes that object. The same holds for every object-returning getter below.
  /// </summary>
  public CArrayOfBACnetLogRecord GetLogRecords() {
    CArrayOfBACnetLogRecord ret = new CArrayOfBACnetLogRecord(BACnCSharpPINVOKE.CBACnetObjectTrendLog_GetLogRecords(swigCPtr), true);
    return ret;
  }

  public bool GetEnable() {
    bool ret = BACnCSharpPINVOKE.CBACnetObjectTrendLog_GetEnable(swigCPtr);
    return ret;
  }

  public void SetEnable(bool enable) {
    BACnCSharpPINVOKE.CBACnetObjectTrendLog_SetEnable(swigCPtr, enable);
  }

  /// <summary>
  /// Start and stop times have getters only; this class has no matching setters for them.
  /// </summary>
  public CBACnetDateTime GetStartTime() {
    CBACnetDateTime ret = new CBACnetDateTime(BACnCSharpPINVOKE.CBACnetObjectTrendLog_GetStartTime(swigCPtr), true);
    return ret;
  }

  public CBACnetDateTime GetStopTime() {
    CBACnetDateTime ret = new CBACnetDateTime(BACnCSharpPINVOKE.CBACnetObjectTrendLog_GetStopTime(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// A new wrapper is made on every call, so two calls give two distinct C# objects, each owning
  /// its own native pointer.
  /// </summary>
  public CBACnetDeviceObjectPropertyReference GetLogDeviceObjectProperty() {
    CBACnetDeviceObjectPropertyReference ret = new CBACnetDeviceObjectPropertyReference(BACnCSharpPINVOKE.CBACnetObjectTrendLog_GetLogDeviceObjectProperty(swigCPtr), true);
    return ret;
  }

  public int GetLogInterval() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectTrendLog_GetLogInterval(swigCPtr);
    return ret;
  }

  public void SetLogInterval(int logInterval) {
    BACnCSharpPINVOKE.CBACnetObjectTrendLog_SetLogInterval(swigCPtr, logInterval);
  }

  public int GetCovResubscriptionInterval() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectTrendLog_GetCovResubscriptionInterval(swigCPtr);
    return ret;
  }

  public void SetCovResubscriptionInterval(int CovResubscriptionInterval) {
    BACnCSharpPINVOKE.CBACnetObjectTrendLog_SetCovResubscriptionInterval(swigCPtr, CovResubscriptionInterval);
  }

  public bool GetStopWhenFull() {
    bool ret = BACnCSharpPINVOKE.CBACnetObjectTrendLog_GetStopWhenFull(swigCPtr);
    return ret;
  }

  public void SetStopWhenFull(bool stopWhenFull) {
    BACnCSharpPINVOKE.CBACnetObjectTrendLog_SetStopWhenFull(swigCPtr, stopWhenFull);
  }

  public int GetBufferSize() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectTrendLog_GetBufferSize(swigCPtr);
    return ret;
  }

  public void SetBufferSize(int bufferSize) {
    BACnCSharpPINVOKE.CBACnetObjectTrendLog_SetBufferSize(swigCPtr, bufferSize);
  }

  public int GetPreviousRecordCount() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectTrendLog_GetPreviousRecordCount(swigCPtr);
    return ret;
  }

  public void SetPreviousRecordCount(int previousRecordCount) {
    BACnCSharpPINVOKE.CBACnetObjectTrendLog_SetPreviousRecordCount(swigCPtr, previousRecordCount);
  }

  public int GetPreviousNotificationCount() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectTrendLog_GetPreviousNotificationCount(swigCPtr);
    return ret;
  }

  public void SetPreviousNotificationCount(int previousNotificationCount) {
    BACnCSharpPINVOKE.CBACnetObjectTrendLog_SetPreviousNotificationCount(swigCPtr, previousNotificationCount);
  }

  public int GetTotalRecordCount() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectTrendLog_GetTotalRecordCount(swigCPtr);
    return ret;
  }

  public void SetTotalRecordCount(int totalRecordCount) {
    BACnCSharpPINVOKE.CBACnetObjectTrendLog_SetTotalRecordCount(swigCPtr, totalRecordCount);
  }

  public int GetNotificationThreshold() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectTrendLog_GetNotificationThreshold(swigCPtr);
    return ret;
  }

  public void SetNotificationThreshold(int notificationThreshold) {
    BACnCSharpPINVOKE.CBACnetObjectTrendLog_SetNotificationThreshold(swigCPtr, notificationThreshold);
  }

  public int GetRecordsSinceNotification() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectTrendLog_GetRecordsSinceNotification(swigCPtr);
    return ret;
  }

  public void SetRecordsSinceNotification(int recordsSinceNotification) {
    BACnCSharpPINVOKE.CBACnetObjectTrendLog_SetRecordsSinceNotification(swigCPtr, recordsSinceNotification);
  }

  public int GetLastNotifyRecord() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectTrendLog_GetLastNotifyRecord(swigCPtr);
    return ret;
  }

  public void SetLastNotifyRecord(int lastNotifyRecord) {
    BACnCSharpPINVOKE.CBACnetObjectTrendLog_SetLastNotifyRecord(swigCPtr, lastNotifyRecord);
  }

  public bool GetEventReportingDisable() {
    bool ret = BACnCSharpPINVOKE.CBACnetObjectTrendLog_GetEventReportingDisable(swigCPtr);
    return ret;
  }

  public void SetEventReportingDisable(bool eventReportingDisable) {
    BACnCSharpPINVOKE.CBACnetObjectTrendLog_SetEventReportingDisable(swigCPtr, eventReportingDisable);
  }

  /// <summary>
  /// The native int is cast to BACnetEventState without a check, so a number outside the enum's
  /// named members still comes back as that numeric value.
  /// </summary>
  public BACnetEventState GetEventState() {
    BACnetEventState ret = (BACnetEventState)BACnCSharpPINVOKE.CBACnetObjectTrendLog_GetEventState(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The enum is sent as its underlying int, the reverse of the cast in GetEventState.
  /// </summary>
  public void SetEventState(BACnetEventState eventState) {
    BACnCSharpPINVOKE.CBACnetObjectTrendLog_SetEventState(swigCPtr, (int)eventState);
  }

  public int GetNotificationClass() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectTrendLog_GetNotificationClass(swigCPtr);
    return ret;
  }

  public void SetNotificationClass(int notificationClass) {
    BACnCSharpPINVOKE.CBACnetObjectTrendLog_SetNotificationClass(swigCPtr, notificationClass);
  }

  public CBACnetCharacterString GetAlarmMessage() {
    CBACnetCharacterString ret = new CBACnetCharacterString(BACnCSharpPINVOKE.CBACnetObjectTrendLog_GetAlarmMessage(swigCPtr), true);
    return ret;
  }

  public CBACnetTransitionBits GetEventEnable() {
    CBACnetTransitionBits ret = new CBACnetTransitionBits(BACnCSharpPINVOKE.CBACnetObjectTrendLog_GetEventEnable(swigCPtr), true);
    return ret;
  }

  public CBACnetTransitionBits GetAckedTransitions() {
    CBACnetTransitionBits ret = new CBACnetTransitionBits(BACnCSharpPINVOKE.CBACnetObjectTrendLog_GetAckedTransitions(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Uses the same unchecked int-to-enum cast as GetEventState.
  /// </summary>
  public BACnetNotifyType GetNotifyType() {
    BACnetNotifyType ret = (BACnetNotifyType)BACnCSharpPINVOKE.CBACnetObjectTrendLog_GetNotifyType(swigCPtr);
    return ret;
  }

  public void SetNotifyType(BACnetNotifyType notifyType) {
    BACnCSharpPINVOKE.CBACnetObjectTrendLog_SetNotifyType(swigCPtr, (int)notifyType);
  }

  public CBACnetEventTimeStamps GetEventTimeStamps() {
    CBACnetEventTimeStamps ret = new CBACnetEventTimeStamps(BACnCSharpPINVOKE.CBACnetObjectTrendLog_GetEventTimeStamps(swigCPtr), true);
    return ret;
  }

  public CBACnetDateTime GetLastSample() {
    CBACnetDateTime ret = new CBACnetDateTime(BACnCSharpPINVOKE.CBACnetObjectTrendLog_GetLastSample(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// LogDisabled and LogPurged are flags separate from Enable, each with its own native getter and
  /// setter, and nothing in this class ties them together.
  /// </summary>
  public bool GetLogDisabled() {
    bool ret = BACnCSharpPINVOKE.CBACnetObjectTrendLog_GetLogDisabled(swigCPtr);
    return ret;
  }

  public void SetLogDisabled(bool logDisabled) {
    BACnCSharpPINVOKE.CBACnetObjectTrendLog_SetLogDisabled(swigCPtr, logDisabled);
  }

  public bool GetLogPurged() {
    bool ret = BACnCSharpPINVOKE.CBACnetObjectTrendLog_GetLogPurged(swigCPtr);
    return ret;
  }

  public void SetLogPurged(bool logPurged) {
    BACnCSharpPINVOKE.CBACnetObjectTrendLog_SetLogPurged(swigCPtr, logPurged);
  }

  /// <summary>
  /// When the object is exactly this class, the virtual native entry point is used. For any
  /// subclass instance, such as one whose override calls base.OnCreate(), the explicit entry point
  /// runs this class's native implementation directly. This keeps the call from being dispatched
  /// back through the director into the C# override, which would recurse.
  /// </summary>
  public override void OnCreate() {
    if (GetType() == typeof(CBACnetObjectTrendLog))
      BACnCSharpPINVOKE.CBACnetObjectTrendLog_OnCreate(swigCPtr);
    else
      BACnCSharpPINVOKE.CBACnetObjectTrendLog_OnCreateSwigExplicitCBACnetObjectTrendLog(swigCPtr);
  }

  public override void OnDelete() {
    if (GetType() == typeof(CBACnetObjectTrendLog))
      BACnCSharpPINVOKE.CBACnetObjectTrendLog_OnDelete(swigCPtr);
    else
      BACnCSharpPINVOKE.CBACnetObjectTrendLog_OnDeleteSwigExplicitCBACnetObjectTrendLog(swigCPtr);
  }

  /// <summary>
  /// Makes the same runtime-type choice as OnCreate and returns the native bool.
  /// </summary>
  public override bool OnRun() {
    bool ret = (GetType() == typeof(CBACnetObjectTrendLog)) ? BACnCSharpPINVOKE.CBACnetObjectTrendLog_OnRun(swigCPtr) : BACnCSharpPINVOKE.CBACnetObjectTrendLog_OnRunSwigExplicitCBACnetObjectTrendLog(swigCPtr);
    return ret;
  }

  /// <summary>
  /// After the native call, an exception left pending by SWIGPendingException is rethrown here, so
  /// it reaches the caller instead of being lost.
  /// </summary>
  public override bool OnReadProperty(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
    bool ret = (GetType() == typeof(CBACnetObjectTrendLog)) ? BACnCSharpPINVOKE.CBACnetObjectTrendLog_OnReadProperty(swigCPtr, (int)propertyIdentifier, arrayIndex, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs)) : BACnCSharpPINVOKE.CBACnetObjectTrendLog_OnReadPropertySwigExplicitCBACnetObjectTrendLog(swigCPtr, (int)propertyIdentifier, arrayIndex, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// arrayIndex and priority pass through unchanged. value and errorArgs go as raw native pointers
  /// via getCPtr, so null arguments arrive as null pointers.
  /// </summary>
  public override bool OnWriteProperty(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, int priority, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
    bool ret = (GetType() == typeof(CBACnetObjectTrendLog)) ? BACnCSharpPINVOKE.CBACnetObjectTrendLog_OnWriteProperty(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs)) : BACnCSharpPINVOKE.CBACnetObjectTrendLog_OnWritePropertySwigExplicitCBACnetObjectTrendLog(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Checks for a pending exception after either branch, as OnReadProperty and OnWriteProperty do.
  /// OnCreate, OnDelete, OnRun and SetEvents make no such check.
  /// </summary>
  public override void OnWritePropertyComplete(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, int priority, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
    if (GetType() == typeof(CBACnetObjectTrendLog))
      BACnCSharpPINVOKE.CBACnetObjectTrendLog_OnWritePropertyComplete(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    else
      BACnCSharpPINVOKE.CBACnetObjectTrendLog_OnWritePropertyCompleteSwigExplicitCBACnetObjectTrendLog(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// activate goes unchanged to whichever native entry point the runtime type selects.
  /// </summary>
  public override void SetEvents(bool activate) {
    if (GetType() == typeof(CBACnetObjectTrendLog))
      BACnCSharpPINVOKE.CBACnetObjectTrendLog_SetEvents(swigCPtr, activate);
    else
      BACnCSharpPINVOKE.CBACnetObjectTrendLog_SetEventsSwigExplicitCBACnetObjectTrendLog(swigCPtr, activate);
  }

  /// <summary>
  /// Builds a delegate only for each method a subclass actually overrides and leaves the rest null.
  /// It then hands all eleven slots to native code in a fixed order that matches delegate types 0
  /// to 10. Example: a subclass overriding only OnRun gets swigDelegate3 set and ten nulls.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("SetEvents", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCBACnetObjectTrendLog_0(SwigDirectorSetEvents);
    if (SwigDerivedClassHasMethod("OnCreate", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateCBACnetObjectTrendLog_1(SwigDirectorOnCreate);
    if (SwigDerivedClassHasMethod("OnDelete", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateCBACnetObjectTrendLog_2(SwigDirectorOnDelete);
    if (SwigDerivedClassHasMethod("OnRun", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateCBACnetObjectTrendLog_3(SwigDirectorOnRun);
    if (SwigDerivedClassHasMethod("OnReadProperty", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateCBACnetObjectTrendLog_4(SwigDirectorOnReadProperty);
    if (SwigDerivedClassHasMethod("OnWriteProperty", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateCBACnetObjectTrendLog_5(SwigDirectorOnWriteProperty);
    if (SwigDerivedClassHasMethod("OnWritePropertyComplete", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateCBACnetObjectTrendLog_6(SwigDirectorOnWritePropertyComplete);
    if (SwigDerivedClassHasMethod("OnPresentValueBeginUpdates", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateCBACnetObjectTrendLog_7(SwigDirectorOnPresentValueBeginUpdates);
    if (SwigDerivedClassHasMethod("OnPresentValueEndUpdates", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateCBACnetObjectTrendLog_8(SwigDirectorOnPresentValueEndUpdates);
    if (SwigDerivedClassHasMethod("OnPresentValueRequest", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateCBACnetObjectTrendLog_9(SwigDirectorOnPresentValueRequest);
    if (SwigDerivedClassHasMethod("Destroy", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateCBACnetObjectTrendLog_10(SwigDirectorDestroy);
    BACnCSharpPINVOKE.CBACnetObjectTrendLog_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10);
  }

  /// <summary>
  /// Finds an instance method by name and exact parameter types and reports whether the class that
  /// declared it derives from this one. For a plain CBACnetObjectTrendLog the declaring type is
  /// this class or an ancestor, and IsSubclassOf is false for a type compared with itself, so no
  /// delegates are made.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CBACnetObjectTrendLog));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Bridges from native code into C#: each makes a virtual call, so the subclass override is the
  /// code that runs.
  /// </summary>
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
  /// Raw ints and pointers from native code are turned back into the enum and wrapper types. The
  /// wrappers are made with cMemoryOwn false, so disposing them never deletes objects that native
  /// code still owns.
  /// </summary>
  private bool SwigDirectorOnReadProperty(int propertyIdentifier, int arrayIndex, IntPtr value, IntPtr errorArgs) {
    return OnReadProperty((BACnetPropertyIdentifier)propertyIdentifier, arrayIndex, new CBACnetAny(value, false), new CObjectAccessErrorArgs(errorArgs, false));
  }

  private bool SwigDirectorOnWriteProperty(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs) {
    return OnWriteProperty((BACnetPropertyIdentifier)propertyIdentifier, arrayIndex, priority, new CBACnetAny(value, false), new CObjectAccessErrorArgs(errorArgs, false));
  }

  private void SwigDirectorOnWritePropertyComplete(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs) {
    OnWritePropertyComplete((BACnetPropertyIdentifier)propertyIdentifier, arrayIndex, priority, new CBACnetAny(value, false), new CObjectAccessErrorArgs(errorArgs, false));
  }

  /// <summary>
  /// This args wrapper also does not own its native object.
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

  private void SwigDirectorDestroy() {
    Destroy();
  }

  /// <summary>
  /// Callback signatures as native code sees them, with enums as int and wrapper objects as IntPtr.
  /// The numeric suffix is the slot position passed to director_connect.
  /// </summary>
  public delegate void SwigDelegateCBACnetObjectTrendLog_0(bool activate);
  public delegate void SwigDelegateCBACnetObjectTrendLog_1();
  public delegate void SwigDelegateCBACnetObjectTrendLog_2();
  public delegate bool SwigDelegateCBACnetObjectTrendLog_3();
  public delegate bool SwigDelegateCBACnetObjectTrendLog_4(int propertyIdentifier, int arrayIndex, IntPtr value, IntPtr errorArgs);
  public delegate bool SwigDelegateCBACnetObjectTrendLog_5(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs);
  public delegate void SwigDelegateCBACnetObjectTrendLog_6(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs);
  public delegate void SwigDelegateCBACnetObjectTrendLog_7(IntPtr args);
  public delegate void SwigDelegateCBACnetObjectTrendLog_8();
  public delegate void SwigDelegateCBACnetObjectTrendLog_9(IntPtr args);
  public delegate void SwigDelegateCBACnetObjectTrendLog_10();

  /// <summary>
  /// A field stays null when SwigDirectorConnect found no override for its method. Keeping each
  /// delegate in a field keeps it reachable, so it is not garbage-collected while native code holds
  /// it.
  /// </summary>
  private SwigDelegateCBACnetObjectTrendLog_0 swigDelegate0;
  private SwigDelegateCBACnetObjectTrendLog_1 swigDelegate1;
  private SwigDelegateCBACnetObjectTrendLog_2 swigDelegate2;
  private SwigDelegateCBACnetObjectTrendLog_3 swigDelegate3;
  private SwigDelegateCBACnetObjectTrendLog_4 swigDelegate4;
  private SwigDelegateCBACnetObjectTrendLog_5 swigDelegate5;
  private SwigDelegateCBACnetObjectTrendLog_6 swigDelegate6;
  private SwigDelegateCBACnetObjectTrendLog_7 swigDelegate7;
  private SwigDelegateCBACnetObjectTrendLog_8 swigDelegate8;
  private SwigDelegateCBACnetObjectTrendLog_9 swigDelegate9;
  private SwigDelegateCBACnetObjectTrendLog_10 swigDelegate10;

  /// <summary>
  /// Parameter type lists used by SwigDerivedClassHasMethod, where index n pairs with delegate slot
  /// n. Each list must match its method's C# signature exactly, enum and wrapper types included, or
  /// the lookup will not find the override.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] {  };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(BACnetPropertyIdentifier), typeof(int), typeof(CBACnetAny), typeof(CObjectAccessErrorArgs) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(BACnetPropertyIdentifier), typeof(int), typeof(int), typeof(CBACnetAny), typeof(CObjectAccessErrorArgs) };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(BACnetPropertyIdentifier), typeof(int), typeof(int), typeof(CBACnetAny), typeof(CObjectAccessErrorArgs) };
  private static Type[] swigMethodTypes7 = new Type[] { typeof(CObjectAccessBeginUpdateArgs) };
  private static Type[] swigMethodTypes8 = new Type[] {  };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(CObjectAccessPresentValueRequestArgs) };
  private static Type[] swigMethodTypes10 = new Type[] {  };
}

}
