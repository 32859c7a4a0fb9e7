// Stand-in for SQL Server Compact's SqlCeCommand: the SQL CE text of CommandText is turned into SQLite's
// dialect (Dialect.cs) and run on the connection's SQLite database. Parameters that the SQL does not name
// are left out, as SQL CE does; readers hold their rows, so several may be open on one connection.
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SQLite;

namespace System.Data.SqlServerCe
{
    public sealed partial class SqlCeCommand : DbCommand
    {
        private readonly SqlCeParameterCollection parameters = new SqlCeParameterCollection();
        private string commandText = "";

        public SqlCeCommand() { }
        public SqlCeCommand(string commandText) { CommandText = commandText; }
        public SqlCeCommand(string commandText, SqlCeConnection connection) { CommandText = commandText; Connection = connection; }
        public SqlCeCommand(string commandText, SqlCeConnection connection, SqlCeTransaction transaction)
            : this(commandText, connection) { Transaction = transaction; }

        public override string CommandText { get { return commandText; } set { commandText = value ?? ""; } }
        public override int CommandTimeout { get; set; }
        /// <summary>
        /// CommandType is stored but never read, so the text is always run as SQL; SqlCeCommand
        /// also supports CommandType.TableDirect, where the text names a table.
        /// </summary>
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        public new SqlCeConnection Connection { get; set; }
        public new SqlCeTransaction Transaction { get; set; }
        public new SqlCeParameterCollection Parameters { get { return parameters; } }

        protected override DbConnection DbConnection { get { return Connection; } set { Connection = (SqlCeConnection)value; } }
        protected override DbTransaction DbTransaction { get { return Transaction; } set { Transaction = (SqlCeTransaction)value; } }
        protected override DbParameterCollection DbParameterCollection { get { return parameters; } }

        public override void Cancel() { }
        /// <summary>
        /// Does nothing here, while SqlCeCommand creates a compiled version of the command on the
        /// data source.
        /// </summary>
        public override void Prepare() { }
        public new SqlCeParameter CreateParameter() { return new SqlCeParameter(); }
        protected override DbParameter CreateDbParameter() { return CreateParameter(); }

        /// <summary>A SQLite command holding the translated SQL with the parameters it names.</summary>
        private SQLiteCommand Build()
        {
            if (Connection == null || Connection.Inner == null || Connection.State != ConnectionState.Open)
                throw new InvalidOperationException("The connection is not open.");
            List<string> markers;
            string sql = Dialect.Translate(commandText, out markers);
            var cmd = new SQLiteCommand(sql, Connection.Inner);
            if (Transaction != null) cmd.Transaction = Transaction.Inner;
            int positional = 0;
            foreach (string m in markers)
            {
                SqlCeParameter p;
                if (m == "?")
                {
                    if (positional >= parameters.Count) throw new SqlCeException("A parameter is missing. [ Parameter ordinal = " + (positional + 1) + " ]");
                    p = parameters[positional];
                    cmd.Parameters.AddWithValue("@p" + (++positional), Dialect.ToSqlite(p.Value));
                    continue;
                }
                int i = parameters.IndexOf(m);
                if (i < 0) throw new SqlCeException("The parameter is not found. [ Parameter name = " + m + " ]");
                p = parameters[i];
                cmd.Parameters.AddWithValue("@" + m, Dialect.ToSqlite(p.Value));
            }
            return cmd;
        }

        public override int ExecuteNonQuery()
        {
            using (SQLiteCommand cmd = Build())
            {
                try { return cmd.ExecuteNonQuery(); }
                catch (SQLiteException e) { throw new SqlCeException(e.Message, e); }
            }
        }

        public override object ExecuteScalar()
        {
            using (SqlCeDataReader r = ExecuteReader())
                return r.Read() && r.FieldCount > 0 ? r.GetValue(0) : null;
        }

        public new SqlCeDataReader ExecuteReader() { return ExecuteReader(CommandBehavior.Default); }
        /// <summary>
        /// The behavior argument is ignored, so flags such as CloseConnection, which SqlCeCommand
        /// honors, have no effect here.
        /// </summary>
        public new SqlCeDataReader ExecuteReader(CommandBehavior behavior)
        {
            using (SQLiteCommand cmd = Build())
            {
                try
                {
                    using (SQLiteDataReader r = cmd.ExecuteReader())
                        return new SqlCeDataReader(r);
                }
                catch (SQLiteException e) { throw new SqlCeException(e.Message, e); }
            }
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) { return ExecuteReader(behavior); }
    }
}
