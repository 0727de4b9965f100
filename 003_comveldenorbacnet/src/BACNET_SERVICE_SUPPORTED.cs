namespace com.veldenor.bacnet {
/// <summary>
/// Only the first member is numbered; each value is its position, e.g. ReadProperty is 12 and
/// GetEventInformation 39. Inserting, removing or reordering a member shifts every later value.
/// </summary>
public enum BACNET_SERVICE_SUPPORTED {
  ServiceSupportedAcknowledgeAlarm = 0,
  ServiceSupportedConfirmedCOVNotification,
  ServiceSupportedConfirmedEventNotification,
  ServiceSupportedGetAlarmSummary,
  ServiceSupportedGetEnrolmentSummary,
  ServiceSupportedSubscribeCOV,
  ServiceSupportedAtomicReadFile,
  ServiceSupportedAtomicWriteFile,
  ServiceSupportedAddListElement,
  ServiceSupportedRemoveListElement,
  ServiceSupportedCreateObject,
  ServiceSupportedDeleteObject,
  ServiceSupportedReadProperty,
  ServiceSupportedReadPropertyConditional,
  ServiceSupportedReadPropertyMultiple,
  ServiceSupportedWriteProperty,
  ServiceSupportedWritePropertyMultiple,
  ServiceSupportedDeviceCommunicationControl,
  ServiceSupportedConfirmedPrivateTransfer,
  ServiceSupportedConfirmedTextMessage,
  ServiceSupportedReinitializeDevice,
  ServiceSupportedVTOpen,
  ServiceSupportedVTClose,
  ServiceSupportedVTData,
  ServiceSupportedAuthenticate,
  ServiceSupportedRequestKey,
  ServiceSupportedIam,
  ServiceSupportedIhave,
  ServiceSupportedUnconfirmedCOVNotification,
  ServiceSupportedUnconfirmedEventNotification,
  ServiceSupportedUnconfirmedPrivateTransfer,
  ServiceSupportedUnconfirmedTextMessage,
  ServiceSupportedTimeSynchronization,
  ServiceSupportedWhoHas,
  ServiceSupportedWhoIs,
  ServiceSupportedReadRange,
  ServiceSupportedUtcTimeSynchronization,
  ServiceSupportedLifeSafetyOperation,
  ServiceSupportedSubscribeCOVProperty,
  ServiceSupportedGetEventInformation
}
}
