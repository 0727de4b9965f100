/*
 * Wraps a native sequence that derives from CBACnetArray: the base class gets the pointer
 * converted by the Upcast call, while this class keeps the original pointer for its own delete.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CSequenceOfAlarmSummaryAck : CBACnetArray {
  private HandleRef swigCPtr;

  internal CSequenceOfAlarmSummaryAck(IntPtr cPtr, bool cMemoryOwn) : base(BACnCSharpPINVOKE.CSequenceOfAlarmSummaryAckUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CSequenceOfAlarmSummaryAck obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CSequenceOfAlarmSummaryAck() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // swigCMemOwn is cleared before the delete and before base.Dispose is called.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CSequenceOfAlarmSummaryAck(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

}

}
