using System.Linq;
using System.Web;

namespace VelmeDex
{
    /// <summary>
    /// Holds one alarm to be written through InsertDiagnosticData; NetworkID, AlarmTypeID and
    /// AlarmValue are narrowed to 16 bits when stored.
    /// </summary>
    public class DiagnosticData
    {
        public int NodeID = 1;
        public int NetworkID = 1;
        public int AlarmTypeID = 1;
        public int AlarmValue = 1;
        public int FwdChannelDataID = 1;
        /// <summary>
        /// Defaults to empty rather than null so the description parameter always carries a value.
        /// </summary>
        public string AlarmDesc = "";

        //Added to implement the logic of Alarm updation on the basis of last communication received from a particular node
        public int WaitCycle = 1;

        //Added to implement the logic of Updation of alarm of battery for those HotSpots whose status is Active as well as SetPoint< Ambient Temperature
        public int UpdateFlag = 0;
    }
}
