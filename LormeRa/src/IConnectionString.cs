namespace LormeRa
{
    /// <summary>
    /// The connection strings that fbAdapter builds from a DSN, seen from LormeRa.
    /// </summary>
    public interface IConnectionString : fbAdapter.ConnectionString.IConnectionString
    {
    }
}
