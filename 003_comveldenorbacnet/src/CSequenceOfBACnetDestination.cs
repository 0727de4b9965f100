/*
 * Wraps a native sequence of BACnet destinations as a subclass of CBACnetArray. The wrapper can
 * append an entry, read an entry by index, and get or set the size. The constructor gives the base
 * class an upcast pointer and keeps the derived pointer for its own calls. Dispose deletes through
 * the derived entry point and then chains to base.Dispose.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Class CSequenceOfBACnetDestination
/// </summary>
public class CSequenceOfBACnetDestination : CBACnetArray {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class stores the pointer returned by CSequenceOfBACnetDestinationUpcast, while
  /// swigCPtr keeps the original pointer. The two handles can therefore differ in value.
  /// </summary>
  internal CSequenceOfBACnetDestination(IntPtr cPtr, bool cMemoryOwn) : base(BACnCSharpPINVOKE.CSequenceOfBACnetDestinationUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CSequenceOfBACnetDestination obj) {
    // This returns the derived pointer, not the base class's upcast one, so native functions for
    // this sequence type get the pointer they expect.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CSequenceOfBACnetDestination() {
    Dispose();
  }

  /// <summary>
  /// Dispose implementation
  /// </summary>
  public override void Dispose() {
    lock(this) {
      // swigCMemOwn is inherited from CBACnetArray. Clearing it here means the shared flag is
      // already false when base.Dispose runs.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CSequenceOfBACnetDestination(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      // base.Dispose is called inside the lock after the derived handle has been reset.
      base.Dispose();
    }
  }

  /// <summary>
  /// Method New_CSequenceOfBACnetDestination
  /// </summary>
  /// <returns></returns>
  public CSequenceOfBACnetDestination() : this(BACnCSharpPINVOKE.new_CSequenceOfBACnetDestination(), true) {
  }

  /// <summary>
  /// Method Add
  /// </summary>
  /// <returns></returns>
  public CBACnetDestination Add() {
    // Add returns the new entry as a fresh wrapper flagged as owner of the pointer from the native
    // call.
    CBACnetDestination ret = new CBACnetDestination(BACnCSharpPINVOKE.CSequenceOfBACnetDestination_Add(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Method GetItem
  /// </summary>
  /// <returns></returns>
  public CBACnetDestination GetItem(int index) {
    // The index is passed unchanged. Any range check happens only on the native side.
    CBACnetDestination ret = new CBACnetDestination(BACnCSharpPINVOKE.CSequenceOfBACnetDestination_GetItem(swigCPtr, index), true);
    return ret;
  }

  /// <summary>
  /// Method GetSize
  /// </summary>
  /// <returns></returns>
  public int GetSize() {
    int ret = BACnCSharpPINVOKE.CSequenceOfBACnetDestination_GetSize(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Method SetSize
  /// </summary>
  /// <returns></returns>
  public int SetSize(int size) {
    // SetSize passes the result of the native call straight back to the caller.
    int ret = BACnCSharpPINVOKE.CSequenceOfBACnetDestination_SetSize(swigCPtr, size);
    return ret;
  }

}

}
