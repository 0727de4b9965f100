/*
 * Wraps a native null-value handler behind the pointer in swigCPtr and forwards name, name-type
 * and context-tag calls to native functions through BACnCSharpPINVOKE. The swigCMemOwn flag
 * decides whether Dispose, called directly or from the finalizer, deletes the native object.
 */
namespace com.veldenor.bacnet {
  public class CBACnetAnyNullHandler : System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal CBACnetAnyNullHandler(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    internal static global::System.Runtime.InteropServices.HandleRef getCPtr(CBACnetAnyNullHandler obj) {
      // A null wrapper becomes a zero handle, so the native side gets a null pointer rather than
      // this code throwing NullReferenceException.
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~CBACnetAnyNullHandler() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            // The flag is cleared before the delete so that no later Dispose treats this wrapper
            // as the owner again.
            swigCMemOwn = false;
            BACnCSharpPINVOKE.delete_CBACnetAnyNullHandler(swigCPtr);
          }
        }
        // After Dispose the handle is zero, so any later method call passes a null pointer to
        // native code.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        global::System.GC.SuppressFinalize(this);
      }
    }

    public CBACnetAnyNullHandler() : this(BACnCSharpPINVOKE.new_CBACnetAnyNullHandler(), true) {
    }

    public string GetName() {
      string ret = BACnCSharpPINVOKE.CBACnetAnyNullHandler_GetName(swigCPtr);
      return ret;
    }

    public BACnetComplexDataNameType GetNameType() {
      // The cast does no range check, so a native value outside the enum's members still comes
      // back as that number.
      BACnetComplexDataNameType ret = (BACnetComplexDataNameType)BACnCSharpPINVOKE.CBACnetAnyNullHandler_GetNameType(swigCPtr);
      return ret;
    }

    public int GetContextTag() {
      int ret = BACnCSharpPINVOKE.CBACnetAnyNullHandler_GetContextTag(swigCPtr);
      return ret;
    }

    public void SetContextTag(int contextTag) {
      BACnCSharpPINVOKE.CBACnetAnyNullHandler_SetContextTag(swigCPtr, contextTag);
    }
  }
}
