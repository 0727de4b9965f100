/*
 * Wraps a native error that holds a code and a class. It can be built empty, from a
 * BACnetErrorCode and BACnetErrorClass pair, or from a single int, each through its own native
 * constructor. The setters take the enums, while GetCode and GetClass return raw ints and
 * GetErrorCode and GetErrorClass return strings.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetError : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CBACnetError(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetError obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetError() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetError(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetError() : this(BACnCSharpPINVOKE.new_CBACnetError__SWIG_0(), true) {
  }

  /// <summary>
  /// Code and Class are converted to their int values, in that order, before they cross to native
  /// code.
  /// </summary>
  public CBACnetError(BACnetErrorCode Code, BACnetErrorClass Class) : this(BACnCSharpPINVOKE.new_CBACnetError__SWIG_1((int)Code, (int)Class), true) {
  }

  public CBACnetError(int error) : this(BACnCSharpPINVOKE.new_CBACnetError__SWIG_2(error), true) {
  }

  public int GetError() {
    int ret = BACnCSharpPINVOKE.CBACnetError_GetError(swigCPtr);
    return ret;
  }

  public int GetCode() {
    // The result is an int rather than a BACnetErrorCode, so a caller comparing it against the
    // enum must cast.
    int ret = BACnCSharpPINVOKE.CBACnetError_GetCode(swigCPtr);
    return ret;
  }

  public int GetClass() {
    int ret = BACnCSharpPINVOKE.CBACnetError_GetClass(swigCPtr);
    return ret;
  }

  public void SetClass(BACnetErrorClass data) {
    BACnCSharpPINVOKE.CBACnetError_SetClass(swigCPtr, (int)data);
  }

  public void SetCode(BACnetErrorCode data) {
    BACnCSharpPINVOKE.CBACnetError_SetCode(swigCPtr, (int)data);
  }

  public void Clear() {
    BACnCSharpPINVOKE.CBACnetError_Clear(swigCPtr);
  }

  public string GetErrorCode() {
    string ret = BACnCSharpPINVOKE.CBACnetError_GetErrorCode(swigCPtr);
    return ret;
  }

  public string GetErrorClass() {
    string ret = BACnCSharpPINVOKE.CBACnetError_GetErrorClass(swigCPtr);
    return ret;
  }

}

}
