/*
 * Wraps a native date handler object in an IDisposable class, forwarding each call through
 * BACnCSharpPINVOKE with the native pointer held in swigCPtr. Instances made by the public
 * constructor own their native object and delete it on Dispose or finalization. The date getters
 * hand back new CBACnetDate wrappers that own the pointer returned.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetAnyDateHandler : IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object. The internal constructor takes this flag from
  /// its caller, so a wrapper around a borrowed pointer leaves deletion to the real owner.
  /// </summary>
  protected bool swigCMemOwn;

  internal CBACnetAnyDateHandler(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(CBACnetAnyDateHandler obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetAnyDateHandler() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // The flag is cleared before the delete call, inside the lock. A second Dispose, or the
      // finalizer running after an explicit Dispose, therefore never deletes the same object
      // twice.
      if(swigCPtr.Handle != global::System.IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetAnyDateHandler(swigCPtr);
      }
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      global::System.GC.SuppressFinalize(this);
    }
  }

  public CBACnetAnyDateHandler() : this(BACnCSharpPINVOKE.new_CBACnetAnyDateHandler(), true) {
  }

  public string GetName() {
    string ret = BACnCSharpPINVOKE.CBACnetAnyDateHandler_GetName(swigCPtr);
    return ret;
  }

  public BACnetComplexDataNameType GetNameType() {
    BACnetComplexDataNameType ret = (BACnetComplexDataNameType)BACnCSharpPINVOKE.CBACnetAnyDateHandler_GetNameType(swigCPtr);
    return ret;
  }

  public int GetContextTag() {
    int ret = BACnCSharpPINVOKE.CBACnetAnyDateHandler_GetContextTag(swigCPtr);
    return ret;
  }

  public void SetContextTag(int contextTag) {
    BACnCSharpPINVOKE.CBACnetAnyDateHandler_SetContextTag(swigCPtr, contextTag);
  }

  public CBACnetDate GetSource() {
    // The wrapper is created with ownership true, so disposing it deletes the pointer that the
    // native getter returned.
    CBACnetDate ret = new CBACnetDate(BACnCSharpPINVOKE.CBACnetAnyDateHandler_GetSource(swigCPtr), true);
    return ret;
  }

  public CBACnetDate GetDestination() {
    CBACnetDate ret = new CBACnetDate(BACnCSharpPINVOKE.CBACnetAnyDateHandler_GetDestination(swigCPtr), true);
    return ret;
  }

}

}
