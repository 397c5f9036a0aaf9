/*
 * Validates reservations from an OTA hotel reservation notification and records them in the shared
 * CommonReservationManagement; it also masks card data inside reservation XML.
 * ValidateAllCRSNumber must run first because it stores the request: LoadReservations returns at
 * once without it, and ValidateCRSReservation reads it directly. LoadReservations passes each
 * HotelReservation to ValidateCRSReservation, which appends one OTA group holding one item per
 * usable room stay. LoadReservations then appends a database group looked up by the reservation
 * id. When called through LoadReservations, each accepted reservation adds one entry to each list.
 * The masking methods use none of this state.
 */
using CommonDatabase;
using hAPIReservation.CommonContract;
using LormeRa;
using static LormeRa.Constant;
using System;
using System.Collections.Generic;
using Structure;

namespace hAPIReservation.Reservation
{
    public class BrisavelReservationValidations : IReservationValidations
    {
        private readonly ICommonDatabase database;
        /// <summary>
        /// Replaced with a new list for each qualifying room stay, so every OTAReservationItem
        /// receives its own comment list.
        /// </summary>
        private List<string> crsReservationComments = new List<string>();
        /// <summary>
        /// The same instance is passed to GetGlobalComments and GetRoomStayComments for every
        /// reservation, and this class never clears it.
        /// </summary>
        private readonly List<string> crsGlobalCommentList = new List<string>();
        private readonly CommonReservationValidations commonReservationValidations;
        /// <summary>
        /// Set only by ValidateAllCRSNumber.
        /// </summary>
        private OTAHotelResNotifRQ oTAHotelResNotifRQ;
        private readonly CommonReservationManagement resaManagement;
        private readonly ICommonLogManager contractLogManager;
        private readonly InformationContractLog informationContractLog;


