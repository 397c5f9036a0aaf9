namespace LormeRa
{
    /// <summary>
    /// fbAdapter's DSN to connection string builder (GetFromDSN, GetFromDSNforODBC, GetDatabaseFDBFilename,
    /// StripInvalidCharacters) under LormeRa's name.
    /// </summary>
    public class ConnectionString : fbAdapter.ConnectionString.ConnectionString, IConnectionString
    {
        public ConnectionString(fbAdapter.ConnectionString.IRegistryManagement registryManagement) : base(registryManagement)
        {
        }
    }
}
