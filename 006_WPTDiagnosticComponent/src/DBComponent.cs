/*
 * Wraps Enterprise Library data access for the diagnostic component, with no state kept between
 * calls. Each public method builds a Database from the default configured connection through
 * DatabaseFactory.CreateDatabase, makes an inline SQL or stored procedure command, binds typed
 * input parameters and runs it. Reads return the whole DataSet. Writes go through executeNonQuery,
 * which turns the affected-row count into a bool. The find-defective-node and time-of-day
 * procedures report failure through a @p_ErrorMsg output parameter, which is raised as an
 * exception.
 */
using System;
using System.Data;

namespace WPT_DiagnosticComponent
{
    internal class DBComponent
    {
        #region Methods

        /// <summary>
        /// Returns two result sets from one round trip. Tables[0] holds the raw forward channel
        /// rows with StatusID 2100, and Tables[1] holds every WPT_Nodes row. Callers pick tables by
        /// position, and the parser reads ID and OffsetValue from Tables[1], so the order of the
        /// two SELECTs must stay as written.
        /// </summary>
        public DataSet GetFwdChannelRawData()
        {
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory.CreateDatabase();
            string strSQL = "SELECT * FROM WPT_FwdChannelRawData WHERE StatusID=2100;SELECT * FROM WPT_Nodes";
            System.Data.Common.DbCommand dbcommand = db.GetSqlStringCommand(strSQL);
            DataSet ds = null;
            ds = db.ExecuteDataSet(dbcommand);

            return ds;
        }

        /// <summary>
        /// Marks a forward channel record with a processing error flag. The result is true only
        /// when the procedure reports at least one affected row; zero rows gives false, not an
        /// exception.
        /// </summary>
        public bool UpdateFwdChannelData(int FwdChannelDataID, int ProcessErrorFlag)
        {
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory.CreateDatabase();
            System.Data.Common.DbCommand dbcommand = db.GetStoredProcCommand("usp_UpdateFwdChannelDataStatus");

            db.AddInParameter(dbcommand, "@FwdChannelDataID", DbType.Int32, FwdChannelDataID);
            db.AddInParameter(dbcommand, "@ProcessErrorFlag", DbType.Int16, ProcessErrorFlag);
            return executeNonQuery(db, dbcommand);
        }

        /// <summary>
        /// Records an acknowledgement by linking a backward channel record to the raw row that
        /// carried the ack. This overload sends only the two IDs to usp_UpdateBwdChannelAckStatus.
        /// </summary>
        public bool UpdateBwdChannelData(int BwdChannelDataID, int RawDataID)
        {
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory.CreateDatabase();
            System.Data.Common.DbCommand dbcommand = db.GetStoredProcCommand("usp_UpdateBwdChannelAckStatus");

            db.AddInParameter(dbcommand, "@BwdChannelDataID", DbType.Int32, BwdChannelDataID);
            db.AddInParameter(dbcommand, "@RawDataID", DbType.Int32, RawDataID);
            return executeNonQuery(db, dbcommand);
        }

        /// <summary>
        /// Same procedure as the two-argument overload, with the acknowledging device and its
        /// repeat flag added. The parser calls this form for every ack packet and ignores its bool
        /// result.
        /// </summary>
        public bool UpdateBwdChannelData(int BwdChannelDataID, int RawDataID, int deviceID, short repeatFlag)
        {
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory.CreateDatabase();
            System.Data.Common.DbCommand dbcommand = db.GetStoredProcCommand("usp_UpdateBwdChannelAckStatus");

            db.AddInParameter(dbcommand, "@BwdChannelDataID", DbType.Int32, BwdChannelDataID);
            db.AddInParameter(dbcommand, "@RawDataID", DbType.Int32, RawDataID);
            db.AddInParameter(dbcommand, "@p_DeviceID", DbType.Int32, deviceID);
            db.AddInParameter(dbcommand, "@p_RepeatFlag", DbType.Int16, repeatFlag);
            return executeNonQuery(db, dbcommand);
        }

        /// <summary>
        /// Sends nine per-node settings to one procedure: keypad lock, setpoint limits, temperature
        /// offset, battery timestamp, ambient offset and three time-of-day values. Every value
        /// except the node ID is bound as Int16.
        /// </summary>
        public bool UpdateBCDCmdAckStatus(int intNodeID, short intKeypad, short intSetpointLimits, short intTempOffset, short intBatteryStamp, short intAmbientTempOffset
            , short ToDEnabledFlag, short ToDConfig1, short ToDConfig2)
        {
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory.CreateDatabase();
            System.Data.Common.DbCommand dbcommand = db.GetStoredProcCommand("[usp_UpdateBCDCmdAckStatus]");

            db.AddInParameter(dbcommand, "@p_NodeID", DbType.Int32, intNodeID);
            db.AddInParameter(dbcommand, "@p_KeypadLockFlag", DbType.Int16, intKeypad);
            db.AddInParameter(dbcommand, "@p_SetpointLimitFlag", DbType.Int16, intSetpointLimits);
            db.AddInParameter(dbcommand, "@p_TempOffsetFlag", DbType.Int16, intTempOffset);
            db.AddInParameter(dbcommand, "@p_BatteryTimeStamp", DbType.Int16, intBatteryStamp);
            db.AddInParameter(dbcommand, "@p_AmbientTempOffset", DbType.Int16, intAmbientTempOffset);
            db.AddInParameter(dbcommand, "@p_ToDEnabledFlag", DbType.Int16, ToDEnabledFlag);
            db.AddInParameter(dbcommand, "@p_ToDConfig1", DbType.Int16, ToDConfig1);
            db.AddInParameter(dbcommand, "@p_ToDConfig2", DbType.Int16, ToDConfig2);
            return executeNonQuery(db, dbcommand);
        }

