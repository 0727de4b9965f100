/*
 * Analyzes a batch of forward-channel readings from the database, raises or clears alarms for each
 * node, and then flags nodes that have stopped reporting. ExecuteTask drives the run.
 * AnalyzeFwdData loads one DataSet: its first table holds the readings, its second holds limits
 * per network, and its third holds set points per node. analyzeData is run on each reading row. It
 * checks ambient temperature, battery, manual set point and occupancy override, and for each check
 * it sends either a raise record (UpdateFlag 0) or a clear record (UpdateFlag 1) through one
 * shared DiagnosticData object. It then marks the reading as Alarm or Normal and decodes the
 * device status bytes into command-acknowledgement flags.
 */
using System;
using System.Data;
using System.Configuration;

using IXROTIX.Fatwire.DL.ValueObject;
using IXROTIX.CommonComponent;

namespace WPT_DiagnosticComponent
{
    public class FwdChannelDBAnalyzer
    {
        /// <summary>
        /// The three helpers are created per instance; ExecuteTask clears objCommon and
        /// objDBComponent in its finally block.
        /// </summary>
        private LogUtility AppLog = new LogUtility();
        private Common objCommon = new Common();
        private DBComponent objDBComponent = new DBComponent();

        /// <summary>
        /// NoOfCycle and NodeRefreshRate are used only as a product in FindAndUpdateDefectiveNode.
        /// </summary>
        private int NoOfCycle;
        private int NodeRefreshRate;

        //Constants
        private const int constSetPointAlarm = 1;
        /// <summary>
        /// These IDs are passed to the DB component as AlarmTypeID and choose the wait-cycle
        /// setting in getWaitCycle.
        /// </summary>
        private const int constAmbTempAlarm = 2;
        private const int constPressureAlarm = 3;
        private const int constBatteryAlarm = 4;
        private const int constDefectiveNodeAlarm = 5;
        private const int constOccOverrideAlarm = 7;
        private const int constManOverrideAlarm = 8;

        public FwdChannelDBAnalyzer(int intNoOfCycle, int intNodeRefreshRate)
        {
            this.NoOfCycle = intNoOfCycle;
            this.NodeRefreshRate = intNodeRefreshRate;
        }

        /// <summary>
        /// Exec
        /// </summary>
        public void ExecuteTask()
        {
            // An exception from any step skips the later steps, including ExecuteToD. It is logged
            // as fatal and not rethrown, so callers never see it.
            try
            {
                objCommon.InfoLog("Starting Analyzing Fwd Data");
                this.AnalyzeFwdData();
                // Defective-node detection runs only after every reading in this batch has been
                // analyzed and written back.
                this.FindAndUpdateDefectiveNode();
                objDBComponent.ExecuteToD();
                 objCommon.InfoLog("Completed Analyzing Fwd Data");
            }
            catch (Exception ex)
            {
                objCommon.FatalLog("Error Occured in Analyzer",ex);
            }
            finally
            {
                // Once these fields are cleared, the instance supports a single ExecuteTask call;
                // a second call would find both helpers null.
                if (objDBComponent != null)
                {
                    objDBComponent = null;
                }
                if (objCommon != null)
                {
                    objCommon = null;
                }                
            }

        }

        /// <summary>
        /// Analyze Fwd Data
        /// </summary>
        private void AnalyzeFwdData()
        {
            DataSet dsFwDData = objDBComponent.GetFwdChannelData();
            // Tables 0, 1 and 2 are indexed without any check, so the DataSet must contain at
            // least three tables.
            objCommon.InfoLog("Forward Channel Row Count : " + dsFwDData.Tables[0].Rows.Count.ToString());
            foreach (DataRow dr in dsFwDData.Tables[0].Rows)
            {    
                  objCommon.DebugLog("---------------------Start Analyze. Fwd Channel Data Node Name : " + dr["Nodename"].ToString() + "---------------------");
                  this.analyzeData(dr, dsFwDData.Tables[1], dsFwDData.Tables[2]);
                  objCommon.DebugLog("---------------------Comepleted Analyze---------------------");
            }
            if (dsFwDData != null)
            {
                dsFwDData.Dispose();
            }
        }

