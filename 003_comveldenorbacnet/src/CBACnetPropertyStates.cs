/*
 * Wraps a native property-states value that has a choice field, read and written by GetChoice and
 * SetChoice, plus a typed getter and setter for each alternative, such as boolean, binary value,
 * reliability or engineering units. Each accessor is one native call on the held pointer, with
 * enumerations crossing the boundary as int. The public constructor creates and owns a native
 * instance, and the internal one adopts a pointer. Dispose releases an owned instance at most
 * once, and Copy rethrows any exception left pending by native code.
 */
using System;
using System.Runtime.InteropServices;

namespace com.veldenor.bacnet {
using System;
using System.Runtime.InteropServices;

public class CBACnetPropertyStates : IDisposable {
  /// <summary>
  /// HandleRef pairs the native pointer with this wrapper, so the wrapper stays reachable until
  /// each native call that takes swigCPtr returns.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must release the native instance. The public constructor passes
  /// true, and internal callers choose the value.
  /// </summary>
  protected bool swigCMemOwn;

  internal CBACnetPropertyStates(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so a null argument reaches native code as a null pointer
  /// instead of throwing here.
  /// </summary>
  internal static HandleRef getCPtr(CBACnetPropertyStates obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer reuses Dispose. After an explicit Dispose, GC.SuppressFinalize stops the
  /// finalizer from running.
  /// </summary>
  ~CBACnetPropertyStates() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // The delete happens only when a pointer is both held and owned. The handle is zeroed in
      // every case, so a non-owning wrapper simply drops its pointer.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetPropertyStates(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetPropertyStates() : this(BACnCSharpPINVOKE.new_CBACnetPropertyStates(), true) {
  }

  public BACnetPropertyStatesChoice GetChoice() {
    // The native int is cast to the enum unchecked, so a value with no named member, such as 999,
    // comes back as (BACnetPropertyStatesChoice)999 rather than raising an error. Every enum
    // getter in this class works the same way.
    BACnetPropertyStatesChoice ret = (BACnetPropertyStatesChoice)BACnCSharpPINVOKE.CBACnetPropertyStates_GetChoice(swigCPtr);
    return ret;
  }

  public void SetChoice(BACnetPropertyStatesChoice src) {
    // Passes the enum's underlying int, and every enum setter below uses the same cast.
    BACnCSharpPINVOKE.CBACnetPropertyStates_SetChoice(swigCPtr, (int)src);
  }

  public bool GetBoolean() {
    bool ret = BACnCSharpPINVOKE.CBACnetPropertyStates_GetBoolean(swigCPtr);
    return ret;
  }

  public BACnetBinaryPV GetBinary() {
    BACnetBinaryPV ret = (BACnetBinaryPV)BACnCSharpPINVOKE.CBACnetPropertyStates_GetBinary(swigCPtr);
    return ret;
  }

  public BACnetEventType GetEventType() {
    BACnetEventType ret = (BACnetEventType)BACnCSharpPINVOKE.CBACnetPropertyStates_GetEventType(swigCPtr);
    return ret;
  }

  public BACnetPolarity GetPolarity() {
    BACnetPolarity ret = (BACnetPolarity)BACnCSharpPINVOKE.CBACnetPropertyStates_GetPolarity(swigCPtr);
    return ret;
  }

  public BACnetProgramRequest GetProgramRequest() {
    BACnetProgramRequest ret = (BACnetProgramRequest)BACnCSharpPINVOKE.CBACnetPropertyStates_GetProgramRequest(swigCPtr);
    return ret;
  }

  public BACnetProgramState GetProgramState() {
    BACnetProgramState ret = (BACnetProgramState)BACnCSharpPINVOKE.CBACnetPropertyStates_GetProgramState(swigCPtr);
    return ret;
  }

  public BACnetProgramError GetProgramError() {
    BACnetProgramError ret = (BACnetProgramError)BACnCSharpPINVOKE.CBACnetPropertyStates_GetProgramError(swigCPtr);
    return ret;
  }

  public BACnetReliability GetReliability() {
    BACnetReliability ret = (BACnetReliability)BACnCSharpPINVOKE.CBACnetPropertyStates_GetReliability(swigCPtr);
    return ret;
  }

  public BACnetEventState GetEventState() {
    BACnetEventState ret = (BACnetEventState)BACnCSharpPINVOKE.CBACnetPropertyStates_GetEventState(swigCPtr);
    return ret;
  }

  public BACnetDeviceStatus GetDeviceStatus() {
    BACnetDeviceStatus ret = (BACnetDeviceStatus)BACnCSharpPINVOKE.CBACnetPropertyStates_GetDeviceStatus(swigCPtr);
    return ret;
  }

  public BACnetEngineeringUnits GetEngineeringUnits() {
    BACnetEngineeringUnits ret = (BACnetEngineeringUnits)BACnCSharpPINVOKE.CBACnetPropertyStates_GetEngineeringUnits(swigCPtr);
    return ret;
  }

  public int GetUnsigned() {
    int ret = BACnCSharpPINVOKE.CBACnetPropertyStates_GetUnsigned(swigCPtr);
    return ret;
  }

  public BACnetLifeSafetyMode GetLifeSafetyMode() {
    BACnetLifeSafetyMode ret = (BACnetLifeSafetyMode)BACnCSharpPINVOKE.CBACnetPropertyStates_GetLifeSafetyMode(swigCPtr);
    return ret;
  }

  public BACnetLifeSafetyState GetLifeSafetyState() {
    BACnetLifeSafetyState ret = (BACnetLifeSafetyState)BACnCSharpPINVOKE.CBACnetPropertyStates_GetLifeSafetyState(swigCPtr);
    return ret;
  }

  public BACnetRestartReason GetRestartReason() {
    BACnetRestartReason ret = (BACnetRestartReason)BACnCSharpPINVOKE.CBACnetPropertyStates_GetRestartReason(swigCPtr);
    return ret;
  }

  public BACnetDoorAlarmState GetDoorAlarmState() {
    BACnetDoorAlarmState ret = (BACnetDoorAlarmState)BACnCSharpPINVOKE.CBACnetPropertyStates_GetDoorAlarmState(swigCPtr);
    return ret;
  }

  public void SetBoolean(bool src) {
    BACnCSharpPINVOKE.CBACnetPropertyStates_SetBoolean(swigCPtr, src);
  }

  public void SetBinary(BACnetBinaryPV src) {
    BACnCSharpPINVOKE.CBACnetPropertyStates_SetBinary(swigCPtr, (int)src);
  }

  public void SetEventType(BACnetEventType src) {
    BACnCSharpPINVOKE.CBACnetPropertyStates_SetEventType(swigCPtr, (int)src);
  }

  public void SetPolarity(BACnetPolarity src) {
    BACnCSharpPINVOKE.CBACnetPropertyStates_SetPolarity(swigCPtr, (int)src);
  }

  public void SetProgramRequest(BACnetProgramRequest src) {
    BACnCSharpPINVOKE.CBACnetPropertyStates_SetProgramRequest(swigCPtr, (int)src);
  }

  public void SetProgramState(BACnetProgramState src) {
    BACnCSharpPINVOKE.CBACnetPropertyStates_SetProgramState(swigCPtr, (int)src);
  }

  public void SetProgramError(BACnetProgramError src) {
    BACnCSharpPINVOKE.CBACnetPropertyStates_SetProgramError(swigCPtr, (int)src);
  }

  public void SetReliability(BACnetReliability src) {
    BACnCSharpPINVOKE.CBACnetPropertyStates_SetReliability(swigCPtr, (int)src);
  }

  public void SetDeviceStatus(BACnetDeviceStatus src) {
    BACnCSharpPINVOKE.CBACnetPropertyStates_SetDeviceStatus(swigCPtr, (int)src);
  }

  public void SetEngineeringUnits(BACnetEngineeringUnits src) {
    BACnCSharpPINVOKE.CBACnetPropertyStates_SetEngineeringUnits(swigCPtr, (int)src);
  }

  public void SetUnsigned(int src) {
    BACnCSharpPINVOKE.CBACnetPropertyStates_SetUnsigned(swigCPtr, src);
  }

  public void SetLifeSafetyMode(BACnetLifeSafetyMode src) {
    BACnCSharpPINVOKE.CBACnetPropertyStates_SetLifeSafetyMode(swigCPtr, (int)src);
  }

  public void SetLifeSafetyState(BACnetLifeSafetyState src) {
    BACnCSharpPINVOKE.CBACnetPropertyStates_SetLifeSafetyState(swigCPtr, (int)src);
  }

  public void SetRestartReason(BACnetRestartReason src) {
    BACnCSharpPINVOKE.CBACnetPropertyStates_SetRestartReason(swigCPtr, (int)src);
  }

  public void SetDoorAlarmState(BACnetDoorAlarmState src) {
    BACnCSharpPINVOKE.CBACnetPropertyStates_SetDoorAlarmState(swigCPtr, (int)src);
  }

  public int Copy(CBACnetPropertyStates source) {
    // A null source is sent as a zero handle through getCPtr. If native code records an exception,
    // it is rethrown here and ret is never returned.
    int ret = BACnCSharpPINVOKE.CBACnetPropertyStates_Copy(swigCPtr, CBACnetPropertyStates.getCPtr(source));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
