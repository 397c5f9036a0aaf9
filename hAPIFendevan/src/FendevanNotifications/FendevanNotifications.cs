/*
 * Builds push notifications from reservations changed since the last recorded run, and stores a
 * run time when asked. The public class prepares contract state from the hotel XML, then delegates
 * to the logic class. That class reads the last run time through FendevanPushHelpers, fetches
 * changed reservations, maps each to an item with a status and hold-type marker, and marks new
 * items by checking the insert log. InsertLastNotificationDateTime writes the run time that
 * GetLastExecuteTime reads back. On failure the error is logged, GetNotifications returns null and
 * the insert returns false.
 */
using System;
using System.Collections.Generic;
using CommonDatabase;
using Structure;
using static LormeRa.Constant;
using System.Globalization;
using System.Globalization;
using FirebirdSql.Data.FirebirdClient;
using System.Data;
using System.Linq;
using hAPIFendevan.FendevanNotifications.Database;

namespace hAPIFendevan.FendevanNotifications
{
    public class FendevanNotifications
    {
        private readonly ICommonDatabase _database;
        private ICommonFile _commonFile;
        private ICommonRegistry _commonRegistry;
        private IHotelInfo _hotelInfo;
        /// <summary>
        /// Null until InitContract sets it; the catch blocks use that to choose between contract
        /// logging and plain logging.
        /// </summary>
        private InformationContractLog _informationContractLog;
        private IInterfaceItem _interfaceItem;
        private ICommonLogManager _logManager;

        public FendevanNotifications(ICommonDatabase database, ICommonLogManager logManager, ICommonFile commonFile, ICommonRegistry commonRegistry,
            IHotelInfo hotelInfo = null, CommonDatabase.IInterfaceItem iinterfaceItem = null)
        {
            if (logManager == null)
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.ERR_NULL_PARM_LOGMANAGER));

