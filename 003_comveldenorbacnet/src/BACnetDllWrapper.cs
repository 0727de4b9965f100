/*
 * Defines named integer codes for the BACnet library: PDU and message kinds, service choices,
 * object, program and life-safety states, log levels and security return codes. It holds no
 * behaviour and no shared state; other code reads and compares these numbers. Unless a member sets
 * its value, it is one more than the member before it, so the order of declaration fixes each
 * number. Several enums use -1 for an empty or none member, but a field never assigned still holds
 * 0, which is the first real member. Some enums give two names to one value.
 */
namespace com.veldenor.bacnet
{
	#region Public Enumerations
	/// <summary>
	/// Values run from 0 for ConfirmedRequest to 7 for AbortPDU by position alone; adding or moving
	/// a member changes the number of every member after it.
	/// </summary>
	public enum BACnetPDUType
	{
		BACnetPDUTypeConfirmedRequest = 0,
		BACnetPDUTypeUnconfirmedRequest,
		BACnetPDUTypeSimpleAckPDU,
		BACnetPDUTypeComplexAckPDU,
		BACnetPDUTypeSegmentAckPDU,
		BACnetPDUTypeErrorPDU,
		BACnetPDUTypeRejectPDU,
		BACnetPDUTypeAbortPDU
	}
	
	
	/// <summary>
	/// Counting from None at -1 gives COV 0, Event 1, PrivateTransfer 2, TextMessage 3, Iam 4 and
	/// Ihave 5; ConfirmedService is then set to 7, so no member has 6, and the count goes on from 8
	/// up to Log at 13.
	/// </summary>
	public enum BACnetMessageType
	{
		BACnetMessageTypeNone = -1,
		/// <summary>
		/// A default-initialised BACnetMessageType is COV (0), not None, because None is -1.
		/// </summary>
		BACnetMessageTypeCOV,
		BACnetMessageTypeEvent,
		BACnetMessageTypePrivateTransfer,
		BACnetMessageTypeTextMessage,
		BACnetMessageTypeIam,
		BACnetMessageTypeIhave,
		BACnetMessageTypeConfirmedService = 7,
		BACnetMessageTypeUnconfirmedService,
		BACnetMessageTypeInternalObject,
		BACnetMessageTypeCache,
		BACnetMessageTypeNetwork,
		BACnetMessageTypeAsyncRequest,
		BACnetMessageTypeLog
	}
	
	/// <summary>
	/// Unknown is -1, so default(BACnetMessageClassChoice) is Numeric (0), not Unknown.
	/// </summary>
	public enum BACnetMessageClassChoice {
		BACnetMessageClassUnknown = -1,
		BACnetMessageClassNumeric,
		BACnetMessageClassCharacter
	}
	
	/// <summary>
	/// The empty marker is -1 and the named messages take 0 through 9; the trailing comma after the
	/// last member is allowed and adds no value.
	/// </summary>
	public enum BACnetNetworkMessageType {
		BACnetNetworkMessageTypeNetworkMessageEmpty = -1,
		BACnetNetworkMessageTypeWhoIsRouterToNetwork = 0,
		BACnetNetworkMessageTypeIamRouterToNetwork,
		BACnetNetworkMessageTypeIcouldBeRouterToNetwork ,
		BACnetNetworkMessageTypeRejectMessageToNetwork ,
		BACnetNetworkMessageTypeRouterBusyToNetwork ,
		BACnetNetworkMessageTypeRouterAvailableToNetwork ,
		BACnetNetworkMessageTypeInitializingRoutingTable ,
		BACnetNetworkMessageTypeInitializingRoutingTableAck ,
		BACnetNetworkMessageTypeEstablishingConnectionToNetwork ,
		BACnetNetworkMessageTypeDisconnectConnectionToNetwork ,
	}
	
	public enum BACnetServiceDirection {
		ServiceDirectionRequest,
		ServiceDirectionIndication,
		ServiceDirectionResponse,
		ServiceDirectionConfirm
	}
	
