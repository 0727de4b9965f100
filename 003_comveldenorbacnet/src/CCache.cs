/*
 * Wraps a native cache of object property values and lets managed subclasses receive
 * change-of-value callbacks. At construction the native object is created and connected to a
 * delegate only when a subclass overrides OnCOV. Native code then calls SwigDirectorOnCOV, which
 * wraps the pointer without ownership and dispatches to the override. Dispose deletes through the
 * cache pointer before running the base cleanup.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CCache : CBACnetObjectPropertyValues {
  private HandleRef swigCPtr;

  internal CCache(IntPtr cPtr, bool cMemoryOwn) : base(BACnCSharpPINVOKE.CCacheUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CCache obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CCache() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CCache(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public CCache() : this(BACnCSharpPINVOKE.new_CCache(), true) {
    // Connection has to run after the native object exists, because it registers the callback
    // delegate on swigCPtr.
    SwigDirectorConnect();
  }

  public CCacheParameters GetCacheParameters() {
    CCacheParameters ret = new CCacheParameters(BACnCSharpPINVOKE.CCache_GetCacheParameters(swigCPtr), true);
    return ret;
  }

  public virtual void OnCOV(CBACnetObjectPropertyValue cov) {
    // The exact-type test chooses the entry point: a plain CCache calls CCache_OnCOV, while any
    // subclass, including one that calls base.OnCOV, goes through the explicit variant. The
    // pending-exception check then rethrows errors recorded natively.
    if (this.GetType() == typeof(CCache)) BACnCSharpPINVOKE.CCache_OnCOV(swigCPtr, CBACnetObjectPropertyValue.getCPtr(cov)); else BACnCSharpPINVOKE.CCache_OnCOVSwigExplicitCCache(swigCPtr, CBACnetObjectPropertyValue.getCPtr(cov));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetEvents(bool activate) {
    BACnCSharpPINVOKE.CCache_SetEvents(swigCPtr, activate);
  }

  public delegate void SwigDelegateCCache_0(IntPtr cov);

  /// <summary>
  /// When no override exists, swigDelegate0 stays null and null is passed to native code, so no
  /// managed callback is registered.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("OnCOV", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCCache_0(SwigDirectorOnCOV);
    BACnCSharpPINVOKE.CCache_director_connect(swigCPtr, swigDelegate0);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // If only CCache declares OnCOV, its declaring type is not a subclass of CCache and the result
    // is false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CCache));
    return hasDerivedMethod;
  }

  /// <summary>
  /// The false ownership flag means the temporary wrapper never deletes the value owned by native
  /// code.
  /// </summary>
  private void SwigDirectorOnCOV(IntPtr cov) {
    OnCOV(new CBACnetObjectPropertyValue(cov, false));
  }

  /// <summary>
  /// Keeps the delegate reachable for as long as this object lives; native code holds only a
  /// function pointer, which the delegate alone keeps valid.
  /// </summary>
  private SwigDelegateCCache_0 swigDelegate0;

  /// <summary>
  /// The reflection lookup matches exactly one CBACnetObjectPropertyValue parameter, so other OnCOV
  /// overloads in a subclass are not taken as overrides.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(CBACnetObjectPropertyValue) };
}

}