        /// <summary>
        /// Analysis Fwd Channel Data
        /// </summary>
        /// <param name="drFwdChanneldata"></param>
        /// <returns></returns>
        private bool analyzeData(DataRow drFwdChanneldata, DataTable dtNetworkSettings, DataTable dtNodeCurrentSetPoint)
        {
            
            // parseInt turns an empty or non-numeric value into 0, so a missing OrginatorId or
            // NetworkID is treated as ID 0 in the filters below.
            int intNodeId = parseInt(drFwdChanneldata["OrginatorId"].ToString());
            int intNetworkId = parseInt(drFwdChanneldata["NetworkID"].ToString());

            objCommon.DebugLog("Fwd Channel Data OrginatorId : " + drFwdChanneldata["OrginatorId"].ToString());
            objCommon.DebugLog("Fwd Channel Data NetworkID : " + drFwdChanneldata["NetworkID"].ToString());

            DataView nodeSetPointView = dtNodeCurrentSetPoint.DefaultView;
            // DefaultView is one view shared by the table, so each row replaces the previous
            // RowFilter before it reads.
            nodeSetPointView.RowFilter = string.Format("NetworkID={0} AND NodeID={1}",intNetworkId,intNodeId);

            int intSetPointTemp = 0;
            bool SetPointExist = false;
            objCommon.DebugLog("Current Node Set Point Count : " + nodeSetPointView.Count.ToString());
            if (nodeSetPointView.Count == 0)
            {
                SetPointExist = false;
            }
            else
            {
                 // Only the first matching set-point row is read when several match.
                 intSetPointTemp = parseInt(nodeSetPointView[0]["SetPointTemperature"].ToString());
                 SetPointExist = true;
            }
           
            objCommon.DebugLog("Baselined Set Point Temp : " + intSetPointTemp.ToString());

            DataView networkSettingsView = dtNetworkSettings.DefaultView;
            networkSettingsView.RowFilter = string.Format("NetworkID={0}", intNetworkId);
            // Only the first settings row for the network is used. If the network has no row,
            // indexing [0] throws, which ends the whole batch through ExecuteTask's catch.
            int intAmbLowLimit = parseInt(networkSettingsView[0]["AmbLowLimit"].ToString());
            int intAmbHighLimit = parseInt(networkSettingsView[0]["AmbHighLimit"].ToString());
            int intBatteryAlarmLimit = parseInt(networkSettingsView[0]["BatteryAlarmLimit"].ToString());

            objCommon.DebugLog("Baselined Set Point Temp : " + intSetPointTemp.ToString());

            objCommon.DebugLog("------------Site Configuration Settings Start--------------");
            objCommon.DebugLog("intAmbLowLimit : " + intAmbLowLimit.ToString());
            objCommon.DebugLog("intAmbHighLimit : " + intAmbHighLimit.ToString());
            objCommon.DebugLog("intBatteryAlarmLimit : " + intBatteryAlarmLimit.ToString());
            objCommon.DebugLog("------------Site Configuration Settings End--------------");
            
            int intSetTemp = parseInt(drFwdChanneldata["SetTemp"].ToString());
            int intFwdChannelDataID = parseInt(drFwdChanneldata["ID"].ToString());
            // bool.Parse accepts only "True" or "False" text. A null column becomes an empty
            // string and throws, which stops all remaining rows. The same applies to the
            // ManualSetPointFlag and OverrideFlag parses below.
            bool isDeadband = bool.Parse(drFwdChanneldata["IsDeadband"].ToString());
            int intHeatBelow = parseInt(drFwdChanneldata["HeatBelow"].ToString());
            int intCoolAbove = parseInt(drFwdChanneldata["CoolAbove"].ToString());

            // One object is reused for all four checks. A later check therefore still carries the
            // AlarmValue, AlarmDesc and WaitCycle set by an earlier insertAlarm call on this row.
            DiagnosticData objDiagnosticData = new DiagnosticData();
            objDiagnosticData.NodeID = intNodeId;
            objDiagnosticData.NetworkID = intNetworkId;
            objDiagnosticData.FwdChannelDataID = intFwdChannelDataID;

            objCommon.DebugLog("intFwdChannelDataID : " + intFwdChannelDataID.ToString());
            bool alarmExist = false;

            objCommon.DebugLog("SetPointExist : " + SetPointExist.ToString());

            objCommon.DebugLog("---------Alarm Log Start-------------");
            
            /////Ambient Temperature Check/////

            float f_ambTemp = parseFloat(drFwdChanneldata["AmbientTemp"].ToString());

            // Example without deadband: SetTemp 70, AmbHighLimit 5 and AmbLowLimit 4 give an
            // allowed band of 66 to 75. With deadband, CoolAbove 76 and AmbHighLimit 5 give a high
            // limit of 81.
            int intOccupiedAmbHighLimit = (isDeadband == true ? (intCoolAbove + intAmbHighLimit) : (intSetTemp + intAmbHighLimit));
            // In deadband mode the low limit subtracts AmbLowLimit from HeatBelow; otherwise it
            // subtracts it from SetTemp.
            int intOccupiedAmbLowLimit = (isDeadband == true ? (intHeatBelow - intAmbLowLimit) : (intSetTemp - intAmbLowLimit));

            // Both bounds are exclusive: in the band 66 to 75, an ambient reading of exactly 75 is
            // normal and 75.5 raises an alarm.
            if ((f_ambTemp > intOccupiedAmbHighLimit) | (f_ambTemp < intOccupiedAmbLowLimit))
            {
                // The raw column text is stored as the alarm value, not the parsed float.
                insertAlarm(drFwdChanneldata["AmbientTemp"].ToString(), constAmbTempAlarm, "Ambient Temperature Alarm", objDiagnosticData);
                alarmExist = true;
            }
            else
            {
                updateAlarm(constAmbTempAlarm, objDiagnosticData);
            }

            /////Battery Status Check/////
            int intBatteryVoltage = parseInt(drFwdChanneldata["BatteryStatus"].ToString());
            // The comparison is inclusive: with a limit of 25, a reading of 25 raises an alarm. A
            // reading that does not parse as an integer becomes 0 and is compared as such.
            if (intBatteryVoltage <= intBatteryAlarmLimit)
            {
                insertAlarm(intBatteryVoltage.ToString(), constBatteryAlarm, "Battery Alarm", objDiagnosticData);
                alarmExist = true;
            }
            else
            {
                updateAlarm(constBatteryAlarm, objDiagnosticData);
            }

            /////Manual Setpoint Check///////
            bool manualSetpoint = bool.Parse(drFwdChanneldata["ManualSetPointFlag"].ToString());
            if (manualSetpoint == true)
            {
                // Flag alarms store the fixed value "1".
                insertAlarm("1", constManOverrideAlarm, "Manual Override Alarm", objDiagnosticData);
                alarmExist = true;
            }
            else
            {
                updateAlarm(constManOverrideAlarm, objDiagnosticData);
            }

            //////Occupied Override Check////////
            bool bolOverrideFlag = bool.Parse(drFwdChanneldata["OverrideFlag"].ToString());
            if (bolOverrideFlag)
            {
                insertAlarm("1", constOccOverrideAlarm, "Occupancy Override Alarm", objDiagnosticData);
                alarmExist = true;
            }
            else
            {
                updateAlarm(constOccOverrideAlarm, objDiagnosticData);
            }

            objCommon.DebugLog("---------Alarm Log End------------");
            objCommon.DebugLog("Alarm Exist:" + alarmExist);

            //////Update Fwd Channel Data/////
            objCommon.DebugLog("Send FwdChannelData to DB Start");
            // The reading is marked Alarm if any of the four checks raised an alarm, and Normal
            // only if all four cleared.
            if (alarmExist)
            {
                objDBComponent.UpdateFwdChannelData(intFwdChannelDataID, (int)AlarmStatus.Alarm);
            }
            else
            {
                objDBComponent.UpdateFwdChannelData(intFwdChannelDataID, (int)AlarmStatus.Normal);
            }
            objCommon.DebugLog("Send FwdChannelData to DB End");

            //////Analyse Alarm Byte/////

            Int16 intAlarmByte = objCommon.ParseInt16(drFwdChanneldata["AlarmStatus"].ToString());
            Int16 intOverrideStatus = 0;
            // When OverrideStatus is null it stays 0, so Hold, Standby and Occupied all decode as
            // 0.
            if (!drFwdChanneldata.IsNull("OverrideStatus"))
            {
                intOverrideStatus = objCommon.ParseInt16(drFwdChanneldata["OverrideStatus"].ToString());
            }

            objCommon.DebugLog("Start Updating BCD Command ACK Status");
            analyzeAlarmByte(intNodeId, intAlarmByte, intOverrideStatus);
            objCommon.DebugLog("Completed Updating BCD Command ACK Status");

            return true;

        }

