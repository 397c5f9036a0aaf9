/*
 * Builds the XML reply to an OTA hotel reservation notification by reporting, for each incoming
 * reservation and room stay, either an error entry or the confirmation number found in the
 * database. ComposeXMLResponse keeps the request in a field that GetHotelReservations then reads,
 * so it must run first. When the contract log already holds errors, or there is no request, only
 * those errors are written. Otherwise each room stay is checked for a valid status and a numeric
 * index, then for a logged warning, and only then is its database item looked up. Database group
 * items are loaded again on each lookup and are not cached.
 */
using System;
using System.Collections.Generic;

using LormeRa;
using static LormeRa.Constant;
using static LormeRa.ConstantOTAv1;
using LormeRa.Function;
using Structure;
using CommonDatabase;
using LogManagement;
using CommonDB = CommonDatabase;
using OTAReservation;
using hAPIReservation.Reservation;

namespace hAPIReservation.CommonContract
{
    /// <summary>
    /// Turns a processed reservation request into its response XML, using the contract log's error
    /// and warning lists as they stand.
    /// </summary>
    public class BrisavelReservationResponse : IReservationResponse
    {
        /// <summary>
        /// Passed into every ReservationGroupItem this class loads.
        /// </summary>
        private readonly ICommonDatabase database;
        private CommonReservationManagement resaManagement;
        /// <summary>
        /// Set by ComposeXMLResponse and read by GetHotelReservations.
        /// </summary>
        private OTAHotelResNotifRQ oTAHotelResNotifRQ;
        private readonly ICommonLogManager logManager;
        /// <summary>
        /// Holds the errors and warnings gathered while the request was processed. Warnings are
        /// matched here by CRS code and RPH number.
        /// </summary>
        private readonly InformationContractLog informationContractLog;
        public BrisavelReservationResponse(ICommonLogManager logManager, ICommonDatabase databaseReservation,
            CommonReservationManagement resaManagement, InformationContractLog informationContractLog)
        {
            // Any null dependency stops construction, with the parameter names appended to the
            // message.
            if (logManager == null || databaseReservation == null || resaManagement == null || informationContractLog == null)
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.OBJECT_CREATION_FAILED) + " logManager/databaseReservation/resaManagement/informationContractLog");
            this.logManager = logManager;
            database = databaseReservation;
            this.resaManagement = resaManagement;
            this.informationContractLog = informationContractLog;
        }
        public string ComposeXMLResponse(OTAHotelResNotifRQ oTAHotelResNotifRQ)
        {
            string xmlHotelResponse = string.Empty;
            this.oTAHotelResNotifRQ = oTAHotelResNotifRQ;
            // Errors take precedence: the reply then carries only the error list, with no
            // reservations and no warnings.
            if (informationContractLog.ErrorList.Count > 0 || oTAHotelResNotifRQ == null)
                xmlHotelResponse = XMLManager.WriteXML(new OTAHotelResNotifRS(null, null, null, VersionOTAToString[VersionOTA.VERSION_OTA_1_4],
                new Pos(new Source(new RequestorId("Brisavel"))), informationContractLog.ErrorList));
            else
                xmlHotelResponse = XMLManager.WriteXML(new OTAHotelResNotifRS(null, null, null, VersionOTAToString[VersionOTA.VERSION_OTA_1_4],
                    new Pos(new Source(new RequestorId("Brisavel"))), GetHotelReservations(), informationContractLog.WarningList));
            return xmlHotelResponse;
        }

        /// <summary>
        /// Echoes each request reservation with only its unique id and global info filled in.
        /// Creation data, room stays and guests are left null.
        /// </summary>
        private List<HotelReservation> GetHotelReservations()
        {
            List<HotelReservation> lHotelReservation = new List<HotelReservation>();
            foreach (HotelReservation hr in oTAHotelResNotifRQ.HotelReservations)
            {
                lHotelReservation.Add(new HotelReservation(
                    null, // CreateDateTime
                    null, // CreatorID
                    null, // LastModifyDateTime
                    GetUniqueId(hr),
                    null, // RoomStays
                    null, // ResGuests
                    getResGlobalInfo(hr)
                            ));
            }
            return lHotelReservation;
        }

        /// <summary>
        /// Returns null when the reservation has no usable unique id or no room stays. Otherwise
        /// the id list is wrapped with the status text "Committed".
        /// </summary>
        private ResGlobalInfo getResGlobalInfo(HotelReservation myHotelReservation)
        {
            if (!IsHotelReservationValid(myHotelReservation) || !IsRoomStaysValid(myHotelReservation))
                return null;
            else
            {
                return new ResGlobalInfo(null, null, null, null,
                      new HotelReservationIds("Committed", GetListHotelReservationIds(myHotelReservation)));
            }

        }

        /// <summary>
        /// Each room stay adds zero or more type "3" entries. A stay with a bad status and a bad
        /// index adds two error entries. A valid stay with a warning adds one warning entry. A
        /// valid stay without a warning adds its confirmation number, or nothing when no database
        /// item matches its RPH.
        /// </summary>
        private List<HotelReservationId> GetListHotelReservationIds(HotelReservation myHotelReservation)
        {
            if (!IsHotelReservationValid(myHotelReservation) || !IsRoomStaysValid(myHotelReservation))
                return null;
            else
            {
                List<HotelReservationId> lHotelReservationId = new List<HotelReservationId>();
                // The first entry is always the CRS reference of the reservation being processed,
                // with type 8.
                lHotelReservationId.Add(AddDefaultCrsHotelReservationIds(myHotelReservation));
                foreach (RoomStay rs in myHotelReservation.RoomStays)
                {
                    if (!IsResStatusValid(rs))
                        lHotelReservationId.Add(new HotelReservationId("3",
                           DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.REQUEST_NEW_RESA_ERROR) + ": " + (!string.IsNullOrWhiteSpace(rs._OnlyForXmlResStatus) ? rs._OnlyForXmlResStatus : string.Empty) + " " + DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.GENERAL_INVALID_VALUE),
                           GetIndexNumber(rs),
                           GetResStatus(rs)));
                    if (!IsRoomStayIndexNumberValid(rs))
                        lHotelReservationId.Add(new HotelReservationId("3",
                           DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.REQUEST_NEW_RESA_ERROR) + ": " + DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.GENERAL_INVALID_VALUE) + " " + (!string.IsNullOrWhiteSpace(rs.IndexNumber) ? rs.IndexNumber : string.Empty),
                           GetIndexNumber(rs),
                           GetResStatus(rs)));
                    // This call is reached only after both checks pass, thanks to short-circuit
                    // evaluation. That keeps the index number parseable before it is converted.
                    if (IsResStatusValid(rs) && IsRoomStayIndexNumberValid(rs) && HasIndexNumberWarnings(myHotelReservation.UniqueId.Id, rs.IndexNumber))
                        lHotelReservationId.Add(new HotelReservationId("3",
                           DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.REQUEST_NEW_RESA_ERROR) + ": " + getWarningMessage(myHotelReservation.UniqueId.Id, rs.IndexNumber, null),
                           GetIndexNumber(rs),
                           GetResStatus(rs)));
                    if (IsResStatusValid(rs) && IsRoomStayIndexNumberValid(rs) && !HasIndexNumberWarnings(myHotelReservation.UniqueId.Id, rs.IndexNumber))
                    {
                        // The group is loaded from the database by CRS code again here, separately
                        // from the load inside HasIndexNumberWarnings.
                        ReservationGroupItem dbReservationGroupItem = GetDBReservationGroupItem(myHotelReservation.UniqueId.Id);
                        ReservationItem dbReservationItem = GetDBReservationItem(dbReservationGroupItem, rs.IndexNumber);
                        HotelReservationId hotelReservationId = GetHotelReservationId(dbReservationItem, rs.IndexNumber, rs.ResStatus);
                        if (hotelReservationId != null)
                            lHotelReservationId.Add(hotelReservationId);
                    }
                }
                return lHotelReservationId;
            }
        }

        /// <summary>
        /// Returns null when the stay has no matching database item, so the caller adds no entry.
        /// Otherwise the confirmation number is built from the record's master code and item
        /// number.
        /// </summary>
        private HotelReservationId GetHotelReservationId(ReservationItem myDBreservationItem, string rphNumber, ResStatus resStatus)
        {
            if (myDBreservationItem == null)
                return null;
            else
            {
                return new HotelReservationId("3",
                    CommonDatabase.CommonContract.GetConfirmationNumber(myDBreservationItem.DBMasterDetailRecord.MASTER_CODE.Value.ToString(), myDBreservationItem.DBMasterDetailRecord.ITEM_NUMBER.Value.ToString()), rphNumber, resStatus);
            }
        }

        /// <summary>
        /// Returns the warning's description only when a warning matches both codes and no database
        /// item exists for that RPH. With a null group item, any matching warning counts. For
        /// example, a warning for CRS "A1" and RPH "2" is suppressed if the group has a stay with
        /// RPH 2, and reported if it does not.
        /// </summary>
        private string getWarningMessage(string crsCode, string rphNumber, ReservationGroupItem myDBReservationGroupItem)
        {
            if (string.IsNullOrWhiteSpace(crsCode) || string.IsNullOrWhiteSpace(rphNumber))
                return string.Empty;
            else
            {
                // Both the CRS code and the RPH number must match exactly, because string Equals
                // is case-sensitive.
                Warning warning = informationContractLog.WarningList.Find(delegate(Warning item) { return item.CrsCode.Equals(crsCode) && item.RphNumber.Equals(rphNumber); });
                ReservationItem dbReservationItem = null;
                if (myDBReservationGroupItem != null)
                    dbReservationItem = GetDBReservationItem(myDBReservationGroupItem, rphNumber); // used to detect wrong rph number
                return warning != null && dbReservationItem == null ? warning.Description : string.Empty;
            }
        }

        /// <summary>
        /// Matches the stay's ROOM_STAY_RPH against the RPH parsed as Int16 with the invariant
        /// culture. Callers must pass a number in Int16 range, or the conversion throws.
        /// </summary>
        private ReservationItem GetDBReservationItem(ReservationGroupItem myDBReservationGroupItem, string rphNumber)
        {
            if (myDBReservationGroupItem == null || string.IsNullOrWhiteSpace(rphNumber))
                return null;
            else
            {
                ReservationItem dbReservationItem = myDBReservationGroupItem.ReservationList.Find(delegate(ReservationItem item) { return item.DBMasterDetailExtraItem.DBMasterDetailExtraRecord.ROOM_STAY_RPH == Convert.ToInt16(rphNumber, System.Globalization.CultureInfo.InvariantCulture); });
                return dbReservationItem != null ? dbReservationItem : null;
            }
        }

        /// <summary>
        /// Finds the OTA item whose RPH, read as Int16, equals the database item's room stay RPH.
        /// Returns null when there is none.
        /// </summary>
        private OTAReservation.OTAReservationItem getOTAReservationItem(ReservationItem myDBreservationItem, OTAReservation.OTAReservationGroupItem myOTAReservationGroupItem)
        {
            OTAReservation.OTAReservationItem itemOTA = myOTAReservationGroupItem.OTAReservationItemList.Find(delegate(OTAReservation.OTAReservationItem item) { return Convert.ToInt16(item.RPHNumber, System.Globalization.CultureInfo.InvariantCulture) == myDBreservationItem.DBMasterDetailExtraItem.DBMasterDetailExtraRecord.ROOM_STAY_RPH; });
            return itemOTA != null ? itemOTA : null;
        }

        /// <summary>
        /// Type "8" marks the CRS reference. It carries no RPH and no status.
        /// </summary>
        private HotelReservationId AddDefaultCrsHotelReservationIds(HotelReservation myHotelReservation)
        {
            // The caller has checked that this reservation has a UniqueId.
            return new HotelReservationId("8", myHotelReservation.UniqueId.Id, null, (ResStatus?)null);
        }

        /// <summary>
        /// Each call creates a new group item and loads it from the database. The true argument is
        /// passed to Get as is.
        /// </summary>
        private ReservationGroupItem GetDBReservationGroupItem(string crsCode)
        {
            if (string.IsNullOrWhiteSpace(crsCode))
                return null;
            else
            {
                ReservationGroupItem dbReservationGroupItem = new ReservationGroupItem(database, logManager, informationContractLog);
                dbReservationGroupItem.Get(crsCode, true);
                return dbReservationGroupItem;
            }
        }

        /// <summary>
        /// Returns a UniqueId with an empty id when the reservation is invalid, so the echoed
        /// reservation still has an id element.
        /// </summary>
        private UniqueId GetUniqueId(HotelReservation myHotelReservation)
        {
            if (!IsHotelReservationValid(myHotelReservation))
                return new UniqueId(null, string.Empty, null);
            else
                return myHotelReservation.UniqueId;
        }

        /// <summary>
        /// A reservation counts as valid only when its UniqueId is present, flagged as specified,
        /// has its Id specified and has an Id that is not blank.
        /// </summary>
        private bool IsHotelReservationValid(HotelReservation myHotelReservation)
        {
            if (myHotelReservation == null || !myHotelReservation.UniqueIdSpecified ||
                myHotelReservation.UniqueId == null || !myHotelReservation.UniqueId.IdSpecified ||
                string.IsNullOrWhiteSpace(myHotelReservation.UniqueId.Id))
                return false;
            else
                return true;
        }

        /// <summary>
        /// Dereferences the reservation directly, so callers first check IsHotelReservationValid,
        /// which rejects null.
        /// </summary>
        private bool IsRoomStaysValid(HotelReservation myHotelReservation)
        {
            if (myHotelReservation.RoomStays == null || myHotelReservation.RoomStays.Count == 0)
                return false;
            else
                return true;
        }
        private bool IsRoomStayValid(RoomStay roomStay)
        {
            if (roomStay == null)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Null marks a status that is missing or unsupported. The enum value is used only when the
        /// raw text passed validation.
        /// </summary>
        private ResStatus? GetResStatus(RoomStay roomStay)
        {
            if (!IsResStatusValid(roomStay))
                return null;
            else
                return roomStay.ResStatus;
        }

        /// <summary>
        /// A non-blank warning message means the stay is reported as a warning entry instead of
        /// being confirmed.
        /// </summary>
        private bool HasIndexNumberWarnings(string crsCode, string rphNumber)
        {
            if (string.IsNullOrWhiteSpace(crsCode) || string.IsNullOrWhiteSpace(rphNumber))
                return false;
            else
            {
                ReservationGroupItem dbReservationGroupItem = GetDBReservationGroupItem(crsCode);
                return !string.IsNullOrWhiteSpace(getWarningMessage(crsCode, rphNumber, dbReservationGroupItem));
            }
        }

        /// <summary>
        /// Both branches return the raw text or an empty string, so error entries echo whatever
        /// index was sent, even a non-numeric one.
        /// </summary>
        private string GetIndexNumber(RoomStay roomStay)
        {
            if (IsRoomStayIndexNumberValid(roomStay))
                return roomStay.IndexNumber;
            else
                return (!string.IsNullOrWhiteSpace(roomStay.IndexNumber) ? roomStay.IndexNumber : string.Empty);
        }
        /// <summary>
        /// The index must be flagged as specified, not blank and convertible to Int16.
        /// </summary>
        private bool IsRoomStayIndexNumberValid(RoomStay roomStay)
        {
            if (!roomStay.IndexNumberSpecified || string.IsNullOrWhiteSpace(roomStay.IndexNumber) ||
                !IsIndexNumberValid(roomStay.IndexNumber))
                return false;
            else
                return true;
        }
        /// <summary>
        /// Checks the raw XML status text, not the parsed enum. Only the strings for COMMIT,
        /// REQUEST and CANCEL are accepted.
        /// </summary>
        private bool IsResStatusValid(RoomStay roomStay)
        {
            if (roomStay == null || !roomStay._OnlyForXmlResStatusSpecified || string.IsNullOrWhiteSpace(roomStay._OnlyForXmlResStatus) ||
                    (roomStay._OnlyForXmlResStatus != ConstantOTAv1.ResStatusToString[ConstantOTAv1.ResStatus.COMMIT] &&
                     roomStay._OnlyForXmlResStatus != ConstantOTAv1.ResStatusToString[ConstantOTAv1.ResStatus.REQUEST] &&
                     roomStay._OnlyForXmlResStatus != ConstantOTAv1.ResStatusToString[ConstantOTAv1.ResStatus.CANCEL]
                ))
                return false;
            else
                return true;
        }

        /// <summary>
        /// The conversion uses the current culture. For example, "-3" passes, "abc" fails with a
        /// format error and "70000" fails with an overflow.
        /// </summary>
        private bool IsIndexNumberValid(string indexNumber)
        {
            try
            {
                Convert.ToInt16(indexNumber); //if the convertion doesnt throw an exception, this is ok.
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }
    }
}
