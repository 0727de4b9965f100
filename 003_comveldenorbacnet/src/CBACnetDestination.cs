/*
 * Wraps a native notification-destination object held in swigCPtr, passing its settings and
 * getters to native functions through BACnCSharpPINVOKE. Getters for composite parts return new
 * wrappers that own their returned pointers. Copy is the only member here that checks for a
 * pending native exception and rethrows it. Ownership and disposal follow the same swigCMemOwn
 * rule as the other wrappers.
 */
namespace com.veldenor.bacnet {
  public class CBACnetDestination : System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    /// <summary>
    /// When cMemoryOwn is true, this wrapper deletes the native object on Dispose. When it is
    /// false, the native object is left for something else to free.
    /// </summary>
    internal CBACnetDestination(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    internal static global::System.Runtime.InteropServices.HandleRef getCPtr(CBACnetDestination obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~CBACnetDestination() {
      Dispose();
    }

    public virtual void Dispose() {
      // The lock makes concurrent Dispose calls on one wrapper run one at a time, so the handle
      // check and reset cannot interleave.
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            BACnCSharpPINVOKE.delete_CBACnetDestination(swigCPtr);
          }
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        // This is suppressed inside Dispose so that an explicit Dispose stops the finalizer from
        // running the same teardown later.
        global::System.GC.SuppressFinalize(this);
      }
    }

    public CBACnetDestination() : this(BACnCSharpPINVOKE.new_CBACnetDestination(), true) {
    }

    /// <summary>
    /// Each overload maps to its own native entry point. The shorter overloads leave out trailing
    /// arguments, and their values are then decided on the native side.
    /// </summary>
    public void Set(int Instance, bool IssueConfirmedNotifications, int Lifetime, int ProcessIdentifier) {
      BACnCSharpPINVOKE.CBACnetDestination_Set__SWIG_0(swigCPtr, Instance, IssueConfirmedNotifications, Lifetime, ProcessIdentifier);
    }

    public void Set(int Instance, bool IssueConfirmedNotifications, int Lifetime) {
      BACnCSharpPINVOKE.CBACnetDestination_Set__SWIG_1(swigCPtr, Instance, IssueConfirmedNotifications, Lifetime);
    }

    public void Set(int Instance, bool IssueConfirmedNotifications) {
      BACnCSharpPINVOKE.CBACnetDestination_Set__SWIG_2(swigCPtr, Instance, IssueConfirmedNotifications);
    }

    public void Set(int Instance) {
      BACnCSharpPINVOKE.CBACnetDestination_Set__SWIG_3(swigCPtr, Instance);
    }

    public void SetProcessIdentifier(int data) {
      BACnCSharpPINVOKE.CBACnetDestination_SetProcessIdentifier(swigCPtr, data);
    }

    public void SetIssueConfirmedNotifications(bool data) {
      BACnCSharpPINVOKE.CBACnetDestination_SetIssueConfirmedNotifications(swigCPtr, data);
    }

    public int GetProcessIdentifier() {
      int ret = BACnCSharpPINVOKE.CBACnetDestination_GetProcessIdentifier(swigCPtr);
      return ret;
    }

    public bool GetIssueConfirmedNotifications() {
      bool ret = BACnCSharpPINVOKE.CBACnetDestination_GetIssueConfirmedNotifications(swigCPtr);
      return ret;
    }

    public CBACnetDaysOfWeek GetValidDays() {
      // The returned pointer is wrapped with ownership set to true, so disposing or finalizing the
      // result deletes its native object. Each call creates a separate wrapper.
      CBACnetDaysOfWeek ret = new CBACnetDaysOfWeek(BACnCSharpPINVOKE.CBACnetDestination_GetValidDays(swigCPtr), true);
      return ret;
    }

    public CBACnetRecipient GetRecipient() {
      CBACnetRecipient ret = new CBACnetRecipient(BACnCSharpPINVOKE.CBACnetDestination_GetRecipient(swigCPtr), true);
      return ret;
    }

    public CBACnetTransitionBits GetTransitions() {
      CBACnetTransitionBits ret = new CBACnetTransitionBits(BACnCSharpPINVOKE.CBACnetDestination_GetTransitions(swigCPtr), true);
      return ret;
    }

    public CBACnetTime GetFromTime() {
      CBACnetTime ret = new CBACnetTime(BACnCSharpPINVOKE.CBACnetDestination_GetFromTime(swigCPtr), true);
      return ret;
    }

    public CBACnetTime GetToTime() {
      CBACnetTime ret = new CBACnetTime(BACnCSharpPINVOKE.CBACnetDestination_GetToTime(swigCPtr), true);
      return ret;
    }

    public int Copy(CBACnetDestination source) {
      // getCPtr turns a null source into a zero pointer. The int result is passed through from
      // native code unchanged.
      int ret = BACnCSharpPINVOKE.CBACnetDestination_Copy(swigCPtr, CBACnetDestination.getCPtr(source));
      // An error the native call recorded is raised here as a managed exception, so ret is never
      // returned in that case.
      if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}