        /// <summary>
        /// Insert Alarm
        /// </summary>
        /// <param name="AlarmValue"></param>
        /// <param name="AlarmTypeID"></param>
        /// <param name="AlarmDesc"></param>
        /// <param name="objDiagnosticData"></param>
        private void insertAlarm1(int AlarmValue, int AlarmTypeID, string AlarmDesc, DiagnosticData objDiagnosticData)
        {
            // Unlike insertAlarm, this variant takes an int value and leaves WaitCycle as it
            // already is on the object.
            objDiagnosticData.AlarmValue = AlarmValue.ToString();
            objDiagnosticData.AlarmTypeID = AlarmTypeID;
            objDiagnosticData.AlarmDesc = AlarmDesc;
            objDiagnosticData.UpdateFlag = 0;
            objCommon.DebugLog("InsertAlarm : AlarmDesc" + AlarmDesc + "; Alarm Value" + AlarmValue.ToString());
            objDBComponent.InsertDiagnosticData(objDiagnosticData);
        }

        /// <summary>
        /// Insert Alarm
        /// </summary>
        /// <param name="AlarmValue"></param>
        /// <param name="AlarmTypeID"></param>
        /// <param name="AlarmDesc"></param>
        /// <param name="objDiagnosticData"></param>
        private void insertAlarm(string AlarmValue, int AlarmTypeID, string AlarmDesc, DiagnosticData objDiagnosticData)
        {
            objDiagnosticData.AlarmValue = AlarmValue;
            objDiagnosticData.AlarmTypeID = AlarmTypeID;
            objDiagnosticData.AlarmDesc = AlarmDesc;
            objDiagnosticData.UpdateFlag = 0;
            // The wait cycle is read from configuration on every insert.
            objDiagnosticData.WaitCycle = this.getWaitCycle(AlarmTypeID);
            objCommon.DebugLog("InsertAlarm : AlarmDesc" + AlarmDesc + "; Alarm Value" + AlarmValue.ToString());
            objDBComponent.InsertDiagnosticData(objDiagnosticData);
        }

