/*
 * Wraps a native time-synchronization service object behind a HandleRef and lets a C# subclass
 * handle its OnExecute callback. The public constructor creates and owns the native object, then
 * SwigDirectorConnect uses reflection to check whether the runtime type overrides OnExecute, and
 * registers a delegate with the native side only in that case. GetTime and GetDestinationAddress
 * return new wrappers that own what the native call returned. Dispose, or the finalizer, deletes
 * an owned native object at most once.
 */
using System;
using System.Runtime.InteropServices;

namespace com.veldenor.bacnet {

    public class CBACnetServiceTimeSynchronization : IDisposable {
        /// <summary>
        /// Handle to the native object. Dispose sets it to a zero handle, after which every call
        /// passes a null pointer to native code.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True when this wrapper must delete the native object; false for a wrapper around memory
        /// owned elsewhere.
        /// </summary>
        protected bool swigCMemOwn;

        internal CBACnetServiceTimeSynchronization(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(CBACnetServiceTimeSynchronization obj) {
            // A null wrapper maps to a zero handle, so native code receives a null pointer instead
            // of this line throwing.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~CBACnetServiceTimeSynchronization() {
            Dispose();
        }

        public virtual void Dispose() {
            lock(this) {
                // Ownership is cleared before the delete, so a second Dispose, or a finalizer run
                // after an explicit Dispose, skips the delete.
                if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
                    swigCMemOwn = false;
                    BACnCSharpPINVOKE.delete_CBACnetServiceTimeSynchronization(swigCPtr);
                }
                swigCPtr = new HandleRef(null, IntPtr.Zero);
                GC.SuppressFinalize(this);
            }
        }

        public CBACnetServiceTimeSynchronization() : this(BACnCSharpPINVOKE.new_CBACnetServiceTimeSynchronization(), true) {
            SwigDirectorConnect();
        }

        public int Execute() {
            int ret = BACnCSharpPINVOKE.CBACnetServiceTimeSynchronization_Execute(swigCPtr);
            return ret;
        }

        public CBACnetDateTime GetTime() {
            // The result is wrapped with ownership true, so disposing or finalizing the returned
            // wrapper deletes that native date-time.
            CBACnetDateTime ret = new CBACnetDateTime(BACnCSharpPINVOKE.CBACnetServiceTimeSynchronization_GetTime(swigCPtr), true);
            return ret;
        }

        public CBACnetAddress GetDestinationAddress() {
            CBACnetAddress ret = new CBACnetAddress(BACnCSharpPINVOKE.CBACnetServiceTimeSynchronization_GetDestinationAddress(swigCPtr), true);
            return ret;
        }

        public void SetServiceOverrideHandler(bool activate) {
            BACnCSharpPINVOKE.CBACnetServiceTimeSynchronization_SetServiceOverrideHandler(swigCPtr, activate);
        }

        public virtual bool OnExecute(CBACnetAddress sourceAddress) {
      // An instance of exactly this class calls the plain native entry. Any subclass instance,
      // including one calling base.OnExecute, goes through the Explicit entry instead.
      bool ret = (this.GetType() == typeof(CBACnetServiceTimeSynchronization)) ? BACnCSharpPINVOKE.CBACnetServiceTimeSynchronization_OnExecute(swigCPtr, CBACnetAddress.getCPtr(sourceAddress)) : BACnCSharpPINVOKE.CBACnetServiceTimeSynchronization_OnExecuteSwigExplicitCBACnetServiceTimeSynchronization(swigCPtr, CBACnetAddress.getCPtr(sourceAddress));
            // Rethrows an exception the native layer recorded as pending during the call.
            if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        private void SwigDirectorConnect() {
            // swigDelegate0 stays null unless a subclass overrides OnExecute(CBACnetAddress), and
            // the null is still passed on. Holding the delegate in a field keeps it reachable for
            // as long as this wrapper lives.
            if (SwigDerivedClassHasMethod("OnExecute", swigMethodTypes0))
                swigDelegate0 = new SwigDelegateCBACnetServiceTimeSynchronization_0(SwigDirectorOnExecute);
            BACnCSharpPINVOKE.CBACnetServiceTimeSynchronization_director_connect(swigCPtr, swigDelegate0);
        }

        private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
            System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
            // For an instance of this class the declaring type is this class itself, and
            // IsSubclassOf is false for a type compared with itself. So only an override in a
            // derived class yields true.
            bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CBACnetServiceTimeSynchronization));
            return hasDerivedMethod;
        }

        private bool SwigDirectorOnExecute(IntPtr sourceAddress) {
            // The address is wrapped with ownership false, so disposing it never deletes the
            // native address the callback received.
            return OnExecute(new CBACnetAddress(sourceAddress, false));
        }

        public delegate bool SwigDelegateCBACnetServiceTimeSynchronization_0(IntPtr sourceAddress);
        private SwigDelegateCBACnetServiceTimeSynchronization_0 swigDelegate0;

        private static Type[] swigMethodTypes0 = new Type[]{typeof(CBACnetAddress)};
    }

}
