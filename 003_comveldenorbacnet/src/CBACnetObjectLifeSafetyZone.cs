/*
 * Wraps a native BACnet Life Safety Zone object in a managed class that holds a pointer to it and
 * forwards each property getter and setter through a BACnCSharpPINVOKE call. A public constructor
 * creates the native object, takes ownership of it, and then runs SwigDirectorConnect. That method
 * hands native code a delegate for each callback slot a subclass overrides, so native events reach
 * managed overrides. The virtual On... methods and SetEvents go the other way: they make a plain
 * native call when the instance is exactly this class and an explicit-variant call when it is a
 * subclass. Dispose deletes the native object only while this wrapper owns it, then clears the
 * handle.
 */
namespace com.veldenor.bacnet {
    using System;
    using System.Runtime.InteropServices;

    public class CBACnetObjectLifeSafetyZone : CBACnetObjectContainer {
      /// <summary>
      /// Pointer to the native object as seen by this class. The base class receives the upcast
      /// pointer instead, so the two may differ in address. HandleRef keeps this wrapper reachable
      /// for as long as a native call using the pointer is running.
      /// </summary>
      private HandleRef swigCPtr;

      /// <summary>
      /// The base gets the upcast pointer while this class keeps the raw cPtr. cMemoryOwn goes to
      /// the base, and Dispose later reads swigCMemOwn to decide whether to delete the native
      /// object.
      /// </summary>
      internal CBACnetObjectLifeSafetyZone(IntPtr cPtr, bool cMemoryOwn) : base(BACnCSharpPINVOKE.CBACnetObjectLifeSafetyZoneUpcast(cPtr), cMemoryOwn) {
        swigCPtr = new HandleRef(this, cPtr);
      }

      /// <summary>
      /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
      /// the caller hitting a NullReferenceException.
      /// </summary>
      internal static HandleRef getCPtr(CBACnetObjectLifeSafetyZone obj) {
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
      }

      /// <summary>
      /// Runs only if Dispose was never called explicitly, because Dispose suppresses finalization
      /// of this object.
      /// </summary>
      ~CBACnetObjectLifeSafetyZone() {
        Dispose();
      }

      /// <summary>
      /// Every step runs under a lock on this instance, so two concurrent Dispose calls cannot both
      /// reach the native delete.
      /// </summary>
      public override void Dispose() {
        lock(this) {
          // Both conditions are needed. A zero handle means the object was already disposed, and a
          // wrapper built with cMemoryOwn false, such as those made in the director callbacks,
          // must not delete memory native code still owns.
          if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
            // Ownership is cleared before the delete, so a repeated Dispose cannot free the same
            // native object twice.
            swigCMemOwn = false;
            BACnCSharpPINVOKE.delete_CBACnetObjectLifeSafetyZone(swigCPtr);
          }
          // The handle is reset even when this wrapper did not own the memory. Any call made after
          // Dispose therefore passes a null pointer rather than a stale one.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
          GC.SuppressFinalize(this);
          // The base cleanup runs last, after this class has released its own pointer.
          base.Dispose();
        }
      }

      /// <summary>
      /// Creates a fresh native object owned by this wrapper. SwigDirectorConnect must run after
      /// the chained constructor, because it needs swigCPtr to be set already.
      /// </summary>
      public CBACnetObjectLifeSafetyZone() : this(BACnCSharpPINVOKE.new_CBACnetObjectLifeSafetyZone__SWIG_0(), true) {
        SwigDirectorConnect();
      }

      /// <summary>
      /// Builds the native object from pSrc, with the same ownership and director setup as the
      /// default constructor.
      /// </summary>
      public CBACnetObjectLifeSafetyZone(SWIGTYPE_p_p_void pSrc) : this(BACnCSharpPINVOKE.new_CBACnetObjectLifeSafetyZone__SWIG_1(SWIGTYPE_p_p_void.getCPtr(pSrc)), true) {
        SwigDirectorConnect();
      }

      public bool GetOutOfService() {
        bool ret = BACnCSharpPINVOKE.CBACnetObjectLifeSafetyZone_GetOutOfService(swigCPtr);
        return ret;
      }

