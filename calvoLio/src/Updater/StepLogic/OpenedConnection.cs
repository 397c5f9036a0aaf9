using System.Collections.Generic;
using hLibDB;
using hLibDB.Struct;

namespace calvoLio.Updater.StepLogic
{
  public static class OpenedConnection
  {
    /// <summary>
    ///   Get all opened connection on DB.
    /// </summary>
    /// <returns>List of connection parameters</returns>
    public static IList<OpenConnection> GetOpenedConnection()
    {
      // This throws when no DSN is selected, because GetCurrentDSN returns null.
      var db = new DataBase(Wizard.Instance.GetCurrentDSN().Database);
      return db.GetOpenedConnection();
    }

    public static void Cleanup(bool onError = false)
    {
      // Nothing to cleanup
    }
  }
}
