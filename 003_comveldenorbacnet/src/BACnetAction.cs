/*
 * Direct (0) or reverse (1) action, as BACnet defines for a control loop.
 */
namespace com.veldenor.bacnet {
public enum BACnetAction {
  BACnetActionDirect = 0,
  BACnetActionReverse = 1
}
}
