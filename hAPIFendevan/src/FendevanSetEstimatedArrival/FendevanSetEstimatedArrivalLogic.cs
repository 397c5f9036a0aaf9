/*
 * Writes an estimated arrival time into a reservation's master detail record and saves it, unless
 * the reservation is missing or has one of four excluded reservation types.
 */
using System;
using System.Linq;
using CommonDatabase;
using hAPIFendevan.Common;
using Belsatra;
using LormeRa;

namespace hAPIFendevan.FendevanSetEstimatedArrival
{
    internal class FendevanSetEstimatedArrivalLogic
    {
        private readonly ICommonDatabase _database;
        private readonly IHotelInfo _hotelInfo;
        private readonly InformationContractLog _informationContractLog;
        private readonly ICommonLogManager _logManager;

        internal FendevanSetEstimatedArrivalLogic(ICommonDatabase database
            , ICommonLogManager logManager
            , InformationContractLog informationContractLog
            , IHotelInfo hotelInfo)
        {
            _database = database;
            _logManager = logManager;
            _informationContractLog = informationContractLog;
            _hotelInfo = hotelInfo;
        }

        /// <summary>
        /// Returns true only when the reservation was found, its type is allowed and Save returned
        /// without throwing. For example, a reservation of type 6 is updated and yields true, while
        /// type 9 yields false with nothing saved.
        /// </summary>
        internal bool SetEstimatedArrival(string reservationNumber, DateTime timeOfArrival)
        {
            bool response = false;
            var reservation = Common.Helpers.GetReservation(reservationNumber, _database, _informationContractLog, _logManager, _hotelInfo);
            // The first INTERFACE row with the Fendevan protocol supplies the desk folio code
            // stamped as updater; if there is none, the update still goes ahead with 0.
            var fendevanInterface = _database.LoadAllObjects<INTERFACE>(i => i.PROTOCOL == (int)LormeRa.Constant.Protocol.Fendevan).FirstOrDefault();
            // Types 9, 16, 1009 and 4 are left untouched; 4 is also the type the unallocate logic
            // rejects as in-house.
            if (reservation != null && !( (int?)reservation.DBMasterDetailRecord.RESERVATION_TYPE == 9 || (int?)reservation.DBMasterDetailRecord.RESERVATION_TYPE == 16 || (int?)reservation.DBMasterDetailRecord.RESERVATION_TYPE == 1009 || (int?)reservation.DBMasterDetailRecord.RESERVATION_TYPE == 4) )
            {
                // The expected and the actual check-in time both receive the same value.
                reservation.DBMasterDetailRecord.CHECK_IN_TIME_EXPECTED = timeOfArrival;
                reservation.DBMasterDetailRecord.CHECK_IN_TIME = timeOfArrival;
                reservation.DBMasterDetailRecord.UPDATE_BY = fendevanInterface?.DESK_FOLIO_CODE ?? 0;
                reservation.DBMasterDetailRecord.IsModified = true;
                reservation.Save(true);
                response = true;
            }
            return response;
        }
    }
}
