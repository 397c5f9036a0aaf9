/*
 * Answers the kiosk's get-reservation call. It reads the JSON filter, then gets candidate
 * reservations in one of two ways: a single lookup by reservation number, or a database search
 * with the whole filter. Candidates on the requested room are turned into the kiosk's reservation
 * items, using the hotel's audit date. The four constructor dependencies are stored once and
 * passed to every helper and database call.
 */
using System.Collections.Generic;
using System.Linq;
using CommonDatabase;
using hAPIFendevan.Common;
using Newtonsoft.Json;
using priviLia;

namespace hAPIFendevan.FendevanGetReservation
{
	/// <summary>
	/// Finds the reservations that match the kiosk's filter: by reservation number when it is
	/// given, otherwise by the guest (last and first name, e-mail, customer id); then by room
	/// number when it is given.
	/// </summary>
	internal class FendevanGetReservationLogic
	{
		internal FendevanGetReservationLogic(ICommonDatabase database, ICommonLogManager logManager, InformationContractLog informationContractLog, IHotelInfo hotelInfo)
		{
			_database = database;
			_logManager = logManager;
			_informationContractLog = informationContractLog;
			_hotelInfo = hotelInfo;
		}

		internal GetReservationResponse GetReservation(string filter)
		{
			var response = new GetReservationResponse { ErrorId = 0 };
			// A JSON "null" filter becomes an empty filter, so it goes to the database search
			// instead of failing here.
			var reservationFilter = JsonConvert.DeserializeObject<ReservationFilter>(filter) ?? new ReservationFilter();

			List<ReservationItem> reservations;
			if (!string.IsNullOrWhiteSpace(reservationFilter.ReservationNumber))
			{
				var reservation = Helpers.GetReservation(reservationFilter.ReservationNumber, _database, _informationContractLog, _logManager, _hotelInfo);
				// An unknown number gives an empty list, so the answer is ErrorId 0 with no
				// reservations rather than an error.
				reservations = reservation == null ? new List<ReservationItem>() : new List<ReservationItem> { reservation };
			}
			else
				reservations = _database.SearchFendevanReservation(_logManager, _informationContractLog, reservationFilter);

			// Read once before the loop, so every generated reservation uses the same audit date.
			var auditDate = _database.GetHotelSetup(_hotelInfo.ConnectionString, _informationContractLog.Hotel).AuditDate;
			// An empty or blank RoomNumber keeps every reservation. Otherwise ROOM_NUMBER must
			// match exactly, so "101" does not match " 101".
			foreach (var reservation in reservations.Where(r => string.IsNullOrWhiteSpace(reservationFilter.RoomNumber) || r.DBMasterDetailRecord.ROOM_NUMBER == reservationFilter.RoomNumber))
				response.Reservations.Add(Helpers.GenerateFendevanReservation(reservation, auditDate, _database, _logManager, _informationContractLog, _hotelInfo));

			return response;
		}

		private readonly ICommonDatabase _database;
		private readonly IHotelInfo _hotelInfo;
		private readonly InformationContractLog _informationContractLog;
		private readonly ICommonLogManager _logManager;
	}
}
