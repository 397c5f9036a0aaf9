/*
 * Holds a database path together with the data source name it came from.
 */
namespace ralroNor.Data
{
    public class DSNStruct
    {
        #region Public Properties
        public string Database { get; set; }
        public string DSN { get; set; }
        #endregion

        #region Constructor
        public DSNStruct(string database, string dsn)
        {
            Database = database;
            DSN = dsn;
        }
        #endregion
    }
}