        /// <summary>
        /// Throws if any argument is null. The inner CommonReservationValidations is built from the
        /// same log manager, database and log information, so both objects log into one shared
        /// context.
        /// </summary>
        public BrisavelReservationValidations(ICommonLogManager logManager, ICommonDatabase databaseReservation, CommonReservationManagement resaManagement, InformationContractLog informationContractLog)
        {
            if (logManager == null || databaseReservation == null || resaManagement == null || informationContractLog == null)
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.ExceptionNullParameter) + " logManager/databaseReservation/resaManagement/informationContractLog");
            contractLogManager = logManager;
            database = databaseReservation;
            this.resaManagement = resaManagement;
            this.informationContractLog = informationContractLog;
            commonReservationValidations = new CommonReservationValidations(logManager, databaseReservation, informationContractLog);
        }

        /// <summary>
        /// Exposes the internal instance through its interface, so callers and this class work on
        /// the same validation object.
        /// </summary>
        public ICommonReservationValidations CommonReservationValidations
        {
            get
            {
                return commonReservationValidations;
            }
        }


        public void LoadReservations()
        {
            if (oTAHotelResNotifRQ == null)
                return;
            foreach (HotelReservation hotelReservation in oTAHotelResNotifRQ.HotelReservations)
            {
                string id = string.Empty;
                // The && chain short-circuits, so ValidateCRSReservation runs only when a
                // non-blank id is present. If it returns false, the reservation is still logged
                // with the ReservationIdEmpty warning and skipped.
                if (hotelReservation.UniqueIdSpecified && hotelReservation.UniqueId != null && hotelReservation.UniqueId.IdSpecified && !string.IsNullOrWhiteSpace(hotelReservation.UniqueId.Id) && ValidateCRSReservation(hotelReservation))
                {
                    id = hotelReservation.UniqueId.Id;
                    // Overwrites the space-separated list of all ids that ValidateCRSReservation
                    // just appended, leaving only this reservation's id.
                    informationContractLog.ConfirmationNumber = id;
                }
                else
                {
                    contractLogManager.LogProblem(informationContractLog, new Warning(string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.WarningMessageId.ReservationIdEmpty)), true);
                    continue;
                }
                AddDBReservationGroupItem(id);
                // Inspects the group appended on the previous line. If the lookup found existing
                // reservations, the request becomes a modification. Nothing in this loop sets it
                // back for later reservations.
                if (resaManagement.DBReservationGroupList[resaManagement.DBReservationGroupList.Count - 1].ReservationList.Count > 0)
                    resaManagement.Request = RequestEnum.BookModifyReservation;
            }
        }

        public bool ValidateCRSReservation(HotelReservation hotelReservation)
        {
            string crsID = string.Empty;
            string crsIDType = string.Empty;

            // Runs on every call and appends every id in the request, each followed by a space.
            // With ids A and B the text gains "A B ".
            foreach (HotelReservation hotelReservationID in oTAHotelResNotifRQ.HotelReservations)
                if (hotelReservationID.UniqueId != null)
                    informationContractLog.ConfirmationNumber += hotelReservationID.UniqueId.Id + " ";

            var creditCardItem = new CreditCardItem(database, contractLogManager, informationContractLog);
            // Card, contact and global-comment validation happen before the room-stay checks
            // below, so they also run for reservations that end up returning false.
            creditCardItem = commonReservationValidations.ValidateCreditCard(hotelReservation, resaManagement.InterfaceItem);
            List<hAPIReservation.CommonContract.ContactItem> contactItemList = commonReservationValidations.ValidateContact(hotelReservation, creditCardItem, resaManagement.InterfaceItem, resaManagement.HotelInfo, resaManagement.InterfaceItem.DBInterfaceRecord.DESK_FOLIO_CODE);
            commonReservationValidations.GetGlobalComments(hotelReservation, crsGlobalCommentList);

            crsID = hotelReservation.UniqueIdSpecified && hotelReservation.UniqueId != null && hotelReservation.UniqueId.IdSpecified ? hotelReservation.UniqueId.Id : null;
            crsIDType = hotelReservation.UniqueIdSpecified && hotelReservation.UniqueId != null && hotelReservation.UniqueId.TypeSpecified ? hotelReservation.UniqueId.Type : null;

            // A group needs both an id and an id type plus at least one room stay. Otherwise
            // nothing is added and false is returned.
            if (hotelReservation.RoomStaysSpecified && hotelReservation.RoomStays != null && !string.IsNullOrWhiteSpace(crsID) && !string.IsNullOrWhiteSpace(crsIDType) && hotelReservation.RoomStays.Count > 0)
            {
                // Must be appended here because the items below are added to the last element of
                // this list.
                resaManagement.OTAReservationGroupList.Add(new OTAReservation.OTAReservationGroupItem(crsID, crsIDType, creditCardItem, contactItemList, hotelReservation.Services));

                foreach (RoomStay roomStay in hotelReservation.RoomStays)
                {
                    short adult = 0;
                    short child = 0;
                    short baby = 0;
                    commonReservationValidations.GetNumberOfPerson(roomStay, out adult, out child, out baby);

                    // A room stay is kept if it has a first room rate, or if it is flagged as
                    // cancelled. Other room stays are skipped silently, and the method still
                    // returns true.
                    if ((roomStay.RoomRatesSpecified && roomStay.RoomRates != null && roomStay.RoomRates.Count > 0 && roomStay.RoomRates[0] != null) || (roomStay._OnlyForXmlResStatusSpecified && roomStay.ResStatus == ConstantOTAv1.ResStatus.Cancel))
                    {
                        var newRoomTypeItem = new hAPIReservation.CommonContract.RoomTypeItem(database, contractLogManager);
                        var newRateItem = new RoomRateItem(database, contractLogManager, informationContractLog);
                        var newHoldType = new HoldTypeItem(database, contractLogManager, informationContractLog);

                        crsReservationComments = new List<string>();
                        // Both dates stay at the default DateTime value when passed to the item.
                        DateTime startDate = new DateTime();
                        DateTime endDate = new DateTime();
                        commonReservationValidations.GetRoomStayComments(roomStay, crsGlobalCommentList, crsReservationComments);
                        resaManagement.OTAReservationGroupList[resaManagement.OTAReservationGroupList.Count - 1].OTAReservationItemList.Add(new OTAReservation.OTAReservationItem(startDate, endDate, getIndexNumber(roomStay.IndexNumber), adult, child, baby, newRoomTypeItem, newRateItem, newHoldType, crsReservationComments, roomStay, GetSource(hotelReservation)));
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Reads only the first HotelReservationId. Any missing, unspecified or blank link along
        /// the path gives an empty string.
        /// </summary>
        private string GetSource(HotelReservation hotelReservation)
        {
            return hotelReservation != null &&
                hotelReservation.ResGlobalInfo != null &&
                hotelReservation.ResGlobalInfoSpecified &&
                hotelReservation.ResGlobalInfo.HotelReservationIds != null &&
                hotelReservation.ResGlobalInfo.HotelReservationIdsSpecified &&
                hotelReservation.ResGlobalInfo.HotelReservationIds.HotelReservationId != null &&
                hotelReservation.ResGlobalInfo.HotelReservationIds.HotelReservationIdSpecified &&
                hotelReservation.ResGlobalInfo.HotelReservationIds.HotelReservationId.Count > 0 &&
                hotelReservation.ResGlobalInfo.HotelReservationIds.HotelReservationId[0].ResIdSourceSpecified &&
                !string.IsNullOrWhiteSpace(hotelReservation.ResGlobalInfo.HotelReservationIds.HotelReservationId[0].ResIdSource)
                ? hotelReservation.ResGlobalInfo.HotelReservationIds.HotelReservationId[0].ResIdSource
                : string.Empty;
        }

        /// <summary>
        /// Returns the input unchanged only if Convert.ToInt16 accepts it. For example, "12"
        /// returns "12", while "abc" and "40000" throw and give an empty string. A null input
        /// converts to 0 without throwing, and the check below then turns it into an empty string.
        /// </summary>
        private string getIndexNumber(string rphNumber)
        {
            try
            {
                short result = Convert.ToInt16(rphNumber);
            }
            catch (Exception)
            {
                return string.Empty;

            }
            return !string.IsNullOrWhiteSpace(rphNumber) ? rphNumber : string.Empty;
        }


        /// <summary>
        /// The request is stored before the reservation count is checked, so the field is already
        /// set even when NoReservation is thrown.
        /// </summary>
        public void ValidateAllCRSNumber(OTAHotelResNotifRQ oTAHotelResNotifRQ)
        {
            if (oTAHotelResNotifRQ == null)
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.ResaRequestNull));
            this.oTAHotelResNotifRQ = oTAHotelResNotifRQ;
            if (this.oTAHotelResNotifRQ.HotelReservations == null || this.oTAHotelResNotifRQ.HotelReservations.Count == 0)
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.NoReservation));
        }

        /// <summary>
        /// isCRS selects the message format. A CRS message is read as BrisavelMessage, and anything
        /// else is read as OTAHotelResNotifRQ. The masked XML is returned in place of the input.
        /// </summary>
        public string MaskCreditCardInformation(string xmlMessage, bool isCRS)
        {
            if (isCRS)
            {
                var brisavelMessage = XMLManager.ReadXML<BrisavelMessage>(xmlMessage);
                foreach (var brisavelBookings in brisavelMessage.Bookings)
                    foreach (var brisavelBooking in brisavelBookings.Bookings)
                        if (brisavelBooking.CustomerSpecified && brisavelBooking.Customer != null && brisavelBooking.Customer.CreditCardSpecified && brisavelBooking.Customer.CreditCard != null)
                            MaskCreditCardInformation(brisavelBooking.Customer.CreditCard);
                xmlMessage = XMLManager.WriteXML(brisavelMessage, string.Empty, false);
            }
            else
            {
                var brisavelMessage = XMLManager.ReadXML<OTAHotelResNotifRQ>(xmlMessage);
                // If the XML reads back as null, the original message is returned unmasked.
                if (brisavelMessage != null)
                {
                    foreach (HotelReservation reservation in brisavelMessage.HotelReservations)
                        if (reservation.ResGlobalInfoSpecified && reservation.ResGlobalInfo != null && reservation.ResGlobalInfo.GuaranteeSpecified && reservation.ResGlobalInfo.Guarantee != null)
                            foreach (GuaranteeAccepted accepted in reservation.ResGlobalInfo.Guarantee.GuaranteesAccepted)
                                if (accepted.PaymentCardSpecified && accepted.PaymentCard != null)
                                    MaskCreditCardInformation(accepted.PaymentCard);

                    xmlMessage = XMLManager.WriteXML(brisavelMessage, string.Empty, true);
                }
            }
            return xmlMessage;
        }

        /// <summary>
        /// A blank id still adds a group, but no lookup is done for it. LoadReservations only
        /// passes non-blank ids.
        /// </summary>
        private void AddDBReservationGroupItem(string id)
        {
            var newReservationGroupItem = new ReservationGroupItem(database, contractLogManager, informationContractLog);
            if (!String.IsNullOrWhiteSpace(id))
                newReservationGroupItem.Get(id, true);
            resaManagement.DBReservationGroupList.Add(newReservationGroupItem);
        }

        /// <summary>
        /// Only fields that are both marked specified and non-null are masked. Other fields are
        /// left as they are.
        /// </summary>
        private void MaskCreditCardInformation(BrisavelCreditCard creditCard)
        {
            if (creditCard.NumberSpecified && creditCard.Number != null)
                creditCard.Number = MaskCreditCardNumber(creditCard.Number);
            if (creditCard.ExpiryDateSpecified && creditCard.ExpiryDate != null)
                creditCard.ExpiryDate = MaskExpireDate(creditCard.ExpiryDate);
        }

        /// <summary>
        /// The series code becomes the same number of X characters, so "123" becomes "XXX".
        /// </summary>
        private void MaskCreditCardInformation(PaymentCard paymentCard)
        {
            if (paymentCard.CardNumberSpecified && paymentCard.CardNumber != null)
                paymentCard.CardNumber = MaskCreditCardNumber(paymentCard.CardNumber);
            if (paymentCard.ExpireDateSpecified && paymentCard.ExpireDate != null)
                paymentCard.ExpireDate = MaskExpireDate(paymentCard.ExpireDate);
            if (paymentCard.SeriesCodeSpecified && paymentCard.SeriesCode != null)
                paymentCard.SeriesCode = String.Empty.PadLeft(paymentCard.SeriesCode.Length, 'X');
        }

        /// <summary>
        /// Keeps the first four and last four characters and puts stars in between. For example,
        /// "1234567890123456" has last4Digit 12, so indices 4 to 11 are starred, giving
        /// "1234********3456". A number of eight characters or fewer returns an empty string, which
        /// blanks it entirely.
        /// </summary>
        private string MaskCreditCardNumber(string creditCardNumber)
        {
            string result = String.Empty;

            if (creditCardNumber.Length > 8)
            {
                var last4Digit = creditCardNumber.Length - 4;

                for (int i = 0; i < creditCardNumber.Length; i++)
                    if (i > 3 && i < last4Digit)
                        result += "*";
                    else
                        result += creditCardNumber[i];
            }
            return result;
        }

        /// <summary>
        /// Replaces every digit with X and keeps every other character, so "12/34" becomes "XX/XX".
        /// </summary>
        private string MaskExpireDate(string expireDate)
        {
            return expireDate.Replace('0', 'X').Replace('1', 'X').Replace('2', 'X').Replace('3', 'X').Replace('4', 'X').Replace('5', 'X').Replace('6', 'X').Replace('7', 'X').Replace('8', 'X').Replace('9', 'X');
        }
    }
}
