/*
 * Wraps a native unconfirmed text-message service object and lets a C# subclass receive its
 * OnExecute callback. Construction allocates and owns the native object and then wires the
 * callback: reflection decides whether a delegate for SwigDirectorOnExecute is created, and the
 * result, possibly null, is handed to native code. GetRequest and GetDestinationAddress hand back
 * newly owning wrappers. Execute and OnExecute forward to native entries, and OnExecute surfaces
 * any pending native exception.
 */
using System;
using System.Runtime.InteropServices;

namespace com.veldenor.bacnet {

    public class CBACnetServiceUnconfirmedTextMessage : IDisposable {
        /// <summary>
        /// Native pointer for this object; replaced by a zero handle once Dispose runs.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// Decides whether Dispose deletes the native object. The internal constructor lets callers
        /// wrap memory they do not want freed.
        /// </summary>
        protected bool swigCMemOwn;

        internal CBACnetServiceUnconfirmedTextMessage(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(CBACnetServiceUnconfirmedTextMessage obj) {
            // Passing null yields IntPtr.Zero to the native side.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~CBACnetServiceUnconfirmedTextMessage() {
            Dispose();
        }

        public virtual void Dispose() {
            lock(this) {
                // The delete runs only for a non-zero, owned handle, and the flag is cleared
                // first, so repeated Dispose calls from code or the finalizer are harmless.
                if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
                    swigCMemOwn = false;
                    BACnCSharpPINVOKE.delete_CBACnetServiceUnconfirmedTextMessage(swigCPtr);
                }
                swigCPtr = new HandleRef(null, IntPtr.Zero);
                // Runs whether or not a delete happened, so the finalizer is skipped even for
                // non-owning wrappers.
                GC.SuppressFinalize(this);
            }
        }

        public CBACnetServiceUnconfirmedTextMessage() : this(BACnCSharpPINVOKE.new_CBACnetServiceUnconfirmedTextMessage(), true) {
            SwigDirectorConnect();
        }

        public int Execute() {
            int ret = BACnCSharpPINVOKE.CBACnetServiceUnconfirmedTextMessage_Execute(swigCPtr);
            return ret;
        }

        public CBACnetServiceTextMessageRequest GetRequest() {
            // The returned request wrapper owns its native object and deletes it when disposed or
            // finalized.
            CBACnetServiceTextMessageRequest ret = new CBACnetServiceTextMessageRequest(BACnCSharpPINVOKE.CBACnetServiceUnconfirmedTextMessage_GetRequest(swigCPtr), true);
            return ret;
        }

        public CBACnetAddress GetDestinationAddress() {
            CBACnetAddress ret = new CBACnetAddress(BACnCSharpPINVOKE.CBACnetServiceUnconfirmedTextMessage_GetDestinationAddress(swigCPtr), true);
            return ret;
        }

        public void SetServiceOverrideHandler(bool activate) {
            BACnCSharpPINVOKE.CBACnetServiceUnconfirmedTextMessage_SetServiceOverrideHandler(swigCPtr, activate);
        }

        public virtual bool OnExecute(CBACnetAddress sourceAddress) {
      // The exact-type test picks the native entry. A derived instance always takes the Explicit
      // entry, whether the call comes from the override itself or from base.OnExecute.
      bool ret = (this.GetType() == typeof(CBACnetServiceUnconfirmedTextMessage)) ? BACnCSharpPINVOKE.CBACnetServiceUnconfirmedTextMessage_OnExecute(swigCPtr, CBACnetAddress.getCPtr(sourceAddress)) : BACnCSharpPINVOKE.CBACnetServiceUnconfirmedTextMessage_OnExecuteSwigExplicitCBACnetServiceUnconfirmedTextMessage(swigCPtr, CBACnetAddress.getCPtr(sourceAddress));
            // Native code records exceptions instead of throwing them across the boundary; this
            // rethrows one here if present.
            if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        private void SwigDirectorConnect() {
            // A delegate exists only when the runtime type overrides OnExecute with a
            // CBACnetAddress parameter. Keeping it in swigDelegate0 holds a reference while this
            // wrapper is alive.
            if (SwigDerivedClassHasMethod("OnExecute", swigMethodTypes0))
                swigDelegate0 = new SwigDelegateCBACnetServiceUnconfirmedTextMessage_0(SwigDirectorOnExecute);
            BACnCSharpPINVOKE.CBACnetServiceUnconfirmedTextMessage_director_connect(swigCPtr, swigDelegate0);
        }

        private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
            System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
            // True only when the matched method is declared by a class derived from this one; the
            // base class's own OnExecute gives false.
            bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CBACnetServiceUnconfirmedTextMessage));
            return hasDerivedMethod;
        }

        private bool SwigDirectorOnExecute(IntPtr sourceAddress) {
            // The incoming pointer is wrapped without ownership, so the callback's address is
            // never deleted from C#.
            return OnExecute(new CBACnetAddress(sourceAddress, false));
        }

        public delegate bool SwigDelegateCBACnetServiceUnconfirmedTextMessage_0(IntPtr sourceAddress);
        private SwigDelegateCBACnetServiceUnconfirmedTextMessage_0 swigDelegate0;

        private static Type[] swigMethodTypes0 = new Type[]{typeof(CBACnetAddress)};
    }

}