	/// <summary>
	/// Other is 0 and UnrecognisedService is 9; an unassigned field reads as Other rather than
	/// Empty.
	/// </summary>
	public enum BACnetRejectReason {
		BACnetRejectReasonEmpty = -1,
		BACnetRejectReasonOther       = 0,
		BACnetRejectReasonBufferOverflow,
		BACnetRejectReasonInconsistentParameters ,
		BACnetRejectReasonInvalidParameterDataType ,
		BACnetRejectReasonInvalidTag ,
		BACnetRejectReasonMissingRequiredParameter ,
		BACnetRejectReasonParameterOutOfRange ,
		BACnetRejectReasonTooManyArguments ,
		BACnetRejectReasonUnidentifiedEnumeration ,
		BACnetRejectReasonUnrecognisedService
	}
	
	public enum BACnetReturnDataType {
		BACnetReturnDataTypeEmpty = -1,
		BACnetReturnDataTypeBACnetData,
		BACnetReturnDataTypeBACnetArrayData
	}
	
	/// <summary>
	/// The non-zero values 1, 2 and 4 are distinct powers of two, so OR-ing them gives a different
	/// number for each mix, e.g. OffNormal | Normal = 5, which has no name of its own.
	/// </summary>
	public enum BACnetTransitionBitsType {
		BACnetTransitionBitsTypeNone = 0,
		BACnetTransitionBitsTypeOffNormal,
		BACnetTransitionBitsTypeFault,
		BACnetTransitionBitsTypeNormal = 4
	}
	
	public enum BACnetMessagePriority {
		BACnetMessagePriorityNormal = 0,
		BACnetMessagePriorityUrgent
	}
	
	public enum BACnetNotifyType {
		NotifyTypeAlarm = 0,
		NotifyTypeEvent,
		NotifyTypeAckNotification,
		/// <summary>
		/// NOTIFY_ALARM is a second name for 0, so it compares equal to NotifyTypeAlarm, and
		/// ToString on 0 may return either name.
		/// </summary>
		NOTIFY_ALARM = NotifyTypeAlarm
	}
	
	public enum BACnetObjectChoice {
		ObjectChoiceObjectIdentifier = 0,
		ObjectChoiceObjectName
	}
	
	public enum BACnetScaleType {
		ScaleType_Float = 0,
		ScaleType_Integer
	}
	
	/// <summary>
	/// Values run from Quiet at 0 to TestSupervisory at 23 by position only.
	/// </summary>
	public enum BACnetLifeSafetyState {
		LifeSafetState_Quiet = 0,
		LifeSafetState_PreAlarm,
		LifeSafetState_Alarm,
		LifeSafetState_Fault,
		LifeSafetState_FaultPreAlarm,
		LifeSafetState_FaultAlarm,
		LifeSafetState_NotReady,
		LifeSafetState_Active,
		LifeSafetState_Tamper,
		LifeSafetState_TestAlarm,
		LifeSafetState_TestActive,
		LifeSafetState_TestFault,
		LifeSafetState_TestFaultAlarm,
		LifeSafetState_Holdup,
		LifeSafetState_Duress,
		LifeSafetState_TamperAlarm,
		LifeSafetState_Abnormal,
		LifeSafetState_EmergencyPower,
		LifeSafetState_Delayed,
		LifeSafetState_Blocked,
		LifeSafetState_LocalAlarm,
		LifeSafetState_GeneralAlarm,
		LifeSafetState_Supervisory,
		LifeSafetState_TestSupervisory
	}
	
	public enum BACnetProgramError {
		BACnetProgramErrorNormal = 0,
		BACnetProgramErrorLoadFailed,
		BACnetProgramErrorInternal,
		BACnetProgramErrorProgram,
		BACnetProgramErrorOther,
	}
	
	/// <summary>
	/// No member sets a value, so Ready is 0 and Unload is 5.
	/// </summary>
	public enum BACnetProgramRequest {
		BACnetProgramRequestReady,
		BACnetProgramRequestLoad,
		BACnetProgramRequestRun,
		BACnetProgramRequestHalt,
		BACnetProgramRequestRestart,
		BACnetProgramRequestUnload,
	}
	
	public enum BACnetProgramState {
		BACnetProgramStateIdle = 0,
		BACnetProgramStateLoading,
		BACnetProgramStateRunning,
		BACnetProgramStateWaiting,
		BACnetProgramStateHalted,
		BACnetProgramStateUnloading,
	}

