namespace com.veldenor.bacnet {
/// <summary>
/// Inactive is 0, so default(BACnetBinaryPV) is Inactive.
/// </summary>
public enum BACnetBinaryPV {
  BACnetBinaryPVInactive = 0,
  BACnetBinaryPVActive = 1
}
}
