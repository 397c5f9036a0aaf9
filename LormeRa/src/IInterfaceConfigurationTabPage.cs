namespace LormeRa
{
    /// <summary>
    /// A tab of the interface configuration window: the host passes the database, the language and the user on.
    /// </summary>
    public interface IInterfaceConfigurationTabPage
    {
        void SetParameters(string dsn, string language, bool isAllerelUser, int? inUserCode);
    }
}
