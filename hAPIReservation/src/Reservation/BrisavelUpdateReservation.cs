/*
 * Applies an OTA reservation request to the database, one reservation group at a time. For each
 * group it checks the CRS number and saves the credit card and contacts. It fetches the database
 * group once, then validates each room item and resolves its dates, room type, rate and hold type.
 * The request kind decides the action: Create and Change map directly, and Undefined chooses
 * create, change or cancel from the room's ResStatus. The result is then saved. A failure in a
 * room item is logged and the next item runs; a failure at group level skips the rest of that
 * group. The shared informationContractLog is tagged with each item's RPH number, so log entries
 * carry it.
 */
using System;
using LormeRa;
using Structure;
using OTAReservation;
using CommonDatabase;

namespace hAPIReservation.Reservation
{
    /// <summary>
    /// A class that is in charge of intercepting the request to make a avialpro updates
    /// </summary>
    public class BrisavelUpdateReservation : IUpdateReservation
    {
        //--------------------------------------------------------------------------------
        #region ATTRIBUTES

        private readonly ICommonDatabase database;
        /// <summary>
        /// Supplies the groups to process, the request kind, hotel info, origin, sub-hotel number
        /// and interface record that the validations and save step need.
        /// </summary>
        private readonly CommonReservationManagement resaManagement;
        private readonly ICommonUpdateReservation commonUpdateReservation;
        private readonly ICommonReservationValidations commonReservationValidations;
        private readonly ICommonLogManager contractLogManager;

        #endregion
        //--------------------------------------------------------------------------------
        #region PUBLIC ATTRIBUTES

        public InformationContractLog informationContractLog { get; set; }

        #endregion
        //--------------------------------------------------------------------------------
        #region CONSTRUCTOR

