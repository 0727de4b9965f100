/*
 * Holds one property result of a read-access reply in a native object and forwards each getter and
 * setter to BACnCSharpPINVOKE. A result carries a property identifier, an array index, a result
 * type, and either a value or an error. Both the value and the error come back as new owned
 * wrappers. The finalizer and an explicit call share one Dispose, which deletes the native object
 * only when this wrapper owns it.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetReadAccessPropertyValue : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CBACnetReadAccessPropertyValue(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef keeps this wrapper reachable during each native call, so the finalizer cannot free
    // the object while a call is still running.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetReadAccessPropertyValue obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetReadAccessPropertyValue() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        // Clearing the flag and then zeroing the handle both make any later Dispose skip the
        // delete.
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetReadAccessPropertyValue(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetReadAccessPropertyValue() : this(BACnCSharpPINVOKE.new_CBACnetReadAccessPropertyValue(), true) {
  }

  public void SetPropertyIdentifier(BACnetPropertyIdentifier data) {
    BACnCSharpPINVOKE.CBACnetReadAccessPropertyValue_SetPropertyIdentifier(swigCPtr, (int)data);
  }

  public void SetPropertyArrayIndex(int data) {
    BACnCSharpPINVOKE.CBACnetReadAccessPropertyValue_SetPropertyArrayIndex(swigCPtr, data);
  }

  public BACnetPropertyIdentifier GetPropertyIdentifier() {
    BACnetPropertyIdentifier ret = (BACnetPropertyIdentifier)BACnCSharpPINVOKE.CBACnetReadAccessPropertyValue_GetPropertyIdentifier(swigCPtr);
    return ret;
  }

  public int GetPropertyArrayIndex() {
    int ret = BACnCSharpPINVOKE.CBACnetReadAccessPropertyValue_GetPropertyArrayIndex(swigCPtr);
    return ret;
  }

  public BACnetReadAccessReadResultType GetReadResultType() {
    // The native int is cast to BACnetReadAccessReadResultType without a range check.
    BACnetReadAccessReadResultType ret = (BACnetReadAccessReadResultType)BACnCSharpPINVOKE.CBACnetReadAccessPropertyValue_GetReadResultType(swigCPtr);
    return ret;
  }

  public CBACnetAny GetPropertyValue() {
    // The pointer is wrapped as owned, so each call returns a new CBACnetAny that the caller
    // should dispose.
    CBACnetAny ret = new CBACnetAny(BACnCSharpPINVOKE.CBACnetReadAccessPropertyValue_GetPropertyValue(swigCPtr), true);
    return ret;
  }

  public CBACnetError GetError() {
    CBACnetError ret = new CBACnetError(BACnCSharpPINVOKE.CBACnetReadAccessPropertyValue_GetError(swigCPtr), true);
    return ret;
  }

  public int Copy(CBACnetReadAccessPropertyValue source) {
    // A null source reaches the native copy as a zero pointer. Any exception the native side
    // queued during the call is then rethrown here, and Copy is the only method in this class that
    // checks for one.
    int ret = BACnCSharpPINVOKE.CBACnetReadAccessPropertyValue_Copy(swigCPtr, CBACnetReadAccessPropertyValue.getCPtr(source));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