        /// <summary>
        /// Gets Wait Cycle
        /// </summary>
        /// <param name="AlarmTypeID"></param>
        /// <returns></returns>
        private int getWaitCycle(int AlarmTypeID)
        {
            int WaitCycle = 1;
            // Set point, pressure and defective-node types (1, 3, 5) have no case here and fall to
            // the default of 1.
            switch (AlarmTypeID)
            {
                case constAmbTempAlarm:
                    // A missing key makes ToString throw, and a non-numeric value makes int.Parse
                    // throw. Either way the run ends in ExecuteTask's catch.
                    WaitCycle = int.Parse(ConfigurationSettings.AppSettings["NoOfCycleForTempAlarm"].ToString());
                    break;
                case constBatteryAlarm:
                    WaitCycle = int.Parse(ConfigurationSettings.AppSettings["NoOfCycleForBatteryAlarm"].ToString());
                    break;
                case constManOverrideAlarm:
                    WaitCycle = int.Parse(ConfigurationSettings.AppSettings["NoOfCycleForManOVRAlarm"].ToString());
                    break;
                case constOccOverrideAlarm:
                    WaitCycle = int.Parse(ConfigurationSettings.AppSettings["NoOfCycleForOccOVRAlarm"].ToString());
                    break;
                default:
                    WaitCycle = 1; //Default wait cycle for other alarm types
                    break;
            }

            return WaitCycle;
        }

        /// <summary>
        /// Update Alarm
        /// </summary>
        /// <param name="AlarmTypeID"></param>
        /// <param name="objDiagnosticData"></param>
        private void updateAlarm(int AlarmTypeID, DiagnosticData objDiagnosticData)
        {
           
            // Only the type and flag are changed. AlarmValue and AlarmDesc keep whatever the
            // shared object last held, which is what gets logged and sent.
            objDiagnosticData.AlarmTypeID = AlarmTypeID;
            objDiagnosticData.UpdateFlag = 1;
            objCommon.DebugLog("UpdateAlarm : AlarmDesc" + objDiagnosticData.AlarmDesc + "; Alarm Value" + objDiagnosticData.AlarmValue.ToString());
            // Clears go through the same InsertDiagnosticData call as raises; UpdateFlag 1 is what
            // marks the record as a clear.
            objDBComponent.InsertDiagnosticData(objDiagnosticData);
        }

