/*
 * Holds one log entry as plain mutable data: a record number, a date and a time kept as separate
 * nullable values, a reference number, an updater id and a link to another entry of the same type.
 * The constructor copies each argument into its field, and the properties read and write those
 * fields directly without checks.
 */
using System;


namespace Database
{
	/// <summary>
	/// Data storage for ConfigurationBrLog.
	/// </summary>
	public sealed class ConfigurationBrLog
	{
		private int logRecordNo;
		public int LogRecordNo
		{
			get
			{
				return this.logRecordNo;
			}
			set
			{
				this.logRecordNo = value;
			}
		}
		private DateTime? logDate;
		public DateTime? LogDate
		{
			get
			{
				return this.logDate;
			}
			set
			{
				this.logDate = value;
			}
		}
		private DateTime? logTime;
		public DateTime? LogTime
		{
			get
			{
				return this.logTime;
			}
			set
			{
				this.logTime = value;
			}
		}
		private int? referenceRrRecordNo;
		public int? ReferenceRrRecordNo
		{
			get
			{
				return this.referenceRrRecordNo;
			}
			set
			{
				this.referenceRrRecordNo = value;
			}
		}
		private int? updateBy;
		public int? UpdateBy
		{
			get
			{
				return this.updateBy;
			}
			set
			{
				this.updateBy = value;
			}
		}
		/// <summary>
		/// NewLog holds another entry of this same type, so entries can be linked into a chain;
		/// null ends the chain, so code that follows the links must stop there.
		/// </summary>
		private ConfigurationBrLog newLog;
		public ConfigurationBrLog NewLog
		{
			get
			{
				return this.newLog;
			}
			set
			{
				this.newLog = value;
			}
		}
		public ConfigurationBrLog(int logRecordNo, DateTime? logDate, DateTime? logTime, int? referenceRrRecordNo, int? updateBy, ConfigurationBrLog newLog)
		{
			this.logRecordNo = logRecordNo;
			this.logDate = logDate;
			this.logTime = logTime;
			this.referenceRrRecordNo = referenceRrRecordNo;
			this.updateBy = updateBy;
			this.newLog = newLog;
		}
		
	}
}
