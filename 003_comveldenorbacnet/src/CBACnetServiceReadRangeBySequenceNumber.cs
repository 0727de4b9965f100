/*
 * Wraps an unmanaged read-range-by-sequence-number parameter holding a reference sequence number
 * and a count. Each value is read and written as an int through its own getter and setter. The
 * public constructor creates and owns the object, and Dispose deletes it once.
 */
using System;
using System.Runtime.InteropServices;

namespace com.veldenor.bacnet {

  public class CBACnetServiceReadRangeBySequenceNumber : IDisposable {
    private HandleRef swigCPtr;
    /// <summary>
    /// True only for wrappers made by the public constructor or built with cMemoryOwn set; it is
    /// false again after the first Dispose.
    /// </summary>
    protected bool swigCMemOwn;

    internal CBACnetServiceReadRangeBySequenceNumber(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(CBACnetServiceReadRangeBySequenceNumber obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~CBACnetServiceReadRangeBySequenceNumber() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        // Locking on this makes the ownership check and the clearing of swigCMemOwn a single step,
        // so two concurrent Dispose calls cannot both reach the delete.
        if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
          swigCMemOwn = false;
          BACnCSharpPINVOKE.delete_CBACnetServiceReadRangeBySequenceNumber(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
        GC.SuppressFinalize(this);
      }
    }

    public CBACnetServiceReadRangeBySequenceNumber() : this(BACnCSharpPINVOKE.new_CBACnetServiceReadRangeBySequenceNumber(), true) {
    }

    public int GetReferenceSequenceNumber() {
      int ret = BACnCSharpPINVOKE.CBACnetServiceReadRangeBySequenceNumber_GetReferenceSequenceNumber(swigCPtr);
      return ret;
    }

    public int GetCount() {
      int ret = BACnCSharpPINVOKE.CBACnetServiceReadRangeBySequenceNumber_GetCount(swigCPtr);
      return ret;
    }

    public void SetReferenceSequenceNumber(int data) {
      BACnCSharpPINVOKE.CBACnetServiceReadRangeBySequenceNumber_SetReferenceSequenceNumber(swigCPtr, data);
    }

    public void SetCount(int data) {
      BACnCSharpPINVOKE.CBACnetServiceReadRangeBySequenceNumber_SetCount(swigCPtr, data);
    }

  }

}
