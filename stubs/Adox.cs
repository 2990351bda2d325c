// Stand-in for ADOX (COM), which creates Access database files: Create makes an empty SQLite file
// at the connection string's Data Source (see OleDb.cs) and, as ADOX does, refuses one that exists.
namespace ADOX
{
    public interface _Catalog
    {
        object Create(string connectionString);
    }

    public interface Catalog : _Catalog
    {
    }

    public class CatalogClass : Catalog
    {
        public object Create(string connectionString)
        {
            string path = System.Data.OleDb.OleDbConnection.DataSource(connectionString);
            if (System.IO.File.Exists(path))
                throw new System.Runtime.InteropServices.COMException("Database already exists.");
            Mono.Data.Sqlite.SqliteConnection.CreateFile(path);
            return null;
        }
    }
}
