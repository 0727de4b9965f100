namespace WPT_DiagnosticComponent
{
    /// <summary>
    /// One diagnostic alarm record passed to the diagnostic update procedure.
    /// </summary>
    public class DiagnosticData
    {
        //defauls Dummy values. Should not be changed unntil its absolutly required.
        public int NodeID = 1;
        public int NetworkID = 1;
        public int AlarmTypeID = 1;
        public int UpdateFlag;
        public string AlarmValue = "1";
        public int FwdChannelDataID = 1;
        public int WaitCycle = 1;
        public string AlarmDesc = "";
    }
}
