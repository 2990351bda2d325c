// Stand-in for the Access database engine behind System.Data.OleDb (the members the program calls),
// doing the work through SQLite with Mono.Data.Sqlite. The file named by the connection string's
// Data Source is the database, and it must exist (ADOX.Catalog.Create makes it). The database
// password is not applied: the files are not encrypted. SQLite's errors come out as OleDbException.
using System.Data.Common;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public enum OleDbType
    {
        Integer = 3,
        VarChar = 200
    }

    public class OleDbException : DbException
    {
        public OleDbException(string message, Exception innerException) : base(message, innerException) { }
    }

    public class OleDbConnection
    {
        internal readonly SqliteConnection Sqlite;

        public OleDbConnection(string connectionString)
        {
            Sqlite = new SqliteConnection("Data Source=" + DataSource(connectionString) + ";FailIfMissing=True");
        }

        internal static string DataSource(string connectionString)
        {
            return Regex.Match(connectionString, "Data Source=([^;]*)", RegexOptions.IgnoreCase).Groups[1].Value;
        }

        internal static T Run<T>(Func<T> work)
        {
            try
            {
                return work();
            }
            catch (SqliteException exception)
            {
                throw new OleDbException(exception.Message, exception);
            }
        }

        public ConnectionState State { get { return Sqlite.State; } }

        public void Open() { Run(() => { Sqlite.Open(); return 0; }); }

        public void Close() { Sqlite.Close(); }
    }

    public class OleDbCommand
    {
        private readonly SqliteCommand sqlite;

        public OleDbCommand(string sql, OleDbConnection connection)
        {
            sqlite = new SqliteCommand(sql, connection.Sqlite);
            Parameters = new OleDbParameterCollection(sqlite.Parameters);
        }

        public CommandType CommandType { get; set; }

        public OleDbParameterCollection Parameters { get; }

        public int ExecuteNonQuery() { return OleDbConnection.Run(sqlite.ExecuteNonQuery); }
    }

    public class OleDbParameterCollection
    {
        private readonly SqliteParameterCollection sqlite;

        internal OleDbParameterCollection(SqliteParameterCollection parameters) { sqlite = parameters; }

        public DbParameter Add(string name, OleDbType type, int size)
        {
            return sqlite.Add(name, type == OleDbType.Integer ? DbType.Int32 : DbType.String, size);
        }
    }

    public class OleDbDataAdapter
    {
        private readonly SqliteDataAdapter sqlite;

        public OleDbDataAdapter(string sql, string connectionString)
        {
            sqlite = new SqliteDataAdapter(sql, new OleDbConnection(connectionString).Sqlite);
        }

        public int Fill(DataSet dataSet, string srcTable) { return OleDbConnection.Run(() => sqlite.Fill(dataSet, srcTable)); }
    }
}