            _database = database;
            _logManager = logManager;
            _commonFile = commonFile;
            _commonRegistry = commonRegistry;
            // Without hotel info a new InterfaceItem is built and iinterfaceItem is ignored; with
            // it, both are kept as given.
            if (hotelInfo == null)
            {
                _interfaceItem = new InterfaceItem(_logManager, database);
                return;
            }
            _hotelInfo = hotelInfo;
            _interfaceItem = iinterfaceItem;
        }

        public FendevanNotificationResponse GetNotifications(string xmlHotelString)
        {
            DateTime executionStart = DateTime.Now;
            try
            {
                _logManager.AddLogMessage(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.PMSG_BUILT_INFODIS_INTERNAL_INVENTORIES));
                // InitContract must run first: it may set the hotel info whose connection string
                // the logic uses, and it sets the contract log that is handed to the logic.
                CommonContract.InitContract(_database, xmlHotelString, ref _hotelInfo, ref _interfaceItem, ref  _logManager, ref _commonFile, ref  _commonRegistry, ref _informationContractLog);
                var fendevanNotifications = new FendevanNotificationsLogic(_database, _logManager, _informationContractLog);
                return fendevanNotifications.GetNotifications(_hotelInfo);
                }
            catch (Exception ex)
            {
                var error = DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.ERR_N_B_R_1015) + Environment.NewLine + ex;
                if (_informationContractLog != null)
                    _logManager.LogProblem(_informationContractLog, new Error(string.Empty, error), true);
                else
                    _logManager.AddLogMessage(error);
                // Null tells the caller the call failed; the reason is only in the log.
                return null;
            }
            finally
            {
                _logManager.AddLogMessage("Exit Thread:" + System.Threading.Thread.CurrentThread.ManagedThreadId + " Elapsed Time:" + (DateTime.Now - executionStart));
            }
        }
        public bool InsertLastNotificationDateTime(string xmlHotelString, DateTime lastNotification)
        {
            DateTime executionStart = DateTime.Now;
            try
            {
                _logManager.AddLogMessage(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.PMSG_INSERT_LAST_EXECUTE_TIME));
                CommonContract.InitContract(_database, xmlHotelString, ref _hotelInfo, ref _interfaceItem, ref  _logManager, ref _commonFile, ref  _commonRegistry, ref _informationContractLog);
                // Uses the connection string of the hotel info as it stands after InitContract.
                FendevanPushHelpers.InsertLastExecuteTime(_hotelInfo.ConnectionString, lastNotification);
                return true;
            }
            catch (Exception ex)
            {
                var error = DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.ERR_EXECUTE_LAST_EXECUTE_TIME)
                            + Environment.NewLine + ex;
                if (_informationContractLog != null)
                    _logManager.LogProblem(_informationContractLog, new Error(string.Empty, error), true);
                else
                    _logManager.AddLogMessage(error);
                return false;
            }
            finally
            {
                _logManager.AddLogMessage("Exit Thread:" + System.Threading.Thread.CurrentThread.ManagedThreadId + " Elapsed Time:" + (DateTime.Now - executionStart));
            }
        }
    }

    /// <summary>
    /// Does the database work for notifications; it is built for each request with the contract log
    /// that is current at that time.
    /// </summary>
    internal class FendevanNotificationsLogic
    {
        private readonly ICommonDatabase _database;
        private readonly InformationContractLog _informationContractLog;
        private readonly ICommonLogManager _logManager;

        internal FendevanNotificationsLogic(ICommonDatabase database, ICommonLogManager logManager, InformationContractLog informationContractLog)
        {
            _database = database;
            _logManager = logManager;
            _informationContractLog = informationContractLog;
        }


        /// <summary>
        /// Reduces a reservation type to one of four status words: either cancel type gives
        /// CANCELLED, in-house gives INHOUSE, checked-out and no-post give CHECKEDOUT, and every
        /// other type gives BOOKED.
        /// </summary>
        private string FendevanReservationType(ReservationType reservationType)
        {
            var reservationStatus = string.Empty;
            switch (reservationType)
            {
                case ReservationType.CANCEL:
                case ReservationType.ONLINE_CANCEL:
                    reservationStatus = "CANCELLED";
                    break;

                case ReservationType.INHOUSE:
                    reservationStatus = "INHOUSE";
                    break;

                case ReservationType.CHECKED_OUT:
                case ReservationType.NO_POST:
                    reservationStatus = "CHECKEDOUT";
                    break;

                default:
                    reservationStatus = "BOOKED";
                    break;
            }
            return reservationStatus;
        }

        /// <summary>
        /// Answers whether a push-origin hold-type filter exists for this code and parent type, by
        /// looking for at least one matching row.
        /// </summary>
        private bool IsHoldTypeElligible(string holdTypeCode, int parentType, string connectionString)
        {
            using (var dtHolds = new DataTable("Results") { Locale = CultureInfo.InvariantCulture })
            {
                // bin_and keeps rows whose parent_type has every bit of parentType set. With
                // parent_type 6 and parentType 2, bin_and gives 2 and the row matches; with
                // parentType 1 it gives 0 and the row does not. Both sides of the link are
                // lowercased, so the match ignores case.
                var strSql = "select first 1 record_no from interface_filters where filter_type = " + (int)FilterEntryType.HOLDTYPE
                    + " " +
                    " and bin_and(parent_type," + parentType + " )=  " + parentType
                    + " and lower(parent_link) = @parentLink" +
                    "  and  origin = " + Convert.ToString((int)Origin.PUSH, CultureInfo.InvariantCulture);

                using (var daHolds = new FbDataAdapter(strSql, connectionString))
                {
                    // A null hold type code throws here, and that fails the whole notification
                    // call.
                    daHolds.SelectCommand.Parameters.AddWithValue("@parentLink", holdTypeCode.ToLower());
                    daHolds.Fill(dtHolds);
                }
                if ((dtHolds.Rows != null) && dtHolds.Rows.Count > 0)
                {
                    _logManager.AddLogMessage("hold type " + holdTypeCode + " is elligible ");
                    return true;
                }
            }
            _logManager.AddLogMessage("hold type " + holdTypeCode + " is NOT elligible ");
            return false;
        }

        /// <summary>
        /// Reads the last run time, loads the reservations the database reports as updated since
        /// then for this origin, maps them to items, then marks each item as new or not. A
        /// reservation with no reservation type throws during mapping, so the caller returns null.
        /// </summary>
        public FendevanNotificationResponse GetNotifications(IHotelInfo hotelInfo)
        {
            // ExecutedTime is stamped before any query runs, so changes made while the queries run
            // fall after it.
            FendevanNotificationResponse notifications = new FendevanNotificationResponse {ExecutedTime = DateTime.Now};
            // DateTime.MinValue when no run time is stored, so both the reservation query and the
            // IsNew test start from the earliest possible time.
            DateTime executeTime = FendevanPushHelpers.GetLastExecuteTime(hotelInfo.ConnectionString);

            List<ReservationItem> reservationList = _database.GetRepUpdateReservation(executeTime, _logManager, _informationContractLog,(int)Origin.FENDEVAN );
            // Reservations without a check-in or check-out date are dropped before mapping.
            // Leading zeros are trimmed, so values printed as 00100 and 01 give 100-1, while a
            // value of 0 trims to an empty part. A missing check-in time gives ArrivalHour 0.
            // Gender 1 maps to male and anything else, null included, maps to female. TELEPHONE_2
            // is used when TELEPHONE_1 is blank. BOOKED or INHOUSE gains a trailing underscore
            // when the hold type passes IsHoldTypeElligible; & evaluates both sides, so the
            // hold-type query runs for every item, and twice when the first test fails.
            notifications.NotificationList =
                reservationList.Select(d => new
                {
                    reservItem = d,
                    checkInDate = d.DBMasterDetailRecord.CHECK_IN_DATE
                })
                    .Where(a => a.checkInDate != null)
                    .Select(a => new
                    {
                        a,
                        checkOutDate = a.reservItem.DBMasterDetailRecord.CHECK_OUT_DATE
                    })
                    .Where(a => a.checkOutDate != null)
                    .Select(a => new
                    {
                        a,
                        checkInTime = a.a.reservItem.DBMasterDetailRecord.CHECK_IN_TIME ?? DateTime.MinValue
                    })
                    .Select(a => new FendevanNotificationItem
                {
                    ReservationNumber = a.a.a.reservItem.DBMasterDetailRecord.MASTER_CODE.ToString().TrimStart('0') + "-" +
                                        a.a.a.reservItem.DBMasterDetailRecord.ITEM_NUMBER.ToString().TrimStart('0'),
                    ConfirmationNumber = a.a.a.reservItem.DBMasterDetailRecord.MASTER_CODE.ToString().TrimStart('0') + "-" +
                                        a.a.a.reservItem.DBMasterDetailRecord.ITEM_NUMBER.ToString().TrimStart('0'),
                    ArrivalDate = a.a.a.reservItem.DBMasterDetailRecord.CHECK_IN_DATE.Value,
                    DepartureDate = a.a.checkOutDate.Value,
                    ArrivalHour = a.checkInTime.Hour,
                    FirstName = a.a.a.reservItem.DBContactRecord.FIRST_NAME,
                    LastName = a.a.a.reservItem.DBContactRecord.LAST_NAME,
                    CompanyName = a.a.a.reservItem.DBContactRecord.COMPANY_CODE.ToString(),
                    Gender = ((a.a.a.reservItem.DBContactRecord.GENDER.HasValue) && (a.a.a.reservItem.DBContactRecord.GENDER.Value == 1)) ? "male" : "female",
                    MobilePhone = !string.IsNullOrWhiteSpace(a.a.a.reservItem.DBContactRecord.TELEPHONE_1)
                            ? a.a.a.reservItem.DBContactRecord.TELEPHONE_1
                            : a.a.a.reservItem.DBContactRecord.TELEPHONE_2,
                    Salutation = a.a.a.reservItem.DBContactRecord.SALUTATION,
                    Email = a.a.a.reservItem.DBContactRecord.EMAIL_ADDRESS,
                    PreferredLanguage = a.a.a.reservItem.DBContactRecord.PREFERRED_LANGUAGE,
                    RoomNumber = a.a.a.reservItem.DBMasterDetailRecord.ROOM_NUMBER,
                    NativeFirstName = a.a.a.reservItem.DBContactRecord.FIRST_NAME,
                    NativeLastName = a.a.a.reservItem.DBContactRecord.LAST_NAME,
                    ReservationStatus = FendevanReservationType((ReservationType)a.a.a.reservItem.DBMasterDetailRecord.RESERVATION_TYPE.Value) == "BOOKED" & IsHoldTypeElligible(a.a.a.reservItem.DBMasterDetailRecord.HOLD_TYPE_CODE_A, ((int)Belsatra.FilterInterfaceParentType.ODT_PARENT_TYPE_RESERV), hotelInfo.ConnectionString) ? "BOOKED_" :
                                            FendevanReservationType((ReservationType)a.a.a.reservItem.DBMasterDetailRecord.RESERVATION_TYPE.Value) == "INHOUSE" & IsHoldTypeElligible(a.a.a.reservItem.DBMasterDetailRecord.HOLD_TYPE_CODE_A, ((int)Belsatra.FilterInterfaceParentType.ODT_PARENT_TYPE_INHOUSE), hotelInfo.ConnectionString) ? "INHOUSE_" :
                                            FendevanReservationType((ReservationType)a.a.a.reservItem.DBMasterDetailRecord.RESERVATION_TYPE.Value)
                }).ToList();

            // elementi nuovi
            foreach (var resItem in notifications.NotificationList)
            {
                // check if reseraction insert time ro check is new (the log names the reservation by its number, a
                // string: unquoted, "100-1" would be a subtraction)
                var strSql = "SELECT  a.LOG_DATE, a.LOG_TIME, a.LOG_TYPE, a.RECORD_NO FROM MASTER_DETAIL_LOG a WHERE a.RECORD_NO = '" + resItem.ReservationNumber
                    + "' AND a.LOG_TYPE = 'insert'";
                // The first insert log row gives the reservation's creation time; item positions 0
                // and 1 follow the select list, and date and time are merged to whole seconds.
                using (var dtUpdate = new DataTable("Results") { Locale = CultureInfo.InvariantCulture })
                {
                    using (var daUpdate = new FbDataAdapter(strSql, hotelInfo.ConnectionString))
                    {
                        daUpdate.Fill(dtUpdate);
                    }                    
                    // scan rows
                    DateTime parseDT = DateTime.MinValue;
                    if ((dtUpdate.Rows != null)  && (dtUpdate.Rows.Count > 0) && dtUpdate.Columns.Contains("LOG_DATE") && dtUpdate.Columns.Contains("LOG_TIME"))
                    {
                        parseDT = (DateTime)dtUpdate.Rows[0].ItemArray[0];
                        var time = (System.TimeSpan)dtUpdate.Rows[0].ItemArray[1];
                        parseDT = new DateTime(parseDT.Year, parseDT.Month, parseDT.Day, time.Hours, time.Minutes, time.Seconds);
                    }                    

                    // With a last run at 10:00, an insert logged at 10:05 gives true and one at
                    // 09:59 gives false. When there is no insert row, parseDT stays MinValue, so
                    // the result is true only if executeTime is also MinValue.
                    resItem.IsNew = executeTime <= parseDT;
                }
            }
            _logManager.AddLogMessage("Fendevan notifications ... ");
            // Logs the key fields of each item, guest contact data included, as one message per
            // field.
            foreach (var notif in notifications.NotificationList)
            {
                _logManager.AddLogMessage("ReservationNumber " + notif.ReservationNumber);
                _logManager.AddLogMessage("IsNew " + notif.IsNew.ToString());
                _logManager.AddLogMessage("ReservationStatus " + notif.ReservationStatus);
                _logManager.AddLogMessage("RoomNumber " + notif.RoomNumber);
                _logManager.AddLogMessage("NativeLastName " + notif.NativeLastName + " " + notif.FirstName);
                _logManager.AddLogMessage("Email " + notif.Email);
                _logManager.AddLogMessage("LoyaltyCardNumber " + notif.LoyaltyCardNumber);
                _logManager.AddLogMessage("Gender " + notif.Gender);
                _logManager.AddLogMessage("MobilePhone " + notif.MobilePhone);
                _logManager.AddLogMessage("PreferredLanguage " + notif.PreferredLanguage);
                _logManager.AddLogMessage("Salutation " + notif.Salutation);
            }
            
            return notifications;
        }
    }
}
