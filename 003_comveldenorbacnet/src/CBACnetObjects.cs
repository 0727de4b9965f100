namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;


#if LINUX
public class CBACnetObjects : IDisposable {
#else
public class CBACnetObjects : IDisposable {
#endif
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CBACnetObjects(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetObjects obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetObjects() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetObjects(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetObjects() : this(BACnCSharpPINVOKE.new_CBACnetObjects(), true) {
  }

  public CBACnetObjectsArray GetObjects() {
    CBACnetObjectsArray ret = new CBACnetObjectsArray(BACnCSharpPINVOKE.CBACnetObjects_GetObjects(swigCPtr), true);
    return ret;
  }

  public int Create() {
    int ret = BACnCSharpPINVOKE.CBACnetObjects_Create(swigCPtr);
    return ret;
  }

  public int Delete() {
    int ret = BACnCSharpPINVOKE.CBACnetObjects_Delete(swigCPtr);
    return ret;
  }

  public int UpdatePropertiesFromDriver() {
    int ret = BACnCSharpPINVOKE.CBACnetObjects_UpdatePropertiesFromDriver(swigCPtr);
    return ret;
  }

  public static CBACnetObjectContainer CreateInstanceOf(SWIGTYPE_p_p_void arg0) {
    CBACnetObjectContainer ret = new CBACnetObjectContainer(BACnCSharpPINVOKE.CBACnetObjects_CreateInstanceOf(SWIGTYPE_p_p_void.getCPtr(arg0)), true);
    return ret;
  }

  public int Deserialize(SWIGTYPE_p_p_void stream, int max_quantity_of_objects) {
    int ret = BACnCSharpPINVOKE.CBACnetObjects_Deserialize__SWIG_0(swigCPtr, SWIGTYPE_p_p_void.getCPtr(stream), max_quantity_of_objects);
    return ret;
  }

  public int Deserialize(SWIGTYPE_p_p_void stream) {
    int ret = BACnCSharpPINVOKE.CBACnetObjects_Deserialize__SWIG_1(swigCPtr, SWIGTYPE_p_p_void.getCPtr(stream));
    return ret;
  }

  public int Serialize(SWIGTYPE_p_p_void stream) {
    int ret = BACnCSharpPINVOKE.CBACnetObjects_Serialize__SWIG_0(swigCPtr, SWIGTYPE_p_p_void.getCPtr(stream));
    return ret;
  }

  public int Serialize(string file_name) {
    int ret = BACnCSharpPINVOKE.CBACnetObjects_Serialize__SWIG_1(swigCPtr, file_name);
    return ret;
  }

  public int Deserialize(string file_name) {
    int ret = BACnCSharpPINVOKE.CBACnetObjects_Deserialize__SWIG_2(swigCPtr, file_name);
    return ret;
  }

  public int GetModifiedObjects(int DeviceID) {
    int ret = BACnCSharpPINVOKE.CBACnetObjects_GetModifiedObjects__SWIG_0(swigCPtr, DeviceID);
    return ret;
  }

  public int GetModifiedObjects() {
    int ret = BACnCSharpPINVOKE.CBACnetObjects_GetModifiedObjects__SWIG_1(swigCPtr);
    return ret;
  }

}

}
