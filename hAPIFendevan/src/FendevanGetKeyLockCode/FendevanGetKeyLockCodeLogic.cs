/*
 * Looks up a key lock code for a reservation. It needs two interface rows: the Fendevan protocol
 * one, and one with protocol 32. It then finds the reservation by number and reads the code from
 * the user field that the second interface's TAX3 selects. Every outcome is returned as a
 * GetKeyLockCodeResponse whose ErrorId and Message describe it.
 */
using System.Linq;
using CommonDatabase;
using FirebirdSql.Data.FirebirdClient;
using hAPIFendevan.Common;
using priviLia;
using Belsatra;
using Newtonsoft.Json;


namespace hAPIFendevan.FendevanGetKeyLockCode
{
    internal class FendevanGetKeyLockCodeLogic
    {
        readonly ICommonDatabase _database;
        readonly IHotelInfo _hotelInfo;
        readonly InformationContractLog _informationContractLog;
        readonly ICommonLogManager _logManager;
        
        internal FendevanGetKeyLockCodeLogic(ICommonDatabase database, ICommonLogManager logManager, InformationContractLog informationContractLog, IHotelInfo hotelInfo)
        {
            _database = database;
            _logManager = logManager;
            _informationContractLog = informationContractLog;
            _hotelInfo = hotelInfo;
        }

        /// <summary>
        /// Checks run in a fixed order and the first one that fails sets the error code: 209 with
        /// no Fendevan interface, 219 with no Ilco Kaba interface, 208 with no reservation, 220 when
        /// the selected field is blank.
        /// </summary>
        internal GetKeyLockCodeResponse GetKeyLockCode(string GetKeyLockCodeRequestString)
        {
            // A string that is not valid JSON throws here, and the exception is left to the
            // caller's catch.
            GetKeyLockCodeRequest request = JsonConvert.DeserializeObject<GetKeyLockCodeRequest>(GetKeyLockCodeRequestString);

            var response = new GetKeyLockCodeResponse { ErrorId = 0 };
            // This lookup only checks that the row exists; the Fendevan row is not used
            // afterwards. When several rows match, FirstOrDefault takes whichever the load returns
            // first.
            var fendevanInterface = _database.LoadAllObjects<INTERFACE>(i => i.PROTOCOL == (int)LormeRa.Constant.Protocol.Fendevan).FirstOrDefault();
            if (fendevanInterface == null)
            {
                response.ErrorId = (int)FendevanErrors.InterfaceFendevanNotfound;
                response.Message = "Get Key Lock Code not allowed. The interface Fendevan not found.";

                return response;
            }


            // This row's TAX3 decides which user field is read below.
            var ilco_kaba_Interface = _database.LoadAllObjects<INTERFACE>(i => i.PROTOCOL == 32).FirstOrDefault();
            if (ilco_kaba_Interface == null)
            {
                response.ErrorId = (int)FendevanErrors.InterfaceIlcoKabaEcodeNotfound;
                response.Message = "Get Key Lock Code not allowed. The interface Ilco Kaba Ecode not found.";

                return response;
            }

            // The lookup uses the request's ReservationNumber together with the hotel context
            // supplied by the wrapper.
            ReservationItem reservationItem = Common.Helpers.GetReservation(
                                                                      request.ReservationNumber,
                                                                      _database, _informationContractLog,
                                                                      _logManager, _hotelInfo);

            if (reservationItem == null)
            {
                response.ErrorId = (int)FendevanErrors.ReservationNotFound;
                response.Message = "Get Key Lock Code not allowed.The reservation not found.";

                return response;
            }

            // TAX3 values 1 to 4 pick USER_FIELD_1 to USER_FIELD_4, so a TAX3 of 3 returns
            // USER_FIELD_3. Any other value assigns nothing, and KeyLockCode keeps whatever the
            // response started with.
            switch (ilco_kaba_Interface.TAX3)
            {
                case 1:
                    response.KeyLockCode = reservationItem.DBMasterDetailRecord.USER_FIELD_1;
                    break;
                case 2:
                    response.KeyLockCode = reservationItem.DBMasterDetailRecord.USER_FIELD_2;
                    break;
                case 3:
                    response.KeyLockCode = reservationItem.DBMasterDetailRecord.USER_FIELD_3;
                    break;
                case 4:
                    response.KeyLockCode = reservationItem.DBMasterDetailRecord.USER_FIELD_4;
                    break;
            }

            // Codes made only of whitespace count as missing, so a field holding just spaces
            // reports failure instead of returning the spaces.
            if (string.IsNullOrWhiteSpace(response.KeyLockCode))
            {
                response.ErrorId = (int)FendevanErrors.GetkeylockFailed;
                response.Message = "Get Key Lock Code failed. No Key lock code found";
            }
            else
            {
                // ErrorId is set explicitly here, although the response was created with ErrorId 0
                // and every earlier failure has already returned.
                response.ErrorId = 0;
                response.Message = "Get Key Lock Code with success.";
            }

            return response;
        }
    }
}
