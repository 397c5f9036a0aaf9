/*
 * Records one contact's membership in a mailing group, carrying both the numeric keys and the
 * linked CONTACT and MAILING_GROUP objects, plus optional creation audit values.
 */
namespace Belsatra
{
    public class MAILING_CONTACT_GROUP
    {
        public virtual int RECORD_NO {
            get;
            set;
        }

        public virtual int CONTACT_CODE {
            get;
            set;
        }

        public virtual int GROUP_ID {
            get;
            set;
        }

        public virtual System.Nullable<System.DateTime> CREATED_DATE {
            get;
            set;
        }

        /// <summary>
        /// Kept apart from CREATED_DATE; nothing in this class combines or fills either value.
        /// </summary>
        public virtual System.Nullable<System.DateTime> CREATED_TIME {
            get;
            set;
        }

        public virtual System.Nullable<int> CREATED_BY {
            get;
            set;
        }

        public virtual MAILING_GROUP MAILING_GROUP {
            get;
            set;
        }

        public virtual CONTACT CONTACT {
            get;
            set;
        }
    }
}
