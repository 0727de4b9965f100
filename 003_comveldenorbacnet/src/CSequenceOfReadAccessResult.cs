/*
 * Wraps a native sequence of read-access results. Results are added by object type and instance,
 * read by index, and the sequence can be sized. The object is either created empty or built from a
 * SWIGTYPE_p_p_void source. Each accessor forwards swigCPtr to BACnCSharpPINVOKE, and element
 * results come back as new CReadAccessResult wrappers marked as owners.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Class CSequenceOfReadAccessResult
/// </summary>
public class CSequenceOfReadAccessResult : IDisposable {
    private HandleRef swigCPtr;
    /// <summary>
    /// Both public constructors pass true, so instances created from C# delete their native
    /// sequence on Dispose or finalization.
    /// </summary>
    protected bool swigCMemOwn;

    internal CSequenceOfReadAccessResult(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(CSequenceOfReadAccessResult obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~CSequenceOfReadAccessResult() {
      Dispose();
    }

    /// <summary>
    /// Dispose implementation
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        // The handle is set to zero after the first pass, so the condition fails on every later
        // Dispose and the delete runs once.
        if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
          swigCMemOwn = false;
          BACnCSharpPINVOKE.delete_CSequenceOfReadAccessResult(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
        GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Method New_CSequenceOfReadAccessResult
    /// </summary>
    /// <returns></returns>
    public CSequenceOfReadAccessResult() : this(BACnCSharpPINVOKE.new_CSequenceOfReadAccessResult__SWIG_0(), true) {
    }

    /// <summary>
    /// Method New_CSequenceOfReadAccessResult
    /// </summary>
    /// <returns></returns>
    public CSequenceOfReadAccessResult(SWIGTYPE_p_p_void pSrc) : this(BACnCSharpPINVOKE.new_CSequenceOfReadAccessResult__SWIG_1(SWIGTYPE_p_p_void.getCPtr(pSrc)), true) {
    }

    /// <summary>
    /// Method Add
    /// </summary>
    /// <returns></returns>
    public CReadAccessResult Add(BACnetObjectType objectType, int instance) {
      // The enum is cast to int before the native call. For example, a given object type and
      // instance 5 become its underlying int and 5.
      CReadAccessResult ret = new CReadAccessResult(BACnCSharpPINVOKE.CSequenceOfReadAccessResult_Add(swigCPtr, (int)objectType, instance), true);
      return ret;
    }

    /// <summary>
    /// Method GetItem
    /// </summary>
    /// <returns></returns>
    public CReadAccessResult GetItem(int index) {
      // Each call wraps the returned pointer anew, so calling GetItem twice with the same index
      // gives two distinct owning wrappers.
      CReadAccessResult ret = new CReadAccessResult(BACnCSharpPINVOKE.CSequenceOfReadAccessResult_GetItem(swigCPtr, index), true);
      return ret;
    }

    /// <summary>
    /// Method GetSize
    /// </summary>
    /// <returns></returns>
    public int GetSize() {
      int ret = BACnCSharpPINVOKE.CSequenceOfReadAccessResult_GetSize(swigCPtr);
      return ret;
    }

    /// <summary>
    /// Method SetSize
    /// </summary>
    /// <returns></returns>
    public int SetSize(int size) {
      // The int returned by the native resize is passed to the caller unchanged.
      int ret = BACnCSharpPINVOKE.CSequenceOfReadAccessResult_SetSize(swigCPtr, size);
      return ret;
    }
}

}
