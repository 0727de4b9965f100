/*
 * Boolean whose true value is 0xFF rather than 1; false is 0.
 */
namespace com.veldenor.bacnet {
public enum BACnetBoolean {
  BACnetBooleanFalse = 0,
  BACnetBooleanTrue = 0xFF
}
}