	public enum BACnetRelationalSpecifier {
		BACnetRelationalSpecifierEqual = 0,
		BACnetRelationalSpecifierNotEqual,
		BACnetRelationalSpecifierLessThan,
		BACnetRelationalSpecifierGreaterThan,
		BACnetRelationalSpecifierLessThanOrEqual,
		BACnetRelationalSpecifierGreaterThanOrEqual
	}
	
	/// <summary>
	/// IDLE is 0 and each later state is one higher, ending with SEGMENTED_RESPONSE at 5.
	/// </summary>
	public enum bacnet_tsm_states {
		IDLE = 0,
		SEGMENTED_REQUEST,
		AWAIT_CONFIRMATION,
		SEGMENTED_CONF,
		AWAIT_RESPONSE,
		SEGMENTED_RESPONSE
	}
	
	public enum BACnetReadAccessReadResultType {
		BACnetReadAccessReadResultTypePropertyValue = 0,
		BACnetReadAccessReadResultTypePropertyAccessError
	}
	
	public enum BACnetUnConfirmedServiceChoice {
		BACnetUnConfirmedServiceChoiceIam = 0,
		BACnetUnConfirmedServiceChoiceIhave,
		BACnetUnConfirmedServiceChoiceUnconfirmedCOVNotification,
		BACnetUnConfirmedServiceChoiceUnconfirmedEventNotification,
		BACnetUnConfirmedServiceChoiceUnconfirmedPrivateTransfer,
		BACnetUnConfirmedServiceChoiceUnconfirmedTextMessage,
		BACnetUnConfirmedServiceChoiceTimeSynchronization,
		BACnetUnConfirmedServiceChoiceWhoHas,
		BACnetUnConfirmedServiceChoiceWhoIs,
		BACnetUnConfirmedServiceChoiceUtcTimeSynchronization,
		/// <summary>
		/// W_I_AM shares 0 with BACnetUnConfirmedServiceChoiceIam; WhoIs is 8 and
		/// UtcTimeSynchronization 9.
		/// </summary>
		W_I_AM = BACnetUnConfirmedServiceChoiceIam
	}
	
	public enum BACnetOnDemandStatusType : int
	{
		BACnetOnDemandStatusNone = 0,
		BACnetOnDemandStatusNotUpdated,
		BACnetOnDemandStatusScanned,
		BACnetOnDemandStatusIdle,
		BACnetOnDemandStatusStopScanning
	}
	
	public enum ConfirmedRequestStatus
	{
		CONFIRMED_REQUEST_STATE_IDLE,
		CONFIRMED_REQUEST_STATE_DEVICE_DISCOVERY,
		CONFIRMED_REQUEST_STATE_CLIENT_TSM_AWAIT_COMPLETION,
		CONFIRMED_REQUEST_STATE_DESTROY,
		CONFIRMED_REQUEST_STATE_ERROR
	}
	
	public enum BACnetServiceType {
		SERVICE_CONF_SERV,
		SERVICE_UNCONF_SERV,
		SERVICE_SEGMENT_ACK,
		SERVICE_ERROR,
		SERVICE_REJECT,
		SERVICE_ABORT
	}
	
	public enum BACnetRemoteServerType {
		BACnetRemoteServerTypeNone = 0,
		BACnetRemoteServerTypeXML = 1,
		BACnetRemoteServerTypePDU = 2
	}
	
	/// <summary>
	/// Each member is an index from 0 to 5, not the octet count its name spells out, so a cast to
	/// int gives 0 to 5 and any length in bytes has to come from a separate mapping.
	/// </summary>
	public enum MaxAPDUlengthAccepted : int
	{
		MaxAPDUlengthAcceptedFiftyOctets = 0,
		MaxAPDUlengthAcceptedOneHundedTwentyEightOctets,
		MaxAPDUlengthAcceptedTwoHundedSixOctets ,
		MaxAPDUlengthAcceptedFourHundredEightyOctets ,
		MaxAPDUlengthAcceptedOneThousandTwentyFourOctets ,
		MaxAPDUlengthAcceptedFouteenHundredSeventySixOctets
	}
	
