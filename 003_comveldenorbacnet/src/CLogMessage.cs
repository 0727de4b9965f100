/*
 * Wraps a native log entry and exposes its priority, time stamp and message text through native
 * getters. The public constructor creates and owns an empty native entry, and Dispose or the
 * finalizer deletes it once.
 */
using System;
using System.Runtime.InteropServices;

namespace com.veldenor.bacnet {

    public class CLogMessage : IDisposable {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        internal CLogMessage(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(CLogMessage obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~CLogMessage() {
            Dispose();
        }

        public virtual void Dispose() {
            lock(this) {
                // Only an owned, non-null native entry is deleted, and ownership is dropped first
                // so the delete cannot repeat.
                if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
                    swigCMemOwn = false;
                    BACnCSharpPINVOKE.delete_CLogMessage(swigCPtr);
                }
                swigCPtr = new HandleRef(null, IntPtr.Zero);
                GC.SuppressFinalize(this);
            }
        }

        public CLogMessage() : this(BACnCSharpPINVOKE.new_CLogMessage(), true) {
        }

        public LOG_LEVEL GetPriority() {
            // The native int is cast to LOG_LEVEL without a range check.
            LOG_LEVEL ret = (LOG_LEVEL)BACnCSharpPINVOKE.CLogMessage_GetPriority(swigCPtr);
            return ret;
        }

        public CBACnetDateTime GetTimeStamp() {
            // Each call produces a new owning wrapper, so each returned time stamp needs its own
            // Dispose.
            CBACnetDateTime ret = new CBACnetDateTime(BACnCSharpPINVOKE.CLogMessage_GetTimeStamp(swigCPtr), true);
            return ret;
        }

        public CBACnetCharacterString GetMessage() {
            // Like GetTimeStamp, the string wrapper owns its native object and frees it on
            // Dispose.
            CBACnetCharacterString ret = new CBACnetCharacterString(BACnCSharpPINVOKE.CLogMessage_GetMessage(swigCPtr), true);
            return ret;
        }

    }

}
