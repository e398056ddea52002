// Stands in for the SQL Server (Compact) ADO.NET provider the program's LINQ to SQL context used:
// a provider factory, connection, transaction and command that hand the work on to SQLite through
// Mono.Data.Sqlite, after SqlTranslator has turned the SQL Server SQL into SQLite SQL.
using System;
using System.Data;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace HCCalc.SqliteBridge
{
    /// <summary>
    /// Registered in App.config under DbProviderFactories (invariant "HCCalc.SqliteBridge").
    /// </summary>
    public sealed class BridgeFactory : DbProviderFactory
    {
        public static readonly BridgeFactory Instance = new BridgeFactory();

        public override DbConnection CreateConnection()
        {
            return new BridgeConnection();
        }
    }

    /// <summary>
    /// A SQLite connection that reports itself as SQL Server 2008, so LINQ to SQL writes Sql2008
    /// SQL, and as allowing several open readers, so LINQ does not copy readers into DataTables.
    /// "|DataDirectory|" in the Data Source is the AppDomain's "DataDirectory" data, or the
    /// program's directory when that is unset (Mono.Data.Sqlite's rule).
    /// </summary>
    public sealed class BridgeConnection : DbConnection
    {
        internal readonly SqliteConnection Inner = new SqliteConnection();
        private string connectionString = "";

        public override string ConnectionString
        {
            get
            {
                return connectionString.IndexOf("MultipleActiveResultSets", StringComparison.OrdinalIgnoreCase) < 0
                    ? connectionString + ";MultipleActiveResultSets=True" : connectionString;
            }
            set
            {
                connectionString = value ?? "";
                Inner.ConnectionString = connectionString;
            }
        }

        public override string Database { get { return Inner.Database; } }
        public override string DataSource { get { return Inner.DataSource; } }
        public override string ServerVersion { get { return "10.50.1600"; } }
        public override ConnectionState State { get { return Inner.State; } }

        public override void ChangeDatabase(string databaseName)
        {
            Inner.ChangeDatabase(databaseName);
        }

        public override void Open()
        {
            Inner.Open();
        }

        public override void Close()
        {
            Inner.Close();
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return new BridgeTransaction(this, Inner.BeginTransaction(isolationLevel));
        }

        protected override DbCommand CreateDbCommand()
        {
            return new BridgeCommand { Connection = this };
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Inner.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    public sealed class BridgeTransaction : DbTransaction
    {
        private readonly BridgeConnection connection;
        internal readonly SqliteTransaction Inner;

        internal BridgeTransaction(BridgeConnection connection, SqliteTransaction inner)
        {
            this.connection = connection;
            Inner = inner;
        }

        protected override DbConnection DbConnection { get { return connection; } }
        public override IsolationLevel IsolationLevel { get { return Inner.IsolationLevel; } }

        public override void Commit()
        {
            Inner.Commit();
        }

        public override void Rollback()
        {
            Inner.Rollback();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Inner.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// Translates its text at execution and runs it on the SQLite connection; readers come back
    /// fully read (BridgeDataReader), so a later command never meets an open reader.
    /// </summary>
    public sealed class BridgeCommand : DbCommand
    {
        private readonly SqliteCommand inner = new SqliteCommand();
        private BridgeConnection connection;
        private BridgeTransaction transaction;

        public override string CommandText { get; set; }
        public override int CommandTimeout { get { return inner.CommandTimeout; } set { inner.CommandTimeout = value; } }
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        protected override DbConnection DbConnection { get { return connection; } set { connection = (BridgeConnection)value; } }
        protected override DbParameterCollection DbParameterCollection { get { return inner.Parameters; } }
        protected override DbTransaction DbTransaction { get { return transaction; } set { transaction = (BridgeTransaction)value; } }

        public override void Cancel()
        {
            inner.Cancel();
        }

        public override void Prepare()
        {
        }

        protected override DbParameter CreateDbParameter()
        {
            return inner.CreateParameter();
        }

        public override int ExecuteNonQuery()
        {
            return Run(() => inner.ExecuteNonQuery());
        }

        public override object ExecuteScalar()
        {
            return Run(() => inner.ExecuteScalar());
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            return Run(() => new BridgeDataReader(inner.ExecuteReader()));
        }

        /// <summary>
        /// A missing table is reported in SQL Server Compact's words, which EURRepository's
        /// first-run check looks for.
        /// </summary>
        private T Run<T>(Func<T> execute)
        {
            inner.Connection = connection == null ? null : connection.Inner;
            inner.Transaction = transaction == null ? null : transaction.Inner;
            inner.CommandText = SqlTranslator.Translate(CommandText);
            try
            {
                return execute();
            }
            catch (SqliteException e) when (e.Message.Contains("no such table: "))
            {
                string table = e.Message.Substring(e.Message.IndexOf("no such table: ") + 15).Trim();
                throw new SqliteException("The specified table does not exist. [ " + table + " ]", e);
            }
        }
    }
}
