/*
 * Stand-in for SQL Server, which can't be had here: an ADO.NET provider, picked by App.config's
 * connection string provider name, that hands LINQ to SQL's statements to PostgreSQL through
 * Npgsql after rewriting the T-SQL forms LINQ to SQL emits for this program's queries and saves:
 * [bracketed] names, SELECT TOP (n), the SCOPE_IDENTITY() read after an insert, and bool literals
 * 1 and 0 in update and delete checks.
 */
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;
using Npgsql;

namespace SqlServerStandIn
{
    public sealed class StandInFactory : DbProviderFactory
    {
        public static readonly StandInFactory Instance = new StandInFactory();
        public override DbConnection CreateConnection() => new StandInConnection();
        public override DbCommand CreateCommand() => new StandInCommand();
        public override DbParameter CreateParameter() => new NpgsqlParameter();
    }

    public static class TSql
    {
        static readonly Regex Top = new Regex(@"^SELECT TOP \((\d+)\) (.*)$", RegexOptions.Singleline);
        static readonly Regex Identity = new Regex(@"\s*SELECT CONVERT\(Int,SCOPE_IDENTITY\(\)\) AS \[value\]");
        static readonly Regex BoolLiteral = new Regex(@"(\[\w+\]) = ([01])\b");
        static readonly Regex Bracketed = new Regex(@"\[([^\]]+)\]");

        /// <summary>Rewrites one LINQ to SQL command text into PostgreSQL's dialect.</summary>
        public static string ToPostgres(string sql)
        {
            sql = Identity.Replace(sql, ";\nSELECT CAST(lastval() AS int) AS [value]");
            sql = BoolLiteral.Replace(sql, m => m.Groups[1].Value + (m.Groups[2].Value == "1" ? " = true" : " = false"));
            sql = Top.Replace(sql, "SELECT $2 LIMIT $1");
            return Bracketed.Replace(sql, "\"$1\"");
        }
    }

    public sealed class StandInConnection : DbConnection
    {
        internal readonly NpgsqlConnection Inner = new NpgsqlConnection();

        public override string ConnectionString { get => Inner.ConnectionString; set => Inner.ConnectionString = value; }
        public override string Database => Inner.Database;
        public override string DataSource => Inner.DataSource;
        public override string ServerVersion => Inner.ServerVersion;
        public override ConnectionState State => Inner.State;
        public override void ChangeDatabase(string databaseName) => Inner.ChangeDatabase(databaseName);
        public override void Open() => Inner.Open();
        public override void Close() => Inner.Close();
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
            => new StandInTransaction(this, Inner.BeginTransaction(isolationLevel));
        protected override DbCommand CreateDbCommand() => new StandInCommand { Connection = this };

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Inner.Dispose();
            base.Dispose(disposing);
        }
    }

    public sealed class StandInTransaction : DbTransaction
    {
        readonly StandInConnection connection;
        internal readonly NpgsqlTransaction Inner;

        internal StandInTransaction(StandInConnection connection, NpgsqlTransaction inner)
        {
            this.connection = connection;
            Inner = inner;
        }

        protected override DbConnection DbConnection => connection;
        public override IsolationLevel IsolationLevel => Inner.IsolationLevel;
        public override void Commit() => Inner.Commit();
        public override void Rollback() => Inner.Rollback();
    }

    public sealed class StandInCommand : DbCommand
    {
        readonly NpgsqlCommand inner = new NpgsqlCommand();

        public override string CommandText { get; set; }
        public override int CommandTimeout { get => inner.CommandTimeout; set => inner.CommandTimeout = value; }
        public override CommandType CommandType { get => inner.CommandType; set => inner.CommandType = value; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get => inner.UpdatedRowSource; set => inner.UpdatedRowSource = value; }
        protected override DbConnection DbConnection { get; set; }
        protected override DbTransaction DbTransaction { get; set; }
        protected override DbParameterCollection DbParameterCollection => inner.Parameters;
        protected override DbParameter CreateDbParameter() => inner.CreateParameter();
        public override void Cancel() => inner.Cancel();
        public override void Prepare() { }

        /// <summary>
        /// Hands the rewritten text, connection and transaction to Npgsql. LINQ to SQL gives every
        /// string parameter a Size of 4000, which Npgsql would cut text to, so sizes are dropped.
        /// </summary>
        NpgsqlCommand Ready()
        {
            inner.CommandText = TSql.ToPostgres(CommandText);
            inner.Connection = ((StandInConnection)Connection).Inner;
            inner.Transaction = (Transaction as StandInTransaction)?.Inner;
            foreach (NpgsqlParameter parameter in inner.Parameters)
                parameter.Size = 0;
            return inner;
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) => Ready().ExecuteReader(behavior);
        public override int ExecuteNonQuery() => Ready().ExecuteNonQuery();
        public override object ExecuteScalar() => Ready().ExecuteScalar();
    }
}
