using System.Linq;
using Telerik.OpenAccess;

namespace Belsatra
{
    /// <summary>
    /// Persistent class mapped by the OpenAccess ORM; CONTACT_CODE and ITEM_NUMBER together form
    /// the key, so a contact can hold several USER_FIELD rows distinguished by item number.
    /// </summary>
    public class CONTACTS_USER_FIELD
    {
        //OpenAccess uses instances of the class ObjectId to uniquely identify persistent instances. You can access the value of the identifier by calling the method OpenAccessGetObjectId from an instance of IPersistenceManager. ObjectId encapsulates the primary key for this class.
        public virtual int CONTACT_CODE
        {
            get;
            set;
        }

        //OpenAccess uses instances of the class ObjectId to uniquely identify persistent instances. You can access the value of the identifier by calling the method OpenAccessGetObjectId from an instance of IPersistenceManager. ObjectId encapsulates the primary key for this class.
        public virtual int ITEM_NUMBER
        {
            get;
            set;
        }

        /// <summary>
        /// Only non-key member, so changing it never alters the record's identity.
        /// </summary>
        public virtual string USER_FIELD
        {
            get;
            set;
        }
    }
}
