/*
 * Wraps a native handler for the start of an array in complex BACnet data. It exposes the
 * handler's name, name type, context tag, application tag and upper bound, and only the context
 * tag can be set. All state lives in the native object reached through swigCPtr. Ownership follows
 * swigCMemOwn, so Dispose or the finalizer deletes that object once.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Class CBACnetAnyArrayStartHandler
/// </summary>
public class CBACnetAnyArrayStartHandler : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal CBACnetAnyArrayStartHandler(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      // HandleRef ties the pointer to this wrapper, so the wrapper cannot be collected while a
      // native call that uses the pointer is still running.
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(CBACnetAnyArrayStartHandler obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~CBACnetAnyArrayStartHandler() {
      // This runs only if Dispose was never called, because Dispose suppresses finalization.
      Dispose();
    }

    /// <summary>
    /// Dispose implementation
    /// </summary>
    public virtual void Dispose() {
      // Locking on this keeps two threads, or a thread and the finalizer, from both passing the
      // ownership check and deleting the native object twice.
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
          swigCMemOwn = false;
          BACnCSharpPINVOKE.delete_CBACnetAnyArrayStartHandler(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
        GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Method New_CBACnetAnyArrayStartHandler
    /// </summary>
    /// <returns></returns>
    public CBACnetAnyArrayStartHandler() : this(BACnCSharpPINVOKE.new_CBACnetAnyArrayStartHandler(), true) {
    }

    /// <summary>
    /// Method GetName
    /// </summary>
    /// <returns></returns>
    public string GetName() {
      string ret = BACnCSharpPINVOKE.CBACnetAnyArrayStartHandler_GetName(swigCPtr);
      return ret;
    }

    /// <summary>
    /// Method GetNameType
    /// </summary>
    /// <returns></returns>
    public BACnetComplexDataNameType GetNameType() {
      // The native int is cast straight to the enum. C# accepts values the enum does not define,
      // so an unknown code comes through without an error.
      BACnetComplexDataNameType ret = (BACnetComplexDataNameType)BACnCSharpPINVOKE.CBACnetAnyArrayStartHandler_GetNameType(swigCPtr);
      return ret;
    }

    /// <summary>
    /// Method GetContextTag
    /// </summary>
    /// <returns></returns>
    public int GetContextTag() {
      int ret = BACnCSharpPINVOKE.CBACnetAnyArrayStartHandler_GetContextTag(swigCPtr);
      return ret;
    }

    /// <summary>
    /// Method SetContextTag
    /// </summary>
    public void SetContextTag(int contextTag) {
      BACnCSharpPINVOKE.CBACnetAnyArrayStartHandler_SetContextTag(swigCPtr, contextTag);
    }

    /// <summary>
    /// Method GetApplicationTag
    /// </summary>
    /// <returns></returns>
    public int GetApplicationTag() {
      int ret = BACnCSharpPINVOKE.CBACnetAnyArrayStartHandler_GetApplicationTag(swigCPtr);
      return ret;
    }

    /// <summary>
    /// Method GetUpperBound
    /// </summary>
    /// <returns></returns>
    public int GetUpperBound() {
      int ret = BACnCSharpPINVOKE.CBACnetAnyArrayStartHandler_GetUpperBound(swigCPtr);
      return ret;
    }
}

}
