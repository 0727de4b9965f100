/*
 * Carries an opaque native pointer with no ownership: there is no Dispose or finalizer, so nothing
 * here frees it.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_BACnetServiceEventNotificationRequest {
  private HandleRef swigCPtr;

  /// <summary>
  /// futureUse is ignored; the pointer is stored as given.
  /// </summary>
  internal SWIGTYPE_p_BACnetServiceEventNotificationRequest(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_BACnetServiceEventNotificationRequest() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_BACnetServiceEventNotificationRequest obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
