/*
 * Wraps a native sequence of BACnet object identifiers that is also exposed as a CBACnetArray. The
 * constructor hands the base class an upcast pointer and keeps its own pointer for the sequence
 * calls. Add, GetItem, GetSize and SetSize forward to the native sequence. Dispose deletes the
 * sequence through its own deleter before running the base cleanup.
 */
namespace com.veldenor.bacnet {
public class CSequenceOfBACnetObjectIdentifier : CBACnetArray {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the upcast pointer and the ownership flag, while this class keeps the
  /// original pointer. Both layers therefore hold handles to one native object.
  /// </summary>
  internal CSequenceOfBACnetObjectIdentifier(global::System.IntPtr cPtr, bool cMemoryOwn) : base(BACnCSharpPINVOKE.CSequenceOfBACnetObjectIdentifierUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(CSequenceOfBACnetObjectIdentifier obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~CSequenceOfBACnetObjectIdentifier() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // The ownership flag is shared with the base class and is cleared before base.Dispose runs.
      // When the base cleanup runs, the flag no longer marks the object as owned.
      if(swigCPtr.Handle != global::System.IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BACnCSharpPINVOKE.delete_CSequenceOfBACnetObjectIdentifier(swigCPtr);
      }
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public CSequenceOfBACnetObjectIdentifier() : this(BACnCSharpPINVOKE.new_CSequenceOfBACnetObjectIdentifier(), true) {
  }

  /// <summary>
  /// The returned identifier is wrapped as owned, so disposing it deletes that native identifier.
  /// </summary>
  public CBACnetObjectIdentifier Add(BACnetObjectType ObjectType, int Instance) {
    CBACnetObjectIdentifier ret = new CBACnetObjectIdentifier(BACnCSharpPINVOKE.CSequenceOfBACnetObjectIdentifier_Add(swigCPtr, (int)ObjectType, Instance), true);
    return ret;
  }

  /// <summary>
  /// index is passed to native code without a managed range check; GetSize reports the count.
  /// </summary>
  public CBACnetObjectIdentifier GetItem(int index) {
    CBACnetObjectIdentifier ret = new CBACnetObjectIdentifier(BACnCSharpPINVOKE.CSequenceOfBACnetObjectIdentifier_GetItem(swigCPtr, index), true);
    return ret;
  }

  public int GetSize() {
    int ret = BACnCSharpPINVOKE.CSequenceOfBACnetObjectIdentifier_GetSize(swigCPtr);
    return ret;
  }

  public int SetSize(int size) {
    int ret = BACnCSharpPINVOKE.CSequenceOfBACnetObjectIdentifier_SetSize(swigCPtr, size);
    return ret;
  }

}

}
