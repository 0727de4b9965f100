/*
 * Wraps a native set of event notification parameters and exposes one getter for each kind of
 * notification payload. GetEventType reports which event type the native object holds. Each typed
 * getter wraps the pointer that native code returns and gives the new wrapper ownership of it.
 * Copy fills this object from another wrapper through a single native call and rethrows any
 * exception that native code has left pending. Lifetime follows the shared pattern, in which
 * Dispose frees the native object only when this wrapper owns it.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetNotificationParameters : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set by the constructor; Dispose clears it before deleting, so the native object is deleted at
  /// most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal CBACnetNotificationParameters(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetNotificationParameters obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetNotificationParameters() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetNotificationParameters(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetNotificationParameters() : this(BACnCSharpPINVOKE.new_CBACnetNotificationParameters(), true) {
  }

  public CBACnetNotificationParameterChangeOfBitString GetChangeOfBitString() {
    // The wrapper is created with ownership true, so it frees the returned native pointer when
    // disposed; the same holds for every getter in this class.
    CBACnetNotificationParameterChangeOfBitString ret = new CBACnetNotificationParameterChangeOfBitString(BACnCSharpPINVOKE.CBACnetNotificationParameters_GetChangeOfBitString(swigCPtr), true);
    return ret;
  }

  public CBACnetNotificationParameterChangeOfState GetChangeOfState() {
    CBACnetNotificationParameterChangeOfState ret = new CBACnetNotificationParameterChangeOfState(BACnCSharpPINVOKE.CBACnetNotificationParameters_GetChangeOfState(swigCPtr), true);
    return ret;
  }

  public CBACnetNotificationParameterChangeOfValue GetChangeOfValue() {
    CBACnetNotificationParameterChangeOfValue ret = new CBACnetNotificationParameterChangeOfValue(BACnCSharpPINVOKE.CBACnetNotificationParameters_GetChangeOfValue(swigCPtr), true);
    return ret;
  }

  public CBACnetNotificationParameterCommandFailure GetCommandFailure() {
    CBACnetNotificationParameterCommandFailure ret = new CBACnetNotificationParameterCommandFailure(BACnCSharpPINVOKE.CBACnetNotificationParameters_GetCommandFailure(swigCPtr), true);
    return ret;
  }

  public CBACnetNotificationParameterFloatingLimit GetFloatingLimit() {
    CBACnetNotificationParameterFloatingLimit ret = new CBACnetNotificationParameterFloatingLimit(BACnCSharpPINVOKE.CBACnetNotificationParameters_GetFloatingLimit(swigCPtr), true);
    return ret;
  }

  public CBACnetNotificationParameterOutOfRange GetOutOfRange() {
    CBACnetNotificationParameterOutOfRange ret = new CBACnetNotificationParameterOutOfRange(BACnCSharpPINVOKE.CBACnetNotificationParameters_GetOutOfRange(swigCPtr), true);
    return ret;
  }

  public CBACnetNotificationParameterChangeOfLifeSafety GetChangeOfLifeSafety() {
    CBACnetNotificationParameterChangeOfLifeSafety ret = new CBACnetNotificationParameterChangeOfLifeSafety(BACnCSharpPINVOKE.CBACnetNotificationParameters_GetChangeOfLifeSafety(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The complex event type is read back as a sequence of property values rather than as a
  /// dedicated parameter class.
  /// </summary>
  public CSequenceOfBACnetPropertyValue GetComplexEventType() {
    CSequenceOfBACnetPropertyValue ret = new CSequenceOfBACnetPropertyValue(BACnCSharpPINVOKE.CBACnetNotificationParameters_GetComplexEventType(swigCPtr), true);
    return ret;
  }

  public CBACnetNotificationParameterBufferReadyNew GetBufferReadyNew() {
    CBACnetNotificationParameterBufferReadyNew ret = new CBACnetNotificationParameterBufferReadyNew(BACnCSharpPINVOKE.CBACnetNotificationParameters_GetBufferReadyNew(swigCPtr), true);
    return ret;
  }

  public CBACnetNotificationParameterUnsignedRange GetUnsignedRange() {
    CBACnetNotificationParameterUnsignedRange ret = new CBACnetNotificationParameterUnsignedRange(BACnCSharpPINVOKE.CBACnetNotificationParameters_GetUnsignedRange(swigCPtr), true);
    return ret;
  }

  public BACnetEventType GetEventType() {
    // The native int is cast to BACnetEventType with no range check; an unknown number is kept as
    // is.
    BACnetEventType ret = (BACnetEventType)BACnCSharpPINVOKE.CBACnetNotificationParameters_GetEventType(swigCPtr);
    return ret;
  }

  public int Copy(CBACnetNotificationParameters source) {
    // getCPtr turns a null source into a zero pointer, so the native Copy decides what a null
    // source means; the returned int is passed back unchanged.
    int ret = BACnCSharpPINVOKE.CBACnetNotificationParameters_Copy(swigCPtr, CBACnetNotificationParameters.getCPtr(source));
    // An exception raised on the native side during Copy is stored as pending and rethrown here,
    // so the int result is returned only when no exception is pending.
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
