using System;
using System.Configuration;
using System.Data;
using System.Data.Common;
using log4net;

namespace WptBACnetServerClasses
{
    /// <summary>
    /// One database connection for the BACnet server, opened from the configured connection string
    /// "WPT" through the provider it names (System.Data.SqlClient on a site with SQL Server).
    /// </summary>
    public class DatabaseHelper
    {
        private static readonly ILog logger = LogManager.GetLogger(typeof(DatabaseHelper));
        private DbConnection connection;

        public DatabaseHelper()
        {
            try
            {
                ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings["WPT"];
                connection = DbProviderFactories.GetFactory(settings.ProviderName).CreateConnection();
                connection.ConnectionString = settings.ConnectionString;
                connection.Open();
            }
            catch (Exception ex)
            {
                logger.Error("Unable to connect to the database :- " + ex.Message);
            }
        }

        public bool IsConnected()
        {
            return connection != null && connection.State == ConnectionState.Open;
        }

        /// <summary>
        /// A reader over the rows of the query, or null while the database is not there.
        /// </summary>
        public DbDataReader GetRecordset(string sql)
        {
            if (!IsConnected())
            {
                return null;
            }
            try
            {
                DbCommand command = connection.CreateCommand();
                command.CommandText = sql;
                return command.ExecuteReader();
            }
            catch (Exception ex)
            {
                logger.Error("Query failed :- " + ex.Message);
                return null;
            }
        }

        public int ExecuteQuery(string sql)
        {
            DbCommand command = connection.CreateCommand();
            command.CommandText = sql;
            return command.ExecuteNonQuery();
        }

        public void Disconnect()
        {
            if (connection != null)
            {
                connection.Close();
            }
        }
    }
}
