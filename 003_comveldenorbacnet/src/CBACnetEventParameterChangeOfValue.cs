/*
 * Wraps native change-of-value event parameters: a time delay, a referenced-property increment, a
 * bit mask and a value of type BACnetCovCriteriaChoice. The time delay and increment can be set
 * one at a time or together through Set. Reads go straight to the native object, and the bit mask
 * comes back as a new owning wrapper.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CBACnetEventParameterChangeOfValue : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CBACnetEventParameterChangeOfValue(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetEventParameterChangeOfValue obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetEventParameterChangeOfValue() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetEventParameterChangeOfValue(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetEventParameterChangeOfValue() : this(BACnCSharpPINVOKE.new_CBACnetEventParameterChangeOfValue(), true) {
  }

  public void SetTimeDelay(int data) {
    BACnCSharpPINVOKE.CBACnetEventParameterChangeOfValue_SetTimeDelay(swigCPtr, data);
  }

  public void SetReferencedPropertyIncrement(float data) {
    BACnCSharpPINVOKE.CBACnetEventParameterChangeOfValue_SetReferencedPropertyIncrement(swigCPtr, data);
  }

  /// <summary>
  /// Passes both values to one native Set function instead of making two separate setter calls.
  /// </summary>
  public void Set(int TimeDelay, float Increment) {
    BACnCSharpPINVOKE.CBACnetEventParameterChangeOfValue_Set(swigCPtr, TimeDelay, Increment);
  }

  public int GetTimeDelay() {
    int ret = BACnCSharpPINVOKE.CBACnetEventParameterChangeOfValue_GetTimeDelay(swigCPtr);
    return ret;
  }

  /// <summary>
  /// This class has no setter for the mask. The returned wrapper, which owns its pointer, is the
  /// only handle to it shown here.
  /// </summary>
  public CBACnetBitString GetBitMask() {
    CBACnetBitString ret = new CBACnetBitString(BACnCSharpPINVOKE.CBACnetEventParameterChangeOfValue_GetBitMask(swigCPtr), true);
    return ret;
  }

  public float GetReferencedPropertyIncrement() {
    float ret = BACnCSharpPINVOKE.CBACnetEventParameterChangeOfValue_GetReferencedPropertyIncrement(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The native int is cast directly to the enum, so an unnamed value still comes back without
  /// error.
  /// </summary>
  public BACnetCovCriteriaChoice GetChoice() {
    BACnetCovCriteriaChoice ret = (BACnetCovCriteriaChoice)BACnCSharpPINVOKE.CBACnetEventParameterChangeOfValue_GetChoice(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The enum crosses as its int value, so any integer cast to BACnetCovCriteriaChoice reaches
  /// native code unchecked on this side.
  /// </summary>
  public void SetChoice(BACnetCovCriteriaChoice src) {
    BACnCSharpPINVOKE.CBACnetEventParameterChangeOfValue_SetChoice(swigCPtr, (int)src);
  }

}

}
