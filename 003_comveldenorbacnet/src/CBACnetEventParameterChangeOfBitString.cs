/*
 * Wraps native change-of-bitstring event parameters: a bit mask, a list of bit-string values and a
 * time delay. The mask and the list come back as new wrapper objects. The time delay is a plain
 * int, read and written through the handle.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetEventParameterChangeOfBitString : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CBACnetEventParameterChangeOfBitString(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetEventParameterChangeOfBitString obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetEventParameterChangeOfBitString() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetEventParameterChangeOfBitString(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetEventParameterChangeOfBitString() : this(BACnCSharpPINVOKE.new_CBACnetEventParameterChangeOfBitString(), true) {
  }

  /// <summary>
  /// The returned wrapper is marked as owning the pointer this getter returned. Each call creates a
  /// separate wrapper.
  /// </summary>
  public CBACnetBitString GetBitMask() {
    CBACnetBitString ret = new CBACnetBitString(BACnCSharpPINVOKE.CBACnetEventParameterChangeOfBitString_GetBitMask(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Also marked as owning the returned pointer. Each call wraps whatever pointer the native getter
  /// gives in a new object.
  /// </summary>
  public CSequenceOfBitString GetListOfBitStringValues() {
    CSequenceOfBitString ret = new CSequenceOfBitString(BACnCSharpPINVOKE.CBACnetEventParameterChangeOfBitString_GetListOfBitStringValues(swigCPtr), true);
    return ret;
  }

  public int GetTimeDelay() {
    int ret = BACnCSharpPINVOKE.CBACnetEventParameterChangeOfBitString_GetTimeDelay(swigCPtr);
    return ret;
  }

  public void SetTimeDelay(int data) {
    BACnCSharpPINVOKE.CBACnetEventParameterChangeOfBitString_SetTimeDelay(swigCPtr, data);
  }

}

}
