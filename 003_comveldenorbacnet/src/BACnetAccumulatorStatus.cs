/*
 * Accumulator status codes 0 to 4, from normal through starting, recovered and abnormal to failed.
 */
namespace com.veldenor.bacnet {
public enum BACnetAccumulatorStatus {
  AccumulatorStatus_Normal = 0,
  AccumulatorStatus_Starting = 1,
  AccumulatorStatus_Recovered = 2,
  AccumulatorStatus_Abnormal = 3,
  AccumulatorStatus_Failed = 4
}
}
