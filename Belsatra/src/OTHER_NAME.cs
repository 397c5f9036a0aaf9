/*
 * Holds one persistent record linking a master code, item number and contact code, with audit
 * fields, and checks it before saving. Validate holds the field rules shared by both save paths,
 * and ValidateUpdate and ValidateInsert each add the record state their path needs. ValidateInsert
 * assigns the key, so Database must be set first.
 */
using System;
using Telerik.OpenAccess;

namespace Belsatra
{
    public class OTHER_NAME : IExtend
    {
        #region Generated Persistent Code - Do not modify manually!

        #region Default Constructor
        public OTHER_NAME()
        {
            // A new object starts unmodified, so ValidateUpdate refuses it until IsModified is
            // set.
            this.IsModified = false;
        }
        #endregion

        #region Persistent Properties
        public virtual int RECORD_NO { get;set;}

        public virtual System.Nullable<int> MASTER_CODE { get;set;}

        public virtual System.Nullable<int> ITEM_NUMBER { get;set;}

        public virtual System.Nullable<int> CONTACT_CODE { get;set;}

        public virtual System.Nullable<char> SUB_FOLIO { get;set;}

        public virtual int MC_RECORD_NO { get;set;}

        public virtual System.Nullable<System.DateTime> UPDATE_DATE { get;set;}

        public virtual System.Nullable<System.DateTime> UPDATE_TIME { get;set;}

        public virtual System.Nullable<int> UPDATE_BY { get;set;}

        #endregion

        #region IExtend Members

        public bool IsModified { get; set; }

        public Belsatra.Model.Database Database { get; set; }
        #endregion

        #endregion

        #region NonPersistent Properties
        public bool Validate()
        {
            // SUB_FOLIO and the update fields are not checked; a null CONTACT_CODE gives false
            // even when every other value is zero or more.
            if ( RECORD_NO < 0 || !MASTER_CODE.HasValue || MASTER_CODE < 0 || !ITEM_NUMBER.HasValue || ITEM_NUMBER < 0 || !CONTACT_CODE.HasValue || CONTACT_CODE < 0 || MC_RECORD_NO < 0 )
                return false;

            return true;
        }

        public bool ValidateUpdate()
        {
            // A zero RECORD_NO means no key yet, so there is nothing to update.
            if (!IsModified || RECORD_NO == 0)
                return false;

            return Validate();
        }

        public bool ValidateInsert()
        {
            if (RECORD_NO != 0)
                return false;

            if (!Validate())
                return false;

            if (RECORD_NO == 0)
            {
                // Validation runs first, so a failing record takes no id from the counter.
                RECORD_NO = Database.GetNextId("last_other_names");
                // A zero id is raised as an exception rather than returned as false.
                if (RECORD_NO == 0)
                    throw new Exception("Some fields are incorrect, can't insert OTHER_NAMES object.");
            }

            return true;
        }
  
        #endregion

    }
}
