/*
 * Wraps a native container for one BACnet application value of a selectable kind. Every Get and
 * Set method forwards to a native entry point in BACnCSharpPINVOKE. The wrapper keeps the native
 * pointer in swigCPtr and an ownership flag in swigCMemOwn. Dispose, called directly or from the
 * finalizer, deletes the native object only while that flag is set. SetChoice and the Set methods
 * write the value, GetChoice reports its tag, and the Get methods read it back, most of them as
 * new owning wrappers around native objects. Copy and Compare also rethrow any exception recorded
 * during their native call.
 */
namespace com.veldenor.bacnet {
public class CBACnetAny : global::System.IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper. HandleRef keeps the wrapper reachable while a native
  /// call that receives it is still running. Dispose resets it to a zero handle.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for deleting the native object. It is protected so
  /// subclasses can read and clear it in their own Dispose.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer. cMemoryOwn decides whether Dispose will later delete it, so
  /// pass false for pointers whose lifetime is managed elsewhere.
  /// </summary>
  internal CBACnetAny(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the handle to pass to native calls. A null wrapper maps to a zero handle, so Copy(null)
  /// or Compare(null) hand a null native pointer onward instead of throwing here.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(CBACnetAny obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path: runs Dispose when the caller never did, so an owned native object is still
  /// released.
  /// </summary>
  ~CBACnetAny() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking on the instance keeps two concurrent Dispose calls from both passing the ownership
    // check and deleting the same native object.
    lock(this) {
      // The flag is cleared before the native delete, so a repeated call finds it false and
      // deletes nothing. The handle is zeroed afterwards whether or not this wrapper owned the
      // object. SuppressFinalize stops the finalizer from running Dispose again.
      if(swigCPtr.Handle != global::System.IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetAny(swigCPtr);
      }
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates a fresh native value and takes ownership of it, so Dispose will delete it.
  /// </summary>
  public CBACnetAny() : this(BACnCSharpPINVOKE.new_CBACnetAny__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds the native value from pSrc, a pointer-to-pointer handle. The resulting native object is
  /// owned by this wrapper.
  /// </summary>
  public CBACnetAny(SWIGTYPE_p_p_void pSrc) : this(BACnCSharpPINVOKE.new_CBACnetAny__SWIG_1(SWIGTYPE_p_p_void.getCPtr(pSrc)), true) {
  }

  /// <summary>
  /// Passes destination straight through and returns the native int result. Unlike Copy and
  /// Compare, it does not check for a pending native exception.
  /// </summary>
  public int Extract(SWIGTYPE_p_p_void destination) {
    int ret = BACnCSharpPINVOKE.CBACnetAny_Extract(swigCPtr, SWIGTYPE_p_p_void.getCPtr(destination));
    return ret;
  }

  /// <summary>
  /// Copies source into this object; a null source arrives as a zero handle. An exception recorded
  /// during the native call is rethrown here, before any status is returned.
  /// </summary>
  public int Copy(CBACnetAny source) {
    int ret = BACnCSharpPINVOKE.CBACnetAny_Copy(swigCPtr, CBACnetAny.getCPtr(source));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pending-exception check as Copy. The int result comes straight from the native
  /// comparison.
  /// </summary>
  public int Compare(CBACnetAny source) {
    int ret = BACnCSharpPINVOKE.CBACnetAny_Compare(swigCPtr, CBACnetAny.getCPtr(source));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Casts the native tag to the enum without validation, so a tag with no named member still comes
  /// back as its raw number.
  /// </summary>
  public BACnetApplicationTagNumber GetChoice() {
    BACnetApplicationTagNumber ret = (BACnetApplicationTagNumber)BACnCSharpPINVOKE.CBACnetAny_GetChoice(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Sets the active tag, passing the enum as its underlying int.
  /// </summary>
  public void SetChoice(BACnetApplicationTagNumber src) {
    BACnCSharpPINVOKE.CBACnetAny_SetChoice(swigCPtr, (int)src);
  }

  /// <summary>
  /// Static, so it needs no instance. It returns the application tag the native side reports for
  /// this object type, property and array index.
  /// </summary>
  public static BACnetApplicationTagNumber GetDataType(BACnetObjectType objectType, BACnetPropertyIdentifier propertyIdentifier, int arrayIndex) {
    BACnetApplicationTagNumber ret = (BACnetApplicationTagNumber)BACnCSharpPINVOKE.CBACnetAny_GetDataType((int)objectType, (int)propertyIdentifier, arrayIndex);
    return ret;
  }

  /// <summary>
  /// Wraps the returned pointer in a new wrapper marked as owner, so disposing or finalizing the
  /// result deletes that native object. The other class-typed getters below follow the same rule.
  /// </summary>
  public CASN1Parser GetASN1Parser() {
    CASN1Parser ret = new CASN1Parser(BACnCSharpPINVOKE.CBACnetAny_GetASN1Parser(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Casts the native result to BACnetBinaryPV without a range check.
  /// </summary>
  public BACnetBinaryPV GetBinary() {
    BACnetBinaryPV ret = (BACnetBinaryPV)BACnCSharpPINVOKE.CBACnetAny_GetBinary(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Unlike the class-typed getters, a zero pointer yields null here. A non-null pointer is wrapped
  /// with the ownership flag false.
  /// </summary>
  public SWIGTYPE_p_p_void GetBACnetDataType() {
    global::System.IntPtr cPtr = BACnCSharpPINVOKE.CBACnetAny_GetBACnetDataType(swigCPtr);
    SWIGTYPE_p_p_void ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_p_void(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Returns the native value directly. Nothing here checks that GetChoice currently reports a
  /// matching tag; the same holds for every scalar getter.
  /// </summary>
  public bool GetBoolean() {
    bool ret = BACnCSharpPINVOKE.CBACnetAny_GetBoolean(swigCPtr);
    return ret;
  }

  public float GetReal() {
    float ret = BACnCSharpPINVOKE.CBACnetAny_GetReal(swigCPtr);
    return ret;
  }

  public CBACnetCharacterString GetCharacterString() {
    // There is no zero-pointer check, so a null native result still produces a non-null wrapper
    // holding a zero handle.
    CBACnetCharacterString ret = new CBACnetCharacterString(BACnCSharpPINVOKE.CBACnetAny_GetCharacterString(swigCPtr), true);
    return ret;
  }

  public int GetSignedInteger() {
    int ret = BACnCSharpPINVOKE.CBACnetAny_GetSignedInteger(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returned as a C# int, the same type as GetSignedInteger and GetEnumerated.
  /// </summary>
  public int GetUnsignedInteger() {
    int ret = BACnCSharpPINVOKE.CBACnetAny_GetUnsignedInteger(swigCPtr);
    return ret;
  }

  public int GetEnumerated() {
    int ret = BACnCSharpPINVOKE.CBACnetAny_GetEnumerated(swigCPtr);
    return ret;
  }

  public CBACnetAddress GetAddress() {
    // Each call builds a separate owning wrapper. Calling it twice gives two managed objects, and
    // each needs its own Dispose.
    CBACnetAddress ret = new CBACnetAddress(BACnCSharpPINVOKE.CBACnetAny_GetAddress(swigCPtr), true);
    return ret;
  }

  public CBACnetDate GetDate() {
    CBACnetDate ret = new CBACnetDate(BACnCSharpPINVOKE.CBACnetAny_GetDate(swigCPtr), true);
    return ret;
  }

  public CBACnetDateRange GetDateRange() {
    CBACnetDateRange ret = new CBACnetDateRange(BACnCSharpPINVOKE.CBACnetAny_GetDateRange(swigCPtr), true);
    return ret;
  }

  public CBACnetDateTime GetDateTime() {
    CBACnetDateTime ret = new CBACnetDateTime(BACnCSharpPINVOKE.CBACnetAny_GetDateTime(swigCPtr), true);
    return ret;
  }

  public CBACnetWeekNDay GetWeekNDay() {
    CBACnetWeekNDay ret = new CBACnetWeekNDay(BACnCSharpPINVOKE.CBACnetAny_GetWeekNDay(swigCPtr), true);
    return ret;
  }

  public CBACnetTime GetTime() {
    CBACnetTime ret = new CBACnetTime(BACnCSharpPINVOKE.CBACnetAny_GetTime(swigCPtr), true);
    return ret;
  }

  public CBACnetTransitionBits GetEventTransitionBits() {
    CBACnetTransitionBits ret = new CBACnetTransitionBits(BACnCSharpPINVOKE.CBACnetAny_GetEventTransitionBits(swigCPtr), true);
    return ret;
  }

  public CBACnetScale GetScale() {
    CBACnetScale ret = new CBACnetScale(BACnCSharpPINVOKE.CBACnetAny_GetScale(swigCPtr), true);
    return ret;
  }

  public CBACnetPrescale GetPrescale() {
    CBACnetPrescale ret = new CBACnetPrescale(BACnCSharpPINVOKE.CBACnetAny_GetPrescale(swigCPtr), true);
    return ret;
  }

  public CBACnetLogRecord GetLogRecord() {
    CBACnetLogRecord ret = new CBACnetLogRecord(BACnCSharpPINVOKE.CBACnetAny_GetLogRecord(swigCPtr), true);
    return ret;
  }

  public CBACnetAccumulatorRecord GetAccumulatorRecord() {
    CBACnetAccumulatorRecord ret = new CBACnetAccumulatorRecord(BACnCSharpPINVOKE.CBACnetAny_GetAccumulatorRecord(swigCPtr), true);
    return ret;
  }

  public CBACnetTimeStamp GetTimeStamp() {
    CBACnetTimeStamp ret = new CBACnetTimeStamp(BACnCSharpPINVOKE.CBACnetAny_GetTimeStamp(swigCPtr), true);
    return ret;
  }

  public CBACnetEventLogRecord GetEventLogRecord() {
    CBACnetEventLogRecord ret = new CBACnetEventLogRecord(BACnCSharpPINVOKE.CBACnetAny_GetEventLogRecord(swigCPtr), true);
    return ret;
  }

  public CBACnetLogDataElement GetLogDataElement() {
    CBACnetLogDataElement ret = new CBACnetLogDataElement(BACnCSharpPINVOKE.CBACnetAny_GetLogDataElement(swigCPtr), true);
    return ret;
  }

  public CBACnetLogData GetLogData() {
    CBACnetLogData ret = new CBACnetLogData(BACnCSharpPINVOKE.CBACnetAny_GetLogData(swigCPtr), true);
    return ret;
  }

  public CBACnetLogMultipleRecord GetLogMultipleRecord() {
    CBACnetLogMultipleRecord ret = new CBACnetLogMultipleRecord(BACnCSharpPINVOKE.CBACnetAny_GetLogMultipleRecord(swigCPtr), true);
    return ret;
  }

  public CBACnetShedLevel GetShedLevel() {
    CBACnetShedLevel ret = new CBACnetShedLevel(BACnCSharpPINVOKE.CBACnetAny_GetShedLevel(swigCPtr), true);
    return ret;
  }

  public CBACnetDeviceObjectReference GetDeviceObjectReference() {
    CBACnetDeviceObjectReference ret = new CBACnetDeviceObjectReference(BACnCSharpPINVOKE.CBACnetAny_GetDeviceObjectReference(swigCPtr), true);
    return ret;
  }

  public CBACnetTimeValue GetTimeValue() {
    CBACnetTimeValue ret = new CBACnetTimeValue(BACnCSharpPINVOKE.CBACnetAny_GetTimeValue(swigCPtr), true);
    return ret;
  }

  public CBACnetDailySchedule GetDailySchedule() {
    CBACnetDailySchedule ret = new CBACnetDailySchedule(BACnCSharpPINVOKE.CBACnetAny_GetDailySchedule(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Sequence results are owned wrappers like the single-item getters, so disposing the sequence
  /// wrapper deletes the native sequence it wraps.
  /// </summary>
  public CSequenceOfPriority GetSequenceOfPriority() {
    CSequenceOfPriority ret = new CSequenceOfPriority(BACnCSharpPINVOKE.CBACnetAny_GetSequenceOfPriority(swigCPtr), true);
    return ret;
  }

  public CArrayOfBACnetLogRecord GetArrayOfLogRecord() {
    CArrayOfBACnetLogRecord ret = new CArrayOfBACnetLogRecord(BACnCSharpPINVOKE.CBACnetAny_GetArrayOfLogRecord(swigCPtr), true);
    return ret;
  }

  public CBACnetLimitEnable GetLimitEnable() {
    CBACnetLimitEnable ret = new CBACnetLimitEnable(BACnCSharpPINVOKE.CBACnetAny_GetLimitEnable(swigCPtr), true);
    return ret;
  }

  public CBACnetActionList GetActionList() {
    CBACnetActionList ret = new CBACnetActionList(BACnCSharpPINVOKE.CBACnetAny_GetActionList(swigCPtr), true);
    return ret;
  }

  public CSequenceOfBACnetActionList GetSequenceOfActionList() {
    CSequenceOfBACnetActionList ret = new CSequenceOfBACnetActionList(BACnCSharpPINVOKE.CBACnetAny_GetSequenceOfActionList(swigCPtr), true);
    return ret;
  }

  public CBACnetAddressBinding GetAddressBinding() {
    CBACnetAddressBinding ret = new CBACnetAddressBinding(BACnCSharpPINVOKE.CBACnetAny_GetAddressBinding(swigCPtr), true);
    return ret;
  }

  public CSequenceOfBACnetAddressBinding GetSequenceOfAddressBinding() {
    CSequenceOfBACnetAddressBinding ret = new CSequenceOfBACnetAddressBinding(BACnCSharpPINVOKE.CBACnetAny_GetSequenceOfAddressBinding(swigCPtr), true);
    return ret;
  }

  public CBACnetActionCommand GetActionCommand() {
    CBACnetActionCommand ret = new CBACnetActionCommand(BACnCSharpPINVOKE.CBACnetAny_GetActionCommand(swigCPtr), true);
    return ret;
  }

  public CSequenceOfBACnetActionCommand GetSequenceOfActionCommand() {
    CSequenceOfBACnetActionCommand ret = new CSequenceOfBACnetActionCommand(BACnCSharpPINVOKE.CBACnetAny_GetSequenceOfActionCommand(swigCPtr), true);
    return ret;
  }

  public CSequenceOfBACnetPropertyStates GetSequenceOfPropertyStates() {
    CSequenceOfBACnetPropertyStates ret = new CSequenceOfBACnetPropertyStates(BACnCSharpPINVOKE.CBACnetAny_GetSequenceOfPropertyStates(swigCPtr), true);
    return ret;
  }

  public CBACnetRecipient GetRecipient() {
    CBACnetRecipient ret = new CBACnetRecipient(BACnCSharpPINVOKE.CBACnetAny_GetRecipient(swigCPtr), true);
    return ret;
  }

  public CSequenceOfBACnetRecipient GetSequenceOfRecipient() {
    CSequenceOfBACnetRecipient ret = new CSequenceOfBACnetRecipient(BACnCSharpPINVOKE.CBACnetAny_GetSequenceOfRecipient(swigCPtr), true);
    return ret;
  }

  public CBACnetDestination GetDestination() {
    CBACnetDestination ret = new CBACnetDestination(BACnCSharpPINVOKE.CBACnetAny_GetDestination(swigCPtr), true);
    return ret;
  }

  public CSequenceOfBACnetDestination GetSequenceOfDestination() {
    CSequenceOfBACnetDestination ret = new CSequenceOfBACnetDestination(BACnCSharpPINVOKE.CBACnetAny_GetSequenceOfDestination(swigCPtr), true);
    return ret;
  }

  public CSequenceOfBACnetDailySchedule GetSequenceOfDailySchedule() {
    CSequenceOfBACnetDailySchedule ret = new CSequenceOfBACnetDailySchedule(BACnCSharpPINVOKE.CBACnetAny_GetSequenceOfDailySchedule(swigCPtr), true);
    return ret;
  }

  public CSequenceOfBACnetCalendarEntry GetSequenceOfCalendarEntry() {
    CSequenceOfBACnetCalendarEntry ret = new CSequenceOfBACnetCalendarEntry(BACnCSharpPINVOKE.CBACnetAny_GetSequenceOfCalendarEntry(swigCPtr), true);
    return ret;
  }

  public CBACnetSpecialEvent GetSpecialEvent() {
    CBACnetSpecialEvent ret = new CBACnetSpecialEvent(BACnCSharpPINVOKE.CBACnetAny_GetSpecialEvent(swigCPtr), true);
    return ret;
  }

  public CSequenceOfBACnetSpecialEvent GetSequenceOfSpecialEvent() {
    CSequenceOfBACnetSpecialEvent ret = new CSequenceOfBACnetSpecialEvent(BACnCSharpPINVOKE.CBACnetAny_GetSequenceOfSpecialEvent(swigCPtr), true);
    return ret;
  }

  public CBACnetPriorityArray GetPriorityArray() {
    CBACnetPriorityArray ret = new CBACnetPriorityArray(BACnCSharpPINVOKE.CBACnetAny_GetPriorityArray(swigCPtr), true);
    return ret;
  }

  public CBACnetPriorityValue GetPriorityValue() {
    CBACnetPriorityValue ret = new CBACnetPriorityValue(BACnCSharpPINVOKE.CBACnetAny_GetPriorityValue(swigCPtr), true);
    return ret;
  }

  public CSequenceOfBACnetObjectIdentifier GetSequenceOfBACnetObjectIdentifier() {
    CSequenceOfBACnetObjectIdentifier ret = new CSequenceOfBACnetObjectIdentifier(BACnCSharpPINVOKE.CBACnetAny_GetSequenceOfBACnetObjectIdentifier(swigCPtr), true);
    return ret;
  }

  public CBACnetSetpointReference GetSetpointReference() {
    CBACnetSetpointReference ret = new CBACnetSetpointReference(BACnCSharpPINVOKE.CBACnetAny_GetSetpointReference(swigCPtr), true);
    return ret;
  }

  public CSequenceOfBACnetTimeValue GetDailyScheduleSequenceOfTimeValue() {
    CSequenceOfBACnetTimeValue ret = new CSequenceOfBACnetTimeValue(BACnCSharpPINVOKE.CBACnetAny_GetDailyScheduleSequenceOfTimeValue(swigCPtr), true);
    return ret;
  }

  public SWIGTYPE_p_p_void GetSequenceOfReadAccessSpecification() {
    // Same null-or-unowned pattern as GetBACnetDataType: a zero pointer gives null, and otherwise
    // the wrapper does not own the pointer.
    global::System.IntPtr cPtr = BACnCSharpPINVOKE.CBACnetAny_GetSequenceOfReadAccessSpecification(swigCPtr);
    SWIGTYPE_p_p_void ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_p_void(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_p_void GetSequenceOfReadAccessResult() {
    // Same null-or-unowned handling as GetSequenceOfReadAccessSpecification.
    global::System.IntPtr cPtr = BACnCSharpPINVOKE.CBACnetAny_GetSequenceOfReadAccessResult(swigCPtr);
    SWIGTYPE_p_p_void ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_p_void(cPtr, false);
    return ret;
  }

  public CSequenceOfBACnetEventLogRecord GetSequenceOfBACnetEventLogRecord() {
    CSequenceOfBACnetEventLogRecord ret = new CSequenceOfBACnetEventLogRecord(BACnCSharpPINVOKE.CBACnetAny_GetSequenceOfBACnetEventLogRecord(swigCPtr), true);
    return ret;
  }

  public CSequenceOfBACnetLogMultipleRecord GetSequenceOfBACnetLogMultipleRecord() {
    CSequenceOfBACnetLogMultipleRecord ret = new CSequenceOfBACnetLogMultipleRecord(BACnCSharpPINVOKE.CBACnetAny_GetSequenceOfBACnetLogMultipleRecord(swigCPtr), true);
    return ret;
  }

  public CSequenceOfBACnetDeviceObjectReference GetSequenceOfBACnetDeviceObjectReference() {
    CSequenceOfBACnetDeviceObjectReference ret = new CSequenceOfBACnetDeviceObjectReference(BACnCSharpPINVOKE.CBACnetAny_GetSequenceOfBACnetDeviceObjectReference(swigCPtr), true);
    return ret;
  }

  public CSequenceOfBACnetDeviceObjectPropertyReference GetSequenceOfDeviceObjectPropertyReference() {
    CSequenceOfBACnetDeviceObjectPropertyReference ret = new CSequenceOfBACnetDeviceObjectPropertyReference(BACnCSharpPINVOKE.CBACnetAny_GetSequenceOfDeviceObjectPropertyReference(swigCPtr), true);
    return ret;
  }

  public CBACnetObjectPropertyReference GetObjectPropertyReference() {
    CBACnetObjectPropertyReference ret = new CBACnetObjectPropertyReference(BACnCSharpPINVOKE.CBACnetAny_GetObjectPropertyReference(swigCPtr), true);
    return ret;
  }

  public CBACnetDeviceObjectPropertyReference GetDeviceObjectPropertyReference() {
    CBACnetDeviceObjectPropertyReference ret = new CBACnetDeviceObjectPropertyReference(BACnCSharpPINVOKE.CBACnetAny_GetDeviceObjectPropertyReference(swigCPtr), true);
    return ret;
  }

  public CBACnetEventParameter GetEventParameters() {
    CBACnetEventParameter ret = new CBACnetEventParameter(BACnCSharpPINVOKE.CBACnetAny_GetEventParameters(swigCPtr), true);
    return ret;
  }

  public CBACnetOctet GetBACnetOctetString() {
    CBACnetOctet ret = new CBACnetOctet(BACnCSharpPINVOKE.CBACnetAny_GetBACnetOctetString(swigCPtr), true);
    return ret;
  }

  public CBACnetBitString GetBACnetBitString() {
    CBACnetBitString ret = new CBACnetBitString(BACnCSharpPINVOKE.CBACnetAny_GetBACnetBitString(swigCPtr), true);
    return ret;
  }

  public CBACnetObjectIdentifier GetBACnetObjectIdentifier() {
    CBACnetObjectIdentifier ret = new CBACnetObjectIdentifier(BACnCSharpPINVOKE.CBACnetAny_GetBACnetObjectIdentifier(swigCPtr), true);
    return ret;
  }

  public CBACnetCalendarEntry GetBACnetCalendarEntry() {
    CBACnetCalendarEntry ret = new CBACnetCalendarEntry(BACnCSharpPINVOKE.CBACnetAny_GetBACnetCalendarEntry(swigCPtr), true);
    return ret;
  }

  public CBACnetPropertyStates GetPropertyStates() {
    CBACnetPropertyStates ret = new CBACnetPropertyStates(BACnCSharpPINVOKE.CBACnetAny_GetPropertyStates(swigCPtr), true);
    return ret;
  }

  public CBACnetStatusFlags GetStatusFlags() {
    CBACnetStatusFlags ret = new CBACnetStatusFlags(BACnCSharpPINVOKE.CBACnetAny_GetStatusFlags(swigCPtr), true);
    return ret;
  }

  public CSequenceOfUnsigned GetSequenceOfUnsigned() {
    CSequenceOfUnsigned ret = new CSequenceOfUnsigned(BACnCSharpPINVOKE.CBACnetAny_GetSequenceOfUnsigned(swigCPtr), true);
    return ret;
  }

  public CSequenceOfEnumerated GetSequenceOfEnumerated() {
    CSequenceOfEnumerated ret = new CSequenceOfEnumerated(BACnCSharpPINVOKE.CBACnetAny_GetSequenceOfEnumerated(swigCPtr), true);
    return ret;
  }

  public CBACnetEventTimeStamps GetEventTimeStamps() {
    CBACnetEventTimeStamps ret = new CBACnetEventTimeStamps(BACnCSharpPINVOKE.CBACnetAny_GetEventTimeStamps(swigCPtr), true);
    return ret;
  }

  public CSequenceOfCharacterString GetSequenceOfCharacterString() {
    CSequenceOfCharacterString ret = new CSequenceOfCharacterString(BACnCSharpPINVOKE.CBACnetAny_GetSequenceOfCharacterString(swigCPtr), true);
    return ret;
  }


  /// <summary>
  /// The setters return nothing, so a value the native side rejects cannot be detected from this
  /// call.
  /// </summary>
  public void SetUnsignedInteger(int src) {
    BACnCSharpPINVOKE.CBACnetAny_SetUnsignedInteger(swigCPtr, src);
  }

  public void SetNull() {
    BACnCSharpPINVOKE.CBACnetAny_SetNull(swigCPtr);
  }

  public void SetEnumerated(int src) {
    BACnCSharpPINVOKE.CBACnetAny_SetEnumerated(swigCPtr, src);
  }

  public void SetBoolean(bool src) {
    BACnCSharpPINVOKE.CBACnetAny_SetBoolean(swigCPtr, src);
  }

  public void SetSignedInteger(int src) {
    BACnCSharpPINVOKE.CBACnetAny_SetSignedInteger(swigCPtr, src);
  }

  public void SetReal(float src) {
    BACnCSharpPINVOKE.CBACnetAny_SetReal(swigCPtr, src);
  }

  /// <summary>
  /// The three overloads call three separate native entry points. type and code_page go through as
  /// plain ints, unchecked; the shorter overloads leave them to the native side.
  /// </summary>
  public void SetString(string src, int type, int code_page) {
    BACnCSharpPINVOKE.CBACnetAny_SetString__SWIG_0(swigCPtr, src, type, code_page);
  }

  public void SetString(string src, int type) {
    BACnCSharpPINVOKE.CBACnetAny_SetString__SWIG_1(swigCPtr, src, type);
  }

  public void SetString(string src) {
    BACnCSharpPINVOKE.CBACnetAny_SetString__SWIG_2(swigCPtr, src);
  }

  /// <summary>
  /// size is passed alongside the string, so the native side receives an explicit length rather
  /// than using the string's own Length.
  /// </summary>
  public void SetOctets(string data, int size) {
    BACnCSharpPINVOKE.CBACnetAny_SetOctets(swigCPtr, data, size);
  }

  /// <summary>
  /// Returns the native text marshalled to a managed string.
  /// </summary>
  public string GetText() {
    string ret = BACnCSharpPINVOKE.CBACnetAny_GetText(swigCPtr);
    return ret;
  }

}

}
