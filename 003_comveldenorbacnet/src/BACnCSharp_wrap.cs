/*
 * Managed wrappers around native BACnet objects: event parameters, a boolean handler, a
 * to-off-normal/to-fault/to-normal priority sequence, and a read-access result. Each wrapper holds
 * a native pointer in a HandleRef plus an ownership flag, and forwards every call through
 * BACnCSharpPINVOKE with that pointer. Enum arguments cross the boundary as int and are cast back
 * on return. Disposal, explicit or from the finalizer, deletes the native object only when the
 * wrapper owns it, then zeroes the pointer so any later call passes a null handle.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetEventParameter : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the length of each native call, so the finalizer
  /// cannot delete the native object while a call is still using it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose calls the native delete; when false, another holder is responsible for
  /// freeing the pointer.
  /// </summary>
  protected bool swigCMemOwn;

  internal CBACnetEventParameter(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetEventParameter obj) {
    // A null wrapper becomes a zero handle, which is what Copy passes on when its source is null.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~CBACnetEventParameter() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serializes an explicit Dispose against the finalizer thread.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        // The flag is cleared before the delete, so a second Dispose finds it false and cannot
        // free the same native object twice.
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetEventParameter(swigCPtr);
      }
      // The pointer is zeroed whether or not this wrapper owned it, so the wrapper no longer
      // refers to the native object.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetEventParameter() : this(BACnCSharpPINVOKE.new_CBACnetEventParameter(), true) {
  }

  public void SetChangeOfState(int TimeDelay, BACnetBinaryPV State) {
    BACnCSharpPINVOKE.CBACnetEventParameter_SetChangeOfState__SWIG_0(swigCPtr, TimeDelay, (int)State);
  }

  /// <summary>
  /// Calls a separate native entry that takes no State, rather than passing a fixed State value
  /// from here.
  /// </summary>
  public void SetChangeOfState(int TimeDelay) {
    BACnCSharpPINVOKE.CBACnetEventParameter_SetChangeOfState__SWIG_1(swigCPtr, TimeDelay);
  }

  public void SetChangeOfValue(int TimeDelay, float Increment) {
    BACnCSharpPINVOKE.CBACnetEventParameter_SetChangeOfValue(swigCPtr, TimeDelay, Increment);
  }

  public void SetCommandFailure(int TimeDelay, int DeviceID, BACnetObjectType ObjectType, int Instance, BACnetPropertyIdentifier Property, int Index) {
    BACnCSharpPINVOKE.CBACnetEventParameter_SetCommandFailure__SWIG_0(swigCPtr, TimeDelay, DeviceID, (int)ObjectType, Instance, (int)Property, Index);
  }

  /// <summary>
  /// The overload without Index maps to its own native entry; this code does not show what index
  /// the native side uses.
  /// </summary>
  public void SetCommandFailure(int TimeDelay, int DeviceID, BACnetObjectType ObjectType, int Instance, BACnetPropertyIdentifier Property) {
    BACnCSharpPINVOKE.CBACnetEventParameter_SetCommandFailure__SWIG_1(swigCPtr, TimeDelay, DeviceID, (int)ObjectType, Instance, (int)Property);
  }

  public void SetFloatingLimit(int TimeDelay, float LowDiffLimit, float HighDiffLimit, float Deadband, int DeviceID, BACnetObjectType ObjectType, int Instance, BACnetPropertyIdentifier Property, int Index) {
    BACnCSharpPINVOKE.CBACnetEventParameter_SetFloatingLimit__SWIG_0(swigCPtr, TimeDelay, LowDiffLimit, HighDiffLimit, Deadband, DeviceID, (int)ObjectType, Instance, (int)Property, Index);
  }

  public void SetFloatingLimit(int TimeDelay, float LowDiffLimit, float HighDiffLimit, float Deadband, int DeviceID, BACnetObjectType ObjectType, int Instance, BACnetPropertyIdentifier Property) {
    BACnCSharpPINVOKE.CBACnetEventParameter_SetFloatingLimit__SWIG_1(swigCPtr, TimeDelay, LowDiffLimit, HighDiffLimit, Deadband, DeviceID, (int)ObjectType, Instance, (int)Property);
  }

  public void SetOutOfRange(int TimeDelay, float LowDiffLimit, float HighDiffLimit, float Deadband) {
    BACnCSharpPINVOKE.CBACnetEventParameter_SetOutOfRange(swigCPtr, TimeDelay, LowDiffLimit, HighDiffLimit, Deadband);
  }

  public void SetBufferReady(int NotificationThreshold, int PreviousNotificationCount) {
    BACnCSharpPINVOKE.CBACnetEventParameter_SetBufferReady(swigCPtr, NotificationThreshold, PreviousNotificationCount);
  }

  /// <summary>
  /// Takes the same arguments as SetBufferReady but goes to a distinct native entry;
  /// GetBufferReadyNew is the matching reader.
  /// </summary>
  public void SetBufferReadyNew(int NotificationThreshold, int PreviousNotificationCount) {
    BACnCSharpPINVOKE.CBACnetEventParameter_SetBufferReadyNew(swigCPtr, NotificationThreshold, PreviousNotificationCount);
  }

  public BACnetEventType GetEventType() {
    // The cast from int does not check the value, so an int that matches no BACnetEventType member
    // still comes back as that enum type.
    BACnetEventType ret = (BACnetEventType)BACnCSharpPINVOKE.CBACnetEventParameter_GetEventType(swigCPtr);
    return ret;
  }

  public void SetEventType(BACnetEventType data) {
    BACnCSharpPINVOKE.CBACnetEventParameter_SetEventType(swigCPtr, (int)data);
  }

  public CBACnetEventParameterChangeOfBitString GetChangeOfBitString() {
    // The returned wrapper is created as owner, so disposing it, or letting it be finalized, calls
    // the native delete on the returned pointer; dispose each such result once you are done with
    // it.
    CBACnetEventParameterChangeOfBitString ret = new CBACnetEventParameterChangeOfBitString(BACnCSharpPINVOKE.CBACnetEventParameter_GetChangeOfBitString(swigCPtr), true);
    return ret;
  }

  public CBACnetEventParameterChangeOfState GetChangeOfState() {
    CBACnetEventParameterChangeOfState ret = new CBACnetEventParameterChangeOfState(BACnCSharpPINVOKE.CBACnetEventParameter_GetChangeOfState(swigCPtr), true);
    return ret;
  }

  public CBACnetEventParameterChangeOfValue GetChangeOfValue() {
    CBACnetEventParameterChangeOfValue ret = new CBACnetEventParameterChangeOfValue(BACnCSharpPINVOKE.CBACnetEventParameter_GetChangeOfValue(swigCPtr), true);
    return ret;
  }

  public CBACnetEventParameterCommandFailure GetCommandFailure() {
    CBACnetEventParameterCommandFailure ret = new CBACnetEventParameterCommandFailure(BACnCSharpPINVOKE.CBACnetEventParameter_GetCommandFailure(swigCPtr), true);
    return ret;
  }

  public CBACnetEventParameterFloatingLimit GetFloatingLimit() {
    CBACnetEventParameterFloatingLimit ret = new CBACnetEventParameterFloatingLimit(BACnCSharpPINVOKE.CBACnetEventParameter_GetFloatingLimit(swigCPtr), true);
    return ret;
  }

  public CBACnetEventParameterOutOfRange GetOutOfRange() {
    CBACnetEventParameterOutOfRange ret = new CBACnetEventParameterOutOfRange(BACnCSharpPINVOKE.CBACnetEventParameter_GetOutOfRange(swigCPtr), true);
    return ret;
  }

  public CBACnetEventParameterBufferReady GetBufferReady() {
    CBACnetEventParameterBufferReady ret = new CBACnetEventParameterBufferReady(BACnCSharpPINVOKE.CBACnetEventParameter_GetBufferReady(swigCPtr), true);
    return ret;
  }

  public CBACnetEventParameterBufferReady GetBufferReadyNew() {
    // Shares the CBACnetEventParameterBufferReady wrapper type with GetBufferReady but reads
    // through a separate native getter.
    CBACnetEventParameterBufferReady ret = new CBACnetEventParameterBufferReady(BACnCSharpPINVOKE.CBACnetEventParameter_GetBufferReadyNew(swigCPtr), true);
    return ret;
  }

  public CBACnetEventParameterChangeOfLifeSafety GetChangeOfLifeSafety() {
    CBACnetEventParameterChangeOfLifeSafety ret = new CBACnetEventParameterChangeOfLifeSafety(BACnCSharpPINVOKE.CBACnetEventParameter_GetChangeOfLifeSafety(swigCPtr), true);
    return ret;
  }

  public CBACnetEventParameterUnsignedRange GetUnsignedRange() {
    CBACnetEventParameterUnsignedRange ret = new CBACnetEventParameterUnsignedRange(BACnCSharpPINVOKE.CBACnetEventParameter_GetUnsignedRange(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Hands both native pointers to the native copy routine and returns its int result unchanged; a
  /// null source is passed as a zero handle.
  /// </summary>
  public int Copy(CBACnetEventParameter source) {
    int ret = BACnCSharpPINVOKE.CBACnetEventParameter_Copy(swigCPtr, CBACnetEventParameter.getCPtr(source));
    // A failure recorded on the native side during the call is raised here as a managed exception,
    // so the int is returned only when no exception is pending.
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

public class CBACnetAnyBooleanHandler : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CBACnetAnyBooleanHandler(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetAnyBooleanHandler obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetAnyBooleanHandler() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetAnyBooleanHandler(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetAnyBooleanHandler() : this(BACnCSharpPINVOKE.new_CBACnetAnyBooleanHandler(), true) {
  }

  /// <summary>
  /// The native string result is marshaled into a managed string.
  /// </summary>
  public string GetName() {
    string ret = BACnCSharpPINVOKE.CBACnetAnyBooleanHandler_GetName(swigCPtr);
    return ret;
  }

  public BACnetComplexDataNameType GetNameType() {
    BACnetComplexDataNameType ret = (BACnetComplexDataNameType)BACnCSharpPINVOKE.CBACnetAnyBooleanHandler_GetNameType(swigCPtr);
    return ret;
  }

  public int GetContextTag() {
    int ret = BACnCSharpPINVOKE.CBACnetAnyBooleanHandler_GetContextTag(swigCPtr);
    return ret;
  }

  public void SetContextTag(int contextTag) {
    BACnCSharpPINVOKE.CBACnetAnyBooleanHandler_SetContextTag(swigCPtr, contextTag);
  }

  /// <summary>
  /// The class offers no setter for the source flag.
  /// </summary>
  public bool GetSource() {
    bool ret = BACnCSharpPINVOKE.CBACnetAnyBooleanHandler_GetSource(swigCPtr);
    return ret;
  }

  public bool GetDestination() {
    bool ret = BACnCSharpPINVOKE.CBACnetAnyBooleanHandler_GetDestination(swigCPtr);
    return ret;
  }

  public void SetDestination(bool destination) {
    BACnCSharpPINVOKE.CBACnetAnyBooleanHandler_SetDestination(swigCPtr, destination);
  }

}

/// <summary>
/// Inherits disposal and array behaviour from CBACnetArray, whose pointer is the upcast form of the
/// one kept here.
/// </summary>
public class CSequenceOfPriority : CBACnetArray {
  /// <summary>
  /// Holds the pointer as this class's own type for its own calls, separate from the upcast pointer
  /// held by the base.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer and the ownership flag; swigCMemOwn is declared in the base,
  /// not in this class.
  /// </summary>
  internal CSequenceOfPriority(IntPtr cPtr, bool cMemoryOwn) : base(BACnCSharpPINVOKE.CSequenceOfPriorityUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CSequenceOfPriority obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CSequenceOfPriority() {
    Dispose();
  }

  /// <summary>
  /// Deletes the native object through this class's own delete and zeroes its pointer before the
  /// base disposes.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        // The shared flag is false before base.Dispose runs, so the base sees no ownership when it
        // checks.
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CSequenceOfPriority(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      // Runs inside the same lock, after this class has released its own pointer.
      base.Dispose();
    }
  }

  public CSequenceOfPriority() : this(BACnCSharpPINVOKE.new_CSequenceOfPriority(), true) {
  }

  public int GetToOffNormal() {
    int ret = BACnCSharpPINVOKE.CSequenceOfPriority_GetToOffNormal(swigCPtr);
    return ret;
  }

  public int GetToFault() {
    int ret = BACnCSharpPINVOKE.CSequenceOfPriority_GetToFault(swigCPtr);
    return ret;
  }

  public int GetToNormal() {
    int ret = BACnCSharpPINVOKE.CSequenceOfPriority_GetToNormal(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns whatever int the native setter returns, without interpreting it; SetToFault and
  /// SetToNormal do the same.
  /// </summary>
  public int SetToOffNormal(int data) {
    int ret = BACnCSharpPINVOKE.CSequenceOfPriority_SetToOffNormal(swigCPtr, data);
    return ret;
  }

  public int SetToFault(int data) {
    int ret = BACnCSharpPINVOKE.CSequenceOfPriority_SetToFault(swigCPtr, data);
    return ret;
  }

  public int SetToNormal(int data) {
    int ret = BACnCSharpPINVOKE.CSequenceOfPriority_SetToNormal(swigCPtr, data);
    return ret;
  }

}

public class CReadAccessResult : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CReadAccessResult(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CReadAccessResult obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CReadAccessResult() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CReadAccessResult(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CReadAccessResult() : this(BACnCSharpPINVOKE.new_CReadAccessResult(), true) {
  }

  /// <summary>
  /// The object identifier is set in two parts, type and instance, through two separate native
  /// calls.
  /// </summary>
  public void SetObjectIdentifierObjectType(BACnetObjectType data) {
    BACnCSharpPINVOKE.CReadAccessResult_SetObjectIdentifierObjectType(swigCPtr, (int)data);
  }

  public void SetObjectIdentifierInstance(int data) {
    BACnCSharpPINVOKE.CReadAccessResult_SetObjectIdentifierInstance(swigCPtr, data);
  }

  public BACnetObjectType GetObjectIdentifierObjectType() {
    BACnetObjectType ret = (BACnetObjectType)BACnCSharpPINVOKE.CReadAccessResult_GetObjectIdentifierObjectType(swigCPtr);
    return ret;
  }

  public int GetObjectIdentifierInstance() {
    int ret = BACnCSharpPINVOKE.CReadAccessResult_GetObjectIdentifierInstance(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The returned sequence wrapper is created as owner, so disposing it frees the native list it
  /// points to. Calling this twice gives two owning wrappers, and each will delete its own pointer.
  /// </summary>
  public CSequenceOfReadAccessPropertyValue GetListOfResults() {
    CSequenceOfReadAccessPropertyValue ret = new CSequenceOfReadAccessPropertyValue(BACnCSharpPINVOKE.CReadAccessResult_GetListOfResults(swigCPtr), true);
    return ret;
  }

}

}
