/*
 * Wraps a native Who-Has service object. It offers setters for the object identifier's type and
 * instance, three Execute overloads that pass two, one or no device range limits, and getters for
 * the object name, limits, object choice, identifier and destination address. The constructor also
 * connects a managed OnExecute override, when a subclass has one, as a native callback through a
 * stored delegate.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetServiceWhoHas : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CBACnetServiceWhoHas(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetServiceWhoHas obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetServiceWhoHas() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetServiceWhoHas(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetServiceWhoHas() : this(BACnCSharpPINVOKE.new_CBACnetServiceWhoHas(), true) {
    // Runs after the chained constructor has stored the native pointer that the connect call
    // passes on.
    SwigDirectorConnect();
  }

  public int Execute(int deviceRangeLowLimit, int deviceRangeHighLimit) {
    int ret = BACnCSharpPINVOKE.CBACnetServiceWhoHas_Execute__SWIG_0(swigCPtr, deviceRangeLowLimit, deviceRangeHighLimit);
    return ret;
  }

  public int Execute(int deviceRangeLowLimit) {
    int ret = BACnCSharpPINVOKE.CBACnetServiceWhoHas_Execute__SWIG_1(swigCPtr, deviceRangeLowLimit);
    return ret;
  }

  public int Execute() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceWhoHas_Execute__SWIG_2(swigCPtr);
    return ret;
  }

  public void SetObjectIdentifierObjectType(BACnetObjectType data) {
    BACnCSharpPINVOKE.CBACnetServiceWhoHas_SetObjectIdentifierObjectType(swigCPtr, (int)data);
  }

  public void SetObjectIdentifierInstance(int data) {
    BACnCSharpPINVOKE.CBACnetServiceWhoHas_SetObjectIdentifierInstance(swigCPtr, data);
  }

  public CBACnetCharacterString GetObjectName() {
    // Returns an owning wrapper, so disposing it deletes the native character string it points to.
    CBACnetCharacterString ret = new CBACnetCharacterString(BACnCSharpPINVOKE.CBACnetServiceWhoHas_GetObjectName(swigCPtr), true);
    return ret;
  }
  
  public int GetLowLimit() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceWhoHas_GetLowLimit(swigCPtr);
    return ret;
  }

  public int GetHighLimit() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceWhoHas_GetHighLimit(swigCPtr);
    return ret;
  }

  public BACnetObjectChoice GetObjectChoice() {
    // The cast does not check that the native integer names a defined BACnetObjectChoice member.
    BACnetObjectChoice ret = (BACnetObjectChoice)BACnCSharpPINVOKE.CBACnetServiceWhoHas_GetObjectChoice(swigCPtr);
    return ret;
  }

  public BACnetObjectType GetObjectIdentifierObjectType() {
    BACnetObjectType ret = (BACnetObjectType)BACnCSharpPINVOKE.CBACnetServiceWhoHas_GetObjectIdentifierObjectType(swigCPtr);
    return ret;
  }

  public int GetObjectIdentifierInstance() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceWhoHas_GetObjectIdentifierInstance(swigCPtr);
    return ret;
  }

  public CBACnetAddress GetDestinationAddress() {
    CBACnetAddress ret = new CBACnetAddress(BACnCSharpPINVOKE.CBACnetServiceWhoHas_GetDestinationAddress(swigCPtr), true);
    return ret;
  }
  
  public delegate bool SwigDelegateCBACnetServiceWhoHas_0(IntPtr sourceAddress);
  
  public void SetServiceOverrideHandler(bool activate) {
    BACnCSharpPINVOKE.CBACnetServiceWhoHas_SetServiceOverrideHandler(swigCPtr, activate);
  }

  public virtual bool OnExecute(CBACnetAddress sourceAddress) {
    // An exact CBACnetServiceWhoHas calls the ordinary native entry. Any subclass instance, such
    // as one calling base.OnExecute, uses the explicit entry.
    bool ret = (GetType() == typeof(CBACnetServiceWhoHas)) ? BACnCSharpPINVOKE.CBACnetServiceWhoHas_OnExecute(swigCPtr, CBACnetAddress.getCPtr(sourceAddress)) : BACnCSharpPINVOKE.CBACnetServiceWhoHas_OnExecuteSwigExplicitCBACnetServiceWhoHas(swigCPtr, CBACnetAddress.getCPtr(sourceAddress));
    // Rethrows any exception the native layer recorded during the call.
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Holding the delegate in a field keeps it from being collected while native code may still call
  /// it.
  /// </summary>
  private SwigDelegateCBACnetServiceWhoHas_0 swigDelegate0;

  private void SwigDirectorConnect() {
    // Without an override the field stays null, and null is what reaches the native connect call.
    if (SwigDerivedClassHasMethod("OnExecute", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCBACnetServiceWhoHas_0(SwigDirectorOnExecute);
    BACnCSharpPINVOKE.CBACnetServiceWhoHas_director_connect(swigCPtr, swigDelegate0);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // True only when the method found is declared in a subclass. The base declaration gives false,
    // since a type is not its own subclass.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CBACnetServiceWhoHas));
    return hasDerivedMethod;
  }

  private bool SwigDirectorOnExecute(IntPtr sourceAddress) {
    // The address wrapper does not own the native address, so it never deletes it.
    return OnExecute(new CBACnetAddress(sourceAddress, false));
  }

  private static Type[] swigMethodTypes0 = new Type[] { typeof(CBACnetAddress) };
}

}
