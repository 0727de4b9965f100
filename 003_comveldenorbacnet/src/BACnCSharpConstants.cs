/*
 * Exposes native library constants as static readonly ints. Each is read once through its own
 * native getter when the class is first initialized, so later reads make no native call.
 */
namespace com.veldenor.bacnet {
public class BACnCSharp {
  public readonly static int BACNET_BYTE_TRUE = BACnCSharpPINVOKE.BACNET_BYTE_TRUE_get();
  public readonly static int BACNET_BYTE_FALSE = BACnCSharpPINVOKE.BACNET_BYTE_FALSE_get();
  public readonly static int SERVICE_SUCCESS = BACnCSharpPINVOKE.SERVICE_SUCCESS_get();
  public readonly static int SERVICE_FAILURE = BACnCSharpPINVOKE.SERVICE_FAILURE_get();
  public readonly static int MAX_NPDU = BACnCSharpPINVOKE.MAX_NPDU_get();
}

}
