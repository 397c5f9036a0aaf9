/*
 * Holds one line record mapped through Telerik OpenAccess, plus checks that stamp audit times
 * before it is saved. ValidateInsert and ValidateUpdate first test RECORD_NO and IsModified, then
 * both call Validate. Validate rejects negative record numbers, fills CREATED_DATE and
 * CREATED_TIME from the database server clock when they are unset, and refreshes UPDATE_DATE and
 * UPDATE_TIME when IsModified is true. Database must be assigned before validation, or the clock
 * calls throw and are swallowed.
 */
using System;
using System.Collections.Generic;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using System.Data.SqlClient;

namespace Belsatra
{
	#region MASTER_LINE

	
	public class MASTER_LINE : IExtend
	{
        public MASTER_LINE()
        {
            // IsModified starts false, so a fresh object fails ValidateUpdate until a caller sets
            // it to true, because nothing in this class does.
            IsModified = false;
        }

		/// <summary>
		/// This property is used to test if any property of the object is modified.
		/// </summary>
        public bool IsModified { get; set; }
        /// <summary>
        /// Validate reads the server clock from Database and uses it for nothing else.
        /// </summary>
        public Model.Database Database { get; set; }
		/// <summary>
		/// This methode is used to validate the object before inserting or updating.
		/// </summary>
        public bool Validate()
        {
            // Only negative numbers fail here, while zero passes so that new records can still
            // validate.
            if (this.RECORD_NO < 0) return false;
            if (!this.CREATED_DATE.HasValue)
            {
                try
                {
                    // The same server value goes into both the date and the time field. Any
                    // exception, including one from a null Database, is swallowed, so both fields
                    // stay null and Validate still returns true.
                    System.DateTime serverDateTime = Database.GetDBServerDateTime();
                    this.CREATED_DATE = serverDateTime;
                    this.CREATED_TIME = serverDateTime;
                }
                catch
                {
                }
            }
            try
            {
                // The update stamp also applies during an insert when IsModified is true, so such
                // a record gets both created and updated stamps.
                if (IsModified)
                {
                    System.DateTime serverDateTime = Database.GetDBServerDateTime();
                    this.UPDATE_DATE = serverDateTime;
                    this.UPDATE_TIME = serverDateTime;
                }
            }
            catch
            {
            }
            return true;
        }
        public bool ValidateUpdate()
        {
            // ValidateUpdate needs IsModified true and a nonzero RECORD_NO. For example, RECORD_NO
            // 5 with IsModified false returns false before any stamping.
            if (!(this.IsModified && this.RECORD_NO != 0)) return false;
            else if (Validate())
                return true;
            else
                return false;
        }
        public bool ValidateInsert()
        {
            // ValidateInsert needs RECORD_NO to be exactly 0, so a negative value is rejected here
            // before Validate runs.
            if (this.RECORD_NO != 0) return false;
            else if (Validate())
                return true;
            else return false;
        }

        #region Properties

        public virtual int RECORD_NO { get; set; }

        public virtual System.Nullable<int> MASTER_CODE { get; set; }

        public virtual System.Nullable<int> ITEM_NUMBER { get; set; }

        public virtual System.Nullable<System.DateTime> POSTED_DATE { get; set; }

        public virtual System.Nullable<System.DateTime> POSTED_TIME { get; set; }

        public virtual System.Nullable<short> PARENT_TYPE { get; set; }

        public virtual string PARENT_LINK { get; set; }

        public virtual System.Nullable<char> SUB_FOLIO { get; set; }

        public virtual System.Nullable<int> GL_ACCOUNT_CODE { get; set; }

        public virtual System.Nullable<decimal> AMOUNT { get; set; }

        public virtual System.Nullable<short> IS_VOIDED { get; set; }

        public virtual System.Nullable<short> SHIFT { get; set; }

        public virtual System.Nullable<short> DRAWER { get; set; }

        public virtual string APPROVAL_INFORMATION { get; set; }

        public virtual System.Nullable<System.DateTime> UPDATE_DATE { get; set; }

        public virtual System.Nullable<System.DateTime> UPDATE_TIME { get; set; }

        public virtual System.Nullable<int> UPDATE_BY { get; set; }

        public virtual System.Nullable<System.DateTime> CREATED_DATE { get; set; }

        public virtual System.Nullable<System.DateTime> CREATED_TIME { get; set; }

        public virtual System.Nullable<int> CREATED_BY { get; set; }

        public virtual System.Nullable<int> FOLIO_CODE { get; set; }

        public virtual System.Nullable<int> PARENT_VOIDED { get; set; }

        public virtual System.Nullable<int> CONTACT_CODE { get; set; }

        public virtual System.Nullable<int> TRANSACTION_CODE { get; set; }

        public virtual System.Nullable<System.DateTime> CHARGED_DATE { get; set; }

        public virtual string INVENTORY_CODE { get; set; }

        public virtual System.Nullable<decimal> QTE { get; set; }

        public virtual string ROOM_NUMBER { get; set; }

        /// <summary>
        /// ENTRY_TYPE and CHARGE_TYPE are not nullable, so when unset they hold the default values
        /// '\0' and 0 rather than null.
        /// </summary>
        public virtual char ENTRY_TYPE { get; set; }

        public virtual int CHARGE_TYPE { get; set; }

        public virtual System.Nullable<int> TAX_CLASS_RECORD_NO { get; set; }

        public virtual System.Nullable<decimal> TAX_AMOUNT_5 { get; set; }

        public virtual System.Nullable<decimal> TAX_AMOUNT_4 { get; set; }

        public virtual System.Nullable<decimal> TAX_AMOUNT_3 { get; set; }

        public virtual System.Nullable<decimal> TAX_AMOUNT_2 { get; set; }

        public virtual System.Nullable<decimal> TAX_AMOUNT_1 { get; set; }

        public virtual TAX_CLAss TAX_CLAss { get; set; }

        private IList<TAX_MASTER_LINE> _tAX_MASTER_LINEs = new List<TAX_MASTER_LINE>();
        /// <summary>
        /// The getter returns the list created with the object and has no setter, so callers add or
        /// remove items on this one list.
        /// </summary>
        public virtual IList<TAX_MASTER_LINE> TAX_MASTER_LINEs { get { return _tAX_MASTER_LINEs; } }

        #endregion

    }

	#endregion

}
