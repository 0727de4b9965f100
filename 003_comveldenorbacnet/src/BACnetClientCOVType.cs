/*
 * Client COV increment kind: a real value (0) or null (1).
 */
namespace com.veldenor.bacnet {
public enum BACnetClientCOVType {
  BACnetClientCOVTypeReal = 0,
  BACnetClientCOVTypeNull = 1
}
}
