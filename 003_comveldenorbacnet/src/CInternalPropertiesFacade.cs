/*
 * Sets the access level of an object property through a static call that needs no instance; the
 * instance part only holds a native pointer and, when it owns it, deletes it.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CInternalPropertiesFacade : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CInternalPropertiesFacade(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CInternalPropertiesFacade obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CInternalPropertiesFacade() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CInternalPropertiesFacade(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public static void SetPropertyAccessLevel(BACnetObjectType objectType, BACnetPropertyIdentifier propertyIdentifier, OBJECT_PROPERTY_ACCESS_LEVEL accessLevel) {
    // The three enum values are cast to int and passed on; this class keeps none of them.
    BACnCSharpPINVOKE.CInternalPropertiesFacade_SetPropertyAccessLevel((int)objectType, (int)propertyIdentifier, (int)accessLevel);
  }

}

}
