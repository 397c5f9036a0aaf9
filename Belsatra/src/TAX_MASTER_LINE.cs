/*
 * Holds one tax amount tied to a master line and a tax configuration, as a persistent entity whose
 * properties simply read and write backing fields. The validation methods gate saving by record
 * number. Insert requires RECORD_NO to be zero. Update requires IsModified to be set and a nonzero
 * number. Both then call Validate, which rejects negative numbers. IsModified starts false, so
 * ValidateUpdate fails until a caller sets it.
 */
using System;
using System.Data.Common;

namespace Belsatra
{
	using System;
	using Telerik.OpenAccess.SPI.dataobjects;

	/// <summary>
	/// The Class representing the TAX_MASTER_LINE-object.
	/// </summary>
	public class TAX_MASTER_LINE : IExtend
	{
        private int _rECORD_NO;
        private Nullable<int> _mL_RECORD_NO;
        private Nullable<int> _tAX_CFG_RECORD_NO;
        private Nullable<decimal> _aMOUNT;
        private MASTER_LINE _mASTER_LINE;
        private TAX_CFG _tAX_CFG;

        public TAX_MASTER_LINE()
        {
            IsModified = false;            
        }

        #region IExtend Members
        
        public bool IsModified
        {
            get;
            set;            
        }

        
        public Model.Database Database
        {
            get;
            set;            
        }
     
        public bool Validate()
        {
            if (RECORD_NO < 0)              
                return false;                

            return true;
        }

        public bool ValidateUpdate()
        {
            // For example, RECORD_NO 5 with IsModified false returns false here, while RECORD_NO
            // -3 with IsModified true passes this check but then fails Validate.
            if (!IsModified || RECORD_NO == 0)
                return false;

            if (!Validate())
                return false;

            return true;
        }

        public bool ValidateInsert()
        {
            if (RECORD_NO != 0)
                return false;

            if (!Validate())
                return false;

            return true;
        }
        
        #endregion

        public virtual int RECORD_NO
        {
            get { return _rECORD_NO; }
            set { _rECORD_NO = value; }
        }

        public virtual Nullable<int> ML_RECORD_NO
        {
            get { return _mL_RECORD_NO; }
            set { _mL_RECORD_NO = value; }
        }

        public virtual Nullable<int> TAX_CFG_RECORD_NO
        {
            get { return _tAX_CFG_RECORD_NO; }
            set { _tAX_CFG_RECORD_NO = value; }
        }

        public virtual Nullable<decimal> AMOUNT
        {
            get { return _aMOUNT; }
            set { _aMOUNT = value; }
        }

        /// <summary>
        /// The ML_RECORD_NO key and this reference are set separately, and nothing in this class
        /// keeps them matching.
        /// </summary>
        public virtual MASTER_LINE MASTER_LINE
        {
            get { return _mASTER_LINE; }
            set { _mASTER_LINE = value; }
        }

        public virtual TAX_CFG TAX_CFG
        {
            get { return _tAX_CFG; }
            set { _tAX_CFG = value; }
        }
	}
}