        /// <summary>
        /// Takes no parameters and returns whatever result sets usp_GetFwdChannelData selects,
        /// without any checks on them.
        /// </summary>
        public DataSet GetFwdChannelData()
        {
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory.CreateDatabase();
            System.Data.Common.DbCommand dbcommand = db.GetStoredProcCommand("usp_GetFwdChannelData");

            DataSet ds = null;
            ds = db.ExecuteDataSet(dbcommand);
            return ds;
        }

        public bool InsertFwdChanneldata(FwdChannelData objFwdChannelData)
        {
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory.CreateDatabase();
            System.Data.Common.DbCommand dbcommand = db.GetStoredProcCommand("[usp_InsertFwdChannelData]");

            db.AddInParameter(dbcommand, "@RawDataID", DbType.Int32, objFwdChannelData.RawDataID);
            db.AddInParameter(dbcommand, "@NetworkId", DbType.Int16, objFwdChannelData.NetworkID);
            db.AddInParameter(dbcommand, "@HopCount", DbType.Int16, objFwdChannelData.HopCount);
            db.AddInParameter(dbcommand, "@MessageType", DbType.Int16, objFwdChannelData.MsgType);
            db.AddInParameter(dbcommand, "@SequenceNumber", DbType.Int16, objFwdChannelData.SeqNumber);
            db.AddInParameter(dbcommand, "@OrginatorId", DbType.Int32, objFwdChannelData.NodeID);
            db.AddInParameter(dbcommand, "@AmbientTemp", DbType.Decimal, objFwdChannelData.AmbTemp);
            db.AddInParameter(dbcommand, "@SetTemp", DbType.Int16, objFwdChannelData.SetTemp);
            db.AddInParameter(dbcommand, "@Pressure", DbType.Decimal, objFwdChannelData.Pressure);
            db.AddInParameter(dbcommand, "@BatteryStatus", DbType.Int16, objFwdChannelData.BatteryStatus);
            db.AddInParameter(dbcommand, "@PrimaryPathNA", DbType.Int16, objFwdChannelData.PrimaryPathFailed);
            db.AddInParameter(dbcommand, "@SecondaryPathNA", DbType.Int16, objFwdChannelData.NoSecondaryPath);
            db.AddInParameter(dbcommand, "@ManualSetPointFlag", DbType.Int16, objFwdChannelData.ManualSetPointFlag);
            db.AddInParameter(dbcommand, "@OverrideHours", DbType.Int16, objFwdChannelData.OverrideHrs);
            db.AddInParameter(dbcommand, "@OverrideFlag", DbType.Int16, objFwdChannelData.OverrideFlag);
            db.AddInParameter(dbcommand, "@RoutingInfo", DbType.String, objFwdChannelData.RoutingInfo);
            db.AddInParameter(dbcommand, "@AlarmStatus", DbType.Int16, objFwdChannelData.AlarmStatus);
            db.AddInParameter(dbcommand, "@CalOffsetValue", DbType.Int16, objFwdChannelData.CalibrationOffsetValue);
            db.AddInParameter(dbcommand, "@p_WPTSWVersion", DbType.Int32, objFwdChannelData.WPTSWVersion);
            db.AddInParameter(dbcommand, "@p_OverrideStatus", DbType.Int32, objFwdChannelData.OverrideStatus);
            db.AddInParameter(dbcommand, "@p_ToDEnabled", DbType.Int16, objFwdChannelData.ToDEnabled);
            db.AddInParameter(dbcommand, "@DBSupport", DbType.Int16, objFwdChannelData.DBSupport);
            db.AddInParameter(dbcommand, "@DBSpan", DbType.Int16, objFwdChannelData.DBSpan);
            db.AddInParameter(dbcommand, "@OccState", DbType.Int16, objFwdChannelData.OccState);
            return executeNonQuery(db, dbcommand);
        }

