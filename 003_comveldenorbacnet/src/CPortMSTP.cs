/*
 * Wraps a native MS/TP port object as a subclass of CPortBase, exposing its settings as pairs of
 * int or string setters and getters that forward straight to native code. Construction passes an
 * upcast pointer to the base while this class keeps its own handle to the derived pointer. Dispose
 * deletes through the derived entry and then lets the base clear its handle.
 */
using System;
using System.Runtime.InteropServices;

namespace com.veldenor.bacnet {

    public class CPortMSTP : CPortBase {
        /// <summary>
        /// Pointer to the derived native object; the base class holds the upcast pointer to the
        /// same object separately.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// The base receives the upcast pointer with the same ownership flag, so both wrappers
        /// agree on whether the object is owned.
        /// </summary>
        internal CPortMSTP(IntPtr cPtr, bool cMemoryOwn) : base(BACnCSharpPINVOKE.CPortMSTPUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(CPortMSTP obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~CPortMSTP() {
            Dispose();
        }

        public override void Dispose() {
            lock(this) {
                // swigCMemOwn is inherited from CPortBase. Clearing it here, before the delete, is
                // visible to base.Dispose, which runs last.
                if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
                    swigCMemOwn = false;
                    BACnCSharpPINVOKE.delete_CPortMSTP(swigCPtr);
                }
                swigCPtr = new HandleRef(null, IntPtr.Zero);
                GC.SuppressFinalize(this);
                // Called inside the lock after this handle is zeroed, so the base clears its own
                // handle too.
                base.Dispose();
            }
        }

        public CPortMSTP() : this(BACnCSharpPINVOKE.new_CPortMSTP(), true) {
        }

        public void SetNetworkNumber(int data) {
            // No range check on the C# side; any int reaches native code as given.
            BACnCSharpPINVOKE.CPortMSTP_SetNetworkNumber(swigCPtr, data);
        }

        public int GetNetworkNumber() {
            int ret = BACnCSharpPINVOKE.CPortMSTP_GetNetworkNumber(swigCPtr);
            return ret;
        }

        public void SetDescription(string data) {
            // A null or empty string is passed to native code as given.
            BACnCSharpPINVOKE.CPortMSTP_SetDescription(swigCPtr, data);
        }

        public string GetDescription() {
            string ret = BACnCSharpPINVOKE.CPortMSTP_GetDescription(swigCPtr);
            return ret;
        }

        public void SetPort(int data) {
            // Like every setter below, this forwards the int unchanged; validation, if any,
            // belongs to native code.
            BACnCSharpPINVOKE.CPortMSTP_SetPort(swigCPtr, data);
        }

        public int GetPort() {
            int ret = BACnCSharpPINVOKE.CPortMSTP_GetPort(swigCPtr);
            return ret;
        }

        public void SetBaudrate(int data) {
            // Baud rate, data bits and stop bits are plain ints here, with no enum or range check.
            BACnCSharpPINVOKE.CPortMSTP_SetBaudrate(swigCPtr, data);
        }

        public int GetBaudrate() {
            int ret = BACnCSharpPINVOKE.CPortMSTP_GetBaudrate(swigCPtr);
            return ret;
        }

        public void SetDatabits(int data) {
            BACnCSharpPINVOKE.CPortMSTP_SetDatabits(swigCPtr, data);
        }

        public int GetDatabits() {
            int ret = BACnCSharpPINVOKE.CPortMSTP_GetDatabits(swigCPtr);
            return ret;
        }

        public void SetStopbits(int data) {
            BACnCSharpPINVOKE.CPortMSTP_SetStopbits(swigCPtr, data);
        }

        public int GetStopbits() {
            int ret = BACnCSharpPINVOKE.CPortMSTP_GetStopbits(swigCPtr);
            return ret;
        }

        public void SetHandshaking(int data) {
            // Handshaking is passed as an int with no C# mapping.
            BACnCSharpPINVOKE.CPortMSTP_SetHandshaking(swigCPtr, data);
        }

        public int GetHandshaking() {
            int ret = BACnCSharpPINVOKE.CPortMSTP_GetHandshaking(swigCPtr);
            return ret;
        }

        public void SetTS(int data) {
            // SetTS and GetTS keep the native name as is.
            BACnCSharpPINVOKE.CPortMSTP_SetTS(swigCPtr, data);
        }

        public int GetTS() {
            int ret = BACnCSharpPINVOKE.CPortMSTP_GetTS(swigCPtr);
            return ret;
        }

        public void SetSlot(int data) {
            BACnCSharpPINVOKE.CPortMSTP_SetSlot(swigCPtr, data);
        }

        public int GetSlot() {
            int ret = BACnCSharpPINVOKE.CPortMSTP_GetSlot(swigCPtr);
            return ret;
        }

        public void SetMaxInfoFrames(int data) {
            // Max-info-frames and max-master values go to native code unchecked.
            BACnCSharpPINVOKE.CPortMSTP_SetMaxInfoFrames(swigCPtr, data);
        }

        public int GetMaxInfoFrames() {
            int ret = BACnCSharpPINVOKE.CPortMSTP_GetMaxInfoFrames(swigCPtr);
            return ret;
        }

        public void SetMaxMaster(int data) {
            BACnCSharpPINVOKE.CPortMSTP_SetMaxMaster(swigCPtr, data);
        }

        public int GetMaxMaster() {
            int ret = BACnCSharpPINVOKE.CPortMSTP_GetMaxMaster(swigCPtr);
            return ret;
        }

        public void SetMinOctets(int data) {
            BACnCSharpPINVOKE.CPortMSTP_SetMinOctets(swigCPtr, data);
        }

        public int GetMinOctets() {
            int ret = BACnCSharpPINVOKE.CPortMSTP_GetMinOctets(swigCPtr);
            return ret;
        }

        public void SetNoToken(int data) {
            // NoToken, Poll and ReplyTimeout values are plain ints; their units are defined only
            // by native code.
            BACnCSharpPINVOKE.CPortMSTP_SetNoToken(swigCPtr, data);
        }

        public int GetNoToken() {
            int ret = BACnCSharpPINVOKE.CPortMSTP_GetNoToken(swigCPtr);
            return ret;
        }

        public void SetPoll(int data) {
            BACnCSharpPINVOKE.CPortMSTP_SetPoll(swigCPtr, data);
        }

        public int GetPoll() {
            int ret = BACnCSharpPINVOKE.CPortMSTP_GetPoll(swigCPtr);
            return ret;
        }

        public void SetReplyTimeout(int data) {
            BACnCSharpPINVOKE.CPortMSTP_SetReplyTimeout(swigCPtr, data);
        }

        public int GetReplyTimeout() {
            int ret = BACnCSharpPINVOKE.CPortMSTP_GetReplyTimeout(swigCPtr);
            return ret;
        }

        public void SetUsageDelay(int data) {
            // UsageDelay and UseageTimeout are separate native fields, each with its own pair, and
            // their names are spelled differently.
            BACnCSharpPINVOKE.CPortMSTP_SetUsageDelay(swigCPtr, data);
        }

        public int GetUsageDelay() {
            int ret = BACnCSharpPINVOKE.CPortMSTP_GetUsageDelay(swigCPtr);
            return ret;
        }

        public void SetUseageTimeout(int data) {
            BACnCSharpPINVOKE.CPortMSTP_SetUseageTimeout(swigCPtr, data);
        }

        public int GetUseageTimeout() {
            // Returns whatever the native getter reports; the value set through SetUseageTimeout
            // is not cached in C#.
            int ret = BACnCSharpPINVOKE.CPortMSTP_GetUseageTimeout(swigCPtr);
            return ret;
        }

    }

}
