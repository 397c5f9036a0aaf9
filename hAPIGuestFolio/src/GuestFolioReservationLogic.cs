/*
 * Turns raw reservation rows into GuestFolioReservation objects, keeping only rows whose action
 * type has the fields that action needs. ConvertReservationItems stores the log manager in a
 * static field and runs each row through IsReservationValid. For each valid row it logs the action
 * and identifiers, converts the row with ConvertLoadReservationItemToGuestFolioReservation, and
 * logs success. Book and Update rows get rates, totals and a house-use flag from the database
 * before the object is built, while Cancel rows carry only identifiers. Rows that fail validation
 * are dropped without any log entry.
 */
using System;
using System.Collections.Generic;
using CommonDatabase;
using Belsatra;
using LormeRa;
using Structure;
using Error = Structure.Error;

namespace hAPIGuestFolio
{
    public class GuestFolioReservationLogic
    {
        #region Methods

        /// <summary>
        /// Static and shared by every caller; reassigned at the start of each
        /// ConvertReservationItems call and read only by that method's logging.
        /// </summary>
        private static ICommonLogManager logManager;

        #region Convert 

        /// <summary>
        /// Returns the converted reservations in input order, skipping invalid rows; an empty input
        /// list gives an empty result. There is no catch here, so an exception from a rate lookup
        /// or conversion ends the whole batch and no list is returned.
        /// </summary>
        public static List<GuestFolioReservation> ConvertReservationItems(List<LoadGuestFolioReservationItem> loadGuestFolioReservationItems, IHotelInfo hotelInfo, IInterfaceItem _InterfaceItem, ICommonLogManager mylogManager, InformationContractLog informationContractLog, ICommonDatabase database)
        {
            var listReservation = new List<GuestFolioReservation>();
            // Must be assigned before the LogProblem calls below, because they go through the
            // static field rather than the parameter.
            logManager = mylogManager;
            foreach (var reservationItem in loadGuestFolioReservationItems)
            {
                if (IsReservationValid(reservationItem))
                {
                    // Four entries are written before conversion: the action type, then the record
                    // number, reservation number and MD record number, each wrapped in the
                    // ReservationMessage text.
                    logManager.LogProblem(informationContractLog, string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.ActionDescription, reservationItem.ActionType), Constant.ErrorOrigin.Process);
                    logManager.LogProblem(informationContractLog, string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.ReservationMessage, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.RESERVATION_RECORD_NO, reservationItem.RecordNo)), Constant.ErrorOrigin.Process);
                    logManager.LogProblem(informationContractLog, string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.ReservationMessage, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.RESERVATION_NUMBER, reservationItem.ReservationNumber)), Constant.ErrorOrigin.Process);
                    logManager.LogProblem(informationContractLog, string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.ReservationMessage, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.RESERVATION_RECORD_NO_MD, reservationItem.MdRecordNo)), Constant.ErrorOrigin.Process);
                    // The conversion gets the parameter mylogManager directly; it is the same
                    // object just stored in the static field.
                    listReservation.Add(ConvertLoadReservationItemToGuestFolioReservation(reservationItem, hotelInfo, _InterfaceItem, database, mylogManager, informationContractLog));
                    // Written only after the conversion returns, so a row whose conversion throws
                    // leaves its earlier entries with no success line.
                    logManager.LogProblem(informationContractLog, string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.SuccessfullProcessReservation, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.RESERVATION_NUMBER, reservationItem.ReservationNumber)), Constant.ErrorOrigin.Process);
                }                
            }
            return listReservation;
        }

        /// <summary>
        /// Checks the required fields for each action type. Any exception raised during the checks,
        /// including from the cast, is reported as invalid rather than thrown. Example: a row with
        /// RecordNo, MdRecordNo and ID set but FieldBitmap null fails as an Update, yet passes as a
        /// Cancel, because Cancel needs no bitmap.
        /// </summary>
        private static bool IsReservationValid(LoadGuestFolioReservationItem reservationItem)
        {
            try
            {
                var actionType = (ConstantGuestFolio.ActionType)reservationItem.ActionType;
                // Book needs the reservation number, both dates and the email address, but not ID,
                // which the Book conversion passes as null anyway.
                if (actionType == ConstantGuestFolio.ActionType.Book &&
                    reservationItem.RecordNo != null &&
                    reservationItem.MdRecordNo != null &&
                    reservationItem.ReservationNumber != null &&
                    reservationItem.CheckinDate != null &&
                    reservationItem.CheckOutDate != null &&
                    reservationItem.EmailAddress != null)
                    return true;
                // Update needs ID and FieldBitmap, which are passed on unchanged, and does not
                // need a reservation number, which the Update conversion sets to null.
                if (actionType == ConstantGuestFolio.ActionType.Update &&
                    reservationItem.RecordNo != null &&
                    reservationItem.MdRecordNo != null &&
                    reservationItem.ID != null &&
                    reservationItem.FieldBitmap != null)
                    return true;
                // Cancel needs only the three identifiers, matching the fields the Cancel
                // conversion keeps.
                if (actionType == ConstantGuestFolio.ActionType.Cancel &&
                    reservationItem.RecordNo != null &&
                    reservationItem.MdRecordNo != null &&
                    reservationItem.ID != null)
                    return true;
                // Any other action value is rejected, so ConvertReservationItems never converts
                // it.
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Builds one reservation by passing a long positional argument list to the
        /// GuestFolioReservation constructor. The three branches must keep the same argument order.
        /// Book passes a null bitmap and ID and keeps the trimmed reservation number. Update passes
        /// the bitmap and ID and sets the reservation number to null. Cancel keeps only the record
        /// numbers, action and ID.
        /// </summary>
        private static GuestFolioReservation ConvertLoadReservationItemToGuestFolioReservation(LoadGuestFolioReservationItem reservationItem, IHotelInfo hotelInfo, IInterfaceItem _InterfaceItem, ICommonDatabase database, ICommonLogManager mylogManager, InformationContractLog informationContractLog)
        {
            var actionType = (ConstantGuestFolio.ActionType)reservationItem.ActionType;
            // These defaults stay in place when no rate lookup happens. Cancel rows never use
            // them.
            var isHouseUse = false;
            decimal total = 0;
            decimal totalTax = 0;
            var listRates = new List<GuestFolioRate>();
            // MdRecordNo is checked again here because it is cast to int. The room number goes to
            // GetRates untrimmed, even though the trimmed value is the one stored on the
            // reservation.
            if (reservationItem.MdRecordNo != null &&
                (actionType == ConstantGuestFolio.ActionType.Book || actionType == ConstantGuestFolio.ActionType.Update))
                database.GetRates(hotelInfo, mylogManager, informationContractLog, (int)reservationItem.MdRecordNo, reservationItem.RoomNumber, out total, out totalTax, out listRates, out isHouseUse);
            // Optional text becomes null when it is null or whitespace and is trimmed otherwise,
            // so "  Smith " becomes "Smith" and "   " becomes null. A user field is kept only when
            // the matching CHARGE_TYPE on the interface record is above 0, with null counted as 0.
            // If CHARGE_TYPE_2 is null, field 2 is null even when supplied. User fields are
            // trimmed but not whitespace-tested, so "  " becomes "". Notes, deposit and the
            // marketing flag pass through as they are. The status is the literal "reserved".
            if (actionType == ConstantGuestFolio.ActionType.Book)
                return new GuestFolioReservation(reservationItem.RecordNo, null,
                    actionType, null, null,
                    reservationItem.MdRecordNo, !string.IsNullOrWhiteSpace(reservationItem.ReservationNumber) ? reservationItem.ReservationNumber.Trim() : null,
                    reservationItem.CheckinDate ?? null, reservationItem.CheckOutDate ?? null,
                    !string.IsNullOrWhiteSpace(reservationItem.Title) ? reservationItem.Title.Trim() : null,
                    !string.IsNullOrWhiteSpace(reservationItem.FirstName) ? reservationItem.FirstName.Trim() : null,
                    !string.IsNullOrWhiteSpace(reservationItem.LastName) ? reservationItem.LastName.Trim() : null,
                    !string.IsNullOrWhiteSpace(reservationItem.EmailAddress) ? reservationItem.EmailAddress.Trim() : null,
                    reservationItem.ReceiveMarketingEmail,
                    !string.IsNullOrWhiteSpace(reservationItem.Street) ? reservationItem.Street.Trim() : null,
                    !string.IsNullOrWhiteSpace(reservationItem.City) ? reservationItem.City.Trim() : null,
                    !string.IsNullOrWhiteSpace(reservationItem.State) ? reservationItem.State.Trim() : null,
                    !string.IsNullOrWhiteSpace(reservationItem.Country) ? reservationItem.Country.Trim() : null,
                    !string.IsNullOrWhiteSpace(reservationItem.RateCode) ? reservationItem.RateCode.Trim() : null,
                    isHouseUse, total, totalTax, 
                    listRates,
                    !string.IsNullOrWhiteSpace(reservationItem.RoomCode) ? reservationItem.RoomCode.Trim() : null,
                    !string.IsNullOrWhiteSpace(reservationItem.RoomNumber) ? reservationItem.RoomNumber.Trim() : null,
                    reservationItem.Adults ?? null, reservationItem.Teens ?? null, reservationItem.Children ?? null,
                    !string.IsNullOrWhiteSpace(reservationItem.Source) ? reservationItem.Source.Trim() : null,
                    !string.IsNullOrWhiteSpace(reservationItem.MarketSegment) ? reservationItem.MarketSegment.Trim() : null,
                    null, null,
                    "reserved",

                    !string.IsNullOrWhiteSpace(reservationItem.PreferredLanguage) ? reservationItem.PreferredLanguage.Trim() : null,
                    !string.IsNullOrWhiteSpace(reservationItem.Package) ? reservationItem.Package.Trim() : null,
                    (int?)reservationItem.IsMember,
                    reservationItem.GuestFolioUserField1 != null ? (_InterfaceItem.DBInterfaceRecord.CHARGE_TYPE_1 ?? 0) > 0 ? reservationItem.GuestFolioUserField1.Trim() : null : null,
                    reservationItem.GuestFolioUserField2 != null ? (_InterfaceItem.DBInterfaceRecord.CHARGE_TYPE_2 ?? 0) > 0 ? reservationItem.GuestFolioUserField2.Trim() : null : null,
                    reservationItem.GuestFolioUserField3 != null ? (_InterfaceItem.DBInterfaceRecord.CHARGE_TYPE_3 ?? 0) > 0 ? reservationItem.GuestFolioUserField3.Trim() : null : null,
                    reservationItem.GuestFolioUserField4 != null ? (_InterfaceItem.DBInterfaceRecord.CHARGE_TYPE_4 ?? 0) > 0 ? reservationItem.GuestFolioUserField4.Trim() : null : null,
                    reservationItem.GuestFolioUserField5 != null ? (_InterfaceItem.DBInterfaceRecord.CHARGE_TYPE_5 ?? 0) > 0 ? reservationItem.GuestFolioUserField5.Trim() : null : null,
                    reservationItem.MdNotes,
                    reservationItem.ContactNotes,
                    reservationItem.DepositAmount,
                    reservationItem.ContactCode == null ? null : reservationItem.ContactCode.ToString(),
                    null, null, null);

            // Same field handling as Book, including the "reserved" status and the charge-type
            // gating of user fields, apart from the bitmap, ID and null reservation number.
            if (actionType == ConstantGuestFolio.ActionType.Update)
                return new GuestFolioReservation(reservationItem.RecordNo, null,
                    actionType, reservationItem.FieldBitmap, reservationItem.ID,
                    reservationItem.MdRecordNo, null,
                    reservationItem.CheckinDate ?? null, reservationItem.CheckOutDate ?? null,
                    !string.IsNullOrWhiteSpace(reservationItem.Title) ? reservationItem.Title.Trim() : null,
                    !string.IsNullOrWhiteSpace(reservationItem.FirstName) ? reservationItem.FirstName.Trim() : null,
                    !string.IsNullOrWhiteSpace(reservationItem.LastName) ? reservationItem.LastName.Trim() : null,
                    !string.IsNullOrWhiteSpace(reservationItem.EmailAddress) ? reservationItem.EmailAddress.Trim() : null,
                    reservationItem.ReceiveMarketingEmail,
                    !string.IsNullOrWhiteSpace(reservationItem.Street) ? reservationItem.Street.Trim() : null,
                    !string.IsNullOrWhiteSpace(reservationItem.City) ? reservationItem.City.Trim() : null,
                    !string.IsNullOrWhiteSpace(reservationItem.State) ? reservationItem.State.Trim() : null,
                    !string.IsNullOrWhiteSpace(reservationItem.Country) ? reservationItem.Country.Trim() : null,
                    !string.IsNullOrWhiteSpace(reservationItem.RateCode) ? reservationItem.RateCode.Trim() : null,
                    isHouseUse, total, totalTax,
                    listRates,
                    !string.IsNullOrWhiteSpace(reservationItem.RoomCode) ? reservationItem.RoomCode.Trim() : null,
                    !string.IsNullOrWhiteSpace(reservationItem.RoomNumber) ? reservationItem.RoomNumber.Trim() : null,
                    reservationItem.Adults ?? null, reservationItem.Teens ?? null, reservationItem.Children ?? null,
                    !string.IsNullOrWhiteSpace(reservationItem.Source) ? reservationItem.Source.Trim() : null,
                    !string.IsNullOrWhiteSpace(reservationItem.MarketSegment) ? reservationItem.MarketSegment.Trim() : null,
                    null, null,
                    "reserved",
                    !string.IsNullOrWhiteSpace(reservationItem.PreferredLanguage) ? reservationItem.PreferredLanguage.Trim() : null,
                    !string.IsNullOrWhiteSpace(reservationItem.Package) ? reservationItem.Package.Trim() : null,
                    (int?)reservationItem.IsMember,
                    reservationItem.GuestFolioUserField1 != null ? (_InterfaceItem.DBInterfaceRecord.CHARGE_TYPE_1 ?? 0) > 0 ? reservationItem.GuestFolioUserField1.Trim() : null : null,
                    reservationItem.GuestFolioUserField2 != null ? (_InterfaceItem.DBInterfaceRecord.CHARGE_TYPE_2 ?? 0) > 0 ? reservationItem.GuestFolioUserField2.Trim() : null : null,
                    reservationItem.GuestFolioUserField3 != null ? (_InterfaceItem.DBInterfaceRecord.CHARGE_TYPE_3 ?? 0) > 0 ? reservationItem.GuestFolioUserField3.Trim() : null : null,
                    reservationItem.GuestFolioUserField4 != null ? (_InterfaceItem.DBInterfaceRecord.CHARGE_TYPE_4 ?? 0) > 0 ? reservationItem.GuestFolioUserField4.Trim() : null : null,
                    reservationItem.GuestFolioUserField5 != null ? (_InterfaceItem.DBInterfaceRecord.CHARGE_TYPE_5 ?? 0) > 0 ? reservationItem.GuestFolioUserField5.Trim() : null : null,
                    reservationItem.MdNotes,
                    reservationItem.ContactNotes,
                    reservationItem.DepositAmount,
                    reservationItem.ContactCode == null ? null : reservationItem.ContactCode.ToString(),
                    null, null, null);

            // Cancel fills every descriptive, rate and guest argument with null, so the rate
            // values fetched above are never used for it.
            if (actionType == ConstantGuestFolio.ActionType.Cancel)
                return new GuestFolioReservation(reservationItem.RecordNo, null,
                    actionType, null, reservationItem.ID,
                    reservationItem.MdRecordNo, null,
                    null, null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null, null, null, null,
                    null, null,
                    null, null, null,
                    null, null,
                    null, null,
                    null,
                    null,

                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null, null, null);

            // Reached only for an action outside the three handled ones, which IsReservationValid
            // already filters out. The message appends the reservation number, which may be null.
            throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.NotReservationFound) + "Reservation: " + reservationItem.ReservationNumber);
        }
        
        #endregion
        #endregion
    }
}
