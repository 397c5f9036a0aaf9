/*
 * Stores a credit card sent as JSON for a reservation, links it to the reservation and its
 * contact, and can return the reservation in Fendevan form. One private method does the work.
 * UpdateCreditCardInformation runs it with reservation generation and returns the serialized
 * reservation, while UpdatedMCardContact runs it without and returns the card-contact record kept
 * in _mCardContact. The order is fixed: normalize the expiry date, find or create the card record,
 * relink the reservation if its card number differs, then find or create the card-contact link.
 * Nothing is caught here, so exceptions go to the caller.
 */
using CommonDatabase;
using FirebirdSql.Data.FirebirdClient;
using hAPIFendevan.Common;
using hAPIReservation.CommonContract;
using priviLia;
using Belsatra;
using LormeRa;
using static LormeRa.Constant;
using Newtonsoft.Json;
using Structure;
using System;
using System.Linq;
using System.Linq.Expressions;
namespace hAPIFendevan.FendevanUpdateCreditCardInformation
{
    internal class FendevanUpdateCreditCardInformationLogic
    {
        private readonly CommonDatabase.ICommonDatabase _database;
        private readonly CommonDatabase.IHotelInfo _hotelInfo;
        private readonly CommonDatabase.InformationContractLog _informationContractLog;
        private readonly CommonDatabase.ICommonLogManager _logManager;
        /// <summary>
        /// Set near the end of each run that gets past the expiry check, and read by
        /// UpdatedMCardContact; an instance reused across calls keeps the last value.
        /// </summary>
        private Belsatra.M_CARD_CONTACT _mCardContact;

        internal FendevanUpdateCreditCardInformationLogic(CommonDatabase.ICommonDatabase database
            , CommonDatabase.ICommonLogManager logManager
            , CommonDatabase.InformationContractLog informationContractLog
            , CommonDatabase.IHotelInfo hotelInfo)
        {
            _database = database;
            _logManager = logManager;
            _informationContractLog = informationContractLog;
            _hotelInfo = hotelInfo;
        }

