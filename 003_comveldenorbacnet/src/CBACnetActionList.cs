/*
 * Wraps a native action-list object behind a HandleRef. The public constructor creates and owns a
 * new native instance, while the internal one adopts an existing pointer with a caller-chosen
 * ownership flag. GetAction returns the command sequence, and Copy forwards to native code and
 * rethrows any exception left pending there.
 */
using System;
using System.Runtime.InteropServices;

namespace com.veldenor.bacnet {
using System;
using System.Runtime.InteropServices;

public class CBACnetActionList : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CBACnetActionList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBACnetActionList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CBACnetActionList() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        // Ownership is cleared before the native delete, so a second Dispose, such as the
        // finalizer after an explicit call, skips the delete.
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CBACnetActionList(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CBACnetActionList() : this(BACnCSharpPINVOKE.new_CBACnetActionList(), true) {
  }

  public CSequenceOfBACnetActionCommand GetAction() {
    CSequenceOfBACnetActionCommand ret = new CSequenceOfBACnetActionCommand(BACnCSharpPINVOKE.CBACnetActionList_GetAction(swigCPtr), true);
    return ret;
  }

  public int Copy(CBACnetActionList source) {
    int ret = BACnCSharpPINVOKE.CBACnetActionList_Copy(swigCPtr, CBACnetActionList.getCPtr(source));
    if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
