/*
 * Wraps a native event-log object in a managed class. Its getters and setters forward to
 * BACnCSharpPINVOKE entry points, passing the native pointer held in swigCPtr and converting enums
 * to and from int. The constructors give the base CBACnetObjectContainer an upcast pointer but
 * keep the original pointer here. Dispose deletes the native object only when this wrapper owns
 * it, then clears the pointer and disposes the base. The public constructors call
 * SwigDirectorConnect, which uses reflection to find the callbacks a subclass overrides and
 * registers delegates for those, so native code can call managed overrides. Each virtual method
 * picks between two native entry points depending on whether the runtime type is exactly this
 * class.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetObjectEventLog : CBACnetObjectContainer {
  /// <summary>
  /// Native pointer for this class's own calls. HandleRef keeps this wrapper reachable for the
  /// duration of each P/Invoke call, so the finalizer cannot delete the native object while a call
  /// is still using it.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object. The base receives the pointer
  /// converted by CBACnetObjectEventLogUpcast, while this class keeps cPtr unchanged for its own
  /// entry points.
  /// </summary>
  internal CBACnetObjectEventLog(IntPtr cPtr, bool cMemoryOwn) : base(BACnCSharpPINVOKE.CBACnetObjectEventLogUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers can pass null through to native code without
  /// dereferencing it here.
  /// </summary>
  internal static HandleRef getCPtr(CBACnetObjectEventLog obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose for wrappers that were never disposed explicitly, so an owned native object is
  /// still released.
  /// </summary>
  ~CBACnetObjectEventLog() {
    Dispose();
  }

  /// <summary>
  /// The native delete can happen only once: swigCMemOwn is cleared before deleting, and swigCPtr
  /// is zeroed afterwards. A second call, or a call on a non-owning wrapper, only zeroes the
  /// pointer and disposes the base.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetObjectEventLog(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      // After an explicit Dispose the finalizer is no longer needed, so it is suppressed.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns. SwigDirectorConnect runs only after the
  /// chained constructor has set swigCPtr, which the connect call needs.
  /// </summary>
  public CBACnetObjectEventLog() : this(BACnCSharpPINVOKE.new_CBACnetObjectEventLog__SWIG_0(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Builds the native object from the pointer inside pSrc. As with the default constructor, this
  /// wrapper owns the result.
  /// </summary>
  public CBACnetObjectEventLog(SWIGTYPE_p_p_void pSrc) : this(BACnCSharpPINVOKE.new_CBACnetObjectEventLog__SWIG_1(SWIGTYPE_p_p_void.getCPtr(pSrc)), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// The native int is cast without a range check, so a number outside the enum becomes an unnamed
  /// BACnetEventState value rather than an error.
  /// </summary>
  public BACnetEventState GetEventState() {
    BACnetEventState ret = (BACnetEventState)BACnCSharpPINVOKE.CBACnetObjectEventLog_GetEventState(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The enum is passed as its underlying int. The same conversion is used for reliability and
  /// notify type.
  /// </summary>
  public void SetEventState(BACnetEventState eventState) {
    BACnCSharpPINVOKE.CBACnetObjectEventLog_SetEventState(swigCPtr, (int)eventState);
  }

  public BACnetReliability GetReliability() {
    BACnetReliability ret = (BACnetReliability)BACnCSharpPINVOKE.CBACnetObjectEventLog_GetReliability(swigCPtr);
    return ret;
  }

  public void SetReliability(BACnetReliability reliability) {
    BACnCSharpPINVOKE.CBACnetObjectEventLog_SetReliability(swigCPtr, (int)reliability);
  }

  public bool GetEnable() {
    bool ret = BACnCSharpPINVOKE.CBACnetObjectEventLog_GetEnable(swigCPtr);
    return ret;
  }

  public void SetEnable(bool enable) {
    BACnCSharpPINVOKE.CBACnetObjectEventLog_SetEnable(swigCPtr, enable);
  }

  /// <summary>
  /// Every call returns a fresh wrapper marked as owner of the pointer it receives, so disposing or
  /// finalizing the returned CBACnetDateTime deletes that native value.
  /// </summary>
  public CBACnetDateTime GetStartTime() {
    CBACnetDateTime ret = new CBACnetDateTime(BACnCSharpPINVOKE.CBACnetObjectEventLog_GetStartTime(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Same ownership rule as GetStartTime: the caller's wrapper is responsible for the returned
  /// native value.
  /// </summary>
  public CBACnetDateTime GetStopTime() {
    CBACnetDateTime ret = new CBACnetDateTime(BACnCSharpPINVOKE.CBACnetObjectEventLog_GetStopTime(swigCPtr), true);
    return ret;
  }

  public bool GetStopWhenFull() {
    bool ret = BACnCSharpPINVOKE.CBACnetObjectEventLog_GetStopWhenFull(swigCPtr);
    return ret;
  }

  public void SetStopWhenFull(bool stopWhenFull) {
    BACnCSharpPINVOKE.CBACnetObjectEventLog_SetStopWhenFull(swigCPtr, stopWhenFull);
  }

  public int GetBufferSize() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectEventLog_GetBufferSize(swigCPtr);
    return ret;
  }

  public void SetBufferSize(int bufferSize) {
    BACnCSharpPINVOKE.CBACnetObjectEventLog_SetBufferSize(swigCPtr, bufferSize);
  }

  /// <summary>
  /// This is a two-step read. The first call gives no result here, and GetBytes takes no object
  /// pointer, so the bytes returned depend on the call just before it. The two calls must stay
  /// together and in this order.
  /// </summary>
  public byte[] GetLogBuffer() {
    BACnCSharpPINVOKE.CBACnetObjectEventLog_GetLogBuffer(swigCPtr);
    return BACnCSharpPINVOKE.GetBytes();
  }

  /// <summary>
  /// Queried separately from GetLogBuffer through its own native call.
  /// </summary>
  public int GetLogBufferLength() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectEventLog_GetLogBufferLength(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Passes the managed array together with an explicit length. The int result comes straight from
  /// native code, and nothing here checks it.
  /// </summary>
  public int SetLogBuffer(byte[] data, int length) {
    int ret = BACnCSharpPINVOKE.CBACnetObjectEventLog_SetLogBuffer(swigCPtr, data, length);
    return ret;
  }

  public int GetRecordCount() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectEventLog_GetRecordCount(swigCPtr);
    return ret;
  }

  public void SetRecordCount(int recordCount) {
    BACnCSharpPINVOKE.CBACnetObjectEventLog_SetRecordCount(swigCPtr, recordCount);
  }

  public int GetTotalRecordCount() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectEventLog_GetTotalRecordCount(swigCPtr);
    return ret;
  }

  public void SetTotalRecordCount(int totalRecordCount) {
    BACnCSharpPINVOKE.CBACnetObjectEventLog_SetTotalRecordCount(swigCPtr, totalRecordCount);
  }

  public int GetNotificationThreshold() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectEventLog_GetNotificationThreshold(swigCPtr);
    return ret;
  }

  public void SetNotificationThreshold(int notificationThreshold) {
    BACnCSharpPINVOKE.CBACnetObjectEventLog_SetNotificationThreshold(swigCPtr, notificationThreshold);
  }

  public int GetRecordsSinceNotification() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectEventLog_GetRecordsSinceNotification(swigCPtr);
    return ret;
  }

  public void SetRecordsSinceNotification(int recordsSinceNotification) {
    BACnCSharpPINVOKE.CBACnetObjectEventLog_SetRecordsSinceNotification(swigCPtr, recordsSinceNotification);
  }

  public int GetLastNotifyRecord() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectEventLog_GetLastNotifyRecord(swigCPtr);
    return ret;
  }

  public void SetLastNotifyRecord(int lastNotifyRecord) {
    BACnCSharpPINVOKE.CBACnetObjectEventLog_SetLastNotifyRecord(swigCPtr, lastNotifyRecord);
  }

  public int GetNotificationClass() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectEventLog_GetNotificationClass(swigCPtr);
    return ret;
  }

  public void SetNotificationClass(int notificationClass) {
    BACnCSharpPINVOKE.CBACnetObjectEventLog_SetNotificationClass(swigCPtr, notificationClass);
  }

  /// <summary>
  /// The returned wrapper owns its pointer, as with the date-time getters. GetAckedTransitions and
  /// GetEventTimeStamps follow the same pattern.
  /// </summary>
  public CBACnetTransitionBits GetEventEnable() {
    CBACnetTransitionBits ret = new CBACnetTransitionBits(BACnCSharpPINVOKE.CBACnetObjectEventLog_GetEventEnable(swigCPtr), true);
    return ret;
  }

  public CBACnetTransitionBits GetAckedTransitions() {
    CBACnetTransitionBits ret = new CBACnetTransitionBits(BACnCSharpPINVOKE.CBACnetObjectEventLog_GetAckedTransitions(swigCPtr), true);
    return ret;
  }

  public BACnetNotifyType GetNotifyType() {
    BACnetNotifyType ret = (BACnetNotifyType)BACnCSharpPINVOKE.CBACnetObjectEventLog_GetNotifyType(swigCPtr);
    return ret;
  }

  public void SetNotifyType(BACnetNotifyType notifyType) {
    BACnCSharpPINVOKE.CBACnetObjectEventLog_SetNotifyType(swigCPtr, (int)notifyType);
  }

  public CBACnetEventTimeStamps GetEventTimeStamps() {
    CBACnetEventTimeStamps ret = new CBACnetEventTimeStamps(BACnCSharpPINVOKE.CBACnetObjectEventLog_GetEventTimeStamps(swigCPtr), true);
    return ret;
  }

  public bool GetLogDisabled() {
    bool ret = BACnCSharpPINVOKE.CBACnetObjectEventLog_GetLogDisabled(swigCPtr);
    return ret;
  }

  public void SetLogDisabled(bool logDisabled) {
    BACnCSharpPINVOKE.CBACnetObjectEventLog_SetLogDisabled(swigCPtr, logDisabled);
  }

  public bool GetLogPurged() {
    bool ret = BACnCSharpPINVOKE.CBACnetObjectEventLog_GetLogPurged(swigCPtr);
    return ret;
  }

  public void SetLogPurged(bool logPurged) {
    BACnCSharpPINVOKE.CBACnetObjectEventLog_SetLogPurged(swigCPtr, logPurged);
  }

  /// <summary>
  /// An exact CBACnetObjectEventLog uses the plain entry point. A subclass instance uses the
  /// SwigExplicit entry point instead, which is the one reached when an override calls
  /// base.OnCreate(). This keeps the native class's own implementation from dispatching back into
  /// the override.
  /// </summary>
  public override void OnCreate() {
    if (this.GetType() == typeof(CBACnetObjectEventLog)) BACnCSharpPINVOKE.CBACnetObjectEventLog_OnCreate(swigCPtr); else BACnCSharpPINVOKE.CBACnetObjectEventLog_OnCreateSwigExplicitCBACnetObjectEventLog(swigCPtr);
  }

  public override void OnDelete() {
    if (this.GetType() == typeof(CBACnetObjectEventLog)) BACnCSharpPINVOKE.CBACnetObjectEventLog_OnDelete(swigCPtr); else BACnCSharpPINVOKE.CBACnetObjectEventLog_OnDeleteSwigExplicitCBACnetObjectEventLog(swigCPtr);
  }

  /// <summary>
  /// Same dispatch rule as OnCreate. The bool comes back from whichever native entry point was
  /// chosen.
  /// </summary>
  public override bool OnRun() {
    bool ret = (this.GetType() == typeof(CBACnetObjectEventLog)) ? BACnCSharpPINVOKE.CBACnetObjectEventLog_OnRun(swigCPtr) : BACnCSharpPINVOKE.CBACnetObjectEventLog_OnRunSwigExplicitCBACnetObjectEventLog(swigCPtr);
    return ret;
  }

  /// <summary>
  /// After the native call, any exception recorded while native code was calling back into managed
  /// code is rethrown here on the caller's thread. Otherwise the failure would be lost and only ret
  /// would be seen.
  /// </summary>
  public override bool OnReadProperty(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
    bool ret = (this.GetType() == typeof(CBACnetObjectEventLog)) ? BACnCSharpPINVOKE.CBACnetObjectEventLog_OnReadProperty(swigCPtr, (int)propertyIdentifier, arrayIndex, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs)) : BACnCSharpPINVOKE.CBACnetObjectEventLog_OnReadPropertySwigExplicitCBACnetObjectEventLog(swigCPtr, (int)propertyIdentifier, arrayIndex, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Dispatches like OnReadProperty, and additionally passes priority. A pending exception is
  /// rethrown before ret is returned.
  /// </summary>
  public override bool OnWriteProperty(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, int priority, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
    bool ret = (this.GetType() == typeof(CBACnetObjectEventLog)) ? BACnCSharpPINVOKE.CBACnetObjectEventLog_OnWriteProperty(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs)) : BACnCSharpPINVOKE.CBACnetObjectEventLog_OnWritePropertySwigExplicitCBACnetObjectEventLog(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing, but still checks for a pending exception so that failures raised in callbacks
  /// surface here.
  /// </summary>
  public override void OnWritePropertyComplete(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, int priority, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
    if (this.GetType() == typeof(CBACnetObjectEventLog)) BACnCSharpPINVOKE.CBACnetObjectEventLog_OnWritePropertyComplete(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs)); else BACnCSharpPINVOKE.CBACnetObjectEventLog_OnWritePropertyCompleteSwigExplicitCBACnetObjectEventLog(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same exact-type dispatch as the other virtual methods. No pending-exception check follows this
  /// call.
  /// </summary>
  public override void SetEvents(bool activate) {
    if (this.GetType() == typeof(CBACnetObjectEventLog)) BACnCSharpPINVOKE.CBACnetObjectEventLog_SetEvents(swigCPtr, activate); else BACnCSharpPINVOKE.CBACnetObjectEventLog_SetEventsSwigExplicitCBACnetObjectEventLog(swigCPtr, activate);
  }

  /// <summary>
  /// Signatures native code uses to call back, in the order handed to director_connect: 0
  /// SetEvents, 1 OnCreate, 2 OnDelete, 3 OnRun, 4 OnReadProperty, 5 OnWriteProperty, 6
  /// OnWritePropertyComplete, 7 to 9 the present-value callbacks, 10 Destroy. Enums travel as int
  /// and objects as raw pointers.
  /// </summary>
  public delegate void SwigDelegateCBACnetObjectEventLog_0(bool activate);
  public delegate void SwigDelegateCBACnetObjectEventLog_1();
  public delegate void SwigDelegateCBACnetObjectEventLog_2();
  public delegate bool SwigDelegateCBACnetObjectEventLog_3();
  public delegate bool SwigDelegateCBACnetObjectEventLog_4(int propertyIdentifier, int arrayIndex, IntPtr value, IntPtr errorArgs);
  public delegate bool SwigDelegateCBACnetObjectEventLog_5(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs);
  public delegate void SwigDelegateCBACnetObjectEventLog_6(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs);
  public delegate void SwigDelegateCBACnetObjectEventLog_7(IntPtr args);
  public delegate void SwigDelegateCBACnetObjectEventLog_8();
  public delegate void SwigDelegateCBACnetObjectEventLog_9(IntPtr args);
  public delegate void SwigDelegateCBACnetObjectEventLog_10();

  /// <summary>
  /// Holding the delegates in fields keeps them from being garbage-collected while native code may
  /// still call them. A delegate left null was not registered.
  /// </summary>
  private SwigDelegateCBACnetObjectEventLog_0 swigDelegate0;
  private SwigDelegateCBACnetObjectEventLog_1 swigDelegate1;
  private SwigDelegateCBACnetObjectEventLog_2 swigDelegate2;
  private SwigDelegateCBACnetObjectEventLog_3 swigDelegate3;
  private SwigDelegateCBACnetObjectEventLog_4 swigDelegate4;
  private SwigDelegateCBACnetObjectEventLog_5 swigDelegate5;
  private SwigDelegateCBACnetObjectEventLog_6 swigDelegate6;
  private SwigDelegateCBACnetObjectEventLog_7 swigDelegate7;
  private SwigDelegateCBACnetObjectEventLog_8 swigDelegate8;
  private SwigDelegateCBACnetObjectEventLog_9 swigDelegate9;
  private SwigDelegateCBACnetObjectEventLog_10 swigDelegate10;

  /// <summary>
  /// Checks each of the eleven callbacks and creates a delegate only for those the runtime type
  /// overrides. For example, a subclass that overrides only OnRun sets swigDelegate3, and the other
  /// ten arguments go to director_connect as null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("SetEvents", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCBACnetObjectEventLog_0(SwigDirectorSetEvents);
    if (SwigDerivedClassHasMethod("OnCreate", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateCBACnetObjectEventLog_1(SwigDirectorOnCreate);
    if (SwigDerivedClassHasMethod("OnDelete", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateCBACnetObjectEventLog_2(SwigDirectorOnDelete);
    if (SwigDerivedClassHasMethod("OnRun", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateCBACnetObjectEventLog_3(SwigDirectorOnRun);
    if (SwigDerivedClassHasMethod("OnReadProperty", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateCBACnetObjectEventLog_4(SwigDirectorOnReadProperty);
    if (SwigDerivedClassHasMethod("OnWriteProperty", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateCBACnetObjectEventLog_5(SwigDirectorOnWriteProperty);
    if (SwigDerivedClassHasMethod("OnWritePropertyComplete", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateCBACnetObjectEventLog_6(SwigDirectorOnWritePropertyComplete);
    if (SwigDerivedClassHasMethod("OnPresentValueBeginUpdates", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateCBACnetObjectEventLog_7(SwigDirectorOnPresentValueBeginUpdates);
    if (SwigDerivedClassHasMethod("OnPresentValueEndUpdates", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateCBACnetObjectEventLog_8(SwigDirectorOnPresentValueEndUpdates);
    if (SwigDerivedClassHasMethod("OnPresentValueRequest", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateCBACnetObjectEventLog_9(SwigDirectorOnPresentValueRequest);
    if (SwigDerivedClassHasMethod("Destroy", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateCBACnetObjectEventLog_10(SwigDirectorDestroy);
    BACnCSharpPINVOKE.CBACnetObjectEventLog_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10);
  }

  /// <summary>
  /// Looks up the method by exact parameter types, public or non-public, on the runtime type. It
  /// returns true only when the declaring type is a strict subclass of CBACnetObjectEventLog.
  /// IsSubclassOf is false for the class itself, so a plain instance registers no callbacks.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerived = (methodInfo.DeclaringType.IsSubclassOf(typeof(CBACnetObjectEventLog)));
    return hasDerived;
  }

  /// <summary>
  /// Called from native code. It forwards to the virtual method, so the subclass override runs.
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
  /// Turns the raw int back into the enum and wraps both pointers with ownership false. The managed
  /// wrappers therefore never delete arguments that native code still owns.
  /// </summary>
  private bool SwigDirectorOnReadProperty(int propertyIdentifier, int arrayIndex, IntPtr value, IntPtr errorArgs) {
    return OnReadProperty((BACnetPropertyIdentifier)propertyIdentifier, arrayIndex, new CBACnetAny(value, false), new CObjectAccessErrorArgs(errorArgs, false));
  }

  /// <summary>
  /// Same non-owning wrapping as the read callback, with priority passed through unchanged.
  /// </summary>
  private bool SwigDirectorOnWriteProperty(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs) {
    return OnWriteProperty((BACnetPropertyIdentifier)propertyIdentifier, arrayIndex, priority, new CBACnetAny(value, false), new CObjectAccessErrorArgs(errorArgs, false));
  }

  /// <summary>
  /// Forwards the completion notice. Both wrappers are non-owning, so disposing them leaves the
  /// native arguments intact.
  /// </summary>
  private void SwigDirectorOnWritePropertyComplete(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs) {
    OnWritePropertyComplete((BACnetPropertyIdentifier)propertyIdentifier, arrayIndex, priority, new CBACnetAny(value, false), new CObjectAccessErrorArgs(errorArgs, false));
  }

  /// <summary>
  /// OnPresentValueBeginUpdates is inherited. Its argument is wrapped without ownership and stays
  /// valid only as long as native code keeps it.
  /// </summary>
  private void SwigDirectorOnPresentValueBeginUpdates(IntPtr args) {
    OnPresentValueBeginUpdates(new CObjectAccessBeginUpdateArgs(args, false));
  }

  private void SwigDirectorOnPresentValueEndUpdates() {
    OnPresentValueEndUpdates();
  }

  /// <summary>
  /// Same non-owning wrapping for the present-value request arguments.
  /// </summary>
  private void SwigDirectorOnPresentValueRequest(IntPtr args) {
    OnPresentValueRequest(new CObjectAccessPresentValueRequestArgs(args, false));
  }

  /// <summary>
  /// Forwards the native Destroy callback to the inherited virtual Destroy.
  /// </summary>
  private void SwigDirectorDestroy() {
    Destroy();
  }


  /// <summary>
  /// Parameter lists for the exact-signature lookup. Each index matches the delegate of the same
  /// number. An override whose parameter types differ from these is not detected, so it is never
  /// registered.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] {  };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(BACnetPropertyIdentifier), typeof(int), typeof(CBACnetAny), typeof(CObjectAccessErrorArgs) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(BACnetPropertyIdentifier), typeof(int), typeof(int), typeof(CBACnetAny), typeof(CObjectAccessErrorArgs) };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(BACnetPropertyIdentifier), typeof(int), typeof(int), typeof(CBACnetAny), typeof(CObjectAccessErrorArgs) };
  /// <summary>
  /// Matches SwigDelegateCBACnetObjectEventLog_7, whose single pointer is rewrapped as
  /// CObjectAccessBeginUpdateArgs.
  /// </summary>
  private static Type[] swigMethodTypes7 = new Type[] { typeof(CObjectAccessBeginUpdateArgs) };
  private static Type[] swigMethodTypes8 = new Type[] {  };
  /// <summary>
  /// Matches SwigDelegateCBACnetObjectEventLog_9, whose single pointer is rewrapped as
  /// CObjectAccessPresentValueRequestArgs.
  /// </summary>
  private static Type[] swigMethodTypes9 = new Type[] { typeof(CObjectAccessPresentValueRequestArgs) };
  private static Type[] swigMethodTypes10 = new Type[] {  };
}

}