      public void SetOutOfService(bool outOfService) {
        BACnCSharpPINVOKE.CBACnetObjectLifeSafetyZone_SetOutOfService(swigCPtr, outOfService);
      }

      public bool GetOverridden() {
        bool ret = BACnCSharpPINVOKE.CBACnetObjectLifeSafetyZone_GetOverridden(swigCPtr);
        return ret;
      }

      public void SetOverridden(bool overridden) {
        BACnCSharpPINVOKE.CBACnetObjectLifeSafetyZone_SetOverridden(swigCPtr, overridden);
      }

      /// <summary>
      /// The native int is cast straight to the enum. A value with no named BACnetLifeSafetyState
      /// member still casts without error and comes back as a bare number.
      /// </summary>
      public BACnetLifeSafetyState GetPresentValue() {
        BACnetLifeSafetyState ret = (BACnetLifeSafetyState)BACnCSharpPINVOKE.CBACnetObjectLifeSafetyZone_GetPresentValue(swigCPtr);
        return ret;
      }

      /// <summary>
      /// The enum is passed to native code as its underlying int value.
      /// </summary>
      public void SetPresentValue(BACnetLifeSafetyState presentValue) {
        BACnCSharpPINVOKE.CBACnetObjectLifeSafetyZone_SetPresentValue(swigCPtr, (int)presentValue);
      }

      public BACnetLifeSafetyState GetTrackingValue() {
        BACnetLifeSafetyState ret = (BACnetLifeSafetyState)BACnCSharpPINVOKE.CBACnetObjectLifeSafetyZone_GetTrackingValue(swigCPtr);
        return ret;
      }

      public void SetTrackingValue(BACnetLifeSafetyState trackingValue) {
        BACnCSharpPINVOKE.CBACnetObjectLifeSafetyZone_SetTrackingValue(swigCPtr, (int)trackingValue);
      }

      /// <summary>
      /// Each call returns a new wrapper with ownership set to true. Disposing or finalizing it
      /// deletes the native string it points to, so callers should not share it with other owners.
      /// </summary>
      public CBACnetCharacterString GetDeviceType() {
        CBACnetCharacterString ret = new CBACnetCharacterString(BACnCSharpPINVOKE.CBACnetObjectLifeSafetyZone_GetDeviceType(swigCPtr), true);
        return ret;
      }

      public bool GetEventReportingDisable() {
        bool ret = BACnCSharpPINVOKE.CBACnetObjectLifeSafetyZone_GetEventReportingDisable(swigCPtr);
        return ret;
      }

      public void SetEventReportingDisable(bool eventReportingDisable) {
        BACnCSharpPINVOKE.CBACnetObjectLifeSafetyZone_SetEventReportingDisable(swigCPtr, eventReportingDisable);
      }

      public BACnetEventState GetEventState() {
        BACnetEventState ret = (BACnetEventState)BACnCSharpPINVOKE.CBACnetObjectLifeSafetyZone_GetEventState(swigCPtr);
        return ret;
      }

      public void SetEventState(BACnetEventState eventState) {
        BACnCSharpPINVOKE.CBACnetObjectLifeSafetyZone_SetEventState(swigCPtr, (int)eventState);
      }

      public BACnetReliability GetReliability() {
        BACnetReliability ret = (BACnetReliability)BACnCSharpPINVOKE.CBACnetObjectLifeSafetyZone_GetReliability(swigCPtr);
        return ret;
      }

      public void SetReliability(BACnetReliability reliability) {
        BACnCSharpPINVOKE.CBACnetObjectLifeSafetyZone_SetReliability(swigCPtr, (int)reliability);
      }

      public BACnetLifeSafetyMode GetMode() {
        BACnetLifeSafetyMode ret = (BACnetLifeSafetyMode)BACnCSharpPINVOKE.CBACnetObjectLifeSafetyZone_GetMode(swigCPtr);
        return ret;
      }

      public void SetMode(BACnetLifeSafetyMode mode) {
        BACnCSharpPINVOKE.CBACnetObjectLifeSafetyZone_SetMode(swigCPtr, (int)mode);
      }

