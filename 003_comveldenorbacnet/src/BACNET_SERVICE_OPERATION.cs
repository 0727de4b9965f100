/*
 * Picks how a service call runs: synchronous (0), asynchronous (1) or extended asynchronous (2).
 */
namespace com.veldenor.bacnet {
public enum BACNET_SERVICE_OPERATION {
  SYNCHRONOUS = 0,
  ASYNCHRONOUS = 1,
  ASYNCHRONOUS_EXTENDED = 2
}
}
