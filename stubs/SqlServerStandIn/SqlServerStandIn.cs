// Stand-in for SQL Server: an ADO.NET provider (DbProviderFactory) that hands the work to MariaDB
// through MySqlConnector. Configs name it by its provider name, "SqlServerStandIn", where a site
// with SQL Server names System.Data.SqlClient. Before a command runs, it rewrites the few T-SQL
// forms the project's SQL uses: [name], TOP n, ISNULL(a, b) and If [Not] Exists (...) statement
// [Else statement].
using System;
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;
using MySqlConnector;

namespace SqlServerStandIn
{
    public sealed class SqlServerStandInFactory : DbProviderFactory
    {
        public static readonly SqlServerStandInFactory Instance = new SqlServerStandInFactory();

        public override DbConnection CreateConnection() { return new StandInConnection(); }
        public override DbCommand CreateCommand() { return new StandInCommand(); }
        public override DbParameter CreateParameter() { return new MySqlParameter(); }
        public override DbDataAdapter CreateDataAdapter() { return new StandInDataAdapter(); }
        public override DbConnectionStringBuilder CreateConnectionStringBuilder() { return new MySqlConnectionStringBuilder(); }
    }

    public sealed class StandInDataAdapter : DbDataAdapter
    {
    }

    public sealed class StandInConnection : DbConnection
    {
        internal readonly MySqlConnection Inner = new MySqlConnection();

        public override string ConnectionString { get { return Inner.ConnectionString; } set { Inner.ConnectionString = value; } }
        public override string Database { get { return Inner.Database; } }
        public override string DataSource { get { return Inner.DataSource; } }
        public override string ServerVersion { get { return Inner.ServerVersion; } }
        public override ConnectionState State { get { return Inner.State; } }
        public override void ChangeDatabase(string databaseName) { Inner.ChangeDatabase(databaseName); }
        public override void Close() { Inner.Close(); }
        public override void Open() { Inner.Open(); }
        protected override DbProviderFactory DbProviderFactory { get { return SqlServerStandInFactory.Instance; } }
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) { return Inner.BeginTransaction(isolationLevel); }
        protected override DbCommand CreateDbCommand() { return new StandInCommand { Connection = this }; }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Inner.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    public sealed class StandInCommand : DbCommand
    {
        private readonly MySqlCommand inner = new MySqlCommand();
        private StandInConnection connection;
        private string commandText = "";

        public override string CommandText { get { return commandText; } set { commandText = value ?? ""; } }
        public override int CommandTimeout { get { return inner.CommandTimeout; } set { inner.CommandTimeout = value; } }
        public override CommandType CommandType { get { return inner.CommandType; } set { inner.CommandType = value; } }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get { return inner.UpdatedRowSource; } set { inner.UpdatedRowSource = value; } }
        protected override DbParameterCollection DbParameterCollection { get { return inner.Parameters; } }

        protected override DbConnection DbConnection
        {
            get { return connection; }
            set
            {
                connection = (StandInConnection)value;
                inner.Connection = connection == null ? null : connection.Inner;
            }
        }

        protected override DbTransaction DbTransaction
        {
            get { return inner.Transaction; }
            set { inner.Transaction = (MySqlTransaction)value; }
        }

        public override void Cancel() { inner.Cancel(); }
        /// <summary>
        /// Prepare does nothing here, unlike SqlCommand, which prepares the command on the server.
        /// </summary>
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() { return inner.CreateParameter(); }

        public override int ExecuteNonQuery()
        {
            Translate();
            return inner.ExecuteNonQuery();
        }

        public override object ExecuteScalar()
        {
            Translate();
            return inner.ExecuteScalar();
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            Translate();
            return inner.ExecuteReader(behavior);
        }

        /// <summary>
        /// Unlike SqlClient, which sends the text to SQL Server as written, this stub rewrites the
        /// text just before each execution. For text commands, only the forms TSql matches are
        /// changed, and any other T-SQL reaches MariaDB unchanged. For stored procedures, only the
        /// outer brackets are stripped from the name.
        /// </summary>
        private void Translate()
        {
            inner.CommandText = inner.CommandType == CommandType.StoredProcedure
                ? commandText.Trim().Trim('[', ']')
                : TSql.Rewrite(commandText);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                inner.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// Rewrites the T-SQL forms that the project's statements use into MariaDB's dialect.
    /// </summary>
    public static class TSql
    {
        private static readonly Regex Bracketed = new Regex(@"\[([^\[\]']+)\]");
        private static readonly Regex IsNull = new Regex(@"\bISNULL\s*\(", RegexOptions.IgnoreCase);
        private static readonly Regex Top = new Regex(@"\bSELECT\s+TOP\s*\(?\s*(\d+)\s*\)?\s+([^;]*)", RegexOptions.IgnoreCase);
        private static readonly Regex IfExists = new Regex(@"^\s*IF\s+(NOT\s+)?EXISTS\s*\(", RegexOptions.IgnoreCase);
        private static readonly Regex Else = new Regex(@"\s+ELSE\s+", RegexOptions.IgnoreCase);

        /// <summary>
        /// SQL Server accepts these forms as written, but MariaDB needs them rewritten. For
        /// example, SELECT TOP 5 a FROM t becomes SELECT a FROM t LIMIT 5. Likewise, IF NOT EXISTS
        /// (SELECT 1 FROM t) INSERT INTO t VALUES (1) ELSE UPDATE t SET a=1; becomes BEGIN NOT
        /// ATOMIC IF NOT EXISTS (SELECT 1 FROM t) THEN INSERT INTO t VALUES (1); ELSE UPDATE t SET
        /// a=1; END IF; END.
        /// </summary>
        public static string Rewrite(string sql)
        {
            sql = Bracketed.Replace(sql, "`$1`");
            sql = IsNull.Replace(sql, "IFNULL(");
            sql = Top.Replace(sql, "SELECT $2 LIMIT $1");
            Match m = IfExists.Match(sql);
            if (m.Success)
            {
                int close = MatchingParenthesis(sql, m.Length - 1);
                string condition = sql.Substring(m.Length - 1, close - m.Length + 2);
                // The first Else after the condition starts the other branch.
                string statement = Else.Replace(sql.Substring(close + 1).Trim().TrimEnd(';'), "; ELSE ", 1);
                sql = "BEGIN NOT ATOMIC IF " + m.Groups[1].Value + "EXISTS " + condition + " THEN " + statement + "; END IF; END";
            }
            return sql;
        }

        private static int MatchingParenthesis(string sql, int open)
        {
            int depth = 0;
            bool quoted = false;
            for (int i = open; i < sql.Length; i++)
            {
                char c = sql[i];
                if (c == '\'')
                {
                    quoted = !quoted;
                }
                else if (!quoted && c == '(')
                {
                    depth++;
                }
                else if (!quoted && c == ')' && --depth == 0)
                {
                    return i;
                }
            }
            throw new ArgumentException("Unbalanced parentheses in: " + sql);
        }
    }
}
