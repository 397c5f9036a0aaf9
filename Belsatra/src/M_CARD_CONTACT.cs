/*
 * Holds one record that links a contact code to a card record number, with created and updated
 * stamps, and decides whether it may be inserted or updated. Validate holds the field rules.
 * ValidateInsert needs a zero key, runs Validate, then takes a new key from the Database property.
 * ValidateUpdate needs a nonzero key and IsModified set by a caller, since the property setters
 * here never change that flag.
 */
using System;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;

namespace Belsatra
{
    /// <summary>
    ///	M_CARD_CONTACT class
    /// </summary>
    public class M_CARD_CONTACT : IExtend
    {
        /// <summary>
        /// Primary key: zero means not yet inserted, and ValidateInsert fills it in.
        /// </summary>
        private int _mCC_RECORD_NO;
        private int _cONTACT_CODE;
        private int _mC_RECORD_NO;
        private DateTime? _cREATED_DATE;
        private DateTime? _cREATED_TIME;
        private int _cREATED_BY;
        private DateTime? _uPDATED_DATE;
        private DateTime? _uPDATED_TIME;
        private int _uPDATED_BY;
	
        // Public Constructor
        public M_CARD_CONTACT()
        {
            // A new object starts unmodified, so ValidateUpdate rejects it until a caller sets
            // IsModified.
            IsModified = false;
        }

        #region IsModified

        public bool IsModified { get; set; }

        #endregion IsModified


		#region Validation
		
		/// <summary>
		/// Must be assigned before ValidateInsert runs, because that method calls GetNextId on it.
		/// </summary>
		public Model.Database Database { get; set; }
		
        /// <summary>
        /// A zero key passes here, so insert validation can run before a key is assigned.
        /// </summary>
        public bool Validate()
        {
            // Auto-generated rules
            if (this.MCC_RECORD_NO < 0)
                return false;            
            // Only zero is rejected for the two reference fields; negative values pass.
            if (this.CONTACT_CODE == 0)
                return false;            
            if (this.MC_RECORD_NO == 0)
                return false;
            return true;
        }
        
        
        public bool ValidateUpdate()
        {
            // Both a key and the modified flag are needed, so an object that was never inserted or
            // never changed fails before the field rules run.
            if (!this.IsModified || this.MCC_RECORD_NO==0)
				return false;
            if(!this.Validate())
				return false;
            return true;
        }
        
        
        /// <summary>
        /// With a key of 0, contact 5 and card 7, the fields pass, a key such as 42 is assigned and
        /// true is returned; a second call then sees 42 and returns false without throwing.
        /// </summary>
        public bool ValidateInsert()
        {
            // Primary key must be 0
            if (this.MCC_RECORD_NO == 0)
            {
                // Validate object
                if (this.Validate())
                {
                    // Runs only after Validate succeeds, so no key is drawn for an object with bad
                    // fields.
                    this.MCC_RECORD_NO = this.Database.GetNextId("last_m_card_contact");
                    if (this.MCC_RECORD_NO == 0)
                        throw new Exception("Can't get the next Id error, can't insert M_CARD_CONTACT object.");

                    return true;
                }
                else
                    throw new Exception("Some fields are incorrect, can't insert M_CARD_CONTACT object.");
            }
            else
                return false;
        }
        #endregion Validation

        #region Properties

        public virtual int MCC_RECORD_NO
        {
            get { return this._mCC_RECORD_NO; }
            set { this._mCC_RECORD_NO = value; }
        }

        public virtual int CONTACT_CODE
        {
            get { return this._cONTACT_CODE; }
            set { this._cONTACT_CODE = value; }
        }

        public virtual int MC_RECORD_NO
        {
            get { return this._mC_RECORD_NO; }
            set { this._mC_RECORD_NO = value; }
        }

        public virtual DateTime? CREATED_DATE
        {
            get { return this._cREATED_DATE; }
            set { this._cREATED_DATE = value; }
        }

        public virtual DateTime? CREATED_TIME
        {
            get { return this._cREATED_TIME; }
            set { this._cREATED_TIME = value; }
        }

        public virtual int CREATED_BY
        {
            get { return this._cREATED_BY; }
            set { this._cREATED_BY = value; }
        }

        public virtual DateTime? UPDATED_DATE
        {
            get { return this._uPDATED_DATE; }
            set { this._uPDATED_DATE = value; }
        }

        public virtual DateTime? UPDATED_TIME
        {
            get { return this._uPDATED_TIME; }
            set { this._uPDATED_TIME = value; }
        }

        public virtual int UPDATED_BY
        {
            get { return this._uPDATED_BY; }
            set { this._uPDATED_BY = value; }
        }

        #endregion Properties
    }
}
