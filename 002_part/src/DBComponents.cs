using System.Configuration;
using System.Data;
using System.Data.Common;

/// <summary>
/// The login page's database access, through the provider and connection string "WPT" in the
/// configuration.
/// </summary>
public class DBComponents
{
    /// <summary>
    /// Returns the users (UserName, UserType) whose name and password match.
    /// </summary>
    public DataTable VerifyLoginData(string UserName, string Password)
    {
        ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings["WPT"];
        DbProviderFactory factory = DbProviderFactories.GetFactory(settings.ProviderName);
        using (DbConnection connection = factory.CreateConnection())
        using (DbCommand command = connection.CreateCommand())
        {
            connection.ConnectionString = settings.ConnectionString;
            command.CommandText = "SELECT UserName, UserType FROM WPT_Users WHERE UserName = @UserName AND Password = @Password";
            AddParameter(command, "@UserName", UserName);
            AddParameter(command, "@Password", Password);
            DbDataAdapter adapter = factory.CreateDataAdapter();
            adapter.SelectCommand = command;
            DataTable table = new DataTable();
            adapter.Fill(table);
            return table;
        }
    }

    private static void AddParameter(DbCommand command, string name, string value)
    {
        DbParameter parameter = command.CreateParameter();
        parameter.ParameterName = name;
        parameter.Value = value;
        command.Parameters.Add(parameter);
    }
}
