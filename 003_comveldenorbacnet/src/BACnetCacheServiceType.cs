/*
 * Cache service type: automatic (0), ReadProperty, ReadPropertyMultiple, confirmed COV or
 * unconfirmed COV (1 to 4).
 */
namespace com.veldenor.bacnet {
public enum BACnetCacheServiceType {
  ServiceTypeAutomatic = 0,
  ServiceTypeReadProperty = 1,
  ServiceTypeReadPropertyMultiple = 2,
  ServiceTypeConfirmedCOV = 3,
  ServiceTypeUnconfirmedCOV = 4
}
}
