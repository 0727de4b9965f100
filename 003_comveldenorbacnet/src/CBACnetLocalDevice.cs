/*
 * Wraps an unmanaged local device that is also a CBACnetObjectDevice. The base is built from the
 * pointer converted by CBACnetLocalDeviceUpcast, while this class keeps the original pointer for
 * its own calls. Dispose frees through this class first and then runs the base Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace com.veldenor.bacnet {

  public class CBACnetLocalDevice : CBACnetObjectDevice {
    private HandleRef swigCPtr;

    internal CBACnetLocalDevice(IntPtr cPtr, bool cMemoryOwn) : base(BACnCSharpPINVOKE.CBACnetLocalDeviceUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(CBACnetLocalDevice obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~CBACnetLocalDevice() {
      Dispose();
    }

    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
          // swigCMemOwn is the inherited field, so it is cleared here before base.Dispose reads
          // it.
          swigCMemOwn = false;
          BACnCSharpPINVOKE.delete_CBACnetLocalDevice(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public CBACnetLocalDevice() : this(BACnCSharpPINVOKE.new_CBACnetLocalDevice(), true) {
    }

    public CBACnetLocalObjects GetObjects() {
      // Passing true makes the returned wrapper own the pointer it receives, and the same holds
      // for GetFileObject below.
      CBACnetLocalObjects ret = new CBACnetLocalObjects(BACnCSharpPINVOKE.CBACnetLocalDevice_GetObjects(swigCPtr), true);
      return ret;
    }

    public CBACnetObjectFile GetFileObject() {
      CBACnetObjectFile ret = new CBACnetObjectFile(BACnCSharpPINVOKE.CBACnetLocalDevice_GetFileObject(swigCPtr), true);
      return ret;
    }

    public void SetDeviceID(int data) {
      BACnCSharpPINVOKE.CBACnetLocalDevice_SetDeviceID(swigCPtr, data);
    }

  }

}
