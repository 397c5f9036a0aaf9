/*
 * Holds one commission amount row tied to a TAX_CFG record, plus a modified flag and a Database
 * reference, and decides whether the row is ready to insert or update. Both the insert and update
 * checks call Validate, and they are told apart by whether RECORD_NO is zero.
 */
using System.Data.SqlClient;
using Telerik.OpenAccess;

namespace Belsatra
{
    public class TAX_TRAVEL_AGENT_COMMISSION : IExtend
    {
        private int _rECORD_NO;
        private int? _cOMMISSION_ID;
        private int? _tAX_CFG_RECORD_NO;
        private decimal? _aMOUNT;
        private TAX_CFG _tAX_CFG;

        public TAX_TRAVEL_AGENT_COMMISSION()
        {
            // New objects start unmodified, so ValidateUpdate rejects them until a caller sets
            // IsModified.
            this.IsModified = false;
        }
        public bool IsModified { get; set; }
        public Model.Database Database { get; set; }

        public virtual int RECORD_NO
        {
            get { return this._rECORD_NO; }
            set { this._rECORD_NO = value; }
        }

        public virtual int? COMMISSION_ID
        {
            get { return this._cOMMISSION_ID; }
            set { this._cOMMISSION_ID = value; }
        }

        public virtual int? TAX_CFG_RECORD_NO
        {
            get { return this._tAX_CFG_RECORD_NO; }
            set { this._tAX_CFG_RECORD_NO = value; }
        }

        public virtual decimal? AMOUNT
        {
            get { return this._aMOUNT; }
            set { this._aMOUNT = value; }
        }

        public virtual TAX_CFG TAX_CFG
        {
            get { return this._tAX_CFG; }
            set { this._tAX_CFG = value; }
        }

        #region Validate
        /// <summary>
        /// check 資料的完整性
        /// </summary>
        public bool Validate()
        {
            // Only negative record numbers fail here; zero passes, and the insert and update
            // checks deal with it.
            if (this.RECORD_NO < 0)
                return false;
            return true;
        }
        /// <summary>
        /// check 編輯的狀態與資料的完整性
        /// </summary>
        public bool ValidateUpdate()
        {
            // Example: IsModified true with RECORD_NO 5 goes on to Validate, while RECORD_NO 0 or
            // an unmodified row returns false.
            if (this.IsModified == true && this.RECORD_NO != 0)
            {
                if (!Validate())
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Check 新增的狀態與資料的完整性
        /// </summary>
        public bool ValidateInsert()
        {
            // Zero marks a row not yet stored; any nonzero RECORD_NO, even a negative one, returns
            // false here.
            if (this.RECORD_NO == 0)
            {
                if (!Validate())
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return true;
        }
        #endregion
    }
}
