/*
 * Wraps the application's database calls: each public method opens the default configured
 * database, builds one stored-procedure or SQL command, sets its parameters, and runs it. Reads
 * come back as a DataSet or DataTable for the caller to walk. Writes go through executeNonQuery,
 * which turns the affected-row count into a bool. FindAndUpdateDefectiveNode and ExecuteToD
 * instead judge success by a text output parameter and throw on failure. The class holds no
 * fields, so calls share no state and need no set order.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;

namespace VelmeDex
{
    class DBComponent
    {
        /// <summary>
        /// Returns the procedure's full DataSet, every result set included, with no parameters
        /// sent.
        /// </summary>
        public DataSet GetAlarmDataForNotification()
        {
            Database dBase = DatabaseFactory.CreateDatabase();
            DbCommand cmd = dBase.GetStoredProcCommand("[usp_GetAlarmDataForNotification]");
            DataSet dsAlarm = null;
            dsAlarm = dBase.ExecuteDataSet(cmd);
            return dsAlarm;
        }

        /// <summary>
        /// The procedure must return at least one result set; only the first table is handed back
        /// and any further tables are dropped.
        /// </summary>
        public DataTable GetNotificationInfo(int NodeID, int AlarmTypeID)
        {
            Database dBase = DatabaseFactory.CreateDatabase();
            DbCommand cmd = dBase.GetStoredProcCommand("[usp_GetNotificationInfo]");
            dBase.AddInParameter(cmd, "@p_AlarmTypeID", DbType.Int32, AlarmTypeID);
            dBase.AddInParameter(cmd, "@p_NodeID", DbType.Int32, NodeID);
            DataSet dsTable = null;
            dsTable = dBase.ExecuteDataSet(cmd);
            return dsTable.Tables[0];

        }

        public bool UpdateNotificationSentStatus(int DiagnosticDataID, int NodeID)
        {
            Database dBase = DatabaseFactory.CreateDatabase();
            DbCommand cmd = dBase.GetStoredProcCommand("[usp_UpdateNotificationSentStatus]");
            dBase.AddInParameter(cmd, "@p_DiagnosticDataID", DbType.Int32, DiagnosticDataID);
            dBase.AddInParameter(cmd, "@p_NodeID", DbType.Int32, NodeID);
            return executeNonQuery(dBase, cmd);
        }


        /// <summary>
        /// Uses inline SQL rather than a procedure, returning every column of the rows whose
        /// StatusID equals the fixed value in the query string.
        /// </summary>
        public DataSet GetFwdChannelRawData()
        {
            Database dBase = DatabaseFactory.CreateDatabase();
            string sqlCommand = "SELECT * FROM WPT_FwdChannelRawData WHERE StatusID=2100";
            DbCommand cmd = dBase.GetSqlStringCommand(sqlCommand);
            DataSet dsFwdChannelRawData = null;
            dsFwdChannelRawData = dBase.ExecuteDataSet(cmd);
            return dsFwdChannelRawData;
        }

        /// <summary>
        /// Returns true only if the procedure reports at least one affected row.
        /// </summary>
        public bool UpdateBwdChannelData(int BwdChannelDataID, int RawDataID)
        {
            Database dBase = DatabaseFactory.CreateDatabase();
            DbCommand cmd = dBase.GetStoredProcCommand("usp_UpdateBwdChannelAckStatus");
            // Both IDs are passed as Int32, matching the int parameters of the method.
            dBase.AddInParameter(cmd, "@BwdChannelDataID", System.Data.DbType.Int32, BwdChannelDataID);
            dBase.AddInParameter(cmd, "@RawDataID", System.Data.DbType.Int32, RawDataID);
            return executeNonQuery(dBase, cmd);
        }

        /// <summary>
        /// Inserts Forward Channel Data
        /// </summary>
        public bool InsertFwdChanneldata(FwdChannelData objFwdChannelData)
        {
            Database dBase = DatabaseFactory.CreateDatabase();
            DbCommand cmd = dBase.GetStoredProcCommand("[usp_InsertFwdChannelData]");
            // The other int fields are sent as Int16, while RawDataID and the node ID go as
            // Int32; the same 32767 limit applies to each Int16 value.
            dBase.AddInParameter(cmd, "@RawDataID", DbType.Int32, objFwdChannelData.RawDataID);
            // Only these fields of the object are sent; MsgLength and AckFlag never reach the
            // procedure.
            dBase.AddInParameter(cmd, "@NetworkId", DbType.Int16, objFwdChannelData.NetworkID);
            dBase.AddInParameter(cmd, "@HopCount", DbType.Int16, objFwdChannelData.HopCount);
            dBase.AddInParameter(cmd, "@MessageType", DbType.Int16, objFwdChannelData.MsgType);
            dBase.AddInParameter(cmd, "@SequenceNumber", DbType.Int16, objFwdChannelData.SeqNumber);
            dBase.AddInParameter(cmd, "@OrginatorId", DbType.Int32, objFwdChannelData.NodeID);
            dBase.AddInParameter(cmd, "@AmbientTemp", DbType.Int16, objFwdChannelData.AmbTemp);
            dBase.AddInParameter(cmd, "@SetTemp", DbType.Int16, objFwdChannelData.SetTemp);
            dBase.AddInParameter(cmd, "@Pressure", DbType.Int16, objFwdChannelData.Pressure);
            dBase.AddInParameter(cmd, "@BatteryStatus", DbType.Int16, objFwdChannelData.BatteryStatus);
            dBase.AddInParameter(cmd, "@PrimaryPathNA", DbType.Int16, objFwdChannelData.PrimaryPathFailed);
            dBase.AddInParameter(cmd, "@SecondaryPathNA", DbType.Int16, objFwdChannelData.NoSecondaryPath);
            dBase.AddInParameter(cmd, "@ManualSetPointFlag", DbType.Int16, objFwdChannelData.ManualSetPointFlag);
            dBase.AddInParameter(cmd, "@OverrideHours", DbType.Int16, objFwdChannelData.OverrideHrs);
            dBase.AddInParameter(cmd, "@OverrideFlag", DbType.Int16, objFwdChannelData.OverrideFlag);
            dBase.AddInParameter(cmd, "@RoutingInfo", DbType.String, objFwdChannelData.RoutingInfo);
            return executeNonQuery(dBase, cmd);
        }

        /// <summary>
        /// Updates diagnostic data
        /// </summary>
        public bool InsertDiagnosticData(DiagnosticData objDiagnosticData)
        {
            Database dBase = DatabaseFactory.CreateDatabase();
            DbCommand cmd = dBase.GetStoredProcCommand("[usp_UpdateDiagnosticData]");
            dBase.AddInParameter(cmd, "@NodeID", DbType.Int32, objDiagnosticData.NodeID);
            // The explicit short casts run unchecked and wrap rather than fail, so a NetworkID of
            // 70000 is sent as 4464 (70000 - 65536).
            dBase.AddInParameter(cmd, "@NetworkId", DbType.Int16, (short)objDiagnosticData.NetworkID);
            dBase.AddInParameter(cmd, "@AlarmTypeID", DbType.Int16, (short)objDiagnosticData.AlarmTypeID);
            dBase.AddInParameter(cmd, "@AlarmValue", DbType.Int16, (short)objDiagnosticData.AlarmValue);
            dBase.AddInParameter(cmd, "@FwdChannelDataID", DbType.Int32, objDiagnosticData.FwdChannelDataID);
            dBase.AddInParameter(cmd, "@AlarmDescription", DbType.String, objDiagnosticData.AlarmDesc);

            //Added to implement the logic of Alarm updation on the basis of last communication received from a particular node
            dBase.AddInParameter(cmd, "@WaitCycle", DbType.Int16, objDiagnosticData.WaitCycle);

            //Added to implement the logic of Alarm updation for battery low alarm
            dBase.AddInParameter(cmd, "@UpdateFlag", DbType.Int16, objDiagnosticData.UpdateFlag);
            // As with the other writes, the result is true only when the affected-row count is
            // above zero.
            return executeNonQuery(dBase, cmd);
        }

        /// <summary>
        /// The row count from the call is ignored here; success depends only on the error-message
        /// output parameter.
        /// </summary>
        public bool FindAndUpdateDefectiveNode(int intWaitInterval)
        {
            Database dBase = DatabaseFactory.CreateDatabase();
            DbCommand cmd = dBase.GetStoredProcCommand("[usp_FindAndUpdateDefectiveNode]");
            dBase.AddInParameter(cmd, "@p_WaitInterval", DbType.Int32, intWaitInterval);

            // Declares a string output of up to 300 characters, which the procedure fills with an
            // error text when it fails.
            dBase.AddOutParameter(cmd, "@p_ErrorMsg", System.Data.DbType.String, 300);

            executeNonQuery(dBase, cmd);

            // An empty message means success; a DBNull value also converts to an empty string, so
            // it counts as success too.
            if (cmd.Parameters["@p_ErrorMsg"].Value.ToString() == "")
            {
                return true;
            }
            else
            {
                // A non-empty message is raised as a plain Exception carrying that text, so
                // callers see the database's error only through an exception.
                Exception ex = new Exception(cmd.Parameters["@p_ErrorMsg"].Value.ToString());
                throw ex;
            }



        }


        /// <summary>
        /// Executes the ToD procedure once in every hour to mark the node as unreachable when the node has not communicated for a  prolonged period of time
        /// </summary>
        public bool ExecuteToD()
        {
            Database dBase = DatabaseFactory.CreateDatabase();
            // Takes no input, only the same error-message output used by
            // FindAndUpdateDefectiveNode.
            DbCommand cmd = dBase.GetStoredProcCommand("[usp_ToD]");
            

            dBase.AddOutParameter(cmd, "@p_ErrorMsg", System.Data.DbType.String, 300);

            executeNonQuery(dBase, cmd);

            // Same rule as FindAndUpdateDefectiveNode: an empty or null message returns true, and
            // any text is thrown.
            if (cmd.Parameters["@p_ErrorMsg"].Value.ToString() == "")
            {
                return true;
            }
            else
            {
                Exception ex = new Exception(cmd.Parameters["@p_ErrorMsg"].Value.ToString());
                throw ex;
            }



        }

        /// <summary>
        /// Shared by the write methods to turn the affected-row count into a bool.
        /// </summary>
        private bool executeNonQuery(Database db, DbCommand dbcommand)
        {
            int iResult = db.ExecuteNonQuery(dbcommand);

            // Zero affected rows, or a negative count such as the -1 a provider reports when no
            // count is available, gives false, so a procedure that ran without error can still
            // report failure.
            if (iResult > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