	public enum BACnetReadRangeRequestRangeType
	{
		BACnetReadRangeRequestRangeTypeNone,
		BACnetReadRangeRequestRangeTypeByPosition,
		BACnetReadRangeRequestRangeTypeByTime,
		BACnetReadRangeRequestRangeTypeTimeRange,
		BACnetReadRangeRequestRangeTypeSequenceNumber,
		BACnetReadRangeRequestRangeTypeByTimeNew
}
	
	/// <summary>
	/// Counting gives NONE 0, ERROR 1, INFO 2, WARNING 3, NETWORK 4, DEBUG 5, then SESSIONINFO 6,
	/// ALARM 7 and REQUEST 8; WARN and NETWORKINFO are second names for 3 and 4, so ToString on
	/// those values may return either name.
	/// </summary>
	public enum LOG_LEVEL {
		LOG_LEVEL_NONE = 0,
		LOG_LEVEL_ERROR,
		LOG_LEVEL_INFO,
		LOG_LEVEL_WARNING = 3,
		LOG_LEVEL_NETWORK,
		LOG_LEVEL_DEBUG,
		LOG_LEVEL_WARN = LOG_LEVEL_WARNING,
		LOG_LEVEL_NETWORKINFO = LOG_LEVEL_NETWORK,
		LOG_LEVEL_SESSIONINFO = 6,
		LOG_LEVEL_ALARM = 7,
		LOG_LEVEL_REQUEST = 8
	}
	
	public enum TRACE_MESSAGE_TYPE
	{
		msgDebug = 0,
		msgBACnetRecievePacket,
		msgBACnetSendPacket,
	}
	
	/// <summary>
	/// The only member is 0, so default(BACnetPVNull) is already BACnetNull.
	/// </summary>
	public enum BACnetPVNull
	{
		BACnetNull = 0,
	}
	
	public enum OPTIONAL_PROPERTIES
	{
		INTRINSIC_REPORTING = 0,
		OBJECT_NAME_WRITEABLE,
		/// <summary>
		/// EVENT_ENABLE_PROPERTIES_PRESENT is another name for 0 and cannot be told apart from
		/// INTRINSIC_REPORTING by value.
		/// </summary>
		EVENT_ENABLE_PROPERTIES_PRESENT = INTRINSIC_REPORTING
	}
	
	public enum OBJECT_PROPERTY_ACCESS_LEVEL
	{
		READ_ONLY = 0,
		READ_WRITE,
		HIDDEN,
		/// <summary>
		/// WRITABLE equals READ_WRITE (1); HIDDEN is 2.
		/// </summary>
		WRITABLE = READ_WRITE
	}
	
	/// <summary>
	/// Only the first two codes are zero or above; the rest are negative in the blocks -10 to -16,
	/// -20 to -26 and -31 to -32, so a number in a gap such as -17 casts to an unnamed value and
	/// Enum.IsDefined returns false for it.
	/// </summary>
	public enum BACnetSecurityReturnCode
	{
		BACNETSECURITY_IS_REGISTERED = 0,
		BACNETSECURITY_DONGLE_ATTACHED = 1,
		BACNETSECURITY_FILE_NOT_FOUND = -10,
		BACNETSECURITY_PATH_NOT_VALID = -11,
		BACNETSECURITY_NO_PATH = -12,
		BACNETSECURITY_NOT_REMOVABLE = -13,
		BACNETSECURITY_CFG_FAILED = -14,
		BACNETSECURITY_COULD_NOT_WRITE_WININI = -15,
		BACNETSECURITY_COULD_NOT_WRITE_PRIVINI = -16,
		BACNETSECURITY_NOT_REGISTERED = -20,
		BACNETSECURITY_NO_REGINFO = -21,
		BACNETSECURITY_NO_SERNUMBER = -22,
		BACNETSECURITY_FEATURES_NOT_AVAILABLE = -23,
		BACNETSECURITY_WRONG_CODE = -24,
		BACNETSECURITY_INI_CONTROL_FAILED = -25,
		BACNETSECURITY_INI_CONTROL_MISSING = -26,
		BACNETSECURITY_COULDNOT_GET_DISKSERNUM = -31,
		BACNETSECURITY_DISKSERNUM_FAULT = -32
	}

