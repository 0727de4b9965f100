/*
 * Wraps a native driver object behind a HandleRef and forwards each other public method to a
 * matching BACnCSharpPINVOKE function, passing that handle as the first argument. The public
 * constructor creates the native driver and takes ownership of it. Dispose, which the finalizer
 * also reaches, deletes it at most once and then zeroes the handle. Accessors such as GetPorts or
 * GetCache wrap the returned native pointer in a new wrapper marked as owner, so each call yields
 * a separate managed object. Integer results, enum values and strings pass through unchanged apart
 * from casts.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetDriver : IDisposable {
  /// <summary>
  /// HandleRef pairs the native pointer with this wrapper, so the wrapper cannot be collected while
  /// a native call that received the handle is still running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; protected so subclasses can read and
  /// clear it.
  /// </summary>
  protected bool swigCMemOwn;

  internal CBACnetDriver(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Maps a null wrapper to a zero handle, so a native entry point receives a null pointer instead
  /// of the code reading swigCPtr from null.
  /// </summary>
  internal static HandleRef getCPtr(CBACnetDriver obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer reuses Dispose, so an owning driver that was never disposed is still deleted,
  /// though on the finalizer thread.
  /// </summary>
  ~CBACnetDriver() {
    Dispose();
  }

    public virtual void Dispose() {
    // Locking on the instance serialises a Dispose from user code with one from the finalizer.
    // Trace: an owning driver with a non-zero handle is deleted, its flag cleared and its handle
    // zeroed; a second call finds a zero handle and deletes nothing.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetDriver(swigCPtr);
      }
      // Zeroing runs for non-owning wrappers too, so any later call passes a null pointer rather
      // than a stale one.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates the native driver and owns it, so Dispose or the finalizer will delete it.
  /// </summary>
  public CBACnetDriver() : this(BACnCSharpPINVOKE.new_CBACnetDriver(), true) {
  }

  public CRegistration GetRegistration() {
    // The true flag marks the new wrapper as owning the returned pointer, and a separate wrapper
    // is created on every call.
    CRegistration ret = new CRegistration(BACnCSharpPINVOKE.CBACnetDriver_GetRegistration(swigCPtr), true);
    return ret;
  }

  public CBACnetMessageStack GetMessageStack() {
    CBACnetMessageStack ret = new CBACnetMessageStack(BACnCSharpPINVOKE.CBACnetDriver_GetMessageStack(swigCPtr), true);
    return ret;
  }

  public CLogging GetLogging() {
    CLogging ret = new CLogging(BACnCSharpPINVOKE.CBACnetDriver_GetLogging(swigCPtr), true);
    return ret;
  }

  public CPorts GetPorts() {
    CPorts ret = new CPorts(BACnCSharpPINVOKE.CBACnetDriver_GetPorts(swigCPtr), true);
    return ret;
  }

  public CBACnetLocalDevice GetLocalDevice() {
    CBACnetLocalDevice ret = new CBACnetLocalDevice(BACnCSharpPINVOKE.CBACnetDriver_GetLocalDevice(swigCPtr), true);
    return ret;
  }

  public int Start(BACnetDeviceStatus system_status) {
    // The enum is passed as its underlying int, and the int result is returned exactly as the
    // native function gave it.
    int ret = BACnCSharpPINVOKE.CBACnetDriver_Start(swigCPtr, (int)system_status);
    return ret;
  }

  public int Stop() {
    int ret = BACnCSharpPINVOKE.CBACnetDriver_Stop(swigCPtr);
    return ret;
  }

  public int LoadObjects() {
    int ret = BACnCSharpPINVOKE.CBACnetDriver_LoadObjects(swigCPtr);
    return ret;
  }

  public int Deserialize(SWIGTYPE_p_p_void stream) {
    int ret = BACnCSharpPINVOKE.CBACnetDriver_Deserialize__SWIG_0(swigCPtr, SWIGTYPE_p_p_void.getCPtr(stream));
    return ret;
  }

  /// <summary>
  /// The overloads with and without populate call separate native entry points instead of
  /// forwarding to one another with a fixed value.
  /// </summary>
  public int Serialize(SWIGTYPE_p_p_void stream, bool populate) {
    int ret = BACnCSharpPINVOKE.CBACnetDriver_Serialize__SWIG_0(swigCPtr, SWIGTYPE_p_p_void.getCPtr(stream), populate);
    return ret;
  }

  public int Serialize(SWIGTYPE_p_p_void stream) {
    int ret = BACnCSharpPINVOKE.CBACnetDriver_Serialize__SWIG_1(swigCPtr, SWIGTYPE_p_p_void.getCPtr(stream));
    return ret;
  }

  /// <summary>
  /// File-name overloads hand the string to the marshaller, while stream overloads pass the pointer
  /// taken from SWIGTYPE_p_p_void.getCPtr.
  /// </summary>
  public int Serialize(string file_name, bool populate) {
    int ret = BACnCSharpPINVOKE.CBACnetDriver_Serialize__SWIG_2(swigCPtr, file_name, populate);
    return ret;
  }

  public int Serialize(string file_name) {
    int ret = BACnCSharpPINVOKE.CBACnetDriver_Serialize__SWIG_3(swigCPtr, file_name);
    return ret;
  }

  public int Deserialize(string file_name) {
    int ret = BACnCSharpPINVOKE.CBACnetDriver_Deserialize__SWIG_1(swigCPtr, file_name);
    return ret;
  }

  public string GetLastError() {
    string ret = BACnCSharpPINVOKE.CBACnetDriver_GetLastError(swigCPtr);
    return ret;
  }

  public int PopulateLocalObjects() {
    int ret = BACnCSharpPINVOKE.CBACnetDriver_PopulateLocalObjects(swigCPtr);
    return ret;
  }

  public void RemoveLocalObjects() {
    BACnCSharpPINVOKE.CBACnetDriver_RemoveLocalObjects(swigCPtr);
  }

  public CCache GetCache() {
    CCache ret = new CCache(BACnCSharpPINVOKE.CBACnetDriver_GetCache(swigCPtr), true);
    return ret;
  }

  public int OpenEDE(string file_name, string state_text_file_name, string delimeter) {
    int ret = BACnCSharpPINVOKE.CBACnetDriver_OpenEDE(swigCPtr, file_name, state_text_file_name, delimeter);
    return ret;
  }

  public int SaveEDE(string file_name, string state_text_file_name, string delimeter) {
    int ret = BACnCSharpPINVOKE.CBACnetDriver_SaveEDE(swigCPtr, file_name, state_text_file_name, delimeter);
    return ret;
  }

  public CServicesParameters GetServicesParameters() {
    CServicesParameters ret = new CServicesParameters(BACnCSharpPINVOKE.CBACnetDriver_GetServicesParameters(swigCPtr), true);
    return ret;
  }

  public BACNET_EDIT_DIALOG EditPorts(string file_name) {
    // The native int is cast straight to BACNET_EDIT_DIALOG; a value with no named member still
    // comes through as an unnamed enum value, not an error.
    BACNET_EDIT_DIALOG ret = (BACNET_EDIT_DIALOG)BACnCSharpPINVOKE.CBACnetDriver_EditPorts(swigCPtr, file_name);
    return ret;
  }

  public BACNET_EDIT_DIALOG EditDevice(string file_name) {
    BACNET_EDIT_DIALOG ret = (BACNET_EDIT_DIALOG)BACnCSharpPINVOKE.CBACnetDriver_EditDevice(swigCPtr, file_name);
    return ret;
  }

}

}
