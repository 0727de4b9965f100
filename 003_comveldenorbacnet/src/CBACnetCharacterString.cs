/*
 * Wraps a native character string: the Set overloads pass a managed string, with or without a
 * character set or code page, to native code, and the getters read the text, character set and
 * code page back. The public constructor creates and owns the native string; Copy copies another
 * wrapper's string into this one and turns native errors into exceptions.
 */
namespace com.veldenor.bacnet {
public class CBACnetCharacterString : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CBACnetCharacterString(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(CBACnetCharacterString obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetCharacterString() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetCharacterString(swigCPtr);
      }
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      global::System.GC.SuppressFinalize(this);
    }
  }

  public CBACnetCharacterString() : this(BACnCSharpPINVOKE.new_CBACnetCharacterString(), true) {
  }

  public void SetDBCSString(string src, int code_page) {
    BACnCSharpPINVOKE.CBACnetCharacterString_SetDBCSString__SWIG_0(swigCPtr, src, code_page);
  }

  /// <summary>
  /// Uses a separate native entry point with no code page argument, so the code page is left to
  /// native code.
  /// </summary>
  public void SetDBCSString(string src) {
    BACnCSharpPINVOKE.CBACnetCharacterString_SetDBCSString__SWIG_1(swigCPtr, src);
  }

  public void SetString(string src, int type) {
    BACnCSharpPINVOKE.CBACnetCharacterString_SetString__SWIG_0(swigCPtr, src, type);
  }

  /// <summary>
  /// Same as the overload above without the type argument; the character set that results is
  /// decided in native code.
  /// </summary>
  public void SetString(string src) {
    BACnCSharpPINVOKE.CBACnetCharacterString_SetString__SWIG_1(swigCPtr, src);
  }

  public int GetCharacterSet() {
    int ret = BACnCSharpPINVOKE.CBACnetCharacterString_GetCharacterSet(swigCPtr);
    return ret;
  }

  public int GetDBCSCodePage() {
    int ret = BACnCSharpPINVOKE.CBACnetCharacterString_GetDBCSCodePage(swigCPtr);
    return ret;
  }

  public string GetString() {
    string ret = BACnCSharpPINVOKE.CBACnetCharacterString_GetString(swigCPtr);
    return ret;
  }

  public SWIGTYPE_p_p_void GetValue() {
    global::System.IntPtr cPtr = BACnCSharpPINVOKE.CBACnetCharacterString_GetValue(swigCPtr);
    // A zero pointer becomes null; otherwise the result is wrapped with false, and
    // SWIGTYPE_p_p_void has no Dispose, so nothing on this side frees it.
    SWIGTYPE_p_p_void ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_p_void(cPtr, false);
    return ret;
  }

  public int Copy(CBACnetCharacterString source) {
    int ret = BACnCSharpPINVOKE.CBACnetCharacterString_Copy(swigCPtr, CBACnetCharacterString.getCPtr(source));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
