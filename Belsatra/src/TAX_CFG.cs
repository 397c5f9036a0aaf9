/*
 * Holds one tax configuration record with a code, rank, descriptions, two nullable account codes,
 * update audit fields and five child lists. Validate accepts the record only when CODE is
 * non-empty. ValidateInsert applies the same test. ValidateUpdate also requires IsModified to be
 * true, and then stamps UPDATE_DATE and UPDATE_TIME from the Database property's server clock, so
 * Database should be assigned before calling it.
 */
using Belsatra.Model;
using LormeRa.Common;
using System;
using System.Collections.Generic;
using Telerik.OpenAccess;

namespace Belsatra
{
    public class TAX_CFG : IExtend
    {
        private int _rECORD_NO;
        private int _rANK_NO;
        private string _cODE;
        private string _dESCRIPTION;
        private string _cUSTOMER_DESCRIPTION_1;
        private string _cUSTOMER_DESCRIPTION_2;
        private string _cUSTOMER_DESCRIPTION_3;
        private string _cUSTOMER_DESCRIPTION_4;
        private int? _gL_ACCOUNT_CODE;
        private int? _eXPENSE_GL_ACCOUNT_CODE;
        private DateTime? _uPDATE_DATE;
        private DateTime? _uPDATE_TIME;
        private int? _uPDATE_BY;
        /// <summary>
        /// Each child list starts empty rather than null. The matching properties have no setters,
        /// so callers add or remove items on these same list instances.
        /// </summary>
        private IList<TAX_TRAVEL_AGENT_COMMISSION> _tAX_TRAVEL_AGENT_COMMISSIONs = new List<TAX_TRAVEL_AGENT_COMMISSION>();
        private IList<TAX_RULES_CUMULATIVE> _tAX_RULES_CUMULATIVEs = new List<TAX_RULES_CUMULATIVE>();
        private IList<TAX_RULE> _tAX_RULEs = new List<TAX_RULE>();
        private IList<TAX_MASTER_LINE> _tAX_MASTER_LINEs = new List<TAX_MASTER_LINE>();
        private IList<TAX_CLASS_CFG> _tAX_CLASS_CFGs = new List<TAX_CLASS_CFG>();

        public TAX_CFG()
        {
            // A new instance starts unmodified, so ValidateUpdate returns false until IsModified
            // is set to true.
            IsModified = false;
        }
        public bool IsModified { get; set; }
        public Belsatra.Model.Database Database { get; set; }

        public bool Validate()
        {
            // Both null and "" fail this check, but a whitespace-only code such as " " passes.
            if (string.IsNullOrEmpty(CODE))
                return false;
            return true;
        }
        public bool ValidateUpdate()
        {
            // Both the flag and the code are checked before Validate runs, so an unmodified record
            // is rejected without touching the timestamps.
            if (IsModified == false || string.IsNullOrEmpty(CODE))
                return false;
            if (!Validate())
                return false;
            // Any exception here, including a null Database, is caught and ignored. The timestamps
            // then keep their earlier values, and the method still returns true.
            try
            {
                // A single server-time read feeds both fields, so UPDATE_DATE and UPDATE_TIME hold
                // the identical full DateTime value.
                var now = Database.GetDBServerDateTime();
                UPDATE_DATE = now;
                UPDATE_TIME = now;
            }
            catch (System.Exception)
            {
            }
            return true;
        }
        /// <summary>
        /// Unlike ValidateUpdate, this ignores IsModified and sets no timestamps, so its result
        /// always matches Validate().
        /// </summary>
        public bool ValidateInsert()
        {
            if (string.IsNullOrEmpty(CODE))
                return false;
            if (!Validate())
                return false;
            return true;
        }

        public virtual int RECORD_NO
        {
            get { return _rECORD_NO; }
            set { _rECORD_NO = value; }
        }
        public virtual int RANK_NO
        {
            get { return _rANK_NO; }
            set { _rANK_NO = value; }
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
        public virtual int? GL_ACCOUNT_CODE
        {
            get { return _gL_ACCOUNT_CODE; }
            set { _gL_ACCOUNT_CODE = value; }
        }
        public virtual int? EXPENSE_GL_ACCOUNT_CODE
        {
            get { return _eXPENSE_GL_ACCOUNT_CODE; }
            set { _eXPENSE_GL_ACCOUNT_CODE = value; }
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
        public virtual int? UPDATE_BY
        {
            get { return _uPDATE_BY; }
            set { _uPDATE_BY = value; }
        }
        /// <summary>
        /// Together with the four getters below, this returns the list created at construction
        /// rather than a copy, so changes made through it change this record's own list.
        /// </summary>
        public virtual IList<TAX_TRAVEL_AGENT_COMMISSION> TAX_TRAVEL_AGENT_COMMISSIONs
        {
            get { return _tAX_TRAVEL_AGENT_COMMISSIONs; }
        }
        public virtual IList<TAX_RULES_CUMULATIVE> TAX_RULES_CUMULATIVEs
        {
            get { return _tAX_RULES_CUMULATIVEs; }
        }
        public virtual IList<TAX_RULE> TAX_RULEs
        {
            get { return _tAX_RULEs; }
        }
        public virtual IList<TAX_MASTER_LINE> TAX_MASTER_LINEs
        {
            get { return _tAX_MASTER_LINEs; }
        }
        public virtual IList<TAX_CLASS_CFG> TAX_CLASS_CFGs
        {
            get { return _tAX_CLASS_CFGs; }
        }
    }
}
