/*
 * Wraps native cache tuning parameters: consecutive errors, offline device poll interval, maximum
 * concurrent transactions, maximum cache quantity and cache expiry time, plus a per-device
 * read-property-multiple limit. Each setter forwards its int and returns the native int result,
 * which this code neither checks nor turns into an exception. Each getter returns the native int.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CCacheParameters : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CCacheParameters(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CCacheParameters obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CCacheParameters() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CCacheParameters(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CCacheParameters() : this(BACnCSharpPINVOKE.new_CCacheParameters(), true) {
  }

  /// <summary>
  /// This is the only setter with two arguments. The limit is keyed by device ID and passed as a
  /// uint, and there is no matching getter.
  /// </summary>
  public int SetReadPropertyMultipleMaxQuantity(int DeviceID, uint qty) {
    int ret = BACnCSharpPINVOKE.CCacheParameters_SetReadPropertyMultipleMaxQuantity(swigCPtr, DeviceID, qty);
    return ret;
  }

  /// <summary>
  /// The returned int comes straight from native code. Callers must inspect it themselves, because
  /// no pending exception is checked here.
  /// </summary>
  public int SetConsecutiveErrors(int qty) {
    int ret = BACnCSharpPINVOKE.CCacheParameters_SetConsecutiveErrors(swigCPtr, qty);
    return ret;
  }

  public int GetConsecutiveErrors() {
    int ret = BACnCSharpPINVOKE.CCacheParameters_GetConsecutiveErrors(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The interval is a plain int with no unit or range check on this side.
  /// </summary>
  public int SetOfflineDevicePollInterval(int qty) {
    int ret = BACnCSharpPINVOKE.CCacheParameters_SetOfflineDevicePollInterval(swigCPtr, qty);
    return ret;
  }

  public int GetOfflineDevicePollInterval() {
    int ret = BACnCSharpPINVOKE.CCacheParameters_GetOfflineDevicePollInterval(swigCPtr);
    return ret;
  }

  public int SetMaxConcurrentTransactions(int qty) {
    int ret = BACnCSharpPINVOKE.CCacheParameters_SetMaxConcurrentTransactions(swigCPtr, qty);
    return ret;
  }

  public int GetMaxConcurrentTransactions() {
    int ret = BACnCSharpPINVOKE.CCacheParameters_GetMaxConcurrentTransactions(swigCPtr);
    return ret;
  }

  public int SetMaxCacheQuantity(int qty) {
    int ret = BACnCSharpPINVOKE.CCacheParameters_SetMaxCacheQuantity(swigCPtr, qty);
    return ret;
  }

  public int GetMaxCacheQuantity() {
    int ret = BACnCSharpPINVOKE.CCacheParameters_GetMaxCacheQuantity(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Like the other quantities, the expiry time crosses as a bare int, and its meaning is left to
  /// the native side.
  /// </summary>
  public int SetCacheExpiryTime(int qty) {
    int ret = BACnCSharpPINVOKE.CCacheParameters_SetCacheExpiryTime(swigCPtr, qty);
    return ret;
  }

  public int GetCacheExpiryTime() {
    int ret = BACnCSharpPINVOKE.CCacheParameters_GetCacheExpiryTime(swigCPtr);
    return ret;
  }
}

}
