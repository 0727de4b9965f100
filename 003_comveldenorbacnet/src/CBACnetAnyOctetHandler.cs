/*
 * Wraps a native handler object whose name, name type and context tag are read and set through
 * single native calls on the held pointer, and whose source and destination octets come back as
 * new CBACnetOctet wrappers built with the ownership flag true. The object releases its native
 * instance in Dispose only when it owns it, which holds for the public constructor or for an
 * internal caller passing true.
 */
using System;
using System.Runtime.InteropServices;

namespace com.veldenor.bacnet {
using System;
using System.Runtime.InteropServices;

public class CBACnetAnyOctetHandler : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CBACnetAnyOctetHandler(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetAnyOctetHandler obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetAnyOctetHandler() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetAnyOctetHandler(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetAnyOctetHandler() : this(BACnCSharpPINVOKE.new_CBACnetAnyOctetHandler(), true) {
  }

  public string GetName() {
    string ret = BACnCSharpPINVOKE.CBACnetAnyOctetHandler_GetName(swigCPtr);
    return ret;
  }

  public BACnetComplexDataNameType GetNameType() {
    // The int from native code is cast straight to the enum, and C# does not range-check the cast,
    // so a value with no named member still comes back as an enum value instead of failing.
    BACnetComplexDataNameType ret = (BACnetComplexDataNameType)BACnCSharpPINVOKE.CBACnetAnyOctetHandler_GetNameType(swigCPtr);
    return ret;
  }

  public int GetContextTag() {
    int ret = BACnCSharpPINVOKE.CBACnetAnyOctetHandler_GetContextTag(swigCPtr);
    return ret;
  }

  public void SetContextTag(int contextTag) {
    BACnCSharpPINVOKE.CBACnetAnyOctetHandler_SetContextTag(swigCPtr, contextTag);
  }

  public CBACnetOctet GetSource() {
    CBACnetOctet ret = new CBACnetOctet(BACnCSharpPINVOKE.CBACnetAnyOctetHandler_GetSource(swigCPtr), true);
    return ret;
  }

  public CBACnetOctet GetDestination() {
    CBACnetOctet ret = new CBACnetOctet(BACnCSharpPINVOKE.CBACnetAnyOctetHandler_GetDestination(swigCPtr), true);
    return ret;
  }

}

}
