/*
 * Wraps a native binary-value BACnet object so managed code can read and set its properties and
 * override its lifecycle and property-access callbacks. Each instance holds a handle to the native
 * object, and every getter and setter passes that handle to BACnCSharpPINVOKE. Getters that return
 * structured values wrap the returned pointer in a managed object that owns it. The public
 * constructors create the native object and then call SwigDirectorConnect, which registers a
 * delegate for each listed callback that a subclass overrides, so native code can call back into
 * those overrides. Dispose deletes the native object at most once, and only when this wrapper owns
 * it.
 */
namespace com.veldenor.bacnet {
    using global::System;
    using global::System.Runtime.InteropServices;
    
    /// <summary>
    /// The base constructor receives the pointer converted by CBACnetObjectBinaryValueUpcast, while
    /// swigCPtr keeps the pointer exactly as passed, so each layer calls native code through its
    /// own view of the same object.
    /// </summary>
    public class CBACnetObjectBinaryValue : CBACnetObjectContainer {
        /// <summary>
        /// Pairs the native pointer with this wrapper so the wrapper cannot be garbage-collected
        /// while a native call that uses the handle is still running. Dispose resets it to a zero
        /// pointer.
        /// </summary>
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        
        /// <summary>
        /// cMemoryOwn decides whether Dispose deletes the native object. This constructor does not
        /// connect callbacks, so a wrapper built around an existing pointer has no managed
        /// overrides registered unless it goes through a public constructor.
        /// </summary>
        internal CBACnetObjectBinaryValue(global::System.IntPtr cPtr, bool cMemoryOwn) : base(BACnCSharpPINVOKE.CBACnetObjectBinaryValueUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// A null wrapper yields a zero-pointer handle, so native calls receive a null pointer
        /// instead of the managed side throwing NullReferenceException.
        /// </summary>
        internal static global::System.Runtime.InteropServices.HandleRef getCPtr(CBACnetObjectBinaryValue obj) {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }
        
        /// <summary>
        /// The finalizer runs only if Dispose was never called, because Dispose calls
        /// GC.SuppressFinalize.
        /// </summary>
        ~CBACnetObjectBinaryValue() {
            Dispose();
        }
        
        public override void Dispose() {
            lock(this) {
                // Deletion needs both a non-zero pointer and ownership. Clearing swigCMemOwn
                // before the delete makes a second Dispose, or the finalizer, skip it.
                if(swigCPtr.Handle != global::System.IntPtr.Zero && swigCMemOwn) {
                    swigCMemOwn = false;
                    BACnCSharpPINVOKE.delete_CBACnetObjectBinaryValue(swigCPtr);
                }
                // The handle is zeroed even when the object was not owned, so later calls on this
                // wrapper pass a null pointer rather than a stale one.
                swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                global::System.GC.SuppressFinalize(this);
                // The base part is released after this class's native object, inside the same
                // lock.
                base.Dispose();
            }
        }
        
    /// <summary>
    /// Creates an owned native object. SwigDirectorConnect must run after the chained constructor,
    /// because it needs swigCPtr to be set.
    /// </summary>
    public CBACnetObjectBinaryValue() : this(BACnCSharpPINVOKE.new_CBACnetObjectBinaryValue__SWIG_0(), true) {
      SwigDirectorConnect();
    }

    /// <summary>
    /// Builds the native object from the pointer held by pSrc, takes ownership of it, and then
    /// connects callbacks as the default constructor does.
    /// </summary>
    public CBACnetObjectBinaryValue(SWIGTYPE_p_p_void pSrc) : this(BACnCSharpPINVOKE.new_CBACnetObjectBinaryValue__SWIG_1(SWIGTYPE_p_p_void.getCPtr(pSrc)), true) {
      SwigDirectorConnect();
    }

    public CBACnetBinaryPriorityArray GetPresentValue() {
      // The wrapper is created with ownership set to true, so disposing it, or letting it be
      // finalized, deletes the native object it points to.
      CBACnetBinaryPriorityArray ret = new CBACnetBinaryPriorityArray(BACnCSharpPINVOKE.CBACnetObjectBinaryValue_GetPresentValue(swigCPtr), true);
      return ret;
    }

    public bool GetEventReportingDisable() {
      bool ret = BACnCSharpPINVOKE.CBACnetObjectBinaryValue_GetEventReportingDisable(swigCPtr);
      return ret;
    }

    public void SetEventReportingDisable(bool eventReportingDisable) {
      BACnCSharpPINVOKE.CBACnetObjectBinaryValue_SetEventReportingDisable(swigCPtr, eventReportingDisable);
    }

    public BACnetEventState GetEventState() {
      // Casting an int to a C# enum does no validation, so a native value outside BACnetEventState
      // is returned unchanged as an unnamed enum value.
      BACnetEventState ret = (BACnetEventState)BACnCSharpPINVOKE.CBACnetObjectBinaryValue_GetEventState(swigCPtr);
      return ret;
    }

    public void SetEventState(BACnetEventState eventState) {
      // The enum crosses to native code as its underlying int.
      BACnCSharpPINVOKE.CBACnetObjectBinaryValue_SetEventState(swigCPtr, (int)eventState);
    }

    public CBACnetCharacterString GetInactiveText() {
      // As with the present value, the returned string wrapper owns its native object.
      CBACnetCharacterString ret = new CBACnetCharacterString(BACnCSharpPINVOKE.CBACnetObjectBinaryValue_GetInactiveText(swigCPtr), true);
      return ret;
    }

    public CBACnetCharacterString GetActiveText() {
      CBACnetCharacterString ret = new CBACnetCharacterString(BACnCSharpPINVOKE.CBACnetObjectBinaryValue_GetActiveText(swigCPtr), true);
      return ret;
    }

    public CBACnetDateTime GetChangeOfStateTime() {
      // The returned date-time wrapper owns its native object and deletes it when disposed.
      CBACnetDateTime ret = new CBACnetDateTime(BACnCSharpPINVOKE.CBACnetObjectBinaryValue_GetChangeOfStateTime(swigCPtr), true);
      return ret;
    }

    public int GetChangeOfStateCount() {
      // Counts and times are passed through as plain ints; this layer checks no ranges, so
      // negative values reach native code unchanged.
      int ret = BACnCSharpPINVOKE.CBACnetObjectBinaryValue_GetChangeOfStateCount(swigCPtr);
      return ret;
    }

    public void SetChangeOfStateCount(int changeOfStateCount) {
      BACnCSharpPINVOKE.CBACnetObjectBinaryValue_SetChangeOfStateCount(swigCPtr, changeOfStateCount);
    }

    public CBACnetDateTime GetTimeOfStateCountReset() {
      CBACnetDateTime ret = new CBACnetDateTime(BACnCSharpPINVOKE.CBACnetObjectBinaryValue_GetTimeOfStateCountReset(swigCPtr), true);
      return ret;
    }

    public int GetElapsedActiveTime() {
      int ret = BACnCSharpPINVOKE.CBACnetObjectBinaryValue_GetElapsedActiveTime(swigCPtr);
      return ret;
    }

    public void SetElapsedActiveTime(int elapsedActiveTime) {
      BACnCSharpPINVOKE.CBACnetObjectBinaryValue_SetElapsedActiveTime(swigCPtr, elapsedActiveTime);
    }

    public CBACnetDateTime GetTimeOfActiveTimeReset() {
      CBACnetDateTime ret = new CBACnetDateTime(BACnCSharpPINVOKE.CBACnetObjectBinaryValue_GetTimeOfActiveTimeReset(swigCPtr), true);
      return ret;
    }

    public int GetMinimumOffTime() {
      int ret = BACnCSharpPINVOKE.CBACnetObjectBinaryValue_GetMinimumOffTime(swigCPtr);
      return ret;
    }

    public void SetMinimumOffTime(int minimumOffTime) {
      BACnCSharpPINVOKE.CBACnetObjectBinaryValue_SetMinimumOffTime(swigCPtr, minimumOffTime);
    }

    public int GetMinimumOnTime() {
      int ret = BACnCSharpPINVOKE.CBACnetObjectBinaryValue_GetMinimumOnTime(swigCPtr);
      return ret;
    }

    public void SetMinimumOnTime(int minimumOnTime) {
      BACnCSharpPINVOKE.CBACnetObjectBinaryValue_SetMinimumOnTime(swigCPtr, minimumOnTime);
    }

    public int GetTimeDelay() {
      int ret = BACnCSharpPINVOKE.CBACnetObjectBinaryValue_GetTimeDelay(swigCPtr);
      return ret;
    }

    public void SetTimeDelay(int timeDelay) {
      BACnCSharpPINVOKE.CBACnetObjectBinaryValue_SetTimeDelay(swigCPtr, timeDelay);
    }

    public int GetNotificationClass() {
      int ret = BACnCSharpPINVOKE.CBACnetObjectBinaryValue_GetNotificationClass(swigCPtr);
      return ret;
    }

    public void SetNotificationClass(int notificationClass) {
      BACnCSharpPINVOKE.CBACnetObjectBinaryValue_SetNotificationClass(swigCPtr, notificationClass);
    }

    public CBACnetCharacterString GetAlarmMessage() {
      CBACnetCharacterString ret = new CBACnetCharacterString(BACnCSharpPINVOKE.CBACnetObjectBinaryValue_GetAlarmMessage(swigCPtr), true);
      return ret;
    }

    public BACnetBinaryPV GetAlarmValue() {
      // As with the event state, the int from native code is cast without a range check.
      BACnetBinaryPV ret = (BACnetBinaryPV)BACnCSharpPINVOKE.CBACnetObjectBinaryValue_GetAlarmValue(swigCPtr);
      return ret;
    }

    public void SetAlarmValue(BACnetBinaryPV alarmValue) {
      BACnCSharpPINVOKE.CBACnetObjectBinaryValue_SetAlarmValue(swigCPtr, (int)alarmValue);
    }

    public CBACnetTransitionBits GetEventEnable() {
      // The returned bit-set wrapper owns its native object; GetAckedTransitions returns one the
      // same way.
      CBACnetTransitionBits ret = new CBACnetTransitionBits(BACnCSharpPINVOKE.CBACnetObjectBinaryValue_GetEventEnable(swigCPtr), true);
      return ret;
    }

    public CBACnetTransitionBits GetAckedTransitions() {
      CBACnetTransitionBits ret = new CBACnetTransitionBits(BACnCSharpPINVOKE.CBACnetObjectBinaryValue_GetAckedTransitions(swigCPtr), true);
      return ret;
    }

    public BACnetNotifyType GetNotifyType() {
      BACnetNotifyType ret = (BACnetNotifyType)BACnCSharpPINVOKE.CBACnetObjectBinaryValue_GetNotifyType(swigCPtr);
      return ret;
    }

    public void SetNotifyType(BACnetNotifyType notifyType) {
      BACnCSharpPINVOKE.CBACnetObjectBinaryValue_SetNotifyType(swigCPtr, (int)notifyType);
    }

    public CBACnetEventTimeStamps GetEventTimeStamps() {
      CBACnetEventTimeStamps ret = new CBACnetEventTimeStamps(BACnCSharpPINVOKE.CBACnetObjectBinaryValue_GetEventTimeStamps(swigCPtr), true);
      return ret;
    }

    public override void OnCreate() {
      // On an object of exactly this type, the normal native virtual call is made. On a subclass,
      // the explicit native base implementation is called instead, so an override that calls
      // base.OnCreate() does not go back through native dispatch into itself and recurse forever.
      // Every override below uses the same test.
      if (GetType() == typeof(CBACnetObjectBinaryValue)) BACnCSharpPINVOKE.CBACnetObjectBinaryValue_OnCreate(swigCPtr); else BACnCSharpPINVOKE.CBACnetObjectBinaryValue_OnCreateSwigExplicitCBACnetObjectBinaryValue(swigCPtr);
    }

    public override void OnDelete() {
      if (GetType() == typeof(CBACnetObjectBinaryValue)) BACnCSharpPINVOKE.CBACnetObjectBinaryValue_OnDelete(swigCPtr); else BACnCSharpPINVOKE.CBACnetObjectBinaryValue_OnDeleteSwigExplicitCBACnetObjectBinaryValue(swigCPtr);
    }

    public override bool OnRun() {
      // Returns the native result unchanged; the meaning of true or false is set by native code.
      bool ret = (GetType() == typeof(CBACnetObjectBinaryValue)) ? BACnCSharpPINVOKE.CBACnetObjectBinaryValue_OnRun(swigCPtr) : BACnCSharpPINVOKE.CBACnetObjectBinaryValue_OnRunSwigExplicitCBACnetObjectBinaryValue(swigCPtr);
      return ret;
    }

    public override bool OnReadProperty(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
      // The value and errorArgs wrappers are only borrowed for the call: getCPtr passes their
      // pointers, and a null argument becomes a null pointer.
      bool ret = (GetType() == typeof(CBACnetObjectBinaryValue)) ? BACnCSharpPINVOKE.CBACnetObjectBinaryValue_OnReadProperty(swigCPtr, (int)propertyIdentifier, arrayIndex, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs)) : BACnCSharpPINVOKE.CBACnetObjectBinaryValue_OnReadPropertySwigExplicitCBACnetObjectBinaryValue(swigCPtr, (int)propertyIdentifier, arrayIndex, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
      // An exception thrown in a managed callback during the native call is stored rather than
      // thrown across native frames. It is raised here, once control is back in managed code.
      if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override bool OnWriteProperty(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, int priority, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
      // priority is passed as a plain int, with no range check on the managed side.
      bool ret = (GetType() == typeof(CBACnetObjectBinaryValue)) ? BACnCSharpPINVOKE.CBACnetObjectBinaryValue_OnWriteProperty(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs)) : BACnCSharpPINVOKE.CBACnetObjectBinaryValue_OnWritePropertySwigExplicitCBACnetObjectBinaryValue(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
      if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override void OnWritePropertyComplete(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, int priority, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
      // There is no return value, but the pending-exception check still follows, so errors from
      // callbacks surface here.
      if (GetType() == typeof(CBACnetObjectBinaryValue)) BACnCSharpPINVOKE.CBACnetObjectBinaryValue_OnWritePropertyComplete(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs)); else BACnCSharpPINVOKE.CBACnetObjectBinaryValue_OnWritePropertyCompleteSwigExplicitCBACnetObjectBinaryValue(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
      if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public override void SetEvents(bool activate) {
      // Same dispatch rule as OnCreate, with the activate flag passed through.
      if (GetType() == typeof(CBACnetObjectBinaryValue)) BACnCSharpPINVOKE.CBACnetObjectBinaryValue_SetEvents(swigCPtr, activate); else BACnCSharpPINVOKE.CBACnetObjectBinaryValue_SetEventsSwigExplicitCBACnetObjectBinaryValue(swigCPtr, activate);
    }

    /// <summary>
    /// Delegate types 0 to 10 match, in order, SetEvents, OnCreate, OnDelete, OnRun,
    /// OnReadProperty, OnWriteProperty, OnWritePropertyComplete, OnPresentValueBeginUpdates,
    /// OnPresentValueEndUpdates, OnPresentValueRequest and Destroy. Native-facing parameters use
    /// int and IntPtr instead of enums and wrappers.
    /// </summary>
    public delegate void SwigDelegateCBACnetObjectBinaryValue_0(bool activate);
    public delegate void SwigDelegateCBACnetObjectBinaryValue_1();
    public delegate void SwigDelegateCBACnetObjectBinaryValue_2();
    public delegate bool SwigDelegateCBACnetObjectBinaryValue_3();
    public delegate bool SwigDelegateCBACnetObjectBinaryValue_4(int propertyIdentifier, int arrayIndex, global::System.IntPtr value, global::System.IntPtr errorArgs);
    public delegate bool SwigDelegateCBACnetObjectBinaryValue_5(int propertyIdentifier, int arrayIndex, int priority, global::System.IntPtr value, global::System.IntPtr errorArgs);
    public delegate void SwigDelegateCBACnetObjectBinaryValue_6(int propertyIdentifier, int arrayIndex, int priority, global::System.IntPtr value, global::System.IntPtr errorArgs);
    public delegate void SwigDelegateCBACnetObjectBinaryValue_7(global::System.IntPtr args);
    public delegate void SwigDelegateCBACnetObjectBinaryValue_8();
    public delegate void SwigDelegateCBACnetObjectBinaryValue_9(global::System.IntPtr args);
    public delegate void SwigDelegateCBACnetObjectBinaryValue_10();
    /// <summary>
    /// These fields keep each registered delegate reachable for the wrapper's lifetime, so the
    /// garbage collector cannot reclaim a delegate whose function pointer native code still holds.
    /// </summary>
    private SwigDelegateCBACnetObjectBinaryValue_0 swigDelegate0;
    private SwigDelegateCBACnetObjectBinaryValue_1 swigDelegate1;
    private SwigDelegateCBACnetObjectBinaryValue_2 swigDelegate2;
    private SwigDelegateCBACnetObjectBinaryValue_3 swigDelegate3;
    private SwigDelegateCBACnetObjectBinaryValue_4 swigDelegate4;
    private SwigDelegateCBACnetObjectBinaryValue_5 swigDelegate5;
    private SwigDelegateCBACnetObjectBinaryValue_6 swigDelegate6;
    private SwigDelegateCBACnetObjectBinaryValue_7 swigDelegate7;
    private SwigDelegateCBACnetObjectBinaryValue_8 swigDelegate8;
    private SwigDelegateCBACnetObjectBinaryValue_9 swigDelegate9;
    private SwigDelegateCBACnetObjectBinaryValue_10 swigDelegate10;
    
    private void SwigDirectorConnect() {
      // A delegate is created only when the runtime type overrides the method. On a plain
      // CBACnetObjectBinaryValue every check is false, so all eleven fields stay null.
      if (SwigDerivedClassHasMethod("SetEvents", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateCBACnetObjectBinaryValue_0(SwigDirectorSetEvents);
      if (SwigDerivedClassHasMethod("OnCreate", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateCBACnetObjectBinaryValue_1(SwigDirectorOnCreate);
      if (SwigDerivedClassHasMethod("OnDelete", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateCBACnetObjectBinaryValue_2(SwigDirectorOnDelete);
      if (SwigDerivedClassHasMethod("OnRun", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateCBACnetObjectBinaryValue_3(SwigDirectorOnRun);
      if (SwigDerivedClassHasMethod("OnReadProperty", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateCBACnetObjectBinaryValue_4(SwigDirectorOnReadProperty);
      if (SwigDerivedClassHasMethod("OnWriteProperty", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateCBACnetObjectBinaryValue_5(SwigDirectorOnWriteProperty);
      if (SwigDerivedClassHasMethod("OnWritePropertyComplete", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateCBACnetObjectBinaryValue_6(SwigDirectorOnWritePropertyComplete);
      if (SwigDerivedClassHasMethod("OnPresentValueBeginUpdates", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateCBACnetObjectBinaryValue_7(SwigDirectorOnPresentValueBeginUpdates);
      if (SwigDerivedClassHasMethod("OnPresentValueEndUpdates", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateCBACnetObjectBinaryValue_8(SwigDirectorOnPresentValueEndUpdates);
      if (SwigDerivedClassHasMethod("OnPresentValueRequest", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateCBACnetObjectBinaryValue_9(SwigDirectorOnPresentValueRequest);
      if (SwigDerivedClassHasMethod("Destroy", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateCBACnetObjectBinaryValue_10(SwigDirectorDestroy);
      // The argument order must match delegate indices 0 to 10. Unset fields are passed as null.
      BACnCSharpPINVOKE.CBACnetObjectBinaryValue_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10);
    }
    
    private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
      // The lookup uses the runtime type and the exact parameter types from the matching
      // swigMethodTypes array, so it finds the most derived declaration of that exact signature.
      global::System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      // IsSubclassOf is false for CBACnetObjectBinaryValue itself. A method declared on this class
      // or a base class therefore counts as not overridden, and only a declaration in a derived
      // class counts.
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CBACnetObjectBinaryValue));
      return hasDerivedMethod;
    }

    /// <summary>
    /// Each SwigDirector method is the target of one delegate. It forwards the native callback to
    /// the virtual member, so the subclass override runs.
    /// </summary>
    private void SwigDirectorSetEvents(bool activate) {
      SetEvents(activate);
    }

    private void SwigDirectorOnCreate() {
      {
        OnCreate();
      }
    }

    private void SwigDirectorOnDelete() {
      {
        OnDelete();
      }
    }

    private bool SwigDirectorOnRun() {
      return OnRun();
    }

    private bool SwigDirectorOnReadProperty(int propertyIdentifier, int arrayIndex, global::System.IntPtr value, global::System.IntPtr errorArgs) {
      // The raw pointers are wrapped with ownership set to false, so disposing or finalizing these
      // temporary wrappers never deletes objects that native code still owns. The int is cast back
      // to BACnetPropertyIdentifier.
      return OnReadProperty((BACnetPropertyIdentifier)propertyIdentifier, arrayIndex, new CBACnetAny(value, false), new CObjectAccessErrorArgs(errorArgs, false));
    }

    private bool SwigDirectorOnWriteProperty(int propertyIdentifier, int arrayIndex, int priority, global::System.IntPtr value, global::System.IntPtr errorArgs) {
      return OnWriteProperty((BACnetPropertyIdentifier)propertyIdentifier, arrayIndex, priority, new CBACnetAny(value, false), new CObjectAccessErrorArgs(errorArgs, false));
    }

    private void SwigDirectorOnWritePropertyComplete(int propertyIdentifier, int arrayIndex, int priority, global::System.IntPtr value, global::System.IntPtr errorArgs) {
      // Same conversion as the read and write callbacks: the enum is restored from its int, and
      // both pointers are wrapped without ownership.
      OnWritePropertyComplete((BACnetPropertyIdentifier)propertyIdentifier, arrayIndex, priority, new CBACnetAny(value, false), new CObjectAccessErrorArgs(errorArgs, false));
    }

    private void SwigDirectorOnPresentValueBeginUpdates(global::System.IntPtr args) {
      // The args pointer is wrapped without ownership for the duration of the callback; the
      // present-value request callback below does the same.
      OnPresentValueBeginUpdates(new CObjectAccessBeginUpdateArgs(args, false));
    }

    private void SwigDirectorOnPresentValueEndUpdates() {
      {
        OnPresentValueEndUpdates();
      }
    }

    private void SwigDirectorOnPresentValueRequest(global::System.IntPtr args) {
      OnPresentValueRequest(new CObjectAccessPresentValueRequestArgs(args, false));
    }

    private void SwigDirectorDestroy() {
      // Forwards the native destroy callback to the virtual Destroy member.
      Destroy();
    }

    /// <summary>
    /// Each array lists the exact parameter types used to find an override. Index n goes with
    /// delegate n and must match the override's signature exactly, or that override is not
    /// detected.
    /// </summary>
    private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(bool) };
    private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] { };
    private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { };
    private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] { };
    /// <summary>
    /// Enum and wrapper types appear here, not int or IntPtr, because the lookup targets the public
    /// override signatures, not the native-facing delegate signatures.
    /// </summary>
    private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] { typeof(BACnetPropertyIdentifier), typeof(int), typeof(CBACnetAny), typeof(CObjectAccessErrorArgs) };
    private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] { typeof(BACnetPropertyIdentifier), typeof(int), typeof(int), typeof(CBACnetAny), typeof(CObjectAccessErrorArgs) };
    private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(BACnetPropertyIdentifier), typeof(int), typeof(int), typeof(CBACnetAny), typeof(CObjectAccessErrorArgs) };
    private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] { typeof(CObjectAccessBeginUpdateArgs) };
    private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { };
    private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(CObjectAccessPresentValueRequestArgs) };
    private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] { };
  }
}
