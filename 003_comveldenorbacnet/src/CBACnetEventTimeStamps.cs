/*
 * Wraps a native event time-stamp array derived from CBACnetArray and returns its three time-stamp
 * entries as CBACnetTimeStamp wrappers. This class keeps the derived pointer while the base gets
 * an upcast one, and Dispose deletes through the derived pointer before handing on to
 * base.Dispose.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetEventTimeStamps : CBACnetArray {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by CBACnetEventTimeStampsUpcast, while this class
  /// keeps the unconverted pointer for its own native calls.
  /// </summary>
  internal CBACnetEventTimeStamps(IntPtr cPtr, bool cMemoryOwn) : base(BACnCSharpPINVOKE.CBACnetEventTimeStampsUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetEventTimeStamps obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetEventTimeStamps() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetEventTimeStamps(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      // Runs after the inherited swigCMemOwn flag has been cleared and this class's handle has
      // been zeroed.
      base.Dispose();
    }
  }

  public CBACnetEventTimeStamps() : this(BACnCSharpPINVOKE.new_CBACnetEventTimeStamps(), true) {
  }

  public CBACnetTimeStamp GetToOffNormal() {
    // The returned wrapper is marked as owning its pointer, so disposing or finalizing it deletes
    // that native time stamp.
    CBACnetTimeStamp ret = new CBACnetTimeStamp(BACnCSharpPINVOKE.CBACnetEventTimeStamps_GetToOffNormal(swigCPtr), true);
    return ret;
  }

  public CBACnetTimeStamp GetToFault() {
    CBACnetTimeStamp ret = new CBACnetTimeStamp(BACnCSharpPINVOKE.CBACnetEventTimeStamps_GetToFault(swigCPtr), true);
    return ret;
  }

  public CBACnetTimeStamp GetToNormal() {
    CBACnetTimeStamp ret = new CBACnetTimeStamp(BACnCSharpPINVOKE.CBACnetEventTimeStamps_GetToNormal(swigCPtr), true);
    return ret;
  }

}

}
