/*
 * Numbers the data types of BACnet values. Members 0 to 12 follow the BACnet application tags, and
 * higher members name constructed, array, list and sequence types. CASN1Parser.SetString receives
 * this value as a plain int. The members are not in numeric order: explicit values restart the
 * count several times. No two members share a value, but some numbers are never used, such as 13
 * to 19, 91 and 108 to 109, so a raw int cannot be assumed to map to a member.
 */
namespace com.veldenor.bacnet {
public enum BACnetApplicationTagNumber {
  bacnetDT_Null = 0,
  bacnetDT_Boolean,
  bacnetDT_UnsignedInteger,
  bacnetDT_SignedInteger,
  bacnetDT_Real,
  bacnetDT_Double,
  bacnetDT_OctetString,
  bacnetDT_CharacterString,
  bacnetDT_BitString,
  bacnetDT_Enumerated,
  bacnetDT_Date,
  bacnetDT_Time,
  bacnetDT_ObjectIdentifier,
  /// <summary>
  /// Counting restarts at 20, so Address is 21 and ObjectPropertyReference is 33, which leaves 34
  /// and 35 unused.
  /// </summary>
  bacnetDT_SignedLong = 20,
  bacnetDT_Address,
  bacnetDT_DateTime,
  bacnetDT_CalendarEntry,
  bacnetDT_DateRange,
  bacnetDT_WeekNDay,
  bacnetDT_TimeValue,
  bacnetDT_TimeStamp,
  bacnetDT_ActionCommand,
  bacnetDT_SessionKey,
  bacnetDT_Recipient,
  bacnetDT_RecipientProcess,
  bacnetDT_AddressBinding,
  bacnetDT_ObjectPropertyReference,
  /// <summary>
  /// Counting restarts at 36 and runs through Element at 56.
  /// </summary>
  bacnetDT_DeviceObjectPropertyReference = 36,
  bacnetDT_LogRecord,
  bacnetDT_ReadAccessSpecification,
  bacnetDT_WriteAccessSpecification,
  bacnetDT_AlarmSummaryAckElement,
  bacnetDT_EnrolmentSummaryAckElement,
  bacnetDT_ReadAccessResult,
  bacnetDT_ReadAccessPropertyValue,
  bacnetDT_PropertyReference,
  bacnetDT_Destination,
  bacnetDT_DailySchedule,
  bacnetDT_SpecialEvent,
  bacnetDT_PriorityValue,
  bacnetDT_PropertyValue,
  bacnetDT_PropertyStates,
  bacnetDT_EventParameter,
  bacnetDT_NotificationParameter,
  bacnetDT_SelectionCriteria,
  bacnetDT_ClientCOV,
  bacnetDT_ObjectPropertyValue,
  bacnetDT_Element,
  /// <summary>
  /// Scale through EventSummaryElement then take 102 to 105.
  /// </summary>
  bacnetDT_COVSubscription = 101,
  bacnetDT_Scale,
  bacnetDT_Prescale,
  bacnetDT_AccumulatorRecord,
  bacnetDT_EventSummaryElement,
  bacnetDT_DeviceObjectPropertyValue = 110,
  bacnetDT_SetpointReference = 112,
  /// <summary>
  /// Array continues right after Element at 57 even though it is declared below members numbered
  /// above 100, because only the written value counts, not the position; ArrayOfUnsigned ends this
  /// run at 75.
  /// </summary>
  bacnetDT_Array = 57,
  bacnetDT_PriorityArray,
  bacnetDT_ActionList,
  bacnetDT_ArrayOfBACnetLogRecord,
  bacnetDT_ArrayOfBACnetCalendarEntry,
  bacnetDT_ArrayOfBACnetActionList,
  bacnetDT_ArrayOfBACnetActionCommand,
  bacnetDT_ArrayOfCharacterString,
  bacnetDT_ArrayOfBACnetObjectIdentifier,
  bacnetDT_ArrayOfBACnetFunctionBlockIdentifier,
  bacnetDT_ArrayOfBACnetVTClass,
  bacnetDT_ArrayOfBACnetVTSession,
  bacnetDT_ArrayOfBACnetSessionKey,
  bacnetDT_ArrayOfBACnetRecipient,
  bacnetDT_ArrayOfBACnetAddressBinding,
  bacnetDT_ArrayOfReadAccessSpecification,
  bacnetDT_ArrayOfReadAccessResult,
  bacnetDT_ArrayOfReadAccessPropertyValue,
  bacnetDT_ArrayOfUnsigned,
  bacnetDT_ArrayOfEnumerated = 111,
  bacnetDT_ArrayOfReal = 113,
  /// <summary>
  /// Counting resumes at 76 and runs to ArrayOfBACnetObjectPropertyValue at 83, then
  /// EventTimeStamps is pinned to 84.
  /// </summary>
  bacnetDT_ArrayOfBACnetDestination = 76,
  bacnetDT_ArrayOfBACnetDailySchedule,
  bacnetDT_ArrayOfSpecialEvent,
  bacnetDT_ArrayOfBACnetObjectPropertyReference,
  bacnetDT_ArrayOfBACnetTimeValue,
  bacnetDT_ArrayOfBitString,
  bacnetDT_ArrayOfBACnetPropertyStates,
  bacnetDT_ArrayOfBACnetObjectPropertyValue,
  bacnetDT_EventTimeStamps = 84,
  /// <summary>
  /// EventLogRecord through SequenceOfBACnetDeviceObjectReference take 116 to 125.
  /// </summary>
  bacnetDT_EventLogRecord = 116,
  bacnetDT_LogData,
  bacnetDT_LogMultipleRecord,
  bacnetDT_LogDataElement,
  bacnetDT_SequenceOfBACnetLogDataElement,
  bacnetDT_SequenceOfBACnetEventLogRecord,
  bacnetDT_SequenceOfBACnetLogMultipleRecord,
  bacnetDT_ShedLevel,
  bacnetDT_DeviceObjectReference,
  bacnetDT_SequenceOfBACnetDeviceObjectReference,
  /// <summary>
  /// List through SequenceOfReadAccessResult take 85 to 90.
  /// </summary>
  bacnetDT_List = 85,
  bacnetDT_SequenceOfBACnetPropertyReference,
  bacnetDT_SequenceOfBACnetPropertyValue,
  bacnetDT_SequenceOfWriteAccessSpecification,
  bacnetDT_SequenceOfReadAccessSpecification,
  bacnetDT_SequenceOfReadAccessResult,
  bacnetDT_SequenceOfSelectionCriteria = 92,
  bacnetDT_SequenceOfAlarmSummaryAckElement,
  bacnetDT_SequenceOfEnrolmentSummaryAckElement,
  bacnetDT_SequenceOfEventSummaryElement = 106,
  bacnetDT_SequenceOfCOVSubscription = 107,
  /// <summary>
  /// SequenceOfElements is 95, so DataLinkLayer, Constructed and ArrayOfConstructed become 96, 97
  /// and 98.
  /// </summary>
  bacnetDT_SequenceOfElements = 95,
  bacnetDT_DataLinkLayer,
  bacnetDT_Constructed,
  bacnetDT_ArrayOfConstructed
}
}
