/*
 * Wraps a native sequence of action commands on top of the CBACnetArray wrapper. Add builds an
 * entry from a device ID, object type, instance, property and an optional index, then returns it.
 * GetItem fetches an entry by index, and GetSize and SetSize read and change the count natively.
 */
namespace com.veldenor.bacnet {

using System;
using System.Runtime.InteropServices;

public class CSequenceOfBACnetActionCommand : CBACnetArray {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer from the upcast function, and this class keeps the original pointer
  /// for its own native calls.
  /// </summary>
  internal CSequenceOfBACnetActionCommand(IntPtr cPtr, bool cMemoryOwn) : base(BACnCSharpPINVOKE.CSequenceOfBACnetActionCommandUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CSequenceOfBACnetActionCommand obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CSequenceOfBACnetActionCommand() {
    Dispose();
  }

  override public void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CSequenceOfBACnetActionCommand(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public CSequenceOfBACnetActionCommand() : this(BACnCSharpPINVOKE.new_CSequenceOfBACnetActionCommand(), true) {
  }

  /// <summary>
  /// Both enum arguments cross as ints. The returned command wrapper is marked as owning its
  /// pointer.
  /// </summary>
  public CBACnetActionCommand Add(int DeviceID, BACnetObjectType ObjectType, int Instance, BACnetPropertyIdentifier Property, int Index) {
    CBACnetActionCommand ret = new CBACnetActionCommand(BACnCSharpPINVOKE.CSequenceOfBACnetActionCommand_Add__SWIG_0(swigCPtr, DeviceID, (int)ObjectType, Instance, (int)Property, Index), true);
    return ret;
  }

  /// <summary>
  /// This overload calls a separate native function instead of passing a default index from here,
  /// so any index it uses is chosen natively.
  /// </summary>
  public CBACnetActionCommand Add(int DeviceID, BACnetObjectType ObjectType, int Instance, BACnetPropertyIdentifier Property) {
    CBACnetActionCommand ret = new CBACnetActionCommand(BACnCSharpPINVOKE.CSequenceOfBACnetActionCommand_Add__SWIG_1(swigCPtr, DeviceID, (int)ObjectType, Instance, (int)Property), true);
    return ret;
  }

  /// <summary>
  /// The index is forwarded unchecked. Each call returns a new wrapper marked as owning the item
  /// pointer.
  /// </summary>
  public CBACnetActionCommand GetItem(int index) {
    CBACnetActionCommand ret = new CBACnetActionCommand(BACnCSharpPINVOKE.CSequenceOfBACnetActionCommand_GetItem(swigCPtr, index), true);
    return ret;
  }

  public int GetSize() {
    int ret = BACnCSharpPINVOKE.CSequenceOfBACnetActionCommand_GetSize(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Resizes the sequence on the native side and passes back its int result unchanged.
  /// </summary>
  public int SetSize(int size) {
    int ret = BACnCSharpPINVOKE.CSequenceOfBACnetActionCommand_SetSize(swigCPtr, size);
    return ret;
  }

}

}