        private string UpdateCreditCardInformation(string CreditCardInfo, bool generateReservation)
        {
            UpdateCreditCardInformationRequest request = JsonConvert.DeserializeObject<UpdateCreditCardInformationRequest>(CreditCardInfo);
            HotelSetup hotelSetup = _database.GetHotelSetup(_informationContractLog.HotelInfo.ConnectionString, _informationContractLog.Hotel);
            InterfaceItem giataInterfaceItem = new InterfaceItem(_logManager, _database);
            giataInterfaceItem.Get(Protocol.CET_WEB_SERVICES_GIATA);
            InterfaceItem adminInterfaceItem = new InterfaceItem(_logManager, _database);
            adminInterfaceItem.Get(Protocol.BELSATRA_ADMIN_PROTOCOL);
            ReservationItem reservationItem = Common.Helpers.GetReservation(request.ReservationNumber, _database, _informationContractLog, _logManager, _hotelInfo);
            INTERFACE fendevanInterface = _database.LoadAllObjects<INTERFACE>((INTERFACE i) => i.PROTOCOL == (int)LormeRa.Constant.Protocol.Fendevan).FirstOrDefault();
            // An expiry of "MM/YY" such as "07/27" splits into "07" and "27"; month 7 lies in
            // 0..12 and year 27 in 0..99, so it becomes "2027-07-01". The original parts are
            // reused, so "7/27" becomes "2027-7-01". Non-numeric parts make Convert.ToInt32 throw.
            if (request.CreditCard.ExpireDate.Contains("/"))
            {
                string[] ccDate = request.CreditCard.ExpireDate.Split('/');
                // Out-of-range parts return "Invalid Credit card Expiry date" before any record is
                // touched, and _mCardContact keeps its previous value.
                if (Convert.ToInt32(ccDate[1]) >= 0 && Convert.ToInt32(ccDate[1]) <= 99 && Convert.ToInt32(ccDate[0]) >= 0 && Convert.ToInt32(ccDate[0]) <= 12)
                    request.CreditCard.ExpireDate = "20" + request.CreditCard.ExpireDate.Split('/')[1] + "-" + request.CreditCard.ExpireDate.Split('/')[0] + "-01";
                else
                    return "Invalid Credit card Expiry date";
            }
            else
            {
                // Without a slash the first four characters are read as MMYY, so "0727" becomes
                // "2027-07-01"; fewer than four characters make Substring throw.
                request.CreditCard.ExpireDate = "20" + request.CreditCard.ExpireDate.Substring(2, 2) + "-" + request.CreditCard.ExpireDate.Substring(0, 2) + "-01";
            }
            CreditCardItem ctd = new CreditCardItem(_database, _logManager, _informationContractLog);
            // Looks the card up by number, normalized expiry and holder name; an MC_RECORD_NO of 0
            // afterwards means no stored card matched and one is inserted.
            ctd.Get(request.CreditCard.CardNumber, request.CreditCard.ExpireDate, request.CreditCard.HolderName, adminInterfaceItem, false);
            if (ctd.DBCreditCardRecord.MC_RECORD_NO == 0)
            {
                // CREATED_BY is assigned twice, and the Fendevan desk folio code assigned last is
                // the value the insert saves. A missing Fendevan interface makes that assignment
                // throw.
                ctd.DBCreditCardRecord.CREATED_BY = adminInterfaceItem.DBInterfaceRecord.DESK_FOLIO_CODE;
                ctd.DBCreditCardRecord.IsModified = true;
                ctd.DBCreditCardRecord.CREATED_BY = fendevanInterface.DESK_FOLIO_CODE;
                ctd.SetRequest(RequestEnum.Insert);
                ctd.Save(true);
            }
            // A missing reservation throws here. The reservation is saved only when its card
            // number differs, and its contact record takes the same number before that save.
            if (reservationItem.DBMasterDetailRecord.MC_RECORD_NO != ctd.DBCreditCardRecord.MC_RECORD_NO)
            {
                reservationItem.DBMasterDetailRecord.MC_RECORD_NO = ctd.DBCreditCardRecord.MC_RECORD_NO;
                reservationItem.DBContactRecord.MC_RECORD_NO = ctd.DBCreditCardRecord.MC_RECORD_NO;
                reservationItem.DBMasterDetailRecord.IsModified = true;
                reservationItem.Save(true);
            }
            MCardContactItem mccd = new MCardContactItem(_logManager, _database, _informationContractLog);
            // The link is looked up by contact code, card record and the Fendevan desk folio code,
            // and saved only when MCC_RECORD_NO is 0, meaning no existing row was found.
            mccd.Get((int)reservationItem.DBMasterDetailRecord.CONTACT_CODE, ctd.DBCreditCardRecord.MC_RECORD_NO, fendevanInterface.DESK_FOLIO_CODE);
            if (mccd.DBMCardContactRecord.MCC_RECORD_NO == 0)
                mccd.Save(true);
            _mCardContact = mccd.DBMCardContactRecord;
            string resResponse = string.Empty;
            if (generateReservation)
            {
                // Uses the audit date of the hotel setup loaded at the start; the resulting
                // reservation is sanitized with "?" and serialized, while without generation an
                // empty string is returned.
                Reservation fendevanReservation = hAPIFendevan.Common.Helpers.GenerateFendevanReservation(reservationItem, hotelSetup.AuditDate, _database, _logManager, _informationContractLog, _hotelInfo);
                object sanitizedReservation = fendevanReservation;
                XMLManager.SanitizeObject(ref sanitizedReservation, "?");
                resResponse = JsonConvert.SerializeObject(fendevanReservation);
            }
            return resResponse;
        }

        /// <summary>
        /// Discards the string result, so an invalid expiry date shows up only as the field's
        /// previous value, which is null on a fresh instance.
        /// </summary>
        internal Belsatra.M_CARD_CONTACT UpdatedMCardContact(string CreditCardInfo)
        {
            UpdateCreditCardInformation(CreditCardInfo, false);
            return _mCardContact;
        }

        internal string UpdateCreditCardInformation(string CreditCardInfo)
        {
            return UpdateCreditCardInformation(CreditCardInfo, true);
        }
    }
}
