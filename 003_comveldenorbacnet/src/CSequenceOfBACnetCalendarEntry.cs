/*
 * Pairs two views of one native sequence: the base CBACnetArray is built over the pointer returned
 * by the Upcast call, and this class keeps the original for its own native delete.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CSequenceOfBACnetCalendarEntry : CBACnetArray {
  private HandleRef swigCPtr;

  internal CSequenceOfBACnetCalendarEntry(IntPtr cPtr, bool cMemoryOwn) : base(BACnCSharpPINVOKE.CSequenceOfBACnetCalendarEntryUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CSequenceOfBACnetCalendarEntry obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CSequenceOfBACnetCalendarEntry() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CSequenceOfBACnetCalendarEntry(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      // Runs after this class has deleted the object and cleared swigCMemOwn, within the same
      // lock.
      base.Dispose();
    }
  }

}

}
