// Stand-in for SQL Server Compact's SqlCeConnection: a connection to a .sdf file that is a SQLite database,
// opened through System.Data.SQLite. The path of "Data Source" may use '\' and any letter case; it is mapped
// to the file that exists on this machine. As on SQL CE, opening a file that does not exist fails.
using System.Data.Common;
using System.Data.SQLite;
using System.IO;

namespace System.Data.SqlServerCe
{
    public sealed partial class SqlCeConnection : DbConnection
    {
        private string connectionString = "";
        internal SQLiteConnection Inner;

        public SqlCeConnection() { }
        public SqlCeConnection(string connectionString) { this.connectionString = connectionString ?? ""; }

        public override string ConnectionString
        {
            get { return connectionString; }
            set { connectionString = value ?? ""; }
        }

        public override string Database { get { return ""; } }
        public override string DataSource { get { return FilePath(); } }
        public override string ServerVersion { get { return "3.5"; } }
        public override int ConnectionTimeout { get { return 0; } }

        public override ConnectionState State
        {
            get { return Inner == null ? ConnectionState.Closed : Inner.State; }
        }

        /// <summary>The file named by "Data Source", with '\' as '/' and each part found regardless of case.</summary>
        private string FilePath()
        {
            var b = new DbConnectionStringBuilder();
            b.ConnectionString = connectionString;
            object ds = null;
            if (!b.TryGetValue("Data Source", out ds)) b.TryGetValue("DataSource", out ds);
            string path = Convert.ToString(ds) ?? "";
            if (path.StartsWith("file:", StringComparison.OrdinalIgnoreCase)) path = new Uri(path).LocalPath;
            if (Path.DirectorySeparatorChar == '/') path = FindIgnoringCase(path.Replace('\\', '/'));
            return path;
        }

        private static string FindIgnoringCase(string path)
        {
            if (File.Exists(path) || Directory.Exists(path)) return path;
            string dir = Path.GetDirectoryName(path);
            string name = Path.GetFileName(path);
            if (string.IsNullOrEmpty(name)) return path;
            string parent = string.IsNullOrEmpty(dir) ? "." : FindIgnoringCase(dir);
            if (Directory.Exists(parent))
            {
                foreach (string e in Directory.GetFileSystemEntries(parent))
                    if (string.Equals(Path.GetFileName(e), name, StringComparison.OrdinalIgnoreCase))
                        return string.IsNullOrEmpty(dir) ? Path.GetFileName(e) : e;
            }
            return string.IsNullOrEmpty(dir) ? name : Path.Combine(parent, name);
        }

        public override void Open()
        {
            if (State == ConnectionState.Open) throw new InvalidOperationException("The connection is already open.");
            string path = FilePath();
            if (!File.Exists(path))
                throw new SqlCeException("The database file cannot be found. Check the path to the database. [ Data Source = " + path + " ]");
            // Only the data source is taken from ConnectionString; other keywords, such as
            // Password, which SqlCeConnection honors, are ignored here.
            var b = new SQLiteConnectionStringBuilder();
            b.DataSource = path;
            b.FailIfMissing = true;
            b.Pooling = false;
            b.DefaultTimeout = 30;
            Inner = new SQLiteConnection(b.ConnectionString);
            try
            {
                Inner.Open();
            }
            catch (SQLiteException e)
            {
                Inner.Dispose();
                Inner = null;
                throw new SqlCeException(e.Message, e);
            }
            Dialect.Bind(Inner);
        }

        /// <summary>
        /// No StateChange event is raised on Open or Close here, while SqlCeConnection raises one
        /// when its state changes.
        /// </summary>
        public override void Close()
        {
            if (Inner == null) return;
            Inner.Dispose();
            Inner = null;
        }

        public override void ChangeDatabase(string databaseName) { throw new NotSupportedException(); }

        public new SqlCeTransaction BeginTransaction() { return BeginTransaction(IsolationLevel.ReadCommitted); }
        public new SqlCeTransaction BeginTransaction(IsolationLevel isolationLevel) { return (SqlCeTransaction)BeginDbTransaction(isolationLevel); }

        /// <summary>
        /// The isolation level is ignored and SQLite's default transaction is begun, while
        /// SqlCeConnection honors the level it is given.
        /// </summary>
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            if (Inner == null) throw new InvalidOperationException("The connection is not open.");
            return new SqlCeTransaction(this, Inner.BeginTransaction());
        }

        public new SqlCeCommand CreateCommand() { return new SqlCeCommand("", this); }
        protected override DbCommand CreateDbCommand() { return CreateCommand(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Close();
            base.Dispose(disposing);
        }
    }
}
