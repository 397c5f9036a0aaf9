/*
 * Commits pending changes through the object returned by M.obj().
 */
#region

using Database;
using M=Database.Database;

#endregion

namespace Traitement
{
    public static class Transaction
    {
        public static void SaveChanges()
        {
            M.obj().SaveChanges();
        }
    }
}