      /// <summary>
      /// Same ownership rule as GetDeviceType: the caller's wrapper deletes its native sequence on
      /// Dispose or finalization.
      /// </summary>
      public CSequenceOfEnumerated GetAcceptedModes() {
        CSequenceOfEnumerated ret = new CSequenceOfEnumerated(BACnCSharpPINVOKE.CBACnetObjectLifeSafetyZone_GetAcceptedModes(swigCPtr), true);
        return ret;
      }

      public int GetTimeDelay() {
        int ret = BACnCSharpPINVOKE.CBACnetObjectLifeSafetyZone_GetTimeDelay(swigCPtr);
        return ret;
      }

      public void SetTimeDelay(int timeDelay) {
        BACnCSharpPINVOKE.CBACnetObjectLifeSafetyZone_SetTimeDelay(swigCPtr, timeDelay);
      }

      public int GetNotificationClass() {
        int ret = BACnCSharpPINVOKE.CBACnetObjectLifeSafetyZone_GetNotificationClass(swigCPtr);
        return ret;
      }

      public void SetNotificationClass(int notificationClass) {
        BACnCSharpPINVOKE.CBACnetObjectLifeSafetyZone_SetNotificationClass(swigCPtr, notificationClass);
      }

      public CBACnetCharacterString GetAlarmMessage() {
        CBACnetCharacterString ret = new CBACnetCharacterString(BACnCSharpPINVOKE.CBACnetObjectLifeSafetyZone_GetAlarmMessage(swigCPtr), true);
        return ret;
      }

      public CSequenceOfEnumerated GetLifeSafetyAlarmValues() {
        CSequenceOfEnumerated ret = new CSequenceOfEnumerated(BACnCSharpPINVOKE.CBACnetObjectLifeSafetyZone_GetLifeSafetyAlarmValues(swigCPtr), true);
        return ret;
      }

      public CSequenceOfEnumerated GetAlarmValues() {
        CSequenceOfEnumerated ret = new CSequenceOfEnumerated(BACnCSharpPINVOKE.CBACnetObjectLifeSafetyZone_GetAlarmValues(swigCPtr), true);
        return ret;
      }

      public CSequenceOfEnumerated GetFaultValues() {
        CSequenceOfEnumerated ret = new CSequenceOfEnumerated(BACnCSharpPINVOKE.CBACnetObjectLifeSafetyZone_GetFaultValues(swigCPtr), true);
        return ret;
      }

      /// <summary>
      /// Returns a new owning wrapper on each call. Changing it is not shown to affect this object,
      /// since no matching setter exists here.
      /// </summary>
      public CBACnetTransitionBits GetEventEnable() {
        CBACnetTransitionBits ret = new CBACnetTransitionBits(BACnCSharpPINVOKE.CBACnetObjectLifeSafetyZone_GetEventEnable(swigCPtr), true);
        return ret;
      }

      public CBACnetTransitionBits GetAckedTransitions() {
        CBACnetTransitionBits ret = new CBACnetTransitionBits(BACnCSharpPINVOKE.CBACnetObjectLifeSafetyZone_GetAckedTransitions(swigCPtr), true);
        return ret;
      }

      public BACnetNotifyType GetNotifyType() {
        BACnetNotifyType ret = (BACnetNotifyType)BACnCSharpPINVOKE.CBACnetObjectLifeSafetyZone_GetNotifyType(swigCPtr);
        return ret;
      }

      public void SetNotifyType(BACnetNotifyType notifyType) {
        BACnCSharpPINVOKE.CBACnetObjectLifeSafetyZone_SetNotifyType(swigCPtr, (int)notifyType);
      }

      /// <summary>
      /// Returns a new owning wrapper, following the same ownership rule as the other
      /// object-returning getters.
      /// </summary>
      public CBACnetEventTimeStamps GetEventTimeStamps() {
        CBACnetEventTimeStamps ret = new CBACnetEventTimeStamps(BACnCSharpPINVOKE.CBACnetObjectLifeSafetyZone_GetEventTimeStamps(swigCPtr), true);
        return ret;
      }