        public BrisavelUpdateReservation(ICommonDatabase database,
                                            CommonReservationManagement resaManagement
                                            , ICommonReservationValidations commonReservationValidations, ICommonLogManager contractLogManager,
                                            InformationContractLog informationContractLog)
        {
            // All five dependencies are required; commonUpdateReservation is built from them in
            // this constructor rather than being passed in.
            if (database == null || resaManagement == null || commonReservationValidations == null || contractLogManager == null || informationContractLog == null)
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.COMMON_OBJECTMISSING)
                    + " database/commonReservationValidations/LogManager/informationContractLog");
            this.database = database;
            this.resaManagement = resaManagement;
            this.contractLogManager = contractLogManager;
            this.informationContractLog = informationContractLog;
            commonUpdateReservation = new CommonUpdateReservation(database, resaManagement, contractLogManager, informationContractLog);
            this.commonReservationValidations = commonReservationValidations;
        }

        #endregion
        //--------------------------------------------------------------------------------
        #region PUBLIC METHODS

        /// <summary>
        /// Proccess the reservations requested to avail pro
        /// </summary>
        /// <param name="hotelReservationId"></param>
        public void Process(Structure.HotelReservationId hotelReservationId)
        {
            foreach (OTAReservationGroupItem otaReservationGroupItem in resaManagement.OTAReservationGroupList)
            {
                try
                {
                    // ValidateCRSNumber returns true or throws, so a bad CRS number reaches the
                    // outer catch and skips the whole group, not just one item.
                    if (!ValidateCRSNumber(otaReservationGroupItem))
                        continue;

                    ReservationGroupItem dbReservationGroupItem = null;
                    ReservationItem dbReservationItem = null;
                    // The card and contacts are saved once per group before any room item, and the
                    // database group fetched next is shared by all of the group's items.
                    commonUpdateReservation.SaveCreditCardItem(otaReservationGroupItem);
                    commonUpdateReservation.SaveContactItem(otaReservationGroupItem);
                    dbReservationGroupItem = commonUpdateReservation.GetDBReservationGroupItem(otaReservationGroupItem);
                    // Reset to 0 for each group, but only overwritten when a RoomStay has an
                    // IndexNumber. With items whose IndexNumbers are "1" and then blank, both use
                    // RPH 1.
                    short myRphNumber = 0;
                    foreach (OTAReservationItem otaReservationItem in otaReservationGroupItem.OTAReservationItemList)
                    {
                        try
                        {
                            // False means a date, room type, rate or hold type check failed, and
                            // the item is skipped without a log entry here; a thrown exception
                            // goes to the item-level catch instead.
                            if (!ValidateRoomStay(otaReservationItem, ref myRphNumber))
                                continue;
                            switch (resaManagement.Request)
                            {
                                case Constant.RequestEnum.Create:
                                    dbReservationItem = commonUpdateReservation.CreateReservation(otaReservationGroupItem, dbReservationGroupItem, myRphNumber, otaReservationItem, hotelReservationId);
                                    // A null result from a create skips the save. The Change
                                    // branch passes its result to SaveReservation without this
                                    // check.
                                    if (dbReservationItem == null)
                                        continue;
                                    break;
                                case Constant.RequestEnum.Change:
                                    dbReservationItem = commonUpdateReservation.ChangeReservation(otaReservationGroupItem, dbReservationGroupItem, myRphNumber, otaReservationItem, hotelReservationId);
                                    break;
                                case Constant.RequestEnum.Undefined:
                                    dbReservationItem = UndefinedReservationRequest(otaReservationGroupItem, dbReservationGroupItem, myRphNumber, otaReservationItem, hotelReservationId);
                                    if (dbReservationItem == null)
                                        continue;
                                    break;
                            }
                            commonUpdateReservation.SaveReservation(otaReservationGroupItem, otaReservationItem, dbReservationItem, resaManagement.InterfaceItem.DBInterfaceRecord.DESK_FOLIO_CODE, myRphNumber);
                        }
                        catch (Exception e)
                        {
                            // dbReservationItem is declared per group, so if this item failed
                            // before its own assignment, the confirmation number shows the
                            // previous item's master code and item number. It uses empty strings
                            // when no item has been set yet.
                            string confirmationNumber = CommonDatabase.CommonContract.GetConfirmationNumber(dbReservationItem != null ? dbReservationItem.DBMasterDetailRecord.MASTER_CODE.Value.ToString() : string.Empty,
                                                                                  dbReservationItem != null ? dbReservationItem.DBMasterDetailRecord.ITEM_NUMBER.Value.ToString() : string.Empty);
                            // Two entries per failure: a warning that combines the cancellation
                            // message, the confirmation number and the exception message, then the
                            // full exception text with the API code origin.
                            contractLogManager.LogProblem(informationContractLog, new Structure.Warning(string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.WarningMessageId.RESERVATION_CANCELLATION, confirmationNumber) + " " + e.Message), true);
                            contractLogManager.LogProblem(informationContractLog, string.Empty, e.ToString(), LormeRa.Constant.ErrorOrigin.APICODE);
                            // Continue to the next reservation
                        }
                    }
                }
                catch (Exception e)
                {
                    // Group-level failures, such as an invalid CRS number or a failed card,
                    // contact or group lookup, get the same pair of log entries but without a
                    // confirmation number.
                    contractLogManager.LogProblem(informationContractLog, new Structure.Warning(string.Empty, e.Message), true);
                    contractLogManager.LogProblem(informationContractLog, string.Empty, e.ToString(), LormeRa.Constant.ErrorOrigin.APICODE);
                    // Continue to the next reservation
                }
            }
        }

        #endregion PUBLIC METHODS
        //--------------------------------------------------------------------------------
        #region PRIVATE METHODS

        /// <summary>
        /// Validate the CRSNumber
        /// </summary>
        /// <param name="myOTAReservationGroupItem"></param>
        /// <returns></returns>
        private bool ValidateCRSNumber(OTAReservationGroupItem myOTAReservationGroupItem)
        {
            Int32 tempId;
            // Because && binds tighter than ||, this throws when the CRS number is blank, or when
            // Type is plain digits other than 14. NumberStyles.None allows no sign or spaces, so
            // "14", "abc", "" and " 3" pass, while "3" throws.
            if (String.IsNullOrWhiteSpace(myOTAReservationGroupItem.CRSNumber) || Int32.TryParse(myOTAReservationGroupItem.Type, System.Globalization.NumberStyles.None
                , System.Globalization.CultureInfo.InvariantCulture, out tempId) && tempId != 14)
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.RESERVATION_INVALIDCRSNUMBER));
            return true;
        }

        /// <summary>
        /// Validate Each one of the items of the ota xml
        /// </summary>
        /// <param name="otaReservationItem"></param>
        /// <param name="myRPHNumber"></param>
        /// <returns></returns>
        private bool ValidateRoomStay(OTAReservationItem otaReservationItem, ref short myRPHNumber)
        {
            try
            {
                // A blank IndexNumber leaves the caller's RPH number unchanged. A value that is
                // not numeric, or is out of short range such as "40000", throws with the item's
                // RPHNumber added to the message.
                if (!String.IsNullOrWhiteSpace(otaReservationItem.RoomStay.IndexNumber))
                    myRPHNumber = Convert.ToInt16(otaReservationItem.RoomStay.IndexNumber);
            }
            catch (Exception)
            {
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.RESERVATION_INVALIDINDEXNUMBER) + " " + (!String.IsNullOrWhiteSpace(otaReservationItem.RPHNumber) ? otaReservationItem.RPHNumber : string.Empty));
            }

            // Set before validation, so any problem logged for this item, including by the
            // validators, carries its RPH number.
            informationContractLog.RphNumber = otaReservationItem.RPHNumber;
            if (otaReservationItem != null && otaReservationItem.RoomStay != null)
            {
                // A stay is accepted when it has a non-null first room rate and a valid status
                // string, or when its status is Canceled. ValidateResStatus runs only when rates
                // exist, so a canceled stay with no rates skips it.
                if (((otaReservationItem.RoomStay.RoomRatesSpecified && otaReservationItem.RoomStay.RoomRates != null && otaReservationItem.RoomStay.RoomRates.Count > 0 && otaReservationItem.RoomStay.RoomRates[0] != null) && ValidateResStatus(otaReservationItem.RoomStay))
                    || otaReservationItem.RoomStay.ResStatus == ConstantOTAv1.ResStatus.Canceled)
                {
                    // Fresh resolver objects for each item; the validators fill them through ref
                    // parameters.
                    hAPIReservation.CommonContract.RoomTypeItem OTARoomTypeItem = new hAPIReservation.CommonContract.RoomTypeItem(database, contractLogManager);
                    hAPIReservation.CommonContract.RoomRateItem OTARoomRateItem = new hAPIReservation.CommonContract.RoomRateItem(database, contractLogManager, informationContractLog);
                    hAPIReservation.CommonContract.HoldTypeItem OTAHoldTypeItem = new hAPIReservation.CommonContract.HoldTypeItem(database, contractLogManager, informationContractLog);

                    // These stay at DateTime's default value for a canceled stay, because the time
                    // span check that would set them is skipped.
                    DateTime startDate = new DateTime();
                    DateTime endDate = new DateTime();
                    if (otaReservationItem.RoomStay.ResStatus != ConstantOTAv1.ResStatus.Canceled)
                    {
                        // The checks run in this order because the rate check needs the dates that
                        // ValidateTimeSpan sets; any check that returns false ends with false.
                        if (!commonReservationValidations.ValidateTimeSpan(ref startDate, ref endDate, otaReservationItem.RoomStay.TimeSpan, resaManagement.HotelInfo))
                            return false;
                        // A room type code is passed only when it is marked as specified and is
                        // not null; otherwise the validator gets null.
                        if (!commonReservationValidations.ValidateRoomTypeCode(ref OTARoomTypeItem, otaReservationItem.RoomStay.RoomRates[0].RoomTypeCodeSpecified && otaReservationItem.RoomStay.RoomRates[0].RoomTypeCode != null ? otaReservationItem.RoomStay.RoomRates[0].RoomTypeCode : null, resaManagement.Origin, resaManagement.SubHotelNo))
                            return false;
                        if (!commonReservationValidations.ValidateRoomRateCode(ref OTARoomRateItem, startDate, endDate, otaReservationItem.RoomStay.RoomRates[0], resaManagement.HotelInfo, resaManagement.Origin, resaManagement.SubHotelNo, resaManagement.InterfaceItem))
                            return false;
                    }
                    // Only a pending stay gets a hold type, checked here with an empty code;
                    // committed and canceled stays keep the unfilled HoldTypeItem.
                    if (otaReservationItem.RoomStay.ResStatus == ConstantOTAv1.ResStatus.Pending)
                        if (!commonReservationValidations.ValidateHoldTypeCode(ref OTAHoldTypeItem, string.Empty, resaManagement.InterfaceItem, resaManagement.Interface, resaManagement.HotelInfo))
                            return false;
                    // Stores the resolved values on the item so the create, change or cancel call
                    // that follows can use them.
                    otaReservationItem.SetRoomStay(startDate, endDate, OTARoomTypeItem, OTARoomRateItem, OTAHoldTypeItem);
                    return true;
                }
                else
                {
                    // This branch is reached when the rates are missing. A stay that is not
                    // canceled and has no rates is rejected here.
                    if (otaReservationItem.RoomStay.ResStatus == ConstantOTAv1.ResStatus.Canceled)
                    {
                        return true;
                    }
                    else throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.RESERVATION_ROOMSTAY));
                }
            }
            throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.RESERVATION_ROOMSTAY));
        }

        public bool ValidateResStatus(Structure.RoomStay roomStay)
        {
            // Checks the raw XML status string rather than the enum. It passes only when the
            // status is marked as specified and matches the string for Pending, Canceled or
            // Comitted; otherwise it throws, so the method never returns false.
            if (!roomStay._OnlyForXmlResStatusSpecified || roomStay._OnlyForXmlResStatus != ConstantOTAv1.ResStatusToString[ConstantOTAv1.ResStatus.Pending] && roomStay._OnlyForXmlResStatus != ConstantOTAv1.ResStatusToString[ConstantOTAv1.ResStatus.Canceled] && roomStay._OnlyForXmlResStatus != ConstantOTAv1.ResStatusToString[ConstantOTAv1.ResStatus.Comitted])
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.RESERVATION_ENUM));
            return true;
        }

        private ReservationItem UndefinedReservationRequest(OTAReservationGroupItem myOTAReservationGroupItem, ReservationGroupItem myDBReservationGroupItem, short myRPHNumber, OTAReservationItem myOTAReservationItem, Structure.HotelReservationId hotelReservationId)
        {
            ReservationItem dbReservationItem = null;
            // Any status other than these three leaves the result null, and Process then skips the
            // save for that item.
            switch (myOTAReservationItem.RoomStay.ResStatus)
            {
                case ConstantOTAv1.ResStatus.Pending:
                    dbReservationItem = commonUpdateReservation.CreateReservation(myOTAReservationGroupItem, myDBReservationGroupItem, myRPHNumber, myOTAReservationItem, hotelReservationId);
                    break;
                case ConstantOTAv1.ResStatus.Comitted:
                    dbReservationItem = commonUpdateReservation.ChangeReservation(myOTAReservationGroupItem, myDBReservationGroupItem, myRPHNumber, myOTAReservationItem, hotelReservationId);
                    break;
                case ConstantOTAv1.ResStatus.Canceled:
                    dbReservationItem = commonUpdateReservation.CancelReservation(myOTAReservationGroupItem, myDBReservationGroupItem, myRPHNumber, myOTAReservationItem);
                    break;
            }
            return dbReservationItem;
        }
        #endregion PRIVATE METHODS
    }
}