        public bool InsertFCDRepeaterData(FwdChannelData objFwdChannelData)
        {
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory.CreateDatabase();
            System.Data.Common.DbCommand dbcommand = db.GetStoredProcCommand("[usp_InsertFCDRepeaterData]");

            db.AddInParameter(dbcommand, "@RawDataID", DbType.Int32, objFwdChannelData.RawDataID);
            db.AddInParameter(dbcommand, "@NetworkId", DbType.Int16, objFwdChannelData.NetworkID);
            db.AddInParameter(dbcommand, "@HopCount", DbType.Int16, objFwdChannelData.HopCount);
            db.AddInParameter(dbcommand, "@MessageType", DbType.Int16, objFwdChannelData.MsgType);
            db.AddInParameter(dbcommand, "@SequenceNumber", DbType.Int16, objFwdChannelData.SeqNumber);
            db.AddInParameter(dbcommand, "@OrginatorId", DbType.Int32, objFwdChannelData.NodeID);
            db.AddInParameter(dbcommand, "@BatteryStatus", DbType.Int16, objFwdChannelData.BatteryStatus);
            db.AddInParameter(dbcommand, "@RoutingInfo", DbType.String, objFwdChannelData.RoutingInfo);
            db.AddInParameter(dbcommand, "@p_SWVersion", DbType.Int32, objFwdChannelData.WPTSWVersion);
            return executeNonQuery(db, dbcommand);
        }

        /// <summary>
        /// Despite the name, it calls usp_UpdateDiagnosticData. NetworkID and AlarmTypeID are int
        /// fields cast to Int16 before binding.
        /// </summary>
        public bool InsertDiagnosticData(DiagnosticData objDiagnosticData)
        {
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory.CreateDatabase();
            System.Data.Common.DbCommand dbcommand = db.GetStoredProcCommand("[usp_UpdateDiagnosticData]");

            db.AddInParameter(dbcommand, "@NodeID", DbType.Int32, objDiagnosticData.NodeID);
            db.AddInParameter(dbcommand, "@NetworkId", DbType.Int16, (Int16)objDiagnosticData.NetworkID);
            db.AddInParameter(dbcommand, "@AlarmTypeID", DbType.Int16, (Int16)objDiagnosticData.AlarmTypeID);
            db.AddInParameter(dbcommand, "@AlarmValue", DbType.String, objDiagnosticData.AlarmValue);
            db.AddInParameter(dbcommand, "@FwdChannelDataID", DbType.Int32, objDiagnosticData.FwdChannelDataID);
            db.AddInParameter(dbcommand, "@AlarmDescription", DbType.String, objDiagnosticData.AlarmDesc);
            db.AddInParameter(dbcommand, "@WaitCycle", DbType.Int16, objDiagnosticData.WaitCycle);
            db.AddInParameter(dbcommand, "@UpdateFlag", DbType.Int16, objDiagnosticData.UpdateFlag);
            return executeNonQuery(db, dbcommand);
        }

        public bool FindAndUpdateDefectiveNode(int intWaitInterval)
        {
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory.CreateDatabase();
            System.Data.Common.DbCommand dbcommand = db.GetStoredProcCommand("[usp_FindAndUpdateDefectiveNode]");

            db.AddInParameter(dbcommand, "@p_WaitInterval", DbType.Int32, intWaitInterval);
            // The output parameter is sized for 300 characters, so longer error text from the
            // procedure will not fit.
            db.AddOutParameter(dbcommand, "@p_ErrorMsg", DbType.String, 300);

            this.executeNonQuery(db, dbcommand);

            // A NULL output comes back as DBNull, whose ToString is an empty string, so a
            // procedure that leaves the message unset counts as success.
            if (dbcommand.Parameters["@p_ErrorMsg"].Value.ToString() == "")
            {
                return true;
            }
            else
            {
                Exception objException = new Exception(dbcommand.Parameters["@p_ErrorMsg"].Value.ToString());
                throw (objException);
            }
        }

        /// <summary>
        /// Follows the same output-message pattern as FindAndUpdateDefectiveNode, but sends no
        /// input parameters: an empty message returns true, and anything else is thrown.
        /// </summary>
        public bool ExecuteToD()
        {
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory.CreateDatabase();
            System.Data.Common.DbCommand dbcommand = db.GetStoredProcCommand("[usp_ToD]");

            db.AddOutParameter(dbcommand, "@p_ErrorMsg", DbType.String, 300);

            this.executeNonQuery(db, dbcommand);

            if (dbcommand.Parameters["@p_ErrorMsg"].Value.ToString() == "")
            {
                return true;
            }
            else
            {
                Exception objException = new Exception(dbcommand.Parameters["@p_ErrorMsg"].Value.ToString());
                throw (objException);
            }
        }
        /// <summary>
        /// Shared by every write method. Database exceptions are not caught here and reach the
        /// caller. Any count of zero or below, including a negative count from a provider that
        /// reports none, gives false.
        /// </summary>
        private bool executeNonQuery(Microsoft.Practices.EnterpriseLibrary.Data.Database db, System.Data.Common.DbCommand dbcommand)
        {
            int intAffectedRows = db.ExecuteNonQuery(dbcommand);
            //Return true if any record is affected
            if (intAffectedRows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion Methods
    }
}