      public BACnetSilencedState GetSilenced() {
        BACnetSilencedState ret = (BACnetSilencedState)BACnCSharpPINVOKE.CBACnetObjectLifeSafetyZone_GetSilenced(swigCPtr);
        return ret;
      }

      public void SetSilenced(BACnetSilencedState silenced) {
        BACnCSharpPINVOKE.CBACnetObjectLifeSafetyZone_SetSilenced(swigCPtr, (int)silenced);
      }

      public BACnetLifeSafetyOperation GetOperationExpected() {
        BACnetLifeSafetyOperation ret = (BACnetLifeSafetyOperation)BACnCSharpPINVOKE.CBACnetObjectLifeSafetyZone_GetOperationExpected(swigCPtr);
        return ret;
      }

      public void SetOperationExpected(BACnetLifeSafetyOperation operationExpected) {
        BACnCSharpPINVOKE.CBACnetObjectLifeSafetyZone_SetOperationExpected(swigCPtr, (int)operationExpected);
      }

      public BACnetMaintenance GetMaintenanceRequired() {
        BACnetMaintenance ret = (BACnetMaintenance)BACnCSharpPINVOKE.CBACnetObjectLifeSafetyZone_GetMaintenanceRequired(swigCPtr);
        return ret;
      }

      public void SetMaintenanceRequired(BACnetMaintenance maintenanceRequired) {
        BACnCSharpPINVOKE.CBACnetObjectLifeSafetyZone_SetMaintenanceRequired(swigCPtr, (int)maintenanceRequired);
      }

      /// <summary>
      /// Returns an owning wrapper around the native device-object-reference sequence. GetMemberOf
      /// below follows the same pattern.
      /// </summary>
      public CSequenceOfBACnetDeviceObjectReference GetZoneMembers() {
        CSequenceOfBACnetDeviceObjectReference ret = new CSequenceOfBACnetDeviceObjectReference(BACnCSharpPINVOKE.CBACnetObjectLifeSafetyZone_GetZoneMembers(swigCPtr), true);
        return ret;
      }

      public CSequenceOfBACnetDeviceObjectReference GetMemberOf() {
        CSequenceOfBACnetDeviceObjectReference ret = new CSequenceOfBACnetDeviceObjectReference(BACnCSharpPINVOKE.CBACnetObjectLifeSafetyZone_GetMemberOf(swigCPtr), true);
        return ret;
      }

      /// <summary>
      /// An instance that is exactly this class takes the plain native call. A subclass takes the
      /// explicit variant, so a base.OnCreate() call from an override reaches this class's native
      /// implementation instead of looping back through the director to the override.
      /// </summary>
      public override void OnCreate() {
        if (GetType() == typeof(CBACnetObjectLifeSafetyZone))
          BACnCSharpPINVOKE.CBACnetObjectLifeSafetyZone_OnCreate(swigCPtr);
        else
          BACnCSharpPINVOKE.CBACnetObjectLifeSafetyZone_OnCreateSwigExplicitCBACnetObjectLifeSafetyZone(swigCPtr);
    }

      /// <summary>
      /// Same exact-type dispatch as OnCreate.
      /// </summary>
      public override void OnDelete() {
        if (GetType() == typeof(CBACnetObjectLifeSafetyZone))
          BACnCSharpPINVOKE.CBACnetObjectLifeSafetyZone_OnDelete(swigCPtr);
        else
          BACnCSharpPINVOKE.CBACnetObjectLifeSafetyZone_OnDeleteSwigExplicitCBACnetObjectLifeSafetyZone(swigCPtr);
    }

      /// <summary>
      /// Returns whatever the chosen native call reports; this code gives the bool no further
      /// meaning.
      /// </summary>
      public override bool OnRun() {
        bool ret = (GetType() == typeof(CBACnetObjectLifeSafetyZone)) ? BACnCSharpPINVOKE.CBACnetObjectLifeSafetyZone_OnRun(swigCPtr) : BACnCSharpPINVOKE.CBACnetObjectLifeSafetyZone_OnRunSwigExplicitCBACnetObjectLifeSafetyZone(swigCPtr);
        return ret;
      }

