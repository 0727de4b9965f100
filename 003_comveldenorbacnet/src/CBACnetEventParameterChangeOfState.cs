/*
 * Wraps a native change-of-state event parameter that holds a time delay and a sequence of
 * property states. The delay can be set alone with SetTimeDelay, or through either
 * SetChangeOfState overload, and is read back with GetTimeDelay. GetPropertyStates returns an
 * owning wrapper for the state list. Disposal follows the shared owning-pointer pattern.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetEventParameterChangeOfState : IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CBACnetEventParameterChangeOfState(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(CBACnetEventParameterChangeOfState obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetEventParameterChangeOfState() {
    Dispose();
  }

  public virtual void Dispose() {
    // lock(this) serializes this Dispose with any other Dispose call on the same instance, so the
    // ownership check and the delete happen together.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetEventParameterChangeOfState(swigCPtr);
      }
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      global::System.GC.SuppressFinalize(this);
    }
  }

  public CBACnetEventParameterChangeOfState() : this(BACnCSharpPINVOKE.new_CBACnetEventParameterChangeOfState(), true) {
  }

  public CSequenceOfBACnetPropertyStates GetPropertyStates() {
    CSequenceOfBACnetPropertyStates ret = new CSequenceOfBACnetPropertyStates(BACnCSharpPINVOKE.CBACnetEventParameterChangeOfState_GetPropertyStates(swigCPtr), true);
    return ret;
  }

  public void SetTimeDelay(int data) {
    BACnCSharpPINVOKE.CBACnetEventParameterChangeOfState_SetTimeDelay(swigCPtr, data);
  }

  /// <summary>
  /// The two overloads call different native entry points. This one also passes the state, sent as
  /// the int value of the BACnetBinaryPV member.
  /// </summary>
  public void SetChangeOfState(int TimeDelay, BACnetBinaryPV State) {
    BACnCSharpPINVOKE.CBACnetEventParameterChangeOfState_SetChangeOfState__SWIG_0(swigCPtr, TimeDelay, (int)State);
  }

  /// <summary>
  /// Sends only the delay; the state argument is left out of the native call altogether.
  /// </summary>
  public void SetChangeOfState(int TimeDelay) {
    BACnCSharpPINVOKE.CBACnetEventParameterChangeOfState_SetChangeOfState__SWIG_1(swigCPtr, TimeDelay);
  }

  public int GetTimeDelay() {
    int ret = BACnCSharpPINVOKE.CBACnetEventParameterChangeOfState_GetTimeDelay(swigCPtr);
    return ret;
  }

}

}
