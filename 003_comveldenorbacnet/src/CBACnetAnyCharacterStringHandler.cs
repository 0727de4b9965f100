/*
 * Wraps a native character-string handler. Like the array handler, it exposes a name, name type
 * and a settable context tag, and it adds source and destination character strings. Every accessor
 * forwards swigCPtr to BACnCSharpPINVOKE. Results that are objects come back as new wrappers
 * marked as owners of the returned pointers.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Class CBACnetAnyCharacterStringHandler
/// </summary>
public class CBACnetAnyCharacterStringHandler : IDisposable {
    private HandleRef swigCPtr;
    /// <summary>
    /// This flag is protected, so derived wrappers can read and clear it. Only an owning instance
    /// deletes the native handler.
    /// </summary>
    protected bool swigCMemOwn;

    internal CBACnetAnyCharacterStringHandler(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(CBACnetAnyCharacterStringHandler obj) {
      // Other wrappers use this static helper to pass this handler to native calls. A null
      // argument becomes a zero pointer.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~CBACnetAnyCharacterStringHandler() {
      Dispose();
    }

    /// <summary>
    /// Dispose implementation
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
          swigCMemOwn = false;
          BACnCSharpPINVOKE.delete_CBACnetAnyCharacterStringHandler(swigCPtr);
        }
        // The handle is reset even when this wrapper did not own the object. Any later method call
        // then passes a zero pointer, not one to an object that may already be gone.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
        GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Method New_CBACnetAnyCharacterStringHandler
    /// </summary>
    /// <returns></returns>
    public CBACnetAnyCharacterStringHandler() : this(BACnCSharpPINVOKE.new_CBACnetAnyCharacterStringHandler(), true) {
    }

    /// <summary>
    /// Method GetName
    /// </summary>
    /// <returns></returns>
    public string GetName() {
      string ret = BACnCSharpPINVOKE.CBACnetAnyCharacterStringHandler_GetName(swigCPtr);
      return ret;
    }

    /// <summary>
    /// Method GetNameType
    /// </summary>
    /// <returns></returns>
    public BACnetComplexDataNameType GetNameType() {
      // An int that the enum does not define is still cast without error.
      BACnetComplexDataNameType ret = (BACnetComplexDataNameType)BACnCSharpPINVOKE.CBACnetAnyCharacterStringHandler_GetNameType(swigCPtr);
      return ret;
    }

    /// <summary>
    /// Method GetContextTag
    /// </summary>
    /// <returns></returns>
    public int GetContextTag() {
      int ret = BACnCSharpPINVOKE.CBACnetAnyCharacterStringHandler_GetContextTag(swigCPtr);
      return ret;
    }

    /// <summary>
    /// Method SetContextTag
    /// </summary>
    public void SetContextTag(int contextTag) {
      BACnCSharpPINVOKE.CBACnetAnyCharacterStringHandler_SetContextTag(swigCPtr, contextTag);
    }

    /// <summary>
    /// Method GetSource
    /// </summary>
    /// <returns></returns>
    public CBACnetCharacterString GetSource() {
      // Each call creates a separate CBACnetCharacterString wrapper with ownership set to true, so
      // repeated calls never share one wrapper instance.
      CBACnetCharacterString ret = new CBACnetCharacterString(BACnCSharpPINVOKE.CBACnetAnyCharacterStringHandler_GetSource(swigCPtr), true);
      return ret;
    }

    /// <summary>
    /// Method GetDestination
    /// </summary>
    /// <returns></returns>
    public CBACnetCharacterString GetDestination() {
      // This works like GetSource but reads the destination string through its own native entry
      // point.
      CBACnetCharacterString ret = new CBACnetCharacterString(BACnCSharpPINVOKE.CBACnetAnyCharacterStringHandler_GetDestination(swigCPtr), true);
      return ret;
    }
}

}
