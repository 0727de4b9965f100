/*
 * Wraps a native sequence of enrolment-summary elements that can also be used as a CBACnetArray.
 * The base holds the pointer the native upcast call returns, while this class keeps the original
 * pointer for its own calls. Items are read by index, and the size is read or set through native
 * calls whose results are returned unchanged.
 */
namespace com.veldenor.bacnet {
using System;
using System.Runtime.InteropServices;

public class CSequenceOfEnrolmentSummaryAck : CBACnetArray {
  internal CSequenceOfEnrolmentSummaryAck(IntPtr cPtr, bool cMemoryOwn) : base(BACnCSharpPINVOKE.CSequenceOfEnrolmentSummaryAckUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CSequenceOfEnrolmentSummaryAck obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CSequenceOfEnrolmentSummaryAck() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CSequenceOfEnrolmentSummaryAck(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      // This runs after ownership was cleared above, so the base only resets its handle and
      // deletes nothing.
      base.Dispose();
    }
  }

  private HandleRef swigCPtr;

  public CSequenceOfEnrolmentSummaryAck() : this(BACnCSharpPINVOKE.new_CSequenceOfEnrolmentSummaryAck(), true) {
  }

  public CBACnetServiceGetEnrolmentSummaryAckElement GetItem(int index) {
    CBACnetServiceGetEnrolmentSummaryAckElement ret = new CBACnetServiceGetEnrolmentSummaryAckElement(BACnCSharpPINVOKE.CSequenceOfEnrolmentSummaryAck_GetItem(swigCPtr, index), true);
    return ret;
  }

  public int GetSize() {
    int ret = BACnCSharpPINVOKE.CSequenceOfEnrolmentSummaryAck_GetSize(swigCPtr);
    return ret;
  }

  public int SetSize(int size) {
    int ret = BACnCSharpPINVOKE.CSequenceOfEnrolmentSummaryAck_SetSize(swigCPtr, size);
    return ret;
  }
}

}
