/*
 * Wraps a native setpoint reference that holds one object property reference plus an is-empty
 * flag. GetObjectPropertyReference returns an owning wrapper around the inner reference. Copy
 * fills this reference from another one. GetIsEmpty and SetIsEmpty read and write the flag.
 * Disposal follows the shared owning-pointer pattern.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetSetpointReference : IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CBACnetSetpointReference(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(CBACnetSetpointReference obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetSetpointReference() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetSetpointReference(swigCPtr);
      }
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      global::System.GC.SuppressFinalize(this);
    }
  }

  public CBACnetSetpointReference() : this(BACnCSharpPINVOKE.new_CBACnetSetpointReference(), true) {
  }

  /// <summary>
  /// The result owns the returned pointer, so disposing it deletes that native object, separately
  /// from this wrapper.
  /// </summary>
  public CBACnetObjectPropertyReference GetObjectPropertyReference() {
    CBACnetObjectPropertyReference ret = new CBACnetObjectPropertyReference(BACnCSharpPINVOKE.CBACnetSetpointReference_GetObjectPropertyReference(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// getCPtr sends a null source as a zero pointer. Any native error is rethrown from
  /// SWIGPendingException before the result returns.
  /// </summary>
  public int Copy(CBACnetSetpointReference source) {
    int ret = BACnCSharpPINVOKE.CBACnetSetpointReference_Copy(swigCPtr, CBACnetSetpointReference.getCPtr(source));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool GetIsEmpty() {
    bool ret = BACnCSharpPINVOKE.CBACnetSetpointReference_GetIsEmpty(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Only forwards the flag. This class does not change it when the reference is copied or read.
  /// </summary>
  public void SetIsEmpty(bool isEmpty) {
    BACnCSharpPINVOKE.CBACnetSetpointReference_SetIsEmpty(swigCPtr, isEmpty);
  }

}

}
