/*
 * Checks whether a room is held over a span of nights. The check reads the single ROOM row with
 * the given number and the MASTER_DETAIL rows on that room. Any booking, walk-in or out-of-order
 * or out-of-service block that overlaps the span counts, except the record numbered mdRecordNo.
 */
using System;
using CommonDatabase;
using Belsatra;
using LormeRa;
using Structure;

namespace hAPIFendevan.FendevanGetRoomAvailability
{
	internal class FendevanGetRoomAvailabilityLogic
	{
		internal FendevanGetRoomAvailabilityLogic(ICommonDatabase database, ICommonLogManager logManager, InformationContractLog informationContractLog)
		{
			_database = database;
			_logManager = logManager;
			_informationContractLog = informationContractLog;
		}

		/// <summary>
		/// Get Respective Room Status
		/// </summary>
		internal int RoomAvailability(DateTime startDate, int nbrNights, string roomNumber, int mdRecordNo)
		{
			// Example: a start on the 10th with 2 nights gives an end of the 12th; the query
			// compares against endDate.Date.
			var endDate = startDate.AddDays(nbrNights);
			try
			{
				var myRooms = _database.LoadAllObjects<ROOM>(x => (x.ROOM_NUMBER.Equals(roomNumber)));

				// Zero or several matching rooms both give 0.
				if (myRooms.Count.Equals(1))
				{
					// && binds tighter than ||, so there are two cases: reserved or walk-in rows
					// count if check-out >= start, while blocks need check-out > start. A stay
					// from the 8th to the 10th therefore clashes with a start on the 10th, but a
					// block over the same dates does not. Rows whose check-in and check-out are
					// equal never count.
					var mds = _database.LoadAllObjects<MASTER_DETAIL>(x => x.ROOM_NUMBER.Equals(myRooms[0].ROOM_NUMBER)
																			&& ((x.RESERVATION_TYPE.Value.Equals((short)LormeRa.Constant.ReservationType.Reserved) || x.RESERVATION_TYPE.Value.Equals((short)LormeRa.Constant.ReservationType.Walkin))
																					&& (x.CHECK_OUT_DATE.Value >= startDate.Date && x.CHECK_IN_DATE.Value < endDate.Date) && (x.CHECK_OUT_DATE != x.CHECK_IN_DATE)
																					|| (x.RESERVATION_TYPE.Value.Equals((short)LormeRa.Constant.ReservationType.OutOfOrder) || x.RESERVATION_TYPE.Value.Equals((short)LormeRa.Constant.ReservationType.OutOfService))
																					&& (x.CHECK_OUT_DATE.Value > startDate.Date && x.CHECK_IN_DATE.Value < endDate.Date) && (x.CHECK_OUT_DATE != x.CHECK_IN_DATE))
																			&& x.RECORD_NO != mdRecordNo);

					if (mds.Count > 0)
					{

						// The type of the first row returned is passed back, so any non-zero
						// result means the room is taken.
						return mds[0].RESERVATION_TYPE.Value;
					}
					return 0;
				}
				return 0;
			}
			catch (Exception)
			{
				// A query failure is passed on to the caller rather than read as available.
				throw;
			}
		}

		private readonly ICommonDatabase _database;
		private readonly InformationContractLog _informationContractLog;
		private readonly ICommonLogManager _logManager;
	}
}
