/*
 * Holds one decoded forward channel packet. FwdChannelDBParser.Parser fills it from hex bytes, and
 * DBComponent's insert methods bind its fields, one per stored procedure parameter.
 */
namespace WPT_DiagnosticComponent
{
    public class FwdChannelData
    {
        //defauls Dummy values. Should not be changed unntil its absolutly required.
        public int RawDataID = 1;
        public int NetworkID = 1;
        public int HopCount = 1;
        public int MsgType = 1;
        public int SeqNumber = 1;
        public int NodeID = 1;
        public int MsgLength;
        public float AmbTemp;
        public short SetTemp;
        public float Pressure;
        public short BatteryStatus;
        public short PrimaryPathFailed;
        public short NoSecondaryPath;
        public short ManualSetPointFlag;
        public short AlarmStatus;
        public short OverrideHrs;
        public short OverrideFlag;
        public int OverrideStatus;
        public string RoutingInfo = "";
        /// <summary>
        /// True only for message type 29. Such packets are written back as acknowledgements and
        /// never inserted.
        /// </summary>
        public bool AckFlag;
        public short NodeOffsetValue;
        public short CalibrationOffsetValue;
        public int WPTSWVersion;
        public short ToDEnabled;
        public short DBSupport;
        public short OccState;
        public short DBSpan;
    }
}
