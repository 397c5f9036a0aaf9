/*
 * Creates a kiosk reservation from a JSON request and answers with a response holding the
 * reservation number, error or warning codes and a message. CreateReservation first allocates an
 * in-progress reservation row, then validates the request and fills in companion tables in a fixed
 * order: the extra row, the customer profile, the main reservation fields, the nightly prices, an
 * optional credit card, an other-name row, and last the switch to confirmed. Each step reports
 * failure through a false result or an exception, which CreateReservation turns into an error
 * response and an early return. The helpers share the database handles, hotel configuration and a
 * single timestamp taken at construction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using priviLia;
using hAPIFendevan.Common;
using hAPIFendevan.Logic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using CommonDatabase;
using static LormeRa.Constant;
using Belsatra;
using ReservationType = priviLia.ReservationType;

namespace hAPIFendevan.FendevanCreateReservation
{
    /// <summary>
    /// Holds one request's dependencies; the timestamp captured in the constructor makes every
    /// reservation, update and price row written through it share one instant.
    /// </summary>
    internal class FendevanCreateReservationLogic
    {
        private readonly ICommonDatabase _database;
        private readonly IHotelInfo _hotelInfo;
        private readonly ICommonFile _commonFile;
        private readonly ICommonRegistry _commonRegistry;
        private readonly InformationContractLog _informationContractLog;
        private readonly ICommonLogManager _logManager;
        /// <summary>
        /// Set once in the constructor, so an instance reused later still stamps rows with its
        /// creation time, not the time of the call.
        /// </summary>
        private readonly DateTime _now;

        internal FendevanCreateReservationLogic(
            ICommonDatabase database,
            ICommonLogManager logManager,
            ICommonFile commonFile,
            ICommonRegistry commonRegistry,
            InformationContractLog informationContractLog,
            IHotelInfo hotelInfo)
        {
            _database = database;
            _logManager = logManager;
            _commonFile = commonFile;
            _commonRegistry = commonRegistry;
            _informationContractLog = informationContractLog;
            _hotelInfo = hotelInfo;
            // Every helper except InsertOtherNames reads this value instead of DateTime.Now.
            _now = DateTime.Now;
        }

        /// <summary>
        /// Runs the whole creation; any failing step returns at once with ErrorId set and a message
        /// naming the step. Saves already made by earlier steps, including the in-progress row,
        /// stay in place on these returns. A failed other-name insert is the only step that sets
        /// WarningId and lets the call continue.
        /// </summary>
        internal CreateReservationResponse CreateReservation(string dataRequestXml, string createReservationRequestString)
        {
            var createReservationResponse = new CreateReservationResponse { ErrorId = 0 };
            // The business date comes from the first configuration row; with no such row, or a
            // null audit date, the current clock time is used instead.
            var auditDate = _database.LoadAllObjects<CONFIGURATION>()?.FirstOrDefault()?.AUDIT_DATE ?? DateTime.Now;
            var interfaceInfo = _database.LoadAllObjects<INTERFACE>(i => i.PROTOCOL == (int)LormeRa.Constant.Protocol.Fendevan).FirstOrDefault();

            // The request is logged only after masking, so card details never reach the log in raw
            // form.
            _logManager.AddLogMessage("createReservationRequestString = :" + MaskCreditCard(createReservationRequestString));

            var createReservationRequest = JsonConvert.DeserializeObject<CreateReservationRequest>(createReservationRequestString);

            // A blank first name is replaced before validation. Because of this, the later name
            // check can only fail on the last name.
            if (string.IsNullOrWhiteSpace(createReservationRequest.FirstName))
            {
                createReservationRequest.FirstName = "Walkin";
            }

            int? recordNo;
            int? newMasterCode;
            int? itemNumber;
            int? folioCode;
            // A master code of 0 asks the database to allocate a new reservation of in-progress
            // type. The numbers it allocates come back through the out parameters, and only the
            // master code and item number are used after this.
            InsertReservation(0, ReservationType.InProgress, 1, out recordNo, out newMasterCode, out itemNumber, out folioCode);

            // A null value compares false under lifted nullable comparison, so only a zero or
            // negative number stops here. A missing row is caught by the lookup below.
            if (newMasterCode <= 0 || itemNumber <= 0)
            {
                createReservationResponse.ErrorId = (int)Error.MdHdfrMissing;
                createReservationResponse.Message = "Couldn't create in-progress reservation";
                return createReservationResponse;
            }
            // The reservation number joins the two parts with a dash, e.g. master code 1234 and
            // item 2 give "1234-2". The same text keys the customer profile and card updates.
            createReservationResponse.ReservationNumber = newMasterCode + "-" + itemNumber;

            // The freshly allocated row is loaded so that later steps can edit and save this same
            // object.
            var masterDetail = _database.LoadAllObjects<MASTER_DETAIL>(m => m.MASTER_CODE == newMasterCode && m.ITEM_NUMBER == itemNumber).FirstOrDefault();
            if (masterDetail == null)
            {
                createReservationResponse.ErrorId = (int)Error.MdHdfrMissing;
                createReservationResponse.Message = "Create reservation failed. Reservation not found";
                return createReservationResponse;
            }

            var errorMessage = string.Empty;

            // Validation runs only after the in-progress row exists, so a rejected request still
            // has a number in the response.
            if (!ValidateData(createReservationRequest, auditDate, out errorMessage))
            {
                createReservationResponse.ErrorId = (int)Error.MdHdfrMissing;
                createReservationResponse.Message = "Create reservation failed. " + errorMessage;
                return createReservationResponse;
            }

            // The extra row is saved before the main reservation fields are filled. It depends
            // only on the record number allocated above.
            if (!InsertMasterDetailExtra(createReservationRequest, masterDetail, interfaceInfo.DESK_FOLIO_CODE, out errorMessage))
            {
                createReservationResponse.ErrorId = (int)Error.MdHdfrMissing;
                createReservationResponse.Message = "Create reservation failed. Couldn't complete reservation. " + errorMessage;
                return createReservationResponse;
            }

            var emailAddresses = new List<string>();
            if (!string.IsNullOrEmpty(createReservationRequest.Email))
                emailAddresses.Add(createReservationRequest.Email);

            var mobilePhoneNumbers = new List<string>();
            if (!string.IsNullOrEmpty(createReservationRequest.MobilePhone))
                mobilePhoneNumbers.Add(createReservationRequest.MobilePhone);

            try
            {
                // The profile gets at most one email and one mobile number, taken from the
                // request. The birth date is always sent as DateTime.MinValue.
                var result = Helpers.UpdateCustomerProfile(newMasterCode + "-" + itemNumber, new Customer
                {
                    LastName = createReservationRequest.LastName,
                    FirstName = createReservationRequest.FirstName,
                    Gender = createReservationRequest.Gender,
                    Email = emailAddresses,
                    MobilePhone = mobilePhoneNumbers,
                    CustomerID = createReservationRequest.CustomerId,
                    Title = createReservationRequest.Title,
                    BirthDate = DateTime.MinValue
                }, _database, _informationContractLog, _logManager, _hotelInfo);

                // Both a negative result and an exception count as failure. The exception text
                // goes into the response message.
                if (result < 0)
                {
                    createReservationResponse.ErrorId = (int)Error.MdHdfrMissing;
                    createReservationResponse.Message = "Create reservation failed. Couldn't Update contact information ";
                    return createReservationResponse;
                }
            }
            catch (Exception ex)
            {
                createReservationResponse.ErrorId = (int)Error.MdHdfrMissing;
                createReservationResponse.Message = "Create reservation failed. Couldn't Update contact information. " + ex.ToString();
                return createReservationResponse;
            }

            // Writes stay, rate, hold and guest fields onto the loaded row. This must run before
            // InsertPrices, which reads NUMBER_NIGHTS and the rate from this row.
            if (!UpdateMasterDetail(createReservationRequest, masterDetail, interfaceInfo, out errorMessage))
            {
                createReservationResponse.ErrorId = (int)Error.MdHdfrMissing;
                createReservationResponse.Message = "Create reservation failed. Couldn't complete reservation. " + errorMessage;
                return createReservationResponse;
            }

            // Prices are computed after the reservation fields are saved. Their count is checked
            // against the number of nights.
            if (!InsertPrices(masterDetail, interfaceInfo.DESK_FOLIO_CODE, out errorMessage))
            {
                createReservationResponse.ErrorId = (int)Error.MdHdfrMissing;
                createReservationResponse.Message = "Create reservation failed." + errorMessage;
                return createReservationResponse;
            }

            // The card step runs only when a card object with a non-blank number and expiry is
            // present. Otherwise the reservation is created without a card.
            if (createReservationRequest.CreditCard != null && !string.IsNullOrWhiteSpace(createReservationRequest.CreditCard.CardNumber) && !string.IsNullOrWhiteSpace(createReservationRequest.CreditCard.ExpireDate))
            {
                UpdateCreditCardInformationRequest updateCreditCardInformationRequest = new UpdateCreditCardInformationRequest
                {
                    CreditCard = new CreditCardInfo
                    {
                        CardNumber = createReservationRequest.CreditCard.CardNumber,
                        CVV_Code = createReservationRequest.CreditCard.CVV_Code,
                        ExpireDate = createReservationRequest.CreditCard.ExpireDate,
                        HolderName = createReservationRequest.CreditCard.HolderName,
                        Track2 = createReservationRequest.CreditCard.Track2,
                        Type = createReservationRequest.CreditCard.Type
                    },
                    ReservationNumber = createReservationResponse.ReservationNumber
                };
                var updateCreditCardInformationRequestString = JsonConvert.SerializeObject(updateCreditCardInformationRequest);
                // The card update gets this instance's database, log, file and registry handles;
                // its last two constructor arguments are passed as null.
                var updateCreditCardInformation = new FendevanUpdateCreditCardInformation.FendevanUpdateCreditCardInformation(_database, _logManager, _commonFile, _commonRegistry, null, null);
                // The original XML envelope is passed through together with a JSON request rebuilt
                // around the new reservation number.
                var updateCreditCardInformationResponse = updateCreditCardInformation.UpdateCreditCardInformation(dataRequestXml, updateCreditCardInformationRequestString);
                // The card update answers the reservation's JSON, or its error as plain text.
                if (!updateCreditCardInformationResponse.StartsWith("{"))
                {
                    createReservationResponse.ErrorId = (int)Error.MdHdfrMissing;
                    createReservationResponse.Message = "Create reservation failed. Couldn't update credit card information. " + updateCreditCardInformationResponse;
                    return createReservationResponse;
                }
            }
            // The error text is reset here because a failed other-name insert only raises a
            // warning, and its message is not added to the response.
            errorMessage = string.Empty;
            if (!InsertOtherNames(masterDetail, interfaceInfo.DESK_FOLIO_CODE, out errorMessage))
            {
                createReservationResponse.WarningId = (int)Error.MdHdfrMissing;
            }

            // Confirmation comes last, so a reservation becomes confirmed only after every earlier
            // step has succeeded.
            if (!ConfirmReservation(masterDetail, out errorMessage))
            {
                createReservationResponse.ErrorId = (int)Error.MdHdfrMissing;
                createReservationResponse.Message = "Create reservation failed. Couldn't confirm reservation. " + errorMessage;
                return createReservationResponse;
            }

            // Message is normally still unset at this point, so the success text usually stands
            // alone.
            createReservationResponse.Message = "Reservation created with success." + createReservationResponse.Message;
            return createReservationResponse;
        }

        /// <summary>
        /// Returns a compact log copy of the request with the top-level CreditCard property,
        /// matched in any letter case, replaced by "***". Null or blank input is returned
        /// unchanged. Text that cannot be parsed as a JSON object is replaced by a fixed note, so
        /// it is never logged as is.
        /// </summary>
        private static string MaskCreditCard(string requestString)
        {
            if (string.IsNullOrWhiteSpace(requestString))
                return requestString;
            try
            {
                var request = JObject.Parse(requestString);
                // Only a direct property of the root object is masked; card data nested under
                // other names is left as it is.
                var creditCard = request.Properties().FirstOrDefault(p => string.Equals(p.Name, "CreditCard", StringComparison.OrdinalIgnoreCase));
                if (creditCard != null)
                    creditCard.Value = "***";
                return request.ToString(Formatting.None);
            }
            catch (JsonException)
            {
                return "(unreadable request)";
            }
        }

        /// <summary>
        /// Checks run in a fixed order and the first failure sets the message and returns false.
        /// The order is: start date, room type, room number, rate code, names, adults, children.
        /// Room number and rate code are checked only when given.
        /// </summary>
        private bool ValidateData(
            CreateReservationRequest createReservationRequest,
            DateTime auditDate,
            out string errorMessage)
        {
            errorMessage = string.Empty;
            // Only the date parts are compared, so the stay must begin on the business date from
            // configuration. Any time of day in the request is ignored.
            if (createReservationRequest.StartDate.Date != auditDate.Date)
            {
                errorMessage = "Stard date " + createReservationRequest.StartDate.Date + " must be equal to business date : " + auditDate.Date;
                return false;
            }
            var roomType = _database.LoadAllObjects<ROOM_TYPE>(i => i.ROOM_TYPE_CODE == createReservationRequest.RoomType).FirstOrDefault();
            if (roomType == null)
            {
                errorMessage = "Room type code " + createReservationRequest.RoomType + " not found";
                return false;
            }
            if (!string.IsNullOrEmpty(createReservationRequest.RoomNumber))
            {
                // The room must exist under the requested room type as well as the number. A room
                // of the same number under another type fails.
                var room = _database.LoadAllObjects<ROOM>(i => i.ROOM_NUMBER == createReservationRequest.RoomNumber && i.ROOM_TYPE == createReservationRequest.RoomType).FirstOrDefault();
                if (room == null)
                {
                    errorMessage = "Room number " + createReservationRequest.RoomNumber + " not found";
                    return false;
                }
            }
            if (!string.IsNullOrEmpty(createReservationRequest.RateCode))
            {
                var roomRate = _database.LoadAllObjects<ROOM_RATE>(i => i.RATE_CODE == createReservationRequest.RateCode).FirstOrDefault();
                if (roomRate == null)
                {
                    errorMessage = "Rate code " + createReservationRequest.RateCode + " not found";
                    return false;
                }
            }
            if (string.IsNullOrEmpty(createReservationRequest.LastName) ||
                string.IsNullOrEmpty(createReservationRequest.FirstName))
            {
                errorMessage = "Last name and first name required";
                return false;
            }
            // At least one adult is required; zero children is accepted, but a negative count is
            // not.
            if (createReservationRequest.NumberOfAdults <= 0)
            {
                errorMessage = "Number of adults required";
                return false;
            }
            if (createReservationRequest.NumberOfChildren < 0)
            {
                errorMessage = "Wrong number of children";
                return false;
            }

            return true;
        }

        /// <summary>
        /// Thin wrapper that converts this namespace's reservation type to the constant enum the
        /// database call expects. The database call assigns all four out values.
        /// </summary>
        private void InsertReservation(
            int? masterCode,
            ReservationType reservationType,
            short fetchFolioCode,
            out int? recordNo,
            out int? newMasterCode,
            out int? itemNumber,
            out int? folioCode)
        {
            recordNo = 0;
            newMasterCode = 0;
            itemNumber = 0;
            folioCode = 0;
            _database.AutoIncMasterDetail(masterCode, (LormeRa.Constant.ReservationType)reservationType, fetchFolioCode, out recordNo, out newMasterCode, out itemNumber, out folioCode);
        }

        /// <summary>
        /// Saves one OTHER_NAME row on sub-folio 'A', copying the reservation keys and contact code
        /// from the row. Any exception is turned into a false result with its text.
        /// </summary>
        private bool InsertOtherNames(MASTER_DETAIL masterDetail, int userCode, out string errorMessage)
        {
            errorMessage = string.Empty;

            // A number of zero or below rejects the row before anything is saved.
            if (masterDetail.MASTER_CODE <= 0 || masterDetail.ITEM_NUMBER <= 0)
            {
                errorMessage = "Couldn't create othernames. Invalid reservation number  " + masterDetail.MASTER_CODE + "-" + masterDetail.ITEM_NUMBER;
                return false;
            }

            var oTHER_NAMEObject = new OTHER_NAME
            {
                MASTER_CODE = masterDetail.MASTER_CODE,
                ITEM_NUMBER = masterDetail.ITEM_NUMBER,
                CONTACT_CODE = masterDetail.CONTACT_CODE,
                MC_RECORD_NO = masterDetail.MC_RECORD_NO,
                SUB_FOLIO = 'A',
                UPDATE_DATE = DateTime.Now.Date,
                UPDATE_TIME = DateTime.Now.ToLocalTime(),
                UPDATE_BY = userCode
            };

            oTHER_NAMEObject.IsModified = true;
            try
            {
                _database.SaveObject<OTHER_NAME>(oTHER_NAMEObject, true);
            }
            catch (Exception ex)
            {
                errorMessage = "Couldn't create othernames. " + ex.ToString();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Overwrites nearly every reservation field in memory, then checks the hold code and rate
        /// type, and saves only if both are present. On a failed check the object is left changed
        /// but unsaved.
        /// </summary>
        private bool UpdateMasterDetail(
            CreateReservationRequest createReservationRequest,
            MASTER_DETAIL masterDetail,
            INTERFACE interfaceInfo,
            out string errorMessage)
        {
            // The whole split goes to the first proportion slot as 100; the other three are zeroed
            // below.
            var proportions = 100;
            errorMessage = string.Empty;

            if (masterDetail.MASTER_CODE <= 0 || masterDetail.ITEM_NUMBER <= 0)
            {
                errorMessage = "Couldn't update master_detail. Invalid reservation number  " + masterDetail.MASTER_CODE + "-" + masterDetail.ITEM_NUMBER;
                return false;
            }

            masterDetail.CHECK_IN_DATE = createReservationRequest.StartDate.Date;
            masterDetail.CHECK_IN_DATE_ORIGINAL = createReservationRequest.StartDate.Date;
            masterDetail.CHECK_IN_TIME = _now.ToLocalTime();
            masterDetail.CHECK_IN_TIME_EXPECTED = _now.ToLocalTime();
            // Check-out is the start date plus the number of nights, e.g. 3 nights moves it three
            // days later. The hotel's configured check-out time is used.
            masterDetail.CHECK_OUT_DATE = createReservationRequest.StartDate.Date.AddDays(createReservationRequest.NumberOfNights);
            masterDetail.CHECK_OUT_DATE_EXPECTED = createReservationRequest.StartDate.Date.AddDays(createReservationRequest.NumberOfNights);
            masterDetail.CHECK_OUT_TIME = _hotelInfo.DBConfigurationRecord.CHECK_OUT_TIME;
            masterDetail.CHECK_OUT_TIME_EXPECTED = _hotelInfo.DBConfigurationRecord.CHECK_OUT_TIME;
            // Counts are narrowed to short, and teens are always set to zero.
            masterDetail.NUMBER_ADULTS = (short)createReservationRequest.NumberOfAdults;
            masterDetail.NUMBER_TEENS = 0;
            masterDetail.NUMBER_CHILDREN = (short)createReservationRequest.NumberOfChildren;
            masterDetail.ROOM_TYPE = createReservationRequest.RoomType;
            masterDetail.ROOM_TYPE_ORIGINAL = createReservationRequest.RoomType;
            masterDetail.ROOM_NUMBER = createReservationRequest.RoomNumber;
            // Rate code fallback: the request's code if not blank, else the interface's rate type,
            // else the hotel default. E.g. an empty request code with interface rate "RACK" yields
            // "RACK".
            masterDetail.RATE_TYPE = !string.IsNullOrWhiteSpace(createReservationRequest.RateCode) ? createReservationRequest.RateCode : (!string.IsNullOrWhiteSpace(interfaceInfo.RATE_TYPE) ? interfaceInfo.RATE_TYPE : _hotelInfo.DBConfigurationRecord.DEFAULT_RATE_CODE);
            // The hold code uses the interface's fourth inventory code when set, otherwise the
            // hotel default. If both are blank, the check below fails.
            masterDetail.HOLD_TYPE_CODE_A = !string.IsNullOrWhiteSpace(interfaceInfo.INVENTORY_CODE_4) ? interfaceInfo.INVENTORY_CODE_4 : _hotelInfo.DBConfigurationRecord.DEFAULT_HOLD_CODE;
            masterDetail.NOTES = string.Empty;
            // The sub-folio label is built as "LastName, FirstName".
            masterDetail.SUB_FOLIO_LABEL_A = createReservationRequest.LastName + ", " + createReservationRequest.FirstName;
            masterDetail.NUMBER_NIGHTS = (short)createReservationRequest.NumberOfNights;
            masterDetail.IS_MASTER_FOLIO = 1;
            masterDetail.CANCEL_NUMBER = string.Empty;
            masterDetail.IS_DESK_FOLIO = 0;
            masterDetail.MASTER_FOLIO = 'A';
            masterDetail.TRAVEL_AGENT = string.Empty;
            masterDetail.GROUP_CODE = string.Empty;
            masterDetail.RESERVATION_DATE = _now.Date;
            masterDetail.RESERVATION_TIME = _now.ToLocalTime();
            // The interface's desk folio code is recorded as the user who booked and updated the
            // reservation.
            masterDetail.RESERVATION_BY = interfaceInfo.DESK_FOLIO_CODE;
            masterDetail.CANCEL_DATE = default(DateTime?);
            masterDetail.CANCEL_TIME = default(DateTime?);
            masterDetail.CANCEL_BY = default(int?);
            masterDetail.CHECK_IN_BY = default(int?);
            masterDetail.CHECK_OUT_BY = default(int?);
            masterDetail.PROPORTIONS_1 = proportions;
            masterDetail.PROPORTIONS_2 = 0m;
            masterDetail.PROPORTIONS_3 = 0m;
            masterDetail.PROPORTIONS_4 = 0m;
            masterDetail.NUMBER_KEYS = default(short?);
            masterDetail.NUMBER_AUTOMOBILES = default(short?);
            masterDetail.TELEPHONE_RATE = (short)Models.TelephoneRateEnum.Local;
            masterDetail.TELEPHONE_LEVEL = (short)Models.TelephoneLevelEnum.LocalInternational;
            masterDetail.MOVE_DATE = default(DateTime?);
            masterDetail.MOVE_TIME = default(DateTime?);
            masterDetail.DEPOSIT_CODE = default(int?);
            masterDetail.DISCOUNT_CODE = default(int?);
            masterDetail.DISCOUNT = default(decimal?);
            masterDetail.CITY_LEDGER_CODE = default(int?);
            masterDetail.IS_NOTE_POPUP = 0;
            masterDetail.USER_FIELD_1 = default(string);
            masterDetail.USER_FIELD_2 = default(string);
            masterDetail.USER_FIELD_3 = default(string);
            masterDetail.USER_FIELD_4 = default(string);
            masterDetail.UPDATE_DATE = _now.Date;
            masterDetail.UPDATE_TIME = _now.ToLocalTime();
            masterDetail.UPDATE_BY = interfaceInfo.DESK_FOLIO_CODE;
            masterDetail.COMPUTE_TA_COMMISSION = 1;

            // These checks run only after the fallbacks above, so they fail only when every source
            // for the value is blank.
            if (string.IsNullOrWhiteSpace(masterDetail.HOLD_TYPE_CODE_A))
            {
                errorMessage = "Couldn't create master_detail. Hold type code required";
                return false;
            }
            if (string.IsNullOrWhiteSpace(masterDetail.RATE_TYPE))
            {
                errorMessage = "Couldn't create master_detail. Rate code required";
                return false;
            }

            masterDetail.IsModified = true;
            try
            {
                _database.SaveObject<MASTER_DETAIL>(masterDetail, true);
            }
            catch (Exception ex)
            {
                errorMessage = "Couldn't create master_detail. " + ex.ToString();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Marks the loaded row as a confirmed reservation, clears its workstation and saves it.
        /// This is the final state change of the creation.
        /// </summary>
        private bool ConfirmReservation(MASTER_DETAIL masterDetail, out string errorMessage)
        {
            errorMessage = string.Empty;

            if (masterDetail.MASTER_CODE <= 0 || masterDetail.ITEM_NUMBER <= 0)
            {
                errorMessage = "Couldn't confirm reservation. Invalid reservation number  " + masterDetail.MASTER_CODE + "-" + masterDetail.ITEM_NUMBER;
                return false;
            }

            masterDetail.RESERVATION_TYPE = (short)ReservationType.Confirmed;
            masterDetail.WORKSTATION = string.Empty;
            masterDetail.IsModified = true;
            try
            {
                _database.SaveObject<MASTER_DETAIL>(masterDetail, true);
            }
            catch (Exception ex)
            {
                errorMessage = "Couldn't confirm reservation. " + ex.ToString();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Creates the companion extra row, tagged with source "Fendevan kiosk", and records one
        /// other name to match InsertOtherNames.
        /// </summary>
        private bool InsertMasterDetailExtra(
            CreateReservationRequest createReservationRequest,
            MASTER_DETAIL masterDetail,
            int userCode,
            out string errorMessage)
        {
            errorMessage = string.Empty;
            if (masterDetail.MASTER_CODE <= 0 || masterDetail.ITEM_NUMBER <= 0)
            {
                errorMessage = "Couldn't create master_detail_extra. Invalid reservation number  " + masterDetail.MASTER_CODE + "-" + masterDetail.ITEM_NUMBER;
                return false;
            }
            var oTHER_NAMEObject = new MASTER_DETAIL_EXTRA
            {
                MD_RECORD_NO = masterDetail.RECORD_NO,
                CONFIRMATION_PRINTED_COUNT = 0,
                POINTS_ACCUMULATED = 0,
                NIGHTS_ACCUMULATED = 0,
                FREE_NIGHTS_USED = 0,
                COMPANY_USER = default(int?),
                HIDE_RATE = 0,
                FORCE_ACCEPT_ROOM_RATE_BITMAP = 1,
                NUMBER_OTHER_NAMES = 1,
                ORIGIN = 5,
                PRESENT = 1,
                CANCEL_ORIGINATOR_CODE = string.Empty,
                COMMENT_GUEST_VIEWABLE = 0,
                SOURCE = "Fendevan kiosk",
                ROOM_STAY_RPH = 0,
                CONFIRMATION_SENT_TO = string.Empty,
                CONFIRMATION_SENT_BY = 0,
                CONFIRMATION_SENT_DATE = default(DateTime?),
                CONFIRMATION_SENT_TIME = default(DateTime?),
                CANCEL_POLICY_RECORD_NO = default(int?)
            };

            oTHER_NAMEObject.IsModified = true;
            try
            {
                _database.SaveObject<MASTER_DETAIL_EXTRA>(oTHER_NAMEObject, true);
            }
            catch (Exception ex)
            {
                errorMessage = "Couldn't create master_detail_extra. MD_RECORD_NO.RECORD_NO =  " + masterDetail.RECORD_NO + ex.ToString();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Fetches per-day charges for the saved reservation. It accepts them only when there is
        /// exactly one item per night, and saves each as a MASTER_DETAIL_RATE row.
        /// </summary>
        private bool InsertPrices(
            MASTER_DETAIL masterDetail,
            int userCode,
            out string errorMessage)
        {
            errorMessage = string.Empty;
            if (masterDetail.MASTER_CODE <= 0 || masterDetail.ITEM_NUMBER <= 0)
            {
                errorMessage = "Couldn't create prices. Invalid reservation number  " + masterDetail.MASTER_CODE + "-" + masterDetail.ITEM_NUMBER;
                return false;
            }
            // Charges are computed from the row as saved by UpdateMasterDetail, so its dates, room
            // type and rate drive the result.
            var charges = _database.FendevanGetCharges(_hotelInfo, _database, _logManager, _informationContractLog, masterDetail);
            if (charges.RoomCharge.ChargeItem == null || charges.RoomCharge.ChargeItem.Count == 0)
            {
                errorMessage = "No price found";
                return false;
            }
            // E.g. a 3-night stay with 2 returned items fails with a message naming both counts,
            // before any rate row is saved.
            if (charges.RoomCharge.ChargeItem.Count != masterDetail.NUMBER_NIGHTS)
            {
                errorMessage = "hBridge returns only " + charges.RoomCharge.ChargeItem.Count + " daily prices for the " + masterDetail.NUMBER_NIGHTS + " nights";
                return false;
            }
            // Rows are saved one at a time. An exception stops the loop, and rows already saved
            // for earlier days remain.
            foreach (var dayCharge in charges.RoomCharge.ChargeItem)
            {
                try
                {
                    // Only the first character of the entry type and of the charge type is stored
                    // for each day.
                    _database.SaveObject<MASTER_DETAIL_RATE>(new MASTER_DETAIL_RATE
                    {
                        MASTER_CODE = masterDetail.MASTER_CODE.Value,
                        ITEM_NUMBER = masterDetail.ITEM_NUMBER.Value,
                        ENTRY_TYPE = dayCharge.EntryType[0],
                        CHARGE = dayCharge.AmountBeforeTax,
                        CHARGE_TYPE = (int)dayCharge.ChargeType[0],
                        RRD_RECORD_NO = dayCharge.RecordNo,
                        THIS_DATE = dayCharge.TargetDate,
                        UPDATE_DATE = _now.Date,
                        UPDATE_TIME = _now.ToLocalTime(),
                        UPDATE_BY = userCode
                    }, true
                    );
                }
                catch (Exception ex)
                {
                    errorMessage = "Couldn't create prices. " + ex.ToString();
                    return false;
                }
            }

            return true;
        }
    }
}
