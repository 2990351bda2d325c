// Stand-in for ADOX (COM), which creates Access database files.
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
        public object Create(string connectionString) { throw new System.NotImplementedException(); }
    }
}
