using System;
using System.Configuration;
using System.Data.Common;
using System.Diagnostics;
using System.IO;
using System.Net;

namespace WptTests
{
    /// <summary>
    /// What the tests of the web host's parts share: the checkout's folder, the host started when a
    /// page of it does not answer, and one statement on the test database.
    /// </summary>
    internal static class TestSite
    {
        public static readonly string Root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../.."));

        public static void EnsureWebHost(string page)
        {
            try
            {
                new WebClient().DownloadString("http://127.0.0.1:8080/" + page);
            }
            catch (WebException)
            {
                Process.Start(new ProcessStartInfo("bash", "scripts/web.sh start") { WorkingDirectory = Root, UseShellExecute = false }).WaitForExit();
            }
        }

        /// <summary>
        /// Runs the statements and returns the first column of the first row, or "".
        /// </summary>
        public static string Query(string sql)
        {
            ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings["WPT"];
            using (DbConnection connection = DbProviderFactories.GetFactory(settings.ProviderName).CreateConnection())
            {
                connection.ConnectionString = settings.ConnectionString;
                connection.Open();
                DbCommand command = connection.CreateCommand();
                command.CommandText = sql;
                return Convert.ToString(command.ExecuteScalar());
            }
        }
    }
}
