/*
 * Holds one tax class record: a code, descriptions, update stamps and five child collections that
 * start empty and have no setters. IsModified starts false and is set by callers; ValidateUpdate
 * checks it before stamping UPDATE_DATE and UPDATE_TIME from the database server clock.
 * ValidateInsert and ValidateUpdate both rest on Validate, which requires only a non-empty CODE.
 */
using System;
using System.Collections.Generic;

namespace Belsatra
{
    public class TAX_CLAss : IExtend
    {
        private int _rECORD_NO;
        private string _cODE;
        private string _dESCRIPTION;
        private string _cUSTOMER_DESCRIPTION_1;
        private string _cUSTOMER_DESCRIPTION_2;
        private string _cUSTOMER_DESCRIPTION_3;
        private string _cUSTOMER_DESCRIPTION_4;
        private DateTime? _uPDATE_DATE;
        private DateTime? _uPDATE_TIME;
        private int? _uPDATE_BY;
        /// <summary>
        /// Each child list is created here and its property has only a getter, so callers add to or
        /// clear this same list instance rather than replacing it.
        /// </summary>
        private IList<MASTER_LINE> _mASTER_LINEs = new List<MASTER_LINE>();
        private IList<INVENTORY> _iNVENTORies = new List<INVENTORY>();
        private IList<CONTACTS_GUEST> _cONTACTS_GUESTs = new List<CONTACTS_GUEST>();
        private IList<TAX_CLASS_CFG> _tAX_CLASS_CFGs = new List<TAX_CLASS_CFG>();
        private IList<TRAVEL_AGENT> _tRAVEL_AGENTs = new List<TRAVEL_AGENT>();

        public TAX_CLAss()
        {
            // A new instance counts as unmodified, so ValidateUpdate returns false until a caller
            // sets IsModified to true.
            IsModified = false;
        }

        #region IExtend Members

        public bool IsModified { get; set; }
        public Belsatra.Model.Database Database { get; set; }

        public bool Validate()
        {
            // Both null and "" fail, but a CODE made only of spaces, such as " ", passes.
            if (string.IsNullOrEmpty(CODE)) return false;
            return true;
        }

        public bool ValidateUpdate()
        {
            // The CODE check repeats the rule in Validate, so the result depends on IsModified and
            // Validate alone.
            if (IsModified && !string.IsNullOrEmpty(CODE))
                if (Validate())
                {
                    // Database must be set before this call; if it is null or the server call
                    // throws, the exception is swallowed, the stamps keep their old values, and
                    // the method still returns true.
                    try
                    {
                        var dt = Database.GetDBServerDateTime();
                        // Both fields get the same DateTime value, which carries the date and the
                        // time together.
                        UPDATE_DATE = dt;
                        UPDATE_TIME = dt;
                    }
                    catch { }
                    return true;
                }
            return false;
        }
        public bool ValidateInsert()
        {
            // Unlike ValidateUpdate, this check ignores IsModified and sets no update stamps.
            if (!string.IsNullOrEmpty(CODE))
                if (Validate())
                    return true;
            return false;
        }

        #endregion

        public virtual int RECORD_NO
        {
            get { return _rECORD_NO; }
            set { _rECORD_NO = value; }
        }

        public virtual string CODE
        {
            get { return _cODE; }
            set { _cODE = value; }
        }

        public virtual string DESCRIPTION
        {
            get { return _dESCRIPTION; }
            set { _dESCRIPTION = value; }
        }

        public virtual string CUSTOMER_DESCRIPTION_1
        {
            get { return _cUSTOMER_DESCRIPTION_1; }
            set { _cUSTOMER_DESCRIPTION_1 = value; }
        }

        public virtual string CUSTOMER_DESCRIPTION_2
        {
            get { return _cUSTOMER_DESCRIPTION_2; }
            set { _cUSTOMER_DESCRIPTION_2 = value; }
        }

        public virtual string CUSTOMER_DESCRIPTION_3
        {
            get { return _cUSTOMER_DESCRIPTION_3; }
            set { _cUSTOMER_DESCRIPTION_3 = value; }
        }

        public virtual string CUSTOMER_DESCRIPTION_4
        {
            get { return _cUSTOMER_DESCRIPTION_4; }
            set { _cUSTOMER_DESCRIPTION_4 = value; }
        }

        public virtual DateTime? UPDATE_DATE
        {
            get { return _uPDATE_DATE; }
            set { _uPDATE_DATE = value; }
        }

        public virtual DateTime? UPDATE_TIME
        {
            get { return _uPDATE_TIME; }
            set { _uPDATE_TIME = value; }
        }

        /// <summary>
        /// Nothing in this class sets UPDATE_BY during validation, so callers must fill it
        /// themselves.
        /// </summary>
        public virtual int? UPDATE_BY
        {
            get { return _uPDATE_BY; }
            set { _uPDATE_BY = value; }
        }

        public virtual IList<MASTER_LINE> MASTER_LINEs
        {
            get { return _mASTER_LINEs; }
        }

        public virtual IList<INVENTORY> INVENTORies
        {
            get { return _iNVENTORies; }
        }

        public virtual IList<CONTACTS_GUEST> CONTACTS_GUESTs
        {
            get { return _cONTACTS_GUESTs; }
        }

        public virtual IList<TAX_CLASS_CFG> TAX_CLASS_CFGs
        {
            get { return _tAX_CLASS_CFGs; }
        }

        public virtual IList<TRAVEL_AGENT> TRAVEL_AGENTs
        {
            get { return _tRAVEL_AGENTs; }
        }
    }
}
