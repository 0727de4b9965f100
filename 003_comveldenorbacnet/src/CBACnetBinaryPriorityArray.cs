/*
 * Gives managed access to a native binary priority array: each getter and setter passes the
 * wrapped pointer to a matching BACnCSharpPINVOKE entry point, converting BACnetBinaryPV and
 * BACnetReliability values to and from int. The public constructor creates the native object and
 * takes ownership, so Dispose or the finalizer deletes it; the internal one wraps an existing
 * pointer with whatever ownership the caller passes. Copy is the only call here that checks for a
 * pending native error.
 */
namespace com.veldenor.bacnet {
public class CBACnetBinaryPriorityArray : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// When true, this wrapper deletes the native object on Dispose; it is protected, so derived
  /// wrappers can read and clear it.
  /// </summary>
  protected bool swigCMemOwn;

  internal CBACnetBinaryPriorityArray(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(CBACnetBinaryPriorityArray obj) {
    // A null wrapper maps to a zero pointer, so callers such as Copy can pass null without a
    // NullReferenceException.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetBinaryPriorityArray() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetBinaryPriorityArray(swigCPtr);
      }
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Passes true as the ownership flag, so the native object made here is freed by this wrapper.
  /// </summary>
  public CBACnetBinaryPriorityArray() : this(BACnCSharpPINVOKE.new_CBACnetBinaryPriorityArray(), true) {
  }

  public bool GetDisableWriting() {
    bool ret = BACnCSharpPINVOKE.CBACnetBinaryPriorityArray_GetDisableWriting(swigCPtr);
    return ret;
  }

  public void SetDisableWriting(bool disableWriting) {
    BACnCSharpPINVOKE.CBACnetBinaryPriorityArray_SetDisableWriting(swigCPtr, disableWriting);
  }

  /// <summary>
  /// The priority index goes to native code as given; no range check happens on this side.
  /// </summary>
  public BACnetBinaryPV GetPriorityArray(int priority) {
    // The int is cast straight to the enum, so a value with no named member still comes back as
    // that raw number.
    BACnetBinaryPV ret = (BACnetBinaryPV)BACnCSharpPINVOKE.CBACnetBinaryPriorityArray_GetPriorityArray(swigCPtr, priority);
    return ret;
  }

  public void SetPriorityArray(BACnetBinaryPV priorityArray, int priority) {
    BACnCSharpPINVOKE.CBACnetBinaryPriorityArray_SetPriorityArray(swigCPtr, (int)priorityArray, priority);
  }

  public bool IsNullPriorityArray(int priority) {
    bool ret = BACnCSharpPINVOKE.CBACnetBinaryPriorityArray_IsNullPriorityArray(swigCPtr, priority);
    return ret;
  }

  public void SetNullPriorityArray(int priority) {
    BACnCSharpPINVOKE.CBACnetBinaryPriorityArray_SetNullPriorityArray(swigCPtr, priority);
  }

  public BACnetBinaryPV GetRelinquishDefault() {
    BACnetBinaryPV ret = (BACnetBinaryPV)BACnCSharpPINVOKE.CBACnetBinaryPriorityArray_GetRelinquishDefault(swigCPtr);
    return ret;
  }

  public void SetRelinquishDefault(BACnetBinaryPV relinquishDefault) {
    BACnCSharpPINVOKE.CBACnetBinaryPriorityArray_SetRelinquishDefault(swigCPtr, (int)relinquishDefault);
  }

  public BACnetReliability GetReliability() {
    BACnetReliability ret = (BACnetReliability)BACnCSharpPINVOKE.CBACnetBinaryPriorityArray_GetReliability(swigCPtr);
    return ret;
  }

  public void SetReliability(BACnetReliability reliability) {
    BACnCSharpPINVOKE.CBACnetBinaryPriorityArray_SetReliability(swigCPtr, (int)reliability);
  }

  public bool GetOutOfService() {
    bool ret = BACnCSharpPINVOKE.CBACnetBinaryPriorityArray_GetOutOfService(swigCPtr);
    return ret;
  }

  public void SetOutOfService(bool outOfService) {
    BACnCSharpPINVOKE.CBACnetBinaryPriorityArray_SetOutOfService(swigCPtr, outOfService);
  }

  public bool GetOverridden() {
    bool ret = BACnCSharpPINVOKE.CBACnetBinaryPriorityArray_GetOverridden(swigCPtr);
    return ret;
  }

  public void SetOverridden(bool overridden) {
    BACnCSharpPINVOKE.CBACnetBinaryPriorityArray_SetOverridden(swigCPtr, overridden);
  }

  public int Copy(CBACnetBinaryPriorityArray source) {
    int ret = BACnCSharpPINVOKE.CBACnetBinaryPriorityArray_Copy(swigCPtr, CBACnetBinaryPriorityArray.getCPtr(source));
    // A native error during the copy is held in SWIGPendingException and rethrown here as a
    // managed exception, before ret is returned.
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
