/*
 * Reads one log-data element held in native memory through BACnCSharpPINVOKE. GetChoice reports
 * which kind of value the element holds, and the typed getters read that value. Enum results
 * arrive as ints and are cast to the managed enums with no range check, so an undefined number
 * still comes back as an enum value. Copy fills this element from another native element and then
 * throws any exception the native call left pending.
 */
namespace com.veldenor.bacnet {
using System;
using System.Runtime.InteropServices;

public class CBACnetLogDataElement : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CBACnetLogDataElement(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetLogDataElement obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetLogDataElement() {  Dispose();  }

  public virtual void Dispose() {
    lock(this) {
      // The native element is deleted only when the handle is non-zero and owned; the handle is
      // then zeroed, so a later Dispose does nothing.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetLogDataElement(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetLogDataElement() : this(BACnCSharpPINVOKE.new_CBACnetLogDataElement(), true) {
  }

  public BACnetLogDataElementType GetChoice() {
    BACnetLogDataElementType ret = (BACnetLogDataElementType)BACnCSharpPINVOKE.CBACnetLogDataElement_GetChoice(swigCPtr);
    return ret;
  }

  public bool GetBooleanValue() {
    bool ret = BACnCSharpPINVOKE.CBACnetLogDataElement_GetBooleanValue(swigCPtr);
    return ret;
  }

  public float GetRealValue() {
    float ret = BACnCSharpPINVOKE.CBACnetLogDataElement_GetRealValue(swigCPtr);
    return ret;
  }

  public int GetEnumValue() {
    int ret = BACnCSharpPINVOKE.CBACnetLogDataElement_GetEnumValue(swigCPtr);
    return ret;
  }

  public int GetUnsignedValue() {
    int ret = BACnCSharpPINVOKE.CBACnetLogDataElement_GetUnsignedValue(swigCPtr);
    return ret;
  }

  public int GetSignedValue() {
    int ret = BACnCSharpPINVOKE.CBACnetLogDataElement_GetSignedValue(swigCPtr);
    return ret;
  }

  public CBACnetBitString GetBitStringValue() {
    // The returned wrapper owns its native bit string, so the caller's Dispose or the finalizer
    // frees it, apart from this element's own lifetime.
    CBACnetBitString ret = new CBACnetBitString(BACnCSharpPINVOKE.CBACnetLogDataElement_GetBitStringValue(swigCPtr), true);
    return ret;
  }

  public int GetNullValue() {
    int ret = BACnCSharpPINVOKE.CBACnetLogDataElement_GetNullValue(swigCPtr);
    return ret;
  }

  public BACnetErrorCode GetFailureErrorCode() {
    BACnetErrorCode ret = (BACnetErrorCode)BACnCSharpPINVOKE.CBACnetLogDataElement_GetFailureErrorCode(swigCPtr);
    return ret;
  }

  public BACnetErrorClass GetFailureErrorClass() {
    BACnetErrorClass ret = (BACnetErrorClass)BACnCSharpPINVOKE.CBACnetLogDataElement_GetFailureErrorClass(swigCPtr);
    return ret;
  }

  public SWIGTYPE_p_p_void GetAnyValue() {
    IntPtr cPtr = BACnCSharpPINVOKE.CBACnetLogDataElement_GetAnyValue(swigCPtr);
    // The wrapper does not own the pointer, so disposing it leaves the native value alone; a zero
    // pointer gives null.
    SWIGTYPE_p_p_void ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_p_void(cPtr, false);
    return ret;
  }

  public int Copy(CBACnetLogDataElement source) {
    // A null source becomes a zero handle through getCPtr and reaches native as a null pointer.
    int ret = BACnCSharpPINVOKE.CBACnetLogDataElement_Copy(swigCPtr, CBACnetLogDataElement.getCPtr(source));
    // The native call can leave an exception pending; it is thrown here, in managed code, before
    // any result is returned.
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
