/*
 * Binary present value states; the BINARY_ names are aliases with the same values, 0 and 1.
 */
namespace com.veldenor.bacnet {
public enum BACnetBinaryPV {
  BACnetBinaryPVInactive = 0,
  BACnetBinaryPVActive = 1,
  BINARY_INACTIVE = BACnetBinaryPVInactive,
  BINARY_ACTIVE = BACnetBinaryPVActive
}
}
