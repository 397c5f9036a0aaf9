/*
 * Fetches a contact's name for a contact code from the shared database object.
 */
namespace Traitement
{
    public static class Contact
    {
        public static string GetContactName(int contactCode)
        {
            return Database.Database.obj().GetContactName(contactCode);
        }
    }   
}
