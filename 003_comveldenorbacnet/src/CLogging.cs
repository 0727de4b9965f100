/*
 * Wraps a native logger holding a file name, a level and an events switch, and routes its
 * OnMessage callback to C# subclasses. The public constructor creates the native logger and
 * connects the callback. Reflection checks whether OnMessage(int, string) is overridden below this
 * class, and only then is a delegate given to native code. GetFileObject returns a wrapper that
 * owns its native file object.
 */
using System;
using System.Runtime.InteropServices;

namespace com.veldenor.bacnet {

    public class CLogging : IDisposable {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        internal CLogging(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(CLogging obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~CLogging() {
            Dispose();
        }

        public virtual void Dispose() {
            lock(this) {
                // Ownership is cleared before the native delete so the finalizer or a second
                // Dispose does not delete again.
                if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
                    swigCMemOwn = false;
                    BACnCSharpPINVOKE.delete_CLogging(swigCPtr);
                }
                swigCPtr = new HandleRef(null, IntPtr.Zero);
                GC.SuppressFinalize(this);
            }
        }

        public CLogging() : this(BACnCSharpPINVOKE.new_CLogging(), true) {
            SwigDirectorConnect();
        }

        public CBACnetObjectFile GetFileObject() {
            CBACnetObjectFile ret = new CBACnetObjectFile(BACnCSharpPINVOKE.CLogging_GetFileObject(swigCPtr), true);
            return ret;
        }

        public void SetFileName(string file_name) {
            BACnCSharpPINVOKE.CLogging_SetFileName(swigCPtr, file_name);
        }

        public string GetFileName() {
            string ret = BACnCSharpPINVOKE.CLogging_GetFileName(swigCPtr);
            return ret;
        }

        public int GetLevel() {
            int ret = BACnCSharpPINVOKE.CLogging_GetLevel(swigCPtr);
            return ret;
        }

        public void SetLevel(int data) {
            BACnCSharpPINVOKE.CLogging_SetLevel(swigCPtr, data);
        }

        public virtual void OnMessage(int priority, string message) {
            // The exact-type test sends base-class instances to the plain native entry, and any
            // subclass instance, for example one calling base.OnMessage, to the Explicit entry. No
            // pending-exception check follows, unlike calls that return a value.
            if (this.GetType() == typeof(CLogging))
                BACnCSharpPINVOKE.CLogging_OnMessage(swigCPtr, priority, message);
            else
                BACnCSharpPINVOKE.CLogging_OnMessageSwigExplicitCLogging(swigCPtr, priority, message);
        }

        public void SetEvents(bool activate) {
            BACnCSharpPINVOKE.CLogging_SetEvents(swigCPtr, activate);
        }

        private void SwigDirectorConnect() {
            // Without an override, swigDelegate0 stays null and null is passed to
            // director_connect.
            if (SwigDerivedClassHasMethod("OnMessage", swigMethodTypes0))
                swigDelegate0 = new SwigDelegateCLogging_0(SwigDirectorOnMessage);
            BACnCSharpPINVOKE.CLogging_director_connect(swigCPtr, swigDelegate0);
        }

        private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
            System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
            // The lookup uses the exact types in swigMethodTypes0, (int, string), so an OnMessage
            // with other parameters is not detected.
            bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CLogging));
            return hasDerivedMethod;
        }

        private void SwigDirectorOnMessage(int priority, string message) {
            // The priority and message from native code reach the overridden OnMessage unchanged.
            OnMessage(priority, message);
        }

        public delegate void SwigDelegateCLogging_0(int priority, string message);
        private SwigDelegateCLogging_0 swigDelegate0;

        private static Type[] swigMethodTypes0 = new Type[]{typeof(int), typeof(string)};
    }

}
