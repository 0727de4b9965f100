#region Using Directives
using System;
using System.Configuration;
using System.Data;
using System.Data.Common;
#endregion

namespace WPT_WebServiceClient
{
    /// <summary>
    /// The upload client's database access, through the provider and connection string "WPT" in
    /// the configuration. The site row and the data to upload are kept in the stored procedures of
    /// db/03_upload.sql.
    /// </summary>
    public class DBComponent
    {
        /// <summary>
        /// The names of the result tables of usp_GetDataForServerUpload, in their order.
        /// </summary>
        static readonly string[] UploadTableNames = { "WPT_SiteSettings", "WPT_Nodes", "WPT_FwdChannelData",
            "WPT_BwdChannelData", "WPT_NodeCurrentSetPoint", "tmpWPT_NodeMonitor", "WPT_FwdChannelRawData",
            "WPT_Repeaters", "WPT_FCDNetworkStatus", "LastUploadedDate" };

        /// <summary>
        /// The site ID of the site row, or 0 when there is none.
        /// </summary>
        public int IsSiteExist()
        {
            object siteID = Execute("usp_IsSiteExist", null, null, command => command.ExecuteScalar());
            return siteID == null || siteID == DBNull.Value ? 0 : Convert.ToInt32(siteID);
        }

        /// <summary>
        /// Writes the site row, or refreshes it when the site is there.
        /// </summary>
        public void CreateSite(int SiteID)
        {
            Execute("usp_CreateSite", "@p_SiteID", SiteID, command => command.ExecuteNonQuery());
        }

        /// <summary>
        /// The tables to upload, and LastUploadedDate: one row holding the time they were read up to.
        /// </summary>
        public DataSet GetDataForServerUpload()
        {
            DataSet ds = new DataSet();
            Execute("usp_GetDataForServerUpload", null, null, command =>
            {
                DbDataAdapter adapter = DbProviderFactories.GetFactory(command.Connection).CreateDataAdapter();
                adapter.SelectCommand = command;
                return adapter.Fill(ds);
            });
            for (int i = 0; i < UploadTableNames.Length; i++)
            {
                ds.Tables[i].TableName = UploadTableNames[i];
            }
            return ds;
        }

        /// <summary>
        /// Stores the time the uploaded data was read up to, as LastUploadedDate gave it.
        /// </summary>
        public void UpdateLastUploadedTime(string LastUploadedTime)
        {
            Execute("usp_UpdateLastUploadedTime", "@p_LastUploadedTime", DateTime.Parse(LastUploadedTime), command => command.ExecuteNonQuery());
        }

        /// <summary>
        /// Removes the site row.
        /// </summary>
        public void DeleteSite()
        {
            Execute("usp_DeleteSite", null, null, command => command.ExecuteNonQuery());
        }

        /// <summary>
        /// Runs the stored procedure, with its one parameter when it has one.
        /// </summary>
        private object Execute(string procedure, string parameterName, object value, Func<DbCommand, object> run)
        {
            ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings["WPT"];
            using (DbConnection connection = DbProviderFactories.GetFactory(settings.ProviderName).CreateConnection())
            using (DbCommand command = connection.CreateCommand())
            {
                connection.ConnectionString = settings.ConnectionString;
                command.CommandText = procedure;
                command.CommandType = CommandType.StoredProcedure;
                if (parameterName != null)
                {
                    DbParameter parameter = command.CreateParameter();
                    parameter.ParameterName = parameterName;
                    parameter.Value = value;
                    command.Parameters.Add(parameter);
                }
                connection.Open();
                return run(command);
            }
        }
    }
}
