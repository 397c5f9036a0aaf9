using Belsatra.Model;
using System;
using System.Data.SqlClient;

namespace Belsatra
{
    /// <summary>
    /// Validation depends on REP_RECORD_NO: zero means insert, a positive value means update.
    /// </summary>
    public class WEB_CUSTOMER_DESCRIPTION : IExtend
    {
        private int _rEP_RECORD_NO;
        private string _tABLE_LINK;
        private string _tABLE_NAME;
        private string _lANGUAGE_CODE;
        private string _dESCRIPTION;
        private short _wEB_STATUS;
        private short _iS_DELETED;

        /// <summary>
        /// Starts unmodified, so ValidateUpdate returns false until a caller sets IsModified.
        /// </summary>
        public WEB_CUSTOMER_DESCRIPTION()
        { IsModified = false; }

        #region Interface implementetions for WEB_CUSTOMER_DESCRIPTION

        public bool IsModified { get; set; }

        public Belsatra.Model.Database Database { get; set; }

        /// <summary>
        /// Validate data object for Update method.
        /// Checks also by the IsModified flag.
        /// </summary>
        /// <returns></returns>
        public bool ValidateUpdate()
        {
            // Returns false rather than throwing: an unchanged record is skipped, and a zero key
            // means the row has no database identity yet, so only a modified, stored and valid
            // record is updated.
            if (!IsModified || REP_RECORD_NO == 0 || !Validate()) // !IsModified is important
                return false;
            return true;
        }

        /// <summary>
        /// Validate data object for Insert method.
        /// Checks also by the PK field and throws an exception.
        /// </summary>
        public bool ValidateInsert()
        {
            // A zero key marks a new record; only then is an insert considered, and invalid fields
            // throw instead of returning false.
            if (REP_RECORD_NO == 0)
            {
                if (Validate())
                    return true;
                throw new Exception("Some fields are incorrect, can't insert WEB_CUSTOMER_DESCRIPTION object.");
            }
            return false; // valid if PK is filled (already exists in database)
        }

        /// <summary>
        /// Validate data object for both Update method and Insert method.
        /// </summary>
        public bool Validate()
        {
            // Negative keys are always rejected, while zero passes so new records can validate
            // before insert. TABLE_LINK and DESCRIPTION are not checked and may be null or empty.
            if (REP_RECORD_NO < 0 || String.IsNullOrWhiteSpace(TABLE_NAME) || String.IsNullOrWhiteSpace(LANGUAGE_CODE))
                return false;
            return true;
        }

        #endregion

        public virtual int REP_RECORD_NO
        {
            get { return this._rEP_RECORD_NO; }
            set { this._rEP_RECORD_NO = value; }
        }

        public virtual string TABLE_LINK
        {
            get { return this._tABLE_LINK; }
            set { this._tABLE_LINK = value; }
        }

        public virtual string TABLE_NAME
        {
            get { return this._tABLE_NAME; }
            set { this._tABLE_NAME = value; }
        }

        public virtual string LANGUAGE_CODE
        {
            get { return this._lANGUAGE_CODE; }
            set { this._lANGUAGE_CODE = value; }
        }

        public virtual string DESCRIPTION
        {
            get { return this._dESCRIPTION; }
            set { this._dESCRIPTION = value; }
        }

        public virtual short WEB_STATUS
        {
            get { return this._wEB_STATUS; }
            set { this._wEB_STATUS = value; }
        }

        public virtual short IS_DELETED
        {
            get { return this._iS_DELETED; }
            set { this._iS_DELETED = value; }
        }
    }
}
