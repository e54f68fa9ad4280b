/*
 * Stand-in for SQL Server (stubs/database): the connection NHibernate's schema tool (hbm2ddl update) gets from
 * SqlServerFormConnectionProvider. It passes everything to the Npgsql connection and only rewrites the SQL Server
 * column type the maps name themselves, varchar(MAX), into PostgreSQL's text, so every mapped table is created.
 */
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;

namespace Rennerio.Acesso.Database.Stub
{
    public class SchemaConnection : DbConnection
    {
        readonly DbConnection conexao;
        public SchemaConnection(DbConnection conexao) { this.conexao = conexao; }

        public override string ConnectionString { get => conexao.ConnectionString; set => conexao.ConnectionString = value; }
        public override string Database => conexao.Database;
        public override string DataSource => conexao.DataSource;
        public override string ServerVersion => conexao.ServerVersion;
        public override ConnectionState State => conexao.State;
        public override void ChangeDatabase(string databaseName) => conexao.ChangeDatabase(databaseName);
        public override void Close() => conexao.Close();
        public override void Open() => conexao.Open();
        public override DataTable GetSchema() => conexao.GetSchema();
        public override DataTable GetSchema(string collectionName) => conexao.GetSchema(collectionName);
        public override DataTable GetSchema(string collectionName, string[] restrictionValues) => conexao.GetSchema(collectionName, restrictionValues);
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) => conexao.BeginTransaction(isolationLevel);
        protected override DbCommand CreateDbCommand() => new SchemaCommand(conexao.CreateCommand());
        protected override void Dispose(bool disposing) { if (disposing) conexao.Dispose(); base.Dispose(disposing); }

        class SchemaCommand : DbCommand
        {
            static readonly Regex varcharMax = new Regex(@"\bn?varchar\s*\(\s*max\s*\)", RegexOptions.IgnoreCase);
            readonly DbCommand comando;
            public SchemaCommand(DbCommand comando) { this.comando = comando; }

            /// <summary>
            /// Unlike the wrapped command, which runs its text as given, this setter rewrites each
            /// varchar(max) or nvarchar(max), in any case and spacing, to text; for example
            /// "NVARCHAR( MAX ) NULL" is stored as "text NULL".
            /// </summary>
            public override string CommandText { get => comando.CommandText; set => comando.CommandText = value == null ? null : varcharMax.Replace(value, "text"); }
            public override int CommandTimeout { get => comando.CommandTimeout; set => comando.CommandTimeout = value; }
            public override CommandType CommandType { get => comando.CommandType; set => comando.CommandType = value; }
            public override bool DesignTimeVisible { get => comando.DesignTimeVisible; set => comando.DesignTimeVisible = value; }
            public override UpdateRowSource UpdatedRowSource { get => comando.UpdatedRowSource; set => comando.UpdatedRowSource = value; }
            /// <summary>
            /// The getter returns the inner connection, not the SchemaConnection that was set,
            /// because the setter unwraps it so the wrapped command receives a connection of its
            /// own provider.
            /// </summary>
            protected override DbConnection DbConnection { get => comando.Connection; set => comando.Connection = value is SchemaConnection s ? s.conexao : value; }
            protected override DbParameterCollection DbParameterCollection => comando.Parameters;
            protected override DbTransaction DbTransaction { get => comando.Transaction; set => comando.Transaction = value; }
            public override void Cancel() => comando.Cancel();
            public override int ExecuteNonQuery() => comando.ExecuteNonQuery();
            public override object ExecuteScalar() => comando.ExecuteScalar();
            public override void Prepare() => comando.Prepare();
            protected override DbParameter CreateDbParameter() => comando.CreateParameter();
            protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) => comando.ExecuteReader(behavior);
            protected override void Dispose(bool disposing) { if (disposing) comando.Dispose(); base.Dispose(disposing); }
        }
    }
}
