using System;
using System.Linq;
using System.Web;

namespace VelmeDex
{
    /// <summary>
    /// Holds one decoded forward channel message before it is inserted; the integer fields default
    /// to 1 and the readings to 0 when not set.
    /// </summary>
    public class FwdChannelData
    {
        public int RawDataID = 1;
        public int NetworkID = 1;
        public int HopCount = 1;
        public int MsgType = 1;
        public int MsgLength = 0;
        public int SeqNumber = 1;
        public int NodeID = 1;
        public Int16 AmbTemp = 0;
        public Int16 SetTemp = 0;
        public Int16 Pressure = 0;
        public Int16 BatteryStatus = 0;
        public Int16 PrimaryPathFailed = 0;
        public Int16 NoSecondaryPath = 0;
        public Int16 ManualSetPointFlag = 0;
        public Int16 OverrideHrs = 0;
        public Int16 OverrideFlag = 0;
        /// <summary>
        /// Sent as a string parameter; defaults to empty rather than null so the insert always
        /// receives a value.
        /// </summary>
        public string RoutingInfo = "";

        //Added to implement the logic of Alarm updation on the basis of last communication received from a particular node
        public bool AckFlag = false;
    }
}
