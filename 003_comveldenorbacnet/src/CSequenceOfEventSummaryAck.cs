/*
 * Wraps a native sequence as a CBACnetArray over the upcast pointer, deletes the original pointer
 * through BACnCSharpPINVOKE when owned, then lets the base dispose.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CSequenceOfEventSummaryAck : CBACnetArray {
  private HandleRef swigCPtr;

  internal CSequenceOfEventSummaryAck(IntPtr cPtr, bool cMemoryOwn) : base(BACnCSharpPINVOKE.CSequenceOfEventSummaryAckUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CSequenceOfEventSummaryAck obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CSequenceOfEventSummaryAck() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CSequenceOfEventSummaryAck(swigCPtr);
      }
      // Zeroed whether or not it was owned, so getCPtr afterwards returns a zero pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

}

}
