/*
 * BACnet abort reason codes, plus an Empty member at -1; values run 0 to 4, then
 * InsufficientResources jumps to 101.
 */
namespace com.veldenor.bacnet {
public enum BACnetAbortReason {
  BACnetAbortReasonEmpty = -1,
  BACnetAbortReasonOther = 0,
  BACnetAbortReasonBufferOverflow = 1,
  BACnetAbortReasonInvalidAPDUinThisState = 2,
  BACnetAbortReasonPreemptedByHigherPriorityTask = 3,
  BACnetAbortReasonSegmentationNotSupported = 4,
  BACnetAbortReasonInsufficientResources = 101
}
}
