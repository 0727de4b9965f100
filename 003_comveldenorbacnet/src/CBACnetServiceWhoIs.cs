/*
 * Wraps an unmanaged Who-Is service that runs through one of three Execute overloads: with a low
 * and high limit, with only a low limit, or with neither. GetLowLimit, GetHighLimit and
 * GetDestinationAddress read values back. When a subclass overrides OnExecute, the public
 * constructor connects it as a callback, so native code can call the override with the source
 * address. SetServiceOverrideHandler forwards a flag to the native object.
 */
using System;
using System.Runtime.InteropServices;

namespace com.veldenor.bacnet {

  public class CBACnetServiceWhoIs : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    /// <summary>
    /// Held here so the delegate stays reachable while native code may hold its pointer; it is null
    /// when no subclass overrides OnExecute.
    /// </summary>
    private SwigDelegateCBACnetServiceWhoIs_0 swigDelegate0;

    internal CBACnetServiceWhoIs(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(CBACnetServiceWhoIs obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~CBACnetServiceWhoIs() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
          swigCMemOwn = false;
          BACnCSharpPINVOKE.delete_CBACnetServiceWhoIs(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
        GC.SuppressFinalize(this);
      }
    }

    public CBACnetServiceWhoIs() : this(BACnCSharpPINVOKE.new_CBACnetServiceWhoIs(), true) {
      SwigDirectorConnect();
    }

    public int Execute(int lowLimit, int highLimit) {
      // The overloads map to separate native functions by argument count: two limits, one limit,
      // or none.
      int ret = BACnCSharpPINVOKE.CBACnetServiceWhoIs_Execute__SWIG_0(swigCPtr, lowLimit, highLimit);
      return ret;
    }

    public int Execute(int lowLimit) {
      int ret = BACnCSharpPINVOKE.CBACnetServiceWhoIs_Execute__SWIG_1(swigCPtr, lowLimit);
      return ret;
    }

    public int Execute() {
      int ret = BACnCSharpPINVOKE.CBACnetServiceWhoIs_Execute__SWIG_2(swigCPtr);
      return ret;
    }

    public int GetLowLimit() {
      int ret = BACnCSharpPINVOKE.CBACnetServiceWhoIs_GetLowLimit(swigCPtr);
      return ret;
    }

    public int GetHighLimit() {
      int ret = BACnCSharpPINVOKE.CBACnetServiceWhoIs_GetHighLimit(swigCPtr);
      return ret;
    }

    public CBACnetAddress GetDestinationAddress() {
      CBACnetAddress ret = new CBACnetAddress(BACnCSharpPINVOKE.CBACnetServiceWhoIs_GetDestinationAddress(swigCPtr), true);
      return ret;
    }

    public void SetServiceOverrideHandler(bool activate) {
      BACnCSharpPINVOKE.CBACnetServiceWhoIs_SetServiceOverrideHandler(swigCPtr, activate);
    }

    public virtual bool OnExecute(CBACnetAddress sourceAddress) {
      // The exact base type goes to the plain native OnExecute, and subclass instances go to the
      // SwigExplicit variant. An exception recorded during either call is rethrown on the next
      // line.
      bool ret = (GetType() == typeof(CBACnetServiceWhoIs)) ? BACnCSharpPINVOKE.CBACnetServiceWhoIs_OnExecute(swigCPtr, CBACnetAddress.getCPtr(sourceAddress)) : BACnCSharpPINVOKE.CBACnetServiceWhoIs_OnExecuteSwigExplicitCBACnetServiceWhoIs(swigCPtr, CBACnetAddress.getCPtr(sourceAddress));
      if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public delegate bool SwigDelegateCBACnetServiceWhoIs_0(IntPtr sourceAddress);

    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("OnExecute", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateCBACnetServiceWhoIs_0(SwigDirectorOnExecute);
      // The delegate is passed even when it is null.
      BACnCSharpPINVOKE.CBACnetServiceWhoIs_director_connect(swigCPtr, swigDelegate0);
    }

    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      // For example, MyWhoIs : CBACnetServiceWhoIs with an OnExecute(CBACnetAddress) override
      // gives DeclaringType MyWhoIs, so the result is true. Without an override, DeclaringType is
      // CBACnetServiceWhoIs itself, and IsSubclassOf on the same type is false.
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CBACnetServiceWhoIs));
      return hasDerivedMethod;
    }

    private bool SwigDirectorOnExecute(IntPtr sourceAddress) {
      // The address is wrapped with ownership false, so the pointer supplied by the native caller
      // is never deleted from here.
      return OnExecute(new CBACnetAddress(sourceAddress, false));
    }

    private static Type[] swigMethodTypes0 = new Type[] { typeof(CBACnetAddress) };
  }

}
