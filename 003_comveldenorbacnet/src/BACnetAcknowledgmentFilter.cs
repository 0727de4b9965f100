/*
 * Filter on acknowledgment state: all (0), acknowledged (1) or not acknowledged (2).
 */
namespace com.veldenor.bacnet {
public enum BACnetAcknowledgmentFilter {
  BACnetAcknowledgmentFilterAll = 0,
  BACnetAcknowledgmentFilterAcked = 1,
  BACnetAcknowledgmentFilterNotAcked = 2
}
}