      /// <summary>
      /// value and errorArgs cross the boundary as raw pointers. A null argument becomes a zero
      /// pointer through getCPtr.
      /// </summary>
      public override bool OnReadProperty(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
        bool ret = (GetType() == typeof(CBACnetObjectLifeSafetyZone)) ? BACnCSharpPINVOKE.CBACnetObjectLifeSafetyZone_OnReadProperty(swigCPtr, (int)propertyIdentifier, arrayIndex, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs)) : BACnCSharpPINVOKE.CBACnetObjectLifeSafetyZone_OnReadPropertySwigExplicitCBACnetObjectLifeSafetyZone(swigCPtr, (int)propertyIdentifier, arrayIndex, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
        // An exception recorded while the native call ran, including one thrown by a managed
        // override reached through a director, is rethrown here. Without this check it would be
        // lost at the native boundary.
        if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public override bool OnWriteProperty(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, int priority, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
        // Same exact-type dispatch as OnReadProperty, with priority passed through unchanged.
        bool ret = (GetType() == typeof(CBACnetObjectLifeSafetyZone)) ? BACnCSharpPINVOKE.CBACnetObjectLifeSafetyZone_OnWriteProperty(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs)) : BACnCSharpPINVOKE.CBACnetObjectLifeSafetyZone_OnWritePropertySwigExplicitCBACnetObjectLifeSafetyZone(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
        if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Uses the same dispatch as OnWriteProperty, but nothing is returned; a pending exception is
      /// still checked after either branch.
      /// </summary>
      public override void OnWritePropertyComplete(BACnetPropertyIdentifier propertyIdentifier, int arrayIndex, int priority, CBACnetAny value, CObjectAccessErrorArgs errorArgs) {
        if (GetType() == typeof(CBACnetObjectLifeSafetyZone))
          BACnCSharpPINVOKE.CBACnetObjectLifeSafetyZone_OnWritePropertyComplete(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
        else
          BACnCSharpPINVOKE.CBACnetObjectLifeSafetyZone_OnWritePropertyCompleteSwigExplicitCBACnetObjectLifeSafetyZone(swigCPtr, (int)propertyIdentifier, arrayIndex, priority, CBACnetAny.getCPtr(value), CObjectAccessErrorArgs.getCPtr(errorArgs));
        if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// activate goes unchanged to whichever native variant the exact-type check selects.
      /// </summary>
      public override void SetEvents(bool activate) {
        if (GetType() == typeof(CBACnetObjectLifeSafetyZone))
          BACnCSharpPINVOKE.CBACnetObjectLifeSafetyZone_SetEvents(swigCPtr, activate);
        else
          BACnCSharpPINVOKE.CBACnetObjectLifeSafetyZone_SetEventsSwigExplicitCBACnetObjectLifeSafetyZone(swigCPtr, activate);
    }

      /// <summary>
      /// Callback signatures use int and IntPtr in place of enums and wrappers so native code can
      /// call them directly. Each number matches the swigMethodTypes array with the same index and
      /// that delegate's argument position in director_connect.
      /// </summary>
      public delegate void SwigDelegateCBACnetObjectLifeSafetyZone_0(bool activate);
      public delegate void SwigDelegateCBACnetObjectLifeSafetyZone_1();
      public delegate void SwigDelegateCBACnetObjectLifeSafetyZone_2();
      public delegate bool SwigDelegateCBACnetObjectLifeSafetyZone_3();
      public delegate bool SwigDelegateCBACnetObjectLifeSafetyZone_4(int propertyIdentifier, int arrayIndex, IntPtr value, IntPtr errorArgs);
      public delegate bool SwigDelegateCBACnetObjectLifeSafetyZone_5(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs);
      public delegate void SwigDelegateCBACnetObjectLifeSafetyZone_6(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs);
      public delegate void SwigDelegateCBACnetObjectLifeSafetyZone_7(IntPtr args);
      public delegate void SwigDelegateCBACnetObjectLifeSafetyZone_8();
      public delegate void SwigDelegateCBACnetObjectLifeSafetyZone_9(IntPtr args);
      public delegate void SwigDelegateCBACnetObjectLifeSafetyZone_10();

      /// <summary>
      /// These fields hold the delegates for the wrapper's lifetime, so the garbage collector
      /// cannot collect them while native code holds their function pointers. A slot the subclass
      /// does not override stays null.
      /// </summary>
      private SwigDelegateCBACnetObjectLifeSafetyZone_0 swigDelegate0;
      private SwigDelegateCBACnetObjectLifeSafetyZone_1 swigDelegate1;
      private SwigDelegateCBACnetObjectLifeSafetyZone_2 swigDelegate2;
      private SwigDelegateCBACnetObjectLifeSafetyZone_3 swigDelegate3;
      private SwigDelegateCBACnetObjectLifeSafetyZone_4 swigDelegate4;
      private SwigDelegateCBACnetObjectLifeSafetyZone_5 swigDelegate5;
      private SwigDelegateCBACnetObjectLifeSafetyZone_6 swigDelegate6;
      private SwigDelegateCBACnetObjectLifeSafetyZone_7 swigDelegate7;
      private SwigDelegateCBACnetObjectLifeSafetyZone_8 swigDelegate8;
      private SwigDelegateCBACnetObjectLifeSafetyZone_9 swigDelegate9;
      private SwigDelegateCBACnetObjectLifeSafetyZone_10 swigDelegate10;

      /// <summary>
      /// Only methods a subclass actually overrides get a delegate. For an instance that is exactly
      /// this class, every delegate passed to director_connect is null.
      /// </summary>
      private void SwigDirectorConnect() {
        if (SwigDerivedClassHasMethod("SetEvents", swigMethodTypes0))
          swigDelegate0 = new SwigDelegateCBACnetObjectLifeSafetyZone_0(SwigDirectorSetEvents);
        if (SwigDerivedClassHasMethod("OnCreate", swigMethodTypes1))
          swigDelegate1 = new SwigDelegateCBACnetObjectLifeSafetyZone_1(SwigDirectorOnCreate);
        if (SwigDerivedClassHasMethod("OnDelete", swigMethodTypes2))
          swigDelegate2 = new SwigDelegateCBACnetObjectLifeSafetyZone_2(SwigDirectorOnDelete);
        if (SwigDerivedClassHasMethod("OnRun", swigMethodTypes3))
          swigDelegate3 = new SwigDelegateCBACnetObjectLifeSafetyZone_3(SwigDirectorOnRun);
        if (SwigDerivedClassHasMethod("OnReadProperty", swigMethodTypes4))
          swigDelegate4 = new SwigDelegateCBACnetObjectLifeSafetyZone_4(SwigDirectorOnReadProperty);
        if (SwigDerivedClassHasMethod("OnWriteProperty", swigMethodTypes5))
          swigDelegate5 = new SwigDelegateCBACnetObjectLifeSafetyZone_5(SwigDirectorOnWriteProperty);
        if (SwigDerivedClassHasMethod("OnWritePropertyComplete", swigMethodTypes6))
          swigDelegate6 = new SwigDelegateCBACnetObjectLifeSafetyZone_6(SwigDirectorOnWritePropertyComplete);
        if (SwigDerivedClassHasMethod("OnPresentValueBeginUpdates", swigMethodTypes7))
          swigDelegate7 = new SwigDelegateCBACnetObjectLifeSafetyZone_7(SwigDirectorOnPresentValueBeginUpdates);
        if (SwigDerivedClassHasMethod("OnPresentValueEndUpdates", swigMethodTypes8))
          swigDelegate8 = new SwigDelegateCBACnetObjectLifeSafetyZone_8(SwigDirectorOnPresentValueEndUpdates);
        if (SwigDerivedClassHasMethod("OnPresentValueRequest", swigMethodTypes9))
          swigDelegate9 = new SwigDelegateCBACnetObjectLifeSafetyZone_9(SwigDirectorOnPresentValueRequest);
        if (SwigDerivedClassHasMethod("Destroy", swigMethodTypes10))
          swigDelegate10 = new SwigDelegateCBACnetObjectLifeSafetyZone_10(SwigDirectorDestroy);
        // All eleven slots are passed in a fixed order that must match the native side and the
        // numbering of the delegate types.
        BACnCSharpPINVOKE.CBACnetObjectLifeSafetyZone_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10);
      }

      /// <summary>
      /// Looks up the method by name and exact parameter types, including non-public members. It
      /// returns true only when the declaring type is a strict subclass of this class. For example,
      /// a subclass overriding OnRun yields that subclass as the declaring type and gives true. For
      /// a plain instance, the declaring type is this class or an ancestor, and IsSubclassOf
      /// returns false.
      /// </summary>
      private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
        System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
        bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CBACnetObjectLifeSafetyZone));
        return hasDerivedMethod;
      }

