/*
 * Wraps one native object-identifier instance behind a handle. The public constructor allocates it
 * natively and owns it. Getters and setters pass the handle and convert the object-type enum to
 * and from int. Dispose or the finalizer deletes the native instance at most once.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetObjectIdentifier : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native instance. It is cleared before the delete call,
  /// so a second Dispose or a later finalizer run cannot delete it again.
  /// </summary>
  protected bool swigCMemOwn;

  internal CBACnetObjectIdentifier(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetObjectIdentifier obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
    // dereferencing null here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetObjectIdentifier() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetObjectIdentifier(swigCPtr);
      }
      // The handle is zeroed even when it was not owned, so after Dispose every call passes a zero
      // pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetObjectIdentifier() : this(BACnCSharpPINVOKE.new_CBACnetObjectIdentifier(), true) {
  }

  public void Set(BACnetObjectType ObjectType, int Instance) {
    BACnCSharpPINVOKE.CBACnetObjectIdentifier_Set(swigCPtr, (int)ObjectType, Instance);
  }

  public void SetObjectType(BACnetObjectType data) {
    BACnCSharpPINVOKE.CBACnetObjectIdentifier_SetObjectType(swigCPtr, (int)data);
  }

  public void SetInstance(int data) {
    BACnCSharpPINVOKE.CBACnetObjectIdentifier_SetInstance(swigCPtr, data);
  }

  public BACnetObjectType GetObjectType() {
    BACnetObjectType ret = (BACnetObjectType)BACnCSharpPINVOKE.CBACnetObjectIdentifier_GetObjectType(swigCPtr);
    return ret;
  }

  public int GetInstance() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectIdentifier_GetInstance(swigCPtr);
    return ret;
  }

  public int Copy(CBACnetObjectIdentifier source) {
    int ret = BACnCSharpPINVOKE.CBACnetObjectIdentifier_Copy(swigCPtr, CBACnetObjectIdentifier.getCPtr(source));
    // The native copy can record an exception. It is rethrown here so managed callers see it.
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
