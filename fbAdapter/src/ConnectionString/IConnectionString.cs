/*
 * Declares how a DSN turns into a database filename or a connection string.
 */
namespace fbAdapter.ConnectionString
{
    public interface IConnectionString
    {
        string GetDatabaseFDBFilename(string dsn);
        string GetFromDSN(string dsn, string username = "<username>", string password = "<password>");
    }
}
