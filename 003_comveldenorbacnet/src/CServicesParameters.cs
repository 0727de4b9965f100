/*
 * Wraps native settings that record which services and object types are supported, and whether
 * each object type can be dynamically created or deleted. Each Get/Set method casts its enum
 * argument to int and forwards it to BACnCSharpPINVOKE. The getters return int rather than bool.
 * The native object is deleted at most once, and only while this wrapper holds ownership.
 */
namespace com.veldenor.bacnet {
public class CServicesParameters : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CServicesParameters(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(CServicesParameters obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~CServicesParameters() {
    Dispose();
  }

  /// <summary>
  /// Clears ownership before the native delete and then zeroes the handle, so repeated calls delete
  /// nothing further.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CServicesParameters(swigCPtr);
      }
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      global::System.GC.SuppressFinalize(this);
    }
  }

  public CServicesParameters() : this(BACnCSharpPINVOKE.new_CServicesParameters(), true) {
  }

  /// <summary>
  /// Returns the native int unchanged rather than narrowing it to bool.
  /// </summary>
  public int GetDynamicCreateSupported(BACnetObjectType ObjectType) {
    int ret = BACnCSharpPINVOKE.CServicesParameters_GetDynamicCreateSupported(swigCPtr, (int)ObjectType);
    return ret;
  }

  /// <summary>
  /// The bool is passed through as is, and the int returned is the native call's result.
  /// </summary>
  public int SetDynamicCreateSupported(BACnetObjectType ObjectType, bool Supported) {
    int ret = BACnCSharpPINVOKE.CServicesParameters_SetDynamicCreateSupported(swigCPtr, (int)ObjectType, Supported);
    return ret;
  }

  public int GetDynamicDeleteSupported(BACnetObjectType ObjectType) {
    int ret = BACnCSharpPINVOKE.CServicesParameters_GetDynamicDeleteSupported(swigCPtr, (int)ObjectType);
    return ret;
  }

  public int SetDynamicDeleteSupported(BACnetObjectType ObjectType, bool Supported) {
    int ret = BACnCSharpPINVOKE.CServicesParameters_SetDynamicDeleteSupported(swigCPtr, (int)ObjectType, Supported);
    return ret;
  }

  /// <summary>
  /// ServiceType is cast to its underlying int without validation.
  /// </summary>
  public int GetServiceSupported(BACNET_SERVICE_SUPPORTED ServiceType) {
    int ret = BACnCSharpPINVOKE.CServicesParameters_GetServiceSupported(swigCPtr, (int)ServiceType);
    return ret;
  }

  public int SetServiceSupported(BACNET_SERVICE_SUPPORTED ServiceType, bool Supported) {
    int ret = BACnCSharpPINVOKE.CServicesParameters_SetServiceSupported(swigCPtr, (int)ServiceType, Supported);
    return ret;
  }

  public int GetObjectTypeSupported(BACnetObjectType ObjectType) {
    int ret = BACnCSharpPINVOKE.CServicesParameters_GetObjectTypeSupported(swigCPtr, (int)ObjectType);
    return ret;
  }

  /// <summary>
  /// Follows the same pattern as the other setters: enum cast to int, bool passed through, native
  /// int returned.
  /// </summary>
  public int SetObjectTypeSupported(BACnetObjectType ObjectType, bool Supported) {
    int ret = BACnCSharpPINVOKE.CServicesParameters_SetObjectTypeSupported(swigCPtr, (int)ObjectType, Supported);
    return ret;
  }

}

}
