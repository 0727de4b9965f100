/*
 * Wraps a native property reference and exposes its property identifier and array index through
 * paired setters and getters, each forwarding to BACnCSharpPINVOKE. Dispose deletes the native
 * object only when this wrapper owns it, then zeroes the handle.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CPropertyReference : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CPropertyReference(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CPropertyReference obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CPropertyReference() {
    Dispose();
  }

    public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        // Clearing ownership before the delete means a repeated Dispose cannot delete twice.
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CPropertyReference(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CPropertyReference() : this(BACnCSharpPINVOKE.new_CPropertyReference(), true) {
  }

  public void SetPropertyIdentifier(BACnetPropertyIdentifier data) {
    // The enum travels as its int value, and GetPropertyIdentifier casts the int back without
    // checking that it names a member.
    BACnCSharpPINVOKE.CPropertyReference_SetPropertyIdentifier(swigCPtr, (int)data);
  }

  public void SetPropertyArrayIndex(int data) {
    BACnCSharpPINVOKE.CPropertyReference_SetPropertyArrayIndex(swigCPtr, data);
  }

  public BACnetPropertyIdentifier GetPropertyIdentifier() {
    BACnetPropertyIdentifier ret = (BACnetPropertyIdentifier)BACnCSharpPINVOKE.CPropertyReference_GetPropertyIdentifier(swigCPtr);
    return ret;
  }

  public int GetPropertyArrayIndex() {
    int ret = BACnCSharpPINVOKE.CPropertyReference_GetPropertyArrayIndex(swigCPtr);
    return ret;
  }

}

}
