/*
 * Wraps a native log record made of a timestamp, status flags, a BACnetLogDatumType choice and a
 * set of typed value getters. The value getters cover boolean, real, enum, unsigned, signed, null,
 * time change, error and bit string. The getters do not consult the choice, so each one can be
 * called whatever the choice is. Object-typed results come back as owning wrappers. Copy fills
 * this record from another and rethrows queued native errors.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetLogRecord : IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CBACnetLogRecord(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(CBACnetLogRecord obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetLogRecord() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetLogRecord(swigCPtr);
      }
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      global::System.GC.SuppressFinalize(this);
    }
  }

  public CBACnetLogRecord() : this(BACnCSharpPINVOKE.new_CBACnetLogRecord(), true) {
  }

  public bool GetBooleanValue() {
    bool ret = BACnCSharpPINVOKE.CBACnetLogRecord_GetBooleanValue(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Like GetError, GetBitStringValue, GetTimeStamp and GetStatusFlags, this getter wraps the
  /// returned pointer with ownership true, so disposing the result deletes that native object.
  /// </summary>
  public CBACnetLogStatus GetLogStatus() {
    CBACnetLogStatus ret = new CBACnetLogStatus(BACnCSharpPINVOKE.CBACnetLogRecord_GetLogStatus(swigCPtr), true);
    return ret;
  }

  public float GetRealValue() {
    float ret = BACnCSharpPINVOKE.CBACnetLogRecord_GetRealValue(swigCPtr);
    return ret;
  }

  public int GetEnumValue() {
    int ret = BACnCSharpPINVOKE.CBACnetLogRecord_GetEnumValue(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returned as a C# int, the same type as GetSignedValue. The two getters differ only in the
  /// native entry point called.
  /// </summary>
  public int GetUnsignedValue() {
    int ret = BACnCSharpPINVOKE.CBACnetLogRecord_GetUnsignedValue(swigCPtr);
    return ret;
  }

  public int GetSignedValue() {
    int ret = BACnCSharpPINVOKE.CBACnetLogRecord_GetSignedValue(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The null datum arrives as an int from the native side, and this wrapper does not interpret it.
  /// </summary>
  public int GetNullValue() {
    int ret = BACnCSharpPINVOKE.CBACnetLogRecord_GetNullValue(swigCPtr);
    return ret;
  }

  public float GetTimeChange() {
    float ret = BACnCSharpPINVOKE.CBACnetLogRecord_GetTimeChange(swigCPtr);
    return ret;
  }

  public CBACnetError GetError() {
    CBACnetError ret = new CBACnetError(BACnCSharpPINVOKE.CBACnetLogRecord_GetError(swigCPtr), true);
    return ret;
  }

  public CBACnetBitString GetBitStringValue() {
    CBACnetBitString ret = new CBACnetBitString(BACnCSharpPINVOKE.CBACnetLogRecord_GetBitStringValue(swigCPtr), true);
    return ret;
  }

  public BACnetLogDatumType GetChoice() {
    BACnetLogDatumType ret = (BACnetLogDatumType)BACnCSharpPINVOKE.CBACnetLogRecord_GetChoice(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The enum goes to the native side as its int value. A cast from an undefined enum value passes
  /// through unchecked.
  /// </summary>
  public void SetChoice(BACnetLogDatumType src) {
    BACnCSharpPINVOKE.CBACnetLogRecord_SetChoice(swigCPtr, (int)src);
  }

  public CBACnetDateTime GetTimeStamp() {
    CBACnetDateTime ret = new CBACnetDateTime(BACnCSharpPINVOKE.CBACnetLogRecord_GetTimeStamp(swigCPtr), true);
    return ret;
  }

  public CBACnetStatusFlags GetStatusFlags() {
    CBACnetStatusFlags ret = new CBACnetStatusFlags(BACnCSharpPINVOKE.CBACnetLogRecord_GetStatusFlags(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Checks SWIGPendingException before returning, so a failure queued by the native copy surfaces
  /// as a managed exception instead of a return value. A null source is sent as a zero pointer.
  /// </summary>
  public int Copy(CBACnetLogRecord source) {
    int ret = BACnCSharpPINVOKE.CBACnetLogRecord_Copy(swigCPtr, CBACnetLogRecord.getCPtr(source));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
