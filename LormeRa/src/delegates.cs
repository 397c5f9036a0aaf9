/*
 * Declares a callback type, nested in Delegates, that takes a data source name, user name,
 * password and a ConfigurationDatabaseLog.
 */
using System.Runtime.CompilerServices;

namespace LormeRa
{
    public class Delegates
    {
        #region Delegates

        public delegate void DatabaseCallback(
            string dsn,
            string username,
            string password, ConfigurationDatabaseLog configDatabase);
        #endregion
    } // end of Delegates
}
