/*
 * Wraps a native BACnet property identifier so managed code can build one, either empty or from a
 * BACnetPropertyIdentifier value, and read its text form through GetString. An instance built by a
 * public constructor owns its native object and frees it in Dispose or the finalizer.
 */
namespace com.veldenor.bacnet {
using System;
using System.Runtime.InteropServices;

public class CBACnetPropertyIdentifier : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CBACnetPropertyIdentifier(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetPropertyIdentifier obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetPropertyIdentifier() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetPropertyIdentifier(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetPropertyIdentifier() : this(BACnCSharpPINVOKE.new_CBACnetPropertyIdentifier__SWIG_0(), true) {
  }

  /// <summary>
  /// The enum crosses to native code as its int value, so any int cast to BACnetPropertyIdentifier
  /// is passed on here unchecked.
  /// </summary>
  public CBACnetPropertyIdentifier(BACnetPropertyIdentifier data) : this(BACnCSharpPINVOKE.new_CBACnetPropertyIdentifier__SWIG_1((int)data), true) {
  }

  public string GetString() {
    string ret = BACnCSharpPINVOKE.CBACnetPropertyIdentifier_GetString(swigCPtr);
    return ret;
  }

}

}
