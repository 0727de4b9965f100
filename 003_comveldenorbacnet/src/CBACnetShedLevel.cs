/*
 * Wraps a native shed-level value: a choice tag plus percent, level and amount fields, each read
 * and written through native accessors. The public constructor allocates and owns the native
 * value, and Copy fills this value from another wrapper. Dispose or the finalizer deletes the
 * native value only if this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace com.veldenor.bacnet {

    public class CBACnetShedLevel : IDisposable {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        internal CBACnetShedLevel(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(CBACnetShedLevel obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~CBACnetShedLevel() {
            Dispose();
        }

        public virtual void Dispose() {
            lock(this) {
                // Clearing ownership before the delete makes later Dispose calls do nothing but
                // reset the handle.
                if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
                    swigCMemOwn = false;
                    BACnCSharpPINVOKE.delete_CBACnetShedLevel(swigCPtr);
                }
                swigCPtr = new HandleRef(null, IntPtr.Zero);
                GC.SuppressFinalize(this);
            }
        }

        public CBACnetShedLevel() : this(BACnCSharpPINVOKE.new_CBACnetShedLevel(), true) {
        }

        public void SetChoice(BACnetShedLevelChoice data) {
            // The enum travels as its int value.
            BACnCSharpPINVOKE.CBACnetShedLevel_SetChoice(swigCPtr, (int)data);
        }

        public void SetPercent(int percent) {
            BACnCSharpPINVOKE.CBACnetShedLevel_SetPercent(swigCPtr, percent);
        }

        public void SetLevel(int level) {
            BACnCSharpPINVOKE.CBACnetShedLevel_SetLevel(swigCPtr, level);
        }

        public void SetAmount(float amount) {
            BACnCSharpPINVOKE.CBACnetShedLevel_SetAmount(swigCPtr, amount);
        }

        public int GetPercent() {
            int ret = BACnCSharpPINVOKE.CBACnetShedLevel_GetPercent(swigCPtr);
            return ret;
        }

        public int GetLevel() {
            int ret = BACnCSharpPINVOKE.CBACnetShedLevel_GetLevel(swigCPtr);
            return ret;
        }

        public float GetAmount() {
            float ret = BACnCSharpPINVOKE.CBACnetShedLevel_GetAmount(swigCPtr);
            return ret;
        }

        public BACnetShedLevelChoice GetChoice() {
            // The native int is cast back to the enum. A C# enum cast accepts values with no named
            // member, so an unknown choice comes back as a bare number rather than an error.
            BACnetShedLevelChoice ret = (BACnetShedLevelChoice)BACnCSharpPINVOKE.CBACnetShedLevel_GetChoice(swigCPtr);
            return ret;
        }

        public int Copy(CBACnetShedLevel source) {
            // A null source becomes a zero handle. Any exception the native side records is
            // rethrown before the int result is returned.
            int ret = BACnCSharpPINVOKE.CBACnetShedLevel_Copy(swigCPtr, CBACnetShedLevel.getCPtr(source));
            if (BACnCSharpPINVOKE.SWIGPendingException.Pending) throw BACnCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }

}
