/*
 * Looks up the reservation named in a close-folios JSON request and reports only whether it was
 * found. Nothing is read or changed beyond that lookup, and a found reservation yields a response
 * with its default values.
 */
using CommonDatabase;
using priviLia;
using hAPIFendevan.Common;
using Belsatra;
using Newtonsoft.Json;

namespace hAPIFendevan.FendevanCloseFolios
{
    internal class FendevanCloseFoliosLogic
    {
        private readonly ICommonDatabase _database;
        private readonly IHotelInfo _hotelInfo;
        private readonly InformationContractLog _informationContractLog;
        private readonly ICommonLogManager _logManager;


        internal FendevanCloseFoliosLogic(ICommonDatabase database, ICommonLogManager logManager,
            InformationContractLog informationContractLog, IHotelInfo hotelInfo)
        {
            _database = database;
            _logManager = logManager;
            _informationContractLog = informationContractLog;
            _hotelInfo = hotelInfo;
        }

        /// <summary>
        ///     Close Folios reservation number
        /// </summary>
        /// <returns></returns>
        internal CloseFoliosResponse CloseFolios(string closeFoliosRequestString)
        {
            var closeFoliosResponse = new CloseFoliosResponse();
            // A null or malformed request string throws here; FendevanCloseFolios turns that into
            // its error text.
            var closeFoliosRequest = JsonConvert.DeserializeObject<CloseFoliosRequest>(closeFoliosRequestString);
            var reservation = Helpers.GetReservation(closeFoliosRequest.ReservationNumber, _database,
                _informationContractLog, _logManager,
                _hotelInfo);
            // A missing reservation is a warning, not an error: WarningId 1 with a French
            // "reservation not found" message.
            if (reservation == null)
            {
                closeFoliosResponse.Message = "Réservation introuvable";
                closeFoliosResponse.WarningId = 1;
                return closeFoliosResponse;
            }
            return closeFoliosResponse;
        }
    }
}
