/*
 * Wraps a native collection of BACnet objects addressed by device ID, object type and instance,
 * with add, lookup, remove, count and indexed access. Every method that returns an entry wraps the
 * native pointer without ownership, so disposing a returned value never frees anything inside the
 * array. A zero pointer from native code comes back as null. The array itself is freed in Dispose
 * or the finalizer only when this wrapper owns it.
 */
namespace com.veldenor.bacnet {
using System;
using System.Runtime.InteropServices;

public class CBACnetObjectsArray : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native array; it is false for wrappers around a pointer
  /// owned elsewhere.
  /// </summary>
  protected bool swigCMemOwn;

  internal CBACnetObjectsArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetObjectsArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetObjectsArray() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A second call finds the flag cleared and the handle zero, so it deletes nothing.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetObjectsArray(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetObjectsArray() : this(BACnCSharpPINVOKE.new_CBACnetObjectsArray(), true) {
  }

  /// <summary>
  /// The enum is sent as its int value and SearchForExisting as a plain int; the three-argument
  /// overload below calls a separate native entry without that flag.
  /// </summary>
  public SWIGTYPE_p_p_void Add(int DeviceID, BACnetObjectType ObjectType, int Instance, int SearchForExisting) {
    IntPtr cPtr = BACnCSharpPINVOKE.CBACnetObjectsArray_Add__SWIG_0(swigCPtr, DeviceID, (int)ObjectType, Instance, SearchForExisting);
    SWIGTYPE_p_p_void ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_p_void(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_p_void Add(int DeviceID, BACnetObjectType ObjectType, int Instance) {
    IntPtr cPtr = BACnCSharpPINVOKE.CBACnetObjectsArray_Add__SWIG_1(swigCPtr, DeviceID, (int)ObjectType, Instance);
    SWIGTYPE_p_p_void ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_p_void(cPtr, false);
    return ret;
  }

  /// <summary>
  /// length travels beside the array and is not checked against buffer.Length here.
  /// </summary>
  public SWIGTYPE_p_p_void AddUsingBuffer(byte[] buffer, int length) {
    IntPtr cPtr = BACnCSharpPINVOKE.CBACnetObjectsArray_AddUsingBuffer(swigCPtr, buffer, length);
    SWIGTYPE_p_p_void ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_p_void(cPtr, false);
    return ret;
  }

  public void Remove(int DeviceID, BACnetObjectType ObjectType, int Instance) {
    BACnCSharpPINVOKE.CBACnetObjectsArray_Remove(swigCPtr, DeviceID, (int)ObjectType, Instance);
  }

  public void RemoveAll() {
    BACnCSharpPINVOKE.CBACnetObjectsArray_RemoveAll(swigCPtr);
  }

  /// <summary>
  /// Returns null when native code gives back a zero pointer, so callers must test the result
  /// before use.
  /// </summary>
  public SWIGTYPE_p_p_void GetObject(int DeviceID, BACnetObjectType ObjectType, int Instance) {
    IntPtr cPtr = BACnCSharpPINVOKE.CBACnetObjectsArray_GetObject(swigCPtr, DeviceID, (int)ObjectType, Instance);
    SWIGTYPE_p_p_void ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_p_void(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_p_void GetLocalDevice() {
    IntPtr cPtr = BACnCSharpPINVOKE.CBACnetObjectsArray_GetLocalDevice(swigCPtr);
    SWIGTYPE_p_p_void ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_p_void(cPtr, false);
    return ret;
  }

  public int Size() {
    int ret = BACnCSharpPINVOKE.CBACnetObjectsArray_Size(swigCPtr);
    return ret;
  }

  /// <summary>
  /// n is passed unchecked; Size reports how many entries the array holds.
  /// </summary>
  public SWIGTYPE_p_p_void Item(int n) {
    IntPtr cPtr = BACnCSharpPINVOKE.CBACnetObjectsArray_Item(swigCPtr, n);
    SWIGTYPE_p_p_void ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_p_void(cPtr, false);
    return ret;
  }

}

}
