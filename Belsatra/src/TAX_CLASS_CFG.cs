/*
 * Entity that links a TAX_CLAss record to a TAX_CFG record, holding both nullable record numbers,
 * the two related objects and update stamp fields. Before saving, a caller uses ValidateInsert or
 * ValidateUpdate. A RECORD_NO of zero marks a new row and a nonzero one an existing row.
 * ValidateUpdate also needs IsModified to be true, and it stamps the update fields from the
 * Database server clock.
 */
using System;
using Belsatra.Model;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Data.Common;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Query;

namespace Belsatra
{
    public class TAX_CLASS_CFG:IExtend
    {
        private int _rECORD_NO;
        private int? _tAX_CLASS_RECORD_NO;
        private int? _tAX_CFG_RECORD_NO;
        private DateTime? _uPDATE_DATE;
        private DateTime? _uPDATE_TIME;
        private int? _uPDATE_BY;
        /// <summary>
        /// Nothing in this class keeps these objects in step with TAX_CLASS_RECORD_NO and
        /// TAX_CFG_RECORD_NO.
        /// </summary>
        private TAX_CLAss _tAX_CLAss;
        private TAX_CFG _tAX_CFG;

        /// <summary>
        /// 開始進行動作時的初始化
        /// </summary>
        public TAX_CLASS_CFG()
        {
            // Starts false, so ValidateUpdate rejects a new object until IsModified is set true.
            this.IsModified = false;
        }
        public bool IsModified { get; set; }

        public Belsatra.Model.Database Database { get; set; }

        /// <summary>
        /// The only rule checked is a non-negative key: -1 fails, while 0 and 5 pass.
        /// </summary>
        public bool Validate()
        {
            //主鍵不能小於0
            if (this.RECORD_NO < 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Rejects RECORD_NO 0 because ValidateInsert treats that as a row not yet stored.
        /// </summary>
        public bool ValidateUpdate()
        {
            //如果沒有異動, 就不需要儲存
            if (!this.IsModified || this.RECORD_NO == 0)
                return false;
            //檢查資料
            if (!this.Validate())
                return false;

            //更新異動日期
            try
            {
                // One server reading fills both the date and time stamps, so they agree. If
                // Database is null or the call throws, the empty catch keeps the old stamps and
                // the method still returns true.
                DateTime now = Database.GetDBServerDateTime();
                this.UPDATE_DATE = now;
                this.UPDATE_TIME = now;
            }
            catch {
            }

            return true;
        }

        /// <summary>
        /// Validate accepts 0, so this returns true exactly when RECORD_NO is 0.
        /// </summary>
        public bool ValidateInsert()
        {
            //如果主鍵不為0 表示已存在, 需改用 Update
            if (this.RECORD_NO != 0)
                return false;
            //檢查資料
            if (!this.Validate())
                return false;
            return true;
        }

        public virtual int RECORD_NO
        {
            get { return this._rECORD_NO; }
            set { this._rECORD_NO = value; }
        }

        public virtual int? TAX_CLASS_RECORD_NO
        {
            get { return this._tAX_CLASS_RECORD_NO; }
            set { this._tAX_CLASS_RECORD_NO = value; }
        }

        public virtual int? TAX_CFG_RECORD_NO
        {
            get { return this._tAX_CFG_RECORD_NO; }
            set { this._tAX_CFG_RECORD_NO = value; }
        }

        public virtual DateTime? UPDATE_DATE
        {
            get { return this._uPDATE_DATE; }
            set { this._uPDATE_DATE = value; }
        }

        public virtual DateTime? UPDATE_TIME
        {
            get { return this._uPDATE_TIME; }
            set { this._uPDATE_TIME = value; }
        }

        public virtual int? UPDATE_BY
        {
            get { return this._uPDATE_BY; }
            set { this._uPDATE_BY = value; }
        }

        public virtual TAX_CLAss TAX_CLAss
        {
            get { return this._tAX_CLAss; }
            set { this._tAX_CLAss = value; }
        }

        public virtual TAX_CFG TAX_CFG
        {
            get { return this._tAX_CFG; }
            set { this._tAX_CFG = value; }
        }
    }
}
