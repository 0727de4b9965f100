/*
 * Wraps native BACnet library objects in managed classes, each holding a HandleRef to one native
 * instance and forwarding its getters, setters and actions through BACnCSharpPINVOKE. A wrapper
 * made by a public constructor owns its native object and deletes it on Dispose or finalization.
 * The internal constructor lets a caller adopt an existing pointer with or without ownership.
 * Derived wrappers give their base class an upcast pointer, keep the raw pointer for their own
 * calls, and free the native object before chaining to the base Dispose. The alarm summary service
 * also registers managed delegates so native code can call back into subclass overrides of
 * OnComplete and OnExecute.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Holds a native character string builder that stores text along with a character set and a code
/// page number.
/// </summary>
public class CBACnetCharacterStringBuilder : IDisposable {
  /// <summary>
  /// The HandleRef keeps this wrapper reachable until each P/Invoke call that uses it returns, so
  /// the finalizer cannot free the native object in the middle of a call; Dispose resets it to a
  /// zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete its native object. It is cleared before the delete, so a
  /// second Dispose, or the finalizer after an explicit Dispose, skips the delete.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer. With cMemoryOwn false, Dispose only detaches the wrapper
  /// and never calls the native delete.
  /// </summary>
  internal CBACnetCharacterStringBuilder(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetCharacterStringBuilder obj) {
    // A null wrapper maps to a zero handle, so native functions that take this type receive a null
    // pointer and no NullReferenceException is raised here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose for wrappers that were never disposed explicitly; the ownership check in Dispose
  /// decides whether anything is freed.
  /// </summary>
  ~CBACnetCharacterStringBuilder() {
    Dispose();
  }

  public virtual void Dispose() {
    // Trace for an owned wrapper: the first Dispose sees a nonzero handle and a true flag, clears
    // the flag, deletes the native object and zeroes the handle. A second call finds the zero
    // handle and only re-zeroes it.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetCharacterStringBuilder(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      // After Dispose there is nothing left for the finalizer to free, so it is removed from the
      // finalization queue.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The native constructor receives pSrc's pointer, or a zero pointer when pSrc is null, and the
  /// new wrapper owns the result.
  /// </summary>
  public CBACnetCharacterStringBuilder(SWIGTYPE_p_p_void pSrc) : this(BACnCSharpPINVOKE.new_CBACnetCharacterStringBuilder(SWIGTYPE_p_p_void.getCPtr(pSrc)), true) {
  }

  public int GetCharacterSet() {
    int ret = BACnCSharpPINVOKE.CBACnetCharacterStringBuilder_GetCharacterSet(swigCPtr);
    return ret;
  }

  public int GetDBCSCodePage() {
    int ret = BACnCSharpPINVOKE.CBACnetCharacterStringBuilder_GetDBCSCodePage(swigCPtr);
    return ret;
  }

  public string GetString() {
    string ret = BACnCSharpPINVOKE.CBACnetCharacterStringBuilder_GetString(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The three overloads call three separate native entry points, so leaving out type or code_page
  /// is resolved on the native side rather than by defaults in this class.
  /// </summary>
  public void SetString(string src, int type, int code_page) {
    BACnCSharpPINVOKE.CBACnetCharacterStringBuilder_SetString__SWIG_0(swigCPtr, src, type, code_page);
  }

  public void SetString(string src, int type) {
    BACnCSharpPINVOKE.CBACnetCharacterStringBuilder_SetString__SWIG_1(swigCPtr, src, type);
  }

  public void SetString(string src) {
    BACnCSharpPINVOKE.CBACnetCharacterStringBuilder_SetString__SWIG_2(swigCPtr, src);
  }

}

}
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Holds a native handler for an enumerated value, with a context tag and source and destination
/// values that are exposed as plain ints.
/// </summary>
public class CBACnetAnyEnumeratedHandler : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CBACnetAnyEnumeratedHandler(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetAnyEnumeratedHandler obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetAnyEnumeratedHandler() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetAnyEnumeratedHandler(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates and owns a new native handler.
  /// </summary>
  public CBACnetAnyEnumeratedHandler() : this(BACnCSharpPINVOKE.new_CBACnetAnyEnumeratedHandler(), true) {
  }

  public string GetName() {
    string ret = BACnCSharpPINVOKE.CBACnetAnyEnumeratedHandler_GetName(swigCPtr);
    return ret;
  }

  public BACnetComplexDataNameType GetNameType() {
    // The native int is cast straight to the enum, and C# does not check it, so a value with no
    // named member still comes back as that number.
    BACnetComplexDataNameType ret = (BACnetComplexDataNameType)BACnCSharpPINVOKE.CBACnetAnyEnumeratedHandler_GetNameType(swigCPtr);
    return ret;
  }

  public BACnetEnumerationType GetEnumerationType() {
    BACnetEnumerationType ret = (BACnetEnumerationType)BACnCSharpPINVOKE.CBACnetAnyEnumeratedHandler_GetEnumerationType(swigCPtr);
    return ret;
  }

  public int GetContextTag() {
    int ret = BACnCSharpPINVOKE.CBACnetAnyEnumeratedHandler_GetContextTag(swigCPtr);
    return ret;
  }

  public void SetContextTag(int contextTag) {
    BACnCSharpPINVOKE.CBACnetAnyEnumeratedHandler_SetContextTag(swigCPtr, contextTag);
  }

  public int GetSource() {
    int ret = BACnCSharpPINVOKE.CBACnetAnyEnumeratedHandler_GetSource(swigCPtr);
    return ret;
  }

  public int GetDestination() {
    int ret = BACnCSharpPINVOKE.CBACnetAnyEnumeratedHandler_GetDestination(swigCPtr);
    return ret;
  }

  public void SetDestination(int destination) {
    BACnCSharpPINVOKE.CBACnetAnyEnumeratedHandler_SetDestination(swigCPtr, destination);
  }

}

}
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Holds a native choice handler that exposes an enumeration type and source and destination ints,
/// with no name or context tag.
/// </summary>
public class CBACnetAnyChoiceHandler : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CBACnetAnyChoiceHandler(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetAnyChoiceHandler obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetAnyChoiceHandler() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetAnyChoiceHandler(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetAnyChoiceHandler() : this(BACnCSharpPINVOKE.new_CBACnetAnyChoiceHandler(), true) {
  }

  public BACnetEnumerationType GetEnumerationType() {
    BACnetEnumerationType ret = (BACnetEnumerationType)BACnCSharpPINVOKE.CBACnetAnyChoiceHandler_GetEnumerationType(swigCPtr);
    return ret;
  }

  public int GetSource() {
    int ret = BACnCSharpPINVOKE.CBACnetAnyChoiceHandler_GetSource(swigCPtr);
    return ret;
  }

  public int GetDestination() {
    int ret = BACnCSharpPINVOKE.CBACnetAnyChoiceHandler_GetDestination(swigCPtr);
    return ret;
  }

  public void SetDestination(int destination) {
    BACnCSharpPINVOKE.CBACnetAnyChoiceHandler_SetDestination(swigCPtr, destination);
  }

}

}
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Array of log records layered on CBACnetArray; the base class sees the same native object through
/// an upcast pointer.
/// </summary>
public class CArrayOfBACnetLogRecord : CBACnetArray {
  /// <summary>
  /// Private to this level, so it does not clash with the base field. It holds the raw, non-upcast
  /// pointer that the array-specific native functions expect.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast pointer goes to the base constructor along with the ownership flag. This wrapper's
  /// own handle keeps the original pointer.
  /// </summary>
  internal CArrayOfBACnetLogRecord(IntPtr cPtr, bool cMemoryOwn) : base(BACnCSharpPINVOKE.CArrayOfBACnetLogRecordUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CArrayOfBACnetLogRecord obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CArrayOfBACnetLogRecord() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // swigCMemOwn is the protected flag inherited from the base class, so it is shared between
      // both levels of this wrapper.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CArrayOfBACnetLogRecord(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      // base.Dispose runs after the shared ownership flag has already been cleared and this
      // level's native delete has run.
      base.Dispose();
    }
  }

  public CArrayOfBACnetLogRecord() : this(BACnCSharpPINVOKE.new_CArrayOfBACnetLogRecord(), true) {
  }

  public CBACnetLogRecord GetItem(int index) {
    // Each call builds a fresh record wrapper around the pointer returned for index, and the
    // wrapper is created with its ownership flag set to true.
    CBACnetLogRecord ret = new CBACnetLogRecord(BACnCSharpPINVOKE.CArrayOfBACnetLogRecord_GetItem(swigCPtr, index), true);
    return ret;
  }

  public int GetSize() {
    int ret = BACnCSharpPINVOKE.CArrayOfBACnetLogRecord_GetSize(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Forwards the requested size and returns the native result unchanged.
  /// </summary>
  public int SetSize(int size) {
    int ret = BACnCSharpPINVOKE.CArrayOfBACnetLogRecord_SetSize(swigCPtr, size);
    return ret;
  }

}

}
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Holds one write access specification: an object identifier, set and read as separate type and
/// instance parts, plus its property value list.
/// </summary>
public class CWriteAccessSpecification : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CWriteAccessSpecification(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CWriteAccessSpecification obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CWriteAccessSpecification() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CWriteAccessSpecification(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CWriteAccessSpecification() : this(BACnCSharpPINVOKE.new_CWriteAccessSpecification(), true) {
  }

  public void SetObjectIdentifierObjectType(BACnetObjectType data) {
    // The enum is passed to native code as its underlying int value.
    BACnCSharpPINVOKE.CWriteAccessSpecification_SetObjectIdentifierObjectType(swigCPtr, (int)data);
  }

  public void SetObjectIdentifierInstance(int data) {
    BACnCSharpPINVOKE.CWriteAccessSpecification_SetObjectIdentifierInstance(swigCPtr, data);
  }

  public BACnetObjectType GetObjectIdentifierObjectType() {
    BACnetObjectType ret = (BACnetObjectType)BACnCSharpPINVOKE.CWriteAccessSpecification_GetObjectIdentifierObjectType(swigCPtr);
    return ret;
  }

  public int GetObjectIdentifierInstance() {
    int ret = BACnCSharpPINVOKE.CWriteAccessSpecification_GetObjectIdentifierInstance(swigCPtr);
    return ret;
  }

  public CSequenceOfBACnetPropertyValue GetListOfProperties() {
    // Each call wraps the native list pointer in a new sequence wrapper that has ownership set to
    // true.
    CSequenceOfBACnetPropertyValue ret = new CSequenceOfBACnetPropertyValue(BACnCSharpPINVOKE.CWriteAccessSpecification_GetListOfProperties(swigCPtr), true);
    return ret;
  }

}

}
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Holds a native collection of local devices that can be looked up either by device instance
/// number or by position.
/// </summary>
public class CVirtualDevices : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CVirtualDevices(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CVirtualDevices obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CVirtualDevices() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CVirtualDevices(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CVirtualDevices() : this(BACnCSharpPINVOKE.new_CVirtualDevices(), true) {
  }

  public CBACnetLocalDevice Add(int Instance) {
    // Returns a wrapper around the device the native side reports for the added instance, with
    // ownership set to true.
    CBACnetLocalDevice ret = new CBACnetLocalDevice(BACnCSharpPINVOKE.CVirtualDevices_Add(swigCPtr, Instance), true);
    return ret;
  }

  public void Remove(int Instance) {
    BACnCSharpPINVOKE.CVirtualDevices_Remove(swigCPtr, Instance);
  }

  public CBACnetObjectDevice GetDeviceTest(int Instance) {
    CBACnetObjectDevice ret = new CBACnetObjectDevice(BACnCSharpPINVOKE.CVirtualDevices_GetDeviceTest(swigCPtr, Instance), true);
    return ret;
  }

  /// <summary>
  /// Looks the device up by instance number, while Item uses a position n; with Size this allows a
  /// loop over positions 0 up to Size minus one.
  /// </summary>
  public CBACnetLocalDevice GetDevice(int Instance) {
    CBACnetLocalDevice ret = new CBACnetLocalDevice(BACnCSharpPINVOKE.CVirtualDevices_GetDevice(swigCPtr, Instance), true);
    return ret;
  }

  public int Size() {
    int ret = BACnCSharpPINVOKE.CVirtualDevices_Size(swigCPtr);
    return ret;
  }

  public CBACnetLocalDevice Item(int n) {
    CBACnetLocalDevice ret = new CBACnetLocalDevice(BACnCSharpPINVOKE.CVirtualDevices_Item(swigCPtr, n), true);
    return ret;
  }

}

}
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Sequence of enumerated values on CBACnetArray. The elements are plain ints, so GetItem returns a
/// value and not a wrapper.
/// </summary>
public class CSequenceOfEnumerated : CBACnetArray {
  private HandleRef swigCPtr;

  internal CSequenceOfEnumerated(IntPtr cPtr, bool cMemoryOwn) : base(BACnCSharpPINVOKE.CSequenceOfEnumeratedUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CSequenceOfEnumerated obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CSequenceOfEnumerated() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CSequenceOfEnumerated(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public CSequenceOfEnumerated() : this(BACnCSharpPINVOKE.new_CSequenceOfEnumerated(), true) {
  }

  public int Add(int data) {
    // Returns the native int result of the append.
    int ret = BACnCSharpPINVOKE.CSequenceOfEnumerated_Add(swigCPtr, data);
    return ret;
  }

  public int GetItem(int index) {
    int ret = BACnCSharpPINVOKE.CSequenceOfEnumerated_GetItem(swigCPtr, index);
    return ret;
  }

  public int GetSize() {
    int ret = BACnCSharpPINVOKE.CSequenceOfEnumerated_GetSize(swigCPtr);
    return ret;
  }

  public int SetSize(int size) {
    int ret = BACnCSharpPINVOKE.CSequenceOfEnumerated_SetSize(swigCPtr, size);
    return ret;
  }

}

}
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Virtual port on CPortBase that carries a network number, a description and its own
/// CVirtualDevices collection.
/// </summary>
public class CPortVirtual : CPortBase {
  private HandleRef swigCPtr;

  internal CPortVirtual(IntPtr cPtr, bool cMemoryOwn) : base(BACnCSharpPINVOKE.CPortVirtualUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CPortVirtual obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CPortVirtual() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CPortVirtual(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public CPortVirtual() : this(BACnCSharpPINVOKE.new_CPortVirtual(), true) {
  }

  public void SetNetworkNumber(int data) {
    BACnCSharpPINVOKE.CPortVirtual_SetNetworkNumber(swigCPtr, data);
  }

  public int GetNetworkNumber() {
    int ret = BACnCSharpPINVOKE.CPortVirtual_GetNetworkNumber(swigCPtr);
    return ret;
  }

  public CVirtualDevices GetVirtualDevices() {
    // Every call returns a new CVirtualDevices wrapper, with ownership set to true, around the
    // pointer the port returns.
    CVirtualDevices ret = new CVirtualDevices(BACnCSharpPINVOKE.CPortVirtual_GetVirtualDevices(swigCPtr), true);
    return ret;
  }

  public void SetDescription(string data) {
    BACnCSharpPINVOKE.CPortVirtual_SetDescription(swigCPtr, data);
  }

  public string GetDescription() {
    string ret = BACnCSharpPINVOKE.CPortVirtual_GetDescription(swigCPtr);
    return ret;
  }

}

}
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Exposes the four status flags (in alarm, fault, overridden, out of service) of a native bit
/// string as separate boolean getters and setters.
/// </summary>
public class CBACnetStatusFlags : CBACnetBitString {
  private HandleRef swigCPtr;

  internal CBACnetStatusFlags(IntPtr cPtr, bool cMemoryOwn) : base(BACnCSharpPINVOKE.CBACnetStatusFlagsUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetStatusFlags obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetStatusFlags() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetStatusFlags(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public CBACnetStatusFlags() : this(BACnCSharpPINVOKE.new_CBACnetStatusFlags(), true) {
  }

  public bool GetInAlarm() {
    bool ret = BACnCSharpPINVOKE.CBACnetStatusFlags_GetInAlarm(swigCPtr);
    return ret;
  }

  public bool GetFault() {
    bool ret = BACnCSharpPINVOKE.CBACnetStatusFlags_GetFault(swigCPtr);
    return ret;
  }

  public bool GetOverridden() {
    bool ret = BACnCSharpPINVOKE.CBACnetStatusFlags_GetOverridden(swigCPtr);
    return ret;
  }

  public bool GetOutOfService() {
    bool ret = BACnCSharpPINVOKE.CBACnetStatusFlags_GetOutOfService(swigCPtr);
    return ret;
  }

  public void SetInAlarm(bool data) {
    BACnCSharpPINVOKE.CBACnetStatusFlags_SetInAlarm(swigCPtr, data);
  }

  public void SetFault(bool data) {
    BACnCSharpPINVOKE.CBACnetStatusFlags_SetFault(swigCPtr, data);
  }

  public void SetOverridden(bool data) {
    BACnCSharpPINVOKE.CBACnetStatusFlags_SetOverridden(swigCPtr, data);
  }

  public void SetOutOfService(bool data) {
    BACnCSharpPINVOKE.CBACnetStatusFlags_SetOutOfService(swigCPtr, data);
  }

}

}
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Alarm summary request. The caller sets a device, calls Execute, and then reads the ready state,
/// the error and the acknowledgement sequence. A subclass can override OnComplete and OnExecute,
/// and native code calls those overrides through the connected delegates.
/// </summary>
public class CBACnetServiceGetAlarmSummary : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CBACnetServiceGetAlarmSummary(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetServiceGetAlarmSummary obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetServiceGetAlarmSummary() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetServiceGetAlarmSummary(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetServiceGetAlarmSummary() : this(BACnCSharpPINVOKE.new_CBACnetServiceGetAlarmSummary(), true) {
    // Called after the native object exists, because the connection passes swigCPtr to native code
    // together with the delegates.
    SwigDirectorConnect();
  }

  public virtual void OnComplete() {
    // For an object whose type is exactly this class, this calls the native virtual method. For a
    // subclass it calls the separate explicit entry point instead, so a base.OnComplete() call
    // from an override reaches the native implementation and does not come back through the
    // delegate into the same override.
    if (GetType() == typeof(CBACnetServiceGetAlarmSummary))
      BACnCSharpPINVOKE.CBACnetServiceGetAlarmSummary_OnComplete(swigCPtr);
    else
      BACnCSharpPINVOKE.CBACnetServiceGetAlarmSummary_OnCompleteSwigExplicitCBACnetServiceGetAlarmSummary(swigCPtr);
  }

  public void SetAsync(BACNET_SERVICE_OPERATION data) {
    BACnCSharpPINVOKE.CBACnetServiceGetAlarmSummary_SetAsync(swigCPtr, (int)data);
  }

  public BACNET_SERVICE_OPERATION GetAsync() {
    BACNET_SERVICE_OPERATION ret = (BACNET_SERVICE_OPERATION)BACnCSharpPINVOKE.CBACnetServiceGetAlarmSummary_GetAsync(swigCPtr);
    return ret;
  }

  public void SetAsyncData(int data) {
    BACnCSharpPINVOKE.CBACnetServiceGetAlarmSummary_SetAsyncData(swigCPtr, data);
  }

  public int GetAsyncData() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceGetAlarmSummary_GetAsyncData(swigCPtr);
    return ret;
  }

  public ConfirmedRequestStatus GetReadyState() {
    ConfirmedRequestStatus ret = (ConfirmedRequestStatus)BACnCSharpPINVOKE.CBACnetServiceGetAlarmSummary_GetReadyState(swigCPtr);
    return ret;
  }

  public void Cancel() {
    BACnCSharpPINVOKE.CBACnetServiceGetAlarmSummary_Cancel(swigCPtr);
  }

  public int Execute() {
    // The two Execute overloads map to separate native entry points. This one passes only the
    // handle, and both return the native int unchanged.
    int ret = BACnCSharpPINVOKE.CBACnetServiceGetAlarmSummary_Execute__SWIG_0(swigCPtr);
    return ret;
  }

  public int Execute(int DeviceID) {
    int ret = BACnCSharpPINVOKE.CBACnetServiceGetAlarmSummary_Execute__SWIG_1(swigCPtr, DeviceID);
    return ret;
  }

  public void SetDeviceID(int data) {
    BACnCSharpPINVOKE.CBACnetServiceGetAlarmSummary_SetDeviceID(swigCPtr, data);
  }

  public int GetDeviceID() {
    int ret = BACnCSharpPINVOKE.CBACnetServiceGetAlarmSummary_GetDeviceID(swigCPtr);
    return ret;
  }

  public CBACnetError GetError() {
    // Wraps the native error pointer in a new CBACnetError that has ownership set to true.
    CBACnetError ret = new CBACnetError(BACnCSharpPINVOKE.CBACnetServiceGetAlarmSummary_GetError(swigCPtr), true);
    return ret;
  }

  public bool HasError() {
    bool ret = BACnCSharpPINVOKE.CBACnetServiceGetAlarmSummary_HasError(swigCPtr);
    return ret;
  }

  public void SetError(BACnetErrorClass errorClass, BACnetErrorCode errorCode) {
    BACnCSharpPINVOKE.CBACnetServiceGetAlarmSummary_SetError(swigCPtr, (int)errorClass, (int)errorCode);
  }

  public CBACnetAddress GetAddress() {
    CBACnetAddress ret = new CBACnetAddress(BACnCSharpPINVOKE.CBACnetServiceGetAlarmSummary_GetAddress(swigCPtr), true);
    return ret;
  }

  public CSequenceOfAlarmSummaryAck GetSequenceOfAlarmSummaryAck() {
    CSequenceOfAlarmSummaryAck ret = new CSequenceOfAlarmSummaryAck(BACnCSharpPINVOKE.CBACnetServiceGetAlarmSummary_GetSequenceOfAlarmSummaryAck(swigCPtr), true);
    return ret;
  }

  public void SetServiceOverrideHandler(bool activate) {
    BACnCSharpPINVOKE.CBACnetServiceGetAlarmSummary_SetServiceOverrideHandler(swigCPtr, activate);
  }

  public virtual bool OnExecute(CBACnetAddress sourceAddress) {
    // Uses the same exact-type dispatch as OnComplete. The address wrapper is converted back to
    // its handle, and a null address becomes a zero pointer.
    bool ret = (GetType() == typeof(CBACnetServiceGetAlarmSummary)) ? BACnCSharpPINVOKE.CBACnetServiceGetAlarmSummary_OnExecute(swigCPtr, CBACnetAddress.getCPtr(sourceAddress)) : BACnCSharpPINVOKE.CBACnetServiceGetAlarmSummary_OnExecuteSwigExplicitCBACnetServiceGetAlarmSummary(swigCPtr, CBACnetAddress.getCPtr(sourceAddress));
    // An exception raised in managed code during the native call is stored as pending, and it is
    // rethrown here once control returns to managed code.
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Callback signatures that native code invokes. The address arrives as a raw IntPtr and is
  /// wrapped on the managed side.
  /// </summary>
  public delegate void SwigDelegateCBACnetServiceGetAlarmSummary_0();
  public delegate bool SwigDelegateCBACnetServiceGetAlarmSummary_1(IntPtr sourceAddress);

  /// <summary>
  /// Kept in fields so the delegates stay reachable for as long as this wrapper, since native code
  /// holds function pointers to them. A field stays null when the matching method is not
  /// overridden.
  /// </summary>
  private SwigDelegateCBACnetServiceGetAlarmSummary_0 swigDelegate0;
  private SwigDelegateCBACnetServiceGetAlarmSummary_1 swigDelegate1;

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("OnComplete", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCBACnetServiceGetAlarmSummary_0(SwigDirectorOnComplete);
    if (SwigDerivedClassHasMethod("OnExecute", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateCBACnetServiceGetAlarmSummary_1(SwigDirectorOnExecute);
    // Both delegates are passed on every call, and either one may be null.
    BACnCSharpPINVOKE.CBACnetServiceGetAlarmSummary_director_connect(swigCPtr, swigDelegate0, swigDelegate1);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // Example: for a class that derives from this one and overrides OnExecute(CBACnetAddress), the
    // declaring type is the subclass, so the result is true. Without the override the declaring
    // type is this class, and IsSubclassOf returns false for a type compared with itself.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CBACnetServiceGetAlarmSummary));
    return hasDerivedMethod;
  }

  private void SwigDirectorOnComplete() {
    OnComplete();
  }

  private bool SwigDirectorOnExecute(IntPtr sourceAddress) {
    // The raw pointer is wrapped with the ownership flag false, so the wrapper handed to the
    // override is not given ownership of the native address.
    return OnExecute(new CBACnetAddress(sourceAddress, false));
  }

  /// <summary>
  /// Exact parameter lists that GetMethod matches: none for OnComplete and a single CBACnetAddress
  /// for OnExecute.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(CBACnetAddress) };
}

}