	#endregion

	#region New BACnet enums (BACnet Standard 1.2 changes and additions)
	public enum BACnetObjectSpecifierType {
		BACnetObjectSpecifierTypeUnknown = -1,
		BACnetObjectSpecifierTypeObjectType = 0,
		BACnetObjectSpecifierTypeObjectIdentifier
	}
	
	public enum BACnetRecipientType : int
	{
		/// <summary>
		/// None is -1, so an unassigned BACnetRecipientType field reads as Device (0).
		/// </summary>
		BACnetRecipientTypeNone = -1,
		BACnetRecipientTypeDevice = 0,
		BACnetRecipientTypeAddress,
	}
	
	public enum BACnetSilencedState : int {
		SilencedState_Unsilenced = 0,
		SilencedState_AudibleSilenced,
		SilencedState_VisibleSilenced,
		SilencedState_AllSilenced
	}
	
	public enum BACnetMaintenance
	{
		Maintenance_None = 0,
		Maintenance_PeriodicTest,
		Maintenance_NeedServiceOperational,
		Maintenance_NeedServiceInoperative
	}
	
	public enum BACnetSpecialEventPeriodType : int {
		BACnetSpecialEventPeriodTypeCalendarEntry = 0,
		BACnetSpecialEventPeriodTypeCalendarReference
	}
	
	public enum BACnetPolarity : int {
		BACnetPolarityNormal = 0,
		BACnetPolarityReverse = 1
	}
	
	public enum BACnetVirtualControllerEventType : int {
		BACnetVirtualControllerEventTypeEnrolInput = 0,
		BACnetVirtualControllerEventTypeUnenrolInput,
		BACnetVirtualControllerEventTypeEnrolOutput,
		BACnetVirtualControllerEventTypeUnenrolOutput,
		BACnetVirtualControllerEventTypeWrite
	}
	
	public enum BACnetTimeStampTypes : int {
		BACnetTimeStampTime = 0,
		BACnetTimeStampSequenceNumber,
		BACnetTimeStampDateTime
	}
	
	/// <summary>
	/// Every member sets its value, 0 through 10, so moving members does not change their numbers.
	/// </summary>
	public enum BACnetLogDatumType : int {
		BACnetLogDatumTypeLogStatus = 0,
		BACnetLogDatumTypeBooleanValue = 1,
		BACnetLogDatumTypeRealValue = 2,
		BACnetLogDatumTypeEnumValue =3,
		BACnetLogDatumTypeUnsignedValue =4,
		BACnetLogDatumTypeSignedValue =5,
		BACnetLogDatumTypeBitstringValue =6,
		BACnetLogDatumTypeNullValue =7,
		BACnetLogDatumTypeFailure =8,
		BACnetLogDatumTypeTimeChange =9,
		BACnetLogDatumTypeAnyValue = 10

	}
	
	public enum BACnetReadPropertyConditionalSelectionLogic : int {
		BACnetReadPropertyConditionalSelectionLogicTypeAnd = 0,
		BACnetReadPropertyConditionalSelectionLogicTypeOr,
		BACnetReadPropertyConditionalSelectionLogicTypeAll
	}
	
	public enum BACnetStateOfDevice : int {
		BACnetStateOfDeviceColdstart = 0,
		BACnetStateOfDeviceWarmstart,
		BACnetStateOfDeviceStartBackup,
		BACnetStateOfDeviceEndBackup,
		BACnetStateOfDeviceStartRestore,
		BACnetStateOfDeviceEndRestore,
		BACnetStateOfDeviceAbortRestore
	}
	
	/// <summary>
	/// SegmentedBoth is 0, so an unassigned field means both directions; NoSegmentation is 3.
	/// </summary>
	public enum BACnetSegmentation : int {
		BACnetSegmentationSegmentedBoth = 0,
		BACnetSegmentationSegmentedTransmit,
		BACnetSegmentationSegmentedReceive,
		BACnetSegmentationNoSegmentation
	}
	#endregion
}
