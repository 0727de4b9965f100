/*
 * Wraps a native ASN.1 parser object reached through BACnCSharpPINVOKE and keeps its pointer in a
 * HandleRef. Data goes in through SetBuffer or a SetString overload and comes back out through
 * GetSize, GetBuffer or GetString; each call forwards the handle and returns the native result.
 * The public constructors create the native object and own it, and Dispose or the finalizer
 * deletes it at most once and then zeroes the handle.
 */
namespace com.veldenor.bacnet {
using System;
using System.Runtime.InteropServices;

public class CASN1Parser : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object; the internal constructor lets a caller wrap a
  /// pointer without owning it.
  /// </summary>
  protected bool swigCMemOwn;

  internal CASN1Parser(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CASN1Parser obj) {
    // A null wrapper maps to a zero handle, which is what Copy passes on when source is null.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CASN1Parser() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        // Cleared before the delete, so a later Dispose from a caller or the finalizer cannot
        // delete the object a second time.
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CASN1Parser(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      // Runs on every Dispose, owned or not, so the finalizer does not run again after an explicit
      // Dispose.
      GC.SuppressFinalize(this);
    }
  }

  public CASN1Parser() : this(BACnCSharpPINVOKE.new_CASN1Parser__SWIG_0(), true) {
  }

  public CASN1Parser(SWIGTYPE_p_p_void pSrc) : this(BACnCSharpPINVOKE.new_CASN1Parser__SWIG_1(SWIGTYPE_p_p_void.getCPtr(pSrc)), true) {
  }

  public int GetSize() {
    int ret = BACnCSharpPINVOKE.CASN1Parser_GetSize(swigCPtr);
    return ret;
  }

  public int GetBuffer(byte[] buffer, int size) {
    int ret = BACnCSharpPINVOKE.CASN1Parser_GetBuffer(swigCPtr, buffer, size);
    return ret;
  }

  public string GetString() {
    string ret = BACnCSharpPINVOKE.CASN1Parser_GetString(swigCPtr);
    return ret;
  }

  public int SetBuffer(byte[] buffer, int size) {
    int ret = BACnCSharpPINVOKE.CASN1Parser_SetBuffer(swigCPtr, buffer, size);
    return ret;
  }

  public int SetString(string source, BACnetApplicationTagNumber type) {
    int ret = BACnCSharpPINVOKE.CASN1Parser_SetString__SWIG_0(swigCPtr, source, (int)type);
    return ret;
  }

  public int SetString(string source, BACnetObjectType objectType, BACnetPropertyIdentifier propertyIdentifier, int arrayIndex) {
    int ret = BACnCSharpPINVOKE.CASN1Parser_SetString__SWIG_1(swigCPtr, source, (int)objectType, (int)propertyIdentifier, arrayIndex);
    return ret;
  }

  public int Copy(CASN1Parser source) {
    int ret = BACnCSharpPINVOKE.CASN1Parser_Copy(swigCPtr, CASN1Parser.getCPtr(source));
    // A native error raised during Copy is stored as pending and is rethrown here as a managed
    // exception.
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
