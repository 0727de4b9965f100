/*
 * Carries a present value, a reliability, a CBACnetAny value and an update time between .NET and a
 * native request-arguments object. The three SetPresentValue overloads each go to a different
 * native entry point. Reads of the value and the update time return new owning wrappers.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CObjectAccessPresentValueRequestArgs : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CObjectAccessPresentValueRequestArgs(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CObjectAccessPresentValueRequestArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CObjectAccessPresentValueRequestArgs() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CObjectAccessPresentValueRequestArgs(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CObjectAccessPresentValueRequestArgs() : this(BACnCSharpPINVOKE.new_CObjectAccessPresentValueRequestArgs(), true) {
  }

  /// <summary>
  /// C# overload resolution picks the native entry. SetPresentValue(2.5f) goes to the float version
  /// and SetPresentValue(3) to the int version. A BACnetBinaryPV goes to its own entry even though
  /// it crosses as an int. A double argument matches no overload and needs a cast.
  /// </summary>
  public void SetPresentValue(float value) {
    BACnCSharpPINVOKE.CObjectAccessPresentValueRequestArgs_SetPresentValue__SWIG_0(swigCPtr, value);
  }

  public void SetPresentValue(int value) {
    BACnCSharpPINVOKE.CObjectAccessPresentValueRequestArgs_SetPresentValue__SWIG_1(swigCPtr, value);
  }

  public void SetPresentValue(BACnetBinaryPV value) {
    BACnCSharpPINVOKE.CObjectAccessPresentValueRequestArgs_SetPresentValue__SWIG_2(swigCPtr, (int)value);
  }

  /// <summary>
  /// The returned int is cast to the enum without a range check.
  /// </summary>
  public BACnetReliability GetReliability() {
    BACnetReliability ret = (BACnetReliability)BACnCSharpPINVOKE.CObjectAccessPresentValueRequestArgs_GetReliability(swigCPtr);
    return ret;
  }

  public void SetReliability(BACnetReliability data) {
    BACnCSharpPINVOKE.CObjectAccessPresentValueRequestArgs_SetReliability(swigCPtr, (int)data);
  }

  /// <summary>
  /// Each call wraps the returned pointer in a new object marked as its owner.
  /// </summary>
  public CBACnetAny GetValue() {
    CBACnetAny ret = new CBACnetAny(BACnCSharpPINVOKE.CObjectAccessPresentValueRequestArgs_GetValue(swigCPtr), true);
    return ret;
  }

  public CBACnetDateTime GetUpdateTime() {
    CBACnetDateTime ret = new CBACnetDateTime(BACnCSharpPINVOKE.CObjectAccessPresentValueRequestArgs_GetUpdateTime(swigCPtr), true);
    return ret;
  }

}

}
