/*
 * Two plain data holders: one keeps an optional last sequence number, the other an optional date
 * and a separate optional time of day.
 */
using System;
using Telerik.OpenAccess;
using Mingus.Util;

namespace Belsatra
{
	public class DBEchoToken
	{
		public DBEchoToken(Int64? dbLastSequenceNumber)
		{
			this.DBLastSequenceNumber = dbLastSequenceNumber;
		}

		public Int64? DBLastSequenceNumber { get; set; }
	}

	public class DBServerDateTime
	{
		public DBServerDateTime(DateTime? dbServerDate, TimeSpan? dbServerTime)
		{
			this.DBServerDate = dbServerDate;
			this.DBServerTime = dbServerTime;
		}

		public DateTime? DBServerDate { get; set; }
		/// <summary>
		/// Either part can be null on its own, since each is set independently.
		/// </summary>
		public TimeSpan? DBServerTime { get; set; }
	}
}