      /// <summary>
      /// Entry point for native code. The call is virtual, so it lands in the subclass override.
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
      /// Native pointers are wrapped with ownership false. The temporary wrappers therefore never
      /// delete objects that native code still owns once the callback returns.
      /// </summary>
      private bool SwigDirectorOnReadProperty(int propertyIdentifier, int arrayIndex, IntPtr value, IntPtr errorArgs) {
        return OnReadProperty((BACnetPropertyIdentifier)propertyIdentifier, arrayIndex, new CBACnetAny(value, false), new CObjectAccessErrorArgs(errorArgs, false));
      }

      /// <summary>
      /// Same non-owning wrapping as the read callback. The override's bool is handed back to
      /// native code unchanged.
      /// </summary>
      private bool SwigDirectorOnWriteProperty(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs) {
        return OnWriteProperty((BACnetPropertyIdentifier)propertyIdentifier, arrayIndex, priority, new CBACnetAny(value, false), new CObjectAccessErrorArgs(errorArgs, false));
      }

      /// <summary>
      /// Non-owning wrappers again; the void result means native code receives only side effects,
      /// such as changes made to errorArgs.
      /// </summary>
      private void SwigDirectorOnWritePropertyComplete(int propertyIdentifier, int arrayIndex, int priority, IntPtr value, IntPtr errorArgs) {
        OnWritePropertyComplete((BACnetPropertyIdentifier)propertyIdentifier, arrayIndex, priority, new CBACnetAny(value, false), new CObjectAccessErrorArgs(errorArgs, false));
      }

