/*
 * Holds one row of four nullable integers, each kept in a private field behind a get/set property
 * that stores any value, null included, unchanged.
 */
using System;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Data.Common;
using Telerik.OpenAccess.Metadata.Atlas;

#pragma warning disable 1591

namespace Belsatra
{
	/// <summary>
	/// A property never assigned reads as null, not zero.
	/// </summary>
	public class AUTO_INC_MASTER_DETAILResultSet0
	{
		
		private System.Nullable<int> _oUTRECORDNO;

		/// <summary>
		/// Virtual, as are the other three, so a derived type can override access.
		/// </summary>
		public virtual System.Nullable<int> OUTRECORDNO
		{
			get
			{
				return this._oUTRECORDNO;
			}
			set
			{
				this._oUTRECORDNO = value;
			}

		}

		
		private System.Nullable<int> _oUTMASTERCODE;

		public virtual System.Nullable<int> OUTMASTERCODE
		{
			get
			{
				return this._oUTMASTERCODE;
			}
			set
			{
				this._oUTMASTERCODE = value;
			}

		}

		
		private System.Nullable<int> _oUTITEMNUMBER;

		public virtual System.Nullable<int> OUTITEMNUMBER
		{
			get
			{
				return this._oUTITEMNUMBER;
			}
			set
			{
				this._oUTITEMNUMBER = value;
			}

		}

		
		private System.Nullable<int> _oUTFOLIOCODE;

		/// <summary>
		/// No property depends on another, so they may be set in any order.
		/// </summary>
		public virtual System.Nullable<int> OUTFOLIOCODE
		{
			get
			{
				return this._oUTFOLIOCODE;
			}
			set
			{
				this._oUTFOLIOCODE = value;
			}

		}

	}
}