        /// <summary>
        /// Analyse Alarm Byte
        /// </summary>
        /// <param name="NodeID"></param>
        /// <param name="AlarmByte"></param>
        /// <param name="OverrideStatus"></param>
        private void analyzeAlarmByte(int NodeID, Int16 AlarmByte, Int16 OverrideStatus)
        {

            Int16 IsTempOffsetChanged = 0;
            Int16 IsKeyPadLocked = 0;
            Int16 IsSetpointChanged = 0;
            Int16 IsSetnodeIDChanged = 0;
            Int16 IsSetnetworkIDChanged = 0;

            // Each flag is one bit, shifted down and masked to 0 or 1. Example: AlarmByte 48
            // (binary 00110000) gives KeyPadLocked 1 and SetpointChanged 1, with the rest 0. Bits
            // 0, 2 and 3 are not read.
            IsTempOffsetChanged = objCommon.ParseInt16((AlarmByte >> 1) & 1);
            IsKeyPadLocked = objCommon.ParseInt16((AlarmByte >> 4) & 1);
            IsSetpointChanged = objCommon.ParseInt16((AlarmByte >> 5) & 1);
            IsSetnodeIDChanged = objCommon.ParseInt16((AlarmByte >> 6) & 1);
            IsSetnetworkIDChanged = objCommon.ParseInt16((AlarmByte >> 7) & 1);



            //0 – Normal, 1 – Device in override mode
            Int16 Hold = 0;
            Int16 Standby = 0;
            Int16 Occupied = 0;

            // Override bits 3, 4 and 5 map to Hold, Standby and Occupied. Example: OverrideStatus
            // 40 (binary 00101000) gives Hold 1, Standby 0 and Occupied 1.
            Hold = objCommon.ParseInt16((OverrideStatus >> 3) & 1);
            Standby = objCommon.ParseInt16((OverrideStatus >> 4) & 1);
            Occupied = objCommon.ParseInt16((OverrideStatus >> 5) & 1);

            objCommon.DebugLog("analyzeAlarmByte : KeypadLockedFlag" + IsKeyPadLocked + "; SetpointChangedFlag" + IsSetpointChanged + "; TempOffsetFlag" + IsTempOffsetChanged);

            // The argument order (keypad, set point, temperature offset, node ID, network ID)
            // differs from the decode order above and must match the DB component's parameters.
            this.objDBComponent.UpdateBCDCmdAckStatus(NodeID, IsKeyPadLocked, IsSetpointChanged, IsTempOffsetChanged, IsSetnodeIDChanged, IsSetnetworkIDChanged, Hold, Standby, Occupied);
        }

        /// <summary>
        /// parse string to int
        /// </summary>
        /// <param name="strValue"></param>
        /// <returns></returns>
        private int parseInt(String strValue)
        {
            int value = 0;
            // TryParse leaves value at 0 on failure, so null, empty or out-of-range text all
            // return 0.
            Int32.TryParse(strValue, out value);

            return value;
        }

        /// <summary>
        /// parse string to float
        /// </summary>
        /// <param name="strValue"></param>
        /// <returns></returns>
        private float parseFloat(String strValue)
        {
            float value = 0;
            // float.TryParse uses the current culture, so the decimal separator follows the
            // machine's settings; failure returns 0.
            float.TryParse(strValue, out value);

            return value;
        }

        /// <summary>
        /// To check for defective nodes
        /// </summary>
        /// <returns></returns>
        private bool FindAndUpdateDefectiveNode()
        {
            // Example: 3 cycles with a refresh rate of 60 gives 180, which is passed to the DB
            // component as the seconds threshold.
            int seconds = this.NoOfCycle * this.NodeRefreshRate; 


            objCommon.InfoLog("Finding Defective Node");
            // The result only selects the log message; ExecuteTask ignores the returned value.
            if (objDBComponent.FindAndUpdateDefectiveNode(seconds))
            {
                objCommon.DebugLog("Successfully updated the defective node flag");
                return true;
            }
            else
            {
                objCommon.DebugLog("Error in Finding and Updating the defective node");
                return false;
            }
        }

       
    }
}
