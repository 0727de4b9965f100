/*
 * Wraps a native sequence of CBACnetPropertyValue items on top of CBACnetArray. Add comes in three
 * overloads: a property identifier alone, with an array index, or with an array index and a
 * priority. Each overload calls its own native function and returns the new item wrapped as an
 * owner. GetItem, GetSize and SetSize forward to matching native functions.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CSequenceOfBACnetPropertyValue : CBACnetArray {
  private HandleRef swigCPtr;

  internal CSequenceOfBACnetPropertyValue(IntPtr cPtr, bool cMemoryOwn) : base(BACnCSharpPINVOKE.CSequenceOfBACnetPropertyValueUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CSequenceOfBACnetPropertyValue obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CSequenceOfBACnetPropertyValue() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CSequenceOfBACnetPropertyValue(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public CSequenceOfBACnetPropertyValue() : this(BACnCSharpPINVOKE.new_CSequenceOfBACnetPropertyValue(), true) {
  }

  public CBACnetPropertyValue Add(BACnetPropertyIdentifier propertyIdentifier, int propertyArrayIndex, int Priority) {
    // The property identifier is passed as its int value, while the array index and priority go
    // through unchecked; for example, Add(id, 3, 8) sends 3 and 8 as given.
    CBACnetPropertyValue ret = new CBACnetPropertyValue(BACnCSharpPINVOKE.CSequenceOfBACnetPropertyValue_Add__SWIG_0(swigCPtr, (int)propertyIdentifier, propertyArrayIndex, Priority), true);
    return ret;
  }

  public CBACnetPropertyValue Add(BACnetPropertyIdentifier propertyIdentifier, int propertyArrayIndex) {
    CBACnetPropertyValue ret = new CBACnetPropertyValue(BACnCSharpPINVOKE.CSequenceOfBACnetPropertyValue_Add__SWIG_1(swigCPtr, (int)propertyIdentifier, propertyArrayIndex), true);
    return ret;
  }

  public CBACnetPropertyValue Add(BACnetPropertyIdentifier propertyIdentifier) {
    CBACnetPropertyValue ret = new CBACnetPropertyValue(BACnCSharpPINVOKE.CSequenceOfBACnetPropertyValue_Add__SWIG_2(swigCPtr, (int)propertyIdentifier), true);
    return ret;
  }

  public CBACnetPropertyValue GetItem(int index) {
    CBACnetPropertyValue ret = new CBACnetPropertyValue(BACnCSharpPINVOKE.CSequenceOfBACnetPropertyValue_GetItem(swigCPtr, index), true);
    return ret;
  }

  public int GetSize() {
    int ret = BACnCSharpPINVOKE.CSequenceOfBACnetPropertyValue_GetSize(swigCPtr);
    return ret;
  }

  public int SetSize(int size) {
    // The int result of the native resize is returned unchanged, and its meaning is set on the
    // native side.
    int ret = BACnCSharpPINVOKE.CSequenceOfBACnetPropertyValue_SetSize(swigCPtr, size);
    return ret;
  }

}

}
