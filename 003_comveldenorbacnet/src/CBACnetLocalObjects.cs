/*
 * Wraps a native collection of local objects, addressed by object type and instance number, and
 * forwards each call through BACnCSharpPINVOKE with this wrapper's native handle. The public
 * constructor creates the native collection and owns it, so Dispose or the finalizer deletes it
 * once. Add, GetObject and Item return non-owning wrappers, or null when native returns a zero
 * pointer.
 */
namespace com.veldenor.bacnet {
using System;
using System.Runtime.InteropServices;

public class CBACnetLocalObjects : IDisposable {
  /// <summary>
  /// Native handle for the collection; Dispose zeroes it, so any call made after disposal passes a
  /// null pointer to native.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CBACnetLocalObjects(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetLocalObjects obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetLocalObjects() {  Dispose();  }

  public virtual void Dispose() {
    lock(this) {
      // The flag is cleared before the delete, so the native object is deleted at most once even
      // if Dispose runs again.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetLocalObjects(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetLocalObjects() : this(BACnCSharpPINVOKE.new_CBACnetLocalObjects(), true) {
  }

  public SWIGTYPE_p_p_void Add(BACnetObjectType ObjectType, int Instance) {
    IntPtr cPtr = BACnCSharpPINVOKE.CBACnetLocalObjects_Add(swigCPtr, (int)ObjectType, Instance);
    // The wrapper does not own the pointer, so disposing it never frees the object the collection
    // holds.
    SWIGTYPE_p_p_void ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_p_void(cPtr, false);
    return ret;
  }

  public void Remove(BACnetObjectType ObjectType, int Instance) {
    BACnCSharpPINVOKE.CBACnetLocalObjects_Remove(swigCPtr, (int)ObjectType, Instance);
  }

  public SWIGTYPE_p_p_void GetObject(BACnetObjectType ObjectType, int Instance) {
    IntPtr cPtr = BACnCSharpPINVOKE.CBACnetLocalObjects_GetObject(swigCPtr, (int)ObjectType, Instance);
    SWIGTYPE_p_p_void ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_p_void(cPtr, false);
    return ret;
  }

  public int Size() {
    int ret = BACnCSharpPINVOKE.CBACnetLocalObjects_Size(swigCPtr);
    return ret;
  }

  public SWIGTYPE_p_p_void Item(int n) {
    // n goes to native unchanged; nothing on the managed side checks it against Size().
    IntPtr cPtr = BACnCSharpPINVOKE.CBACnetLocalObjects_Item(swigCPtr, n);
    SWIGTYPE_p_p_void ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_p_void(cPtr, false);
    return ret;
  }

}

}
