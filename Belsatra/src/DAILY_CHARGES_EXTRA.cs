/*
 * Holds a record with two integer numbers and an optional short, plus an IsModified flag and
 * checks that decide whether the record may be inserted or updated. Validate needs RECORD_NO at
 * least 0 and DC_RECORD_NO at least 1; the insert and update checks build on it.
 */
using System;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Data.Common;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.SPI;

using Belsatra.Model;


namespace Belsatra
{
	public class DAILY_CHARGES_EXTRA: IExtend
	{
        public DAILY_CHARGES_EXTRA()
		{
			// Nothing in this class sets IsModified to true, so ValidateUpdate returns false until
			// a caller sets it.
			this.IsModified = false;
		}

		public bool IsModified { set; get; }
		public Belsatra.Model.Database Database { set; get; }

		public bool Validate()
		{
			if (RECORD_NO < 0)
				return false;
			if (DC_RECORD_NO < 1)
				return false;
			return true;
		}

		public bool ValidateUpdate()
		{
			// An unmodified object, or one with RECORD_NO 0, is not an update candidate and yields
			// false.
			if ((IsModified) && (RECORD_NO != 0))
			{
				if (Validate())
					return true;
				else
					return false;
			}
			else
				return false;
		}

		public bool ValidateInsert()
		{
			// RECORD_NO 0 marks a new object; failing fields throw, so false means only "not an
			// insert".
			if (RECORD_NO == 0)
			{
				if (Validate())
					return true;
				else
					throw new Exception("Some fields are incorrect, can't insert DAILY_CHARGES_EXTRA object.");
			}
			else
				return false;
		}

		private int _rECORD_NO;
		public virtual int RECORD_NO
		{
			get
			{
				return this._rECORD_NO;
			}
			set
			{
				this._rECORD_NO = value;
			}
		}

		private int _dC_RECORD_NO;
		public virtual int DC_RECORD_NO
		{
			get
			{
				return this._dC_RECORD_NO;
			}
			set
			{
				this._dC_RECORD_NO = value;
			}
		}

		private short? _rEP_OPTION_TYPE;
		public virtual short? REP_OPTION_TYPE
		{
			get
			{
				return this._rEP_OPTION_TYPE;
			}
			set
			{
				this._rEP_OPTION_TYPE = value;
			}
		}
	}
}