      /// <summary>
      /// The args pointer is wrapped without ownership before the override receives it.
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
      /// Called from native code through the last director slot; it runs Destroy on this instance.
      /// </summary>
      private void SwigDirectorDestroy() {
        Destroy();
      }

      /// <summary>
      /// Exact parameter lists used for the reflection lookup. An override whose signature differs
      /// is not found, and its slot stays null.
      /// </summary>
      private static Type[] swigMethodTypes0 = new Type[] { typeof(bool) };
      private static Type[] swigMethodTypes1 = new Type[] {  };
      private static Type[] swigMethodTypes2 = new Type[] {  };
      private static Type[] swigMethodTypes3 = new Type[] {  };
      private static Type[] swigMethodTypes4 = new Type[] { typeof(BACnetPropertyIdentifier), typeof(int), typeof(CBACnetAny), typeof(CObjectAccessErrorArgs) };
      /// <summary>
      /// Lists 5 and 6 are identical; only the method name passed alongside them tells
      /// OnWriteProperty and OnWritePropertyComplete apart.
      /// </summary>
      private static Type[] swigMethodTypes5 = new Type[] { typeof(BACnetPropertyIdentifier), typeof(int), typeof(int), typeof(CBACnetAny), typeof(CObjectAccessErrorArgs) };
      private static Type[] swigMethodTypes6 = new Type[] { typeof(BACnetPropertyIdentifier), typeof(int), typeof(int), typeof(CBACnetAny), typeof(CObjectAccessErrorArgs) };
      /// <summary>
      /// Matches OnPresentValueBeginUpdates, which takes the wrapped args object rather than the
      /// raw IntPtr the delegate receives.
      /// </summary>
      private static Type[] swigMethodTypes7 = new Type[] { typeof(CObjectAccessBeginUpdateArgs) };
      private static Type[] swigMethodTypes8 = new Type[] {  };
      private static Type[] swigMethodTypes9 = new Type[] { typeof(CObjectAccessPresentValueRequestArgs) };
      private static Type[] swigMethodTypes10 = new Type[] {  };
    }

}
