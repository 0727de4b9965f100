/*
 * Wraps a native registration object and forwards every query and action to it through
 * BACnCSharpPINVOKE. This covers quiet-mode and evaluation flags, a security file name, a
 * read-only serial number, registration code and security message, and calls that register a code,
 * show dialogs or check status. Strings pass to and from native code as managed strings, and
 * integer results are returned unchanged with no interpretation on the managed side. The public
 * constructor owns its native instance, and Dispose or the finalizer deletes it once.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CRegistration : IDisposable {
  internal CRegistration(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CRegistration obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CRegistration() {
    Dispose();
  }

  /// <summary>
  /// Repeated calls do no harm: the first clears ownership and zeroes the handle, so later calls
  /// skip the delete.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CRegistration(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CRegistration() : this(BACnCSharpPINVOKE.new_CRegistration(), true) {
  }

  public bool GetQuietMode() {
    bool ret = BACnCSharpPINVOKE.CRegistration_GetQuietMode(swigCPtr);
    return ret;
  }

  public int GetDaysSinceInstallation() {
    int ret = BACnCSharpPINVOKE.CRegistration_GetDaysSinceInstallation(swigCPtr);
    return ret;
  }

  public void SetQuietMode(bool value) {
    BACnCSharpPINVOKE.CRegistration_SetQuietMode(swigCPtr, value);
  }

  public bool GetEvaluationStatus() {
    bool ret = BACnCSharpPINVOKE.CRegistration_GetEvaluationStatus(swigCPtr);
    return ret;
  }

  public void SetEvaluationStatus(bool data) {
    BACnCSharpPINVOKE.CRegistration_SetEvaluationStatus(swigCPtr, data);
  }

  public string GetSecurityFileName() {
    string ret = BACnCSharpPINVOKE.CRegistration_GetSecurityFileName(swigCPtr);
    return ret;
  }

  public void SetSecurityFileName(string file_name) {
    BACnCSharpPINVOKE.CRegistration_SetSecurityFileName(swigCPtr, file_name);
  }

  public string GetSerialNumber() {
    string ret = BACnCSharpPINVOKE.CRegistration_GetSerialNumber(swigCPtr);
    return ret;
  }

  public string GetRegistrationCode() {
    string ret = BACnCSharpPINVOKE.CRegistration_GetRegistrationCode(swigCPtr);
    return ret;
  }

  public string GetSecurityMessage() {
    string ret = BACnCSharpPINVOKE.CRegistration_GetSecurityMessage(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns the native result code as is; the managed side attaches no meaning to it.
  /// </summary>
  public int Register(string Code) {
    int ret = BACnCSharpPINVOKE.CRegistration_Register(swigCPtr, Code);
    return ret;
  }

  /// <summary>
  /// The four strings are passed straight through, and the call returns nothing to the managed
  /// side.
  /// </summary>
  public void DisplayEvaluationDialog(string product_name, string eval_heading, string eval_body, string eval_footer) {
    BACnCSharpPINVOKE.CRegistration_DisplayEvaluationDialog(swigCPtr, product_name, eval_heading, eval_body, eval_footer);
  }

  public int DisplayRegistrationDialog(string product_name) {
    int ret = BACnCSharpPINVOKE.CRegistration_DisplayRegistrationDialog(swigCPtr, product_name);
    return ret;
  }

  public bool IsRegistered() {
    bool ret = BACnCSharpPINVOKE.CRegistration_IsRegistered(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Like Register, this returns the native integer result unchanged.
  /// </summary>
  public int CheckRegistration() {
    int ret = BACnCSharpPINVOKE.CRegistration_CheckRegistration(swigCPtr);
    return ret;
  }

  protected bool swigCMemOwn;
  private HandleRef swigCPtr;
}

}
