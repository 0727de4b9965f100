// Stand-in for Enterprise Library's data access block, which is not served as a package. Only the
// members the project calls: DatabaseFactory.CreateDatabase() opens the default database named in
// the configuration (dataConfiguration's defaultDatabase, else the last connection string) through
// DbProviderFactories and the connection string's providerName, as the real block does.
using System;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Xml;

namespace Microsoft.Practices.EnterpriseLibrary.Data
{
    public static class DatabaseFactory
    {
        public static Database CreateDatabase()
        {
            DataConfiguration section = ConfigurationManager.GetSection("dataConfiguration") as DataConfiguration;
            ConnectionStringSettings settings = null;
            if (section != null && !string.IsNullOrEmpty(section.DefaultDatabase))
            {
                settings = ConfigurationManager.ConnectionStrings[section.DefaultDatabase];
            }
            else
            {
                foreach (ConnectionStringSettings candidate in ConfigurationManager.ConnectionStrings)
                {
                    if (candidate.ElementInformation.Source != null)
                    {
                        settings = candidate;
                    }
                }
            }
            if (settings == null)
            {
                throw new ConfigurationErrorsException("No default database is configured.");
            }
            return new Database(settings.ConnectionString, DbProviderFactories.GetFactory(settings.ProviderName));
        }
    }

    /// <summary>
    /// The dataConfiguration section: &lt;dataConfiguration defaultDatabase="name" /&gt;.
    /// </summary>
    public class DataConfiguration : IConfigurationSectionHandler
    {
        public string DefaultDatabase { get; private set; }

        public object Create(object parent, object configContext, XmlNode section)
        {
            XmlAttribute attribute = section.Attributes["defaultDatabase"];
            return new DataConfiguration { DefaultDatabase = attribute == null ? null : attribute.Value };
        }
    }

    public class Database
    {
        private readonly string connectionString;
        private readonly DbProviderFactory factory;

        public Database(string connectionString, DbProviderFactory factory)
        {
            this.connectionString = connectionString;
            this.factory = factory;
        }

        /// <summary>
        /// Unlike Enterprise Library, which rejects a null or empty procedure name with an
        /// ArgumentException, this stub accepts any name without a check.
        /// </summary>
        public DbCommand GetStoredProcCommand(string storedProcedureName)
        {
            DbCommand command = factory.CreateCommand();
            command.CommandType = CommandType.StoredProcedure;
            command.CommandText = storedProcedureName;
            return command;
        }

        public DbCommand GetSqlStringCommand(string query)
        {
            DbCommand command = factory.CreateCommand();
            command.CommandType = CommandType.Text;
            command.CommandText = query;
            return command;
        }

        public void AddInParameter(DbCommand command, string name, DbType dbType, object value)
        {
            AddParameter(command, name, dbType, 0, ParameterDirection.Input, value);
        }

        public void AddOutParameter(DbCommand command, string name, DbType dbType, int size)
        {
            AddParameter(command, name, dbType, size, ParameterDirection.Output, DBNull.Value);
        }

        private void AddParameter(DbCommand command, string name, DbType dbType, int size, ParameterDirection direction, object value)
        {
            DbParameter parameter = command.CreateParameter();
            parameter.ParameterName = name;
            parameter.DbType = dbType;
            parameter.Size = size;
            parameter.Direction = direction;
            parameter.Value = value ?? DBNull.Value;
            command.Parameters.Add(parameter);
        }

        public DataSet ExecuteDataSet(DbCommand command)
        {
            using (DbConnection connection = OpenConnection(command))
            using (DbDataAdapter adapter = factory.CreateDataAdapter())
            {
                adapter.SelectCommand = command;
                DataSet dataSet = new DataSet();
                adapter.Fill(dataSet);
                return dataSet;
            }
        }

        public int ExecuteNonQuery(DbCommand command)
        {
            using (OpenConnection(command))
            {
                return command.ExecuteNonQuery();
            }
        }

        private DbConnection OpenConnection(DbCommand command)
        {
            DbConnection connection = factory.CreateConnection();
            connection.ConnectionString = connectionString;
            connection.Open();
            command.Connection = connection;
            return connection;
        }
    }
}
