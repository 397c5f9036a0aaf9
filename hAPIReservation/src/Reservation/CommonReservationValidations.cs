/*
 * Checks an incoming OTA hotel reservation and turns its parts into the database-backed item
 * objects that the reservation flow works with: CRS number, comments, guest counts, credit card,
 * contacts, hold type, stay dates, rate and room type. Each item object is built with the same
 * database, log manager and contract log as this class, so lookups and warnings all go to one
 * place. Some problems only log a warning and let the caller go on with defaults or partial items.
 * Others throw, such as missing dates or rate amounts, and stop the caller. Callers are expected
 * to run GetGlobalComments before GetRoomStayComments, and ValidateCreditCard before
 * ValidateContact, because the later call takes the earlier one's result.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using CommonDatabase;
using hAPIReservation.CommonContract;
using OTAReservation;
using Structure;

namespace hAPIReservation.Reservation
{
    /// <summary>
    /// Holds no per-reservation state, only the three dependencies from the constructor, so one
    /// instance can validate several hotel reservations in turn.
    /// </summary>
    public class CommonReservationValidations : ICommonReservationValidations
    {
        /// <summary>
        /// Passed into every item object this class creates, so all lookups use the same
        /// reservation database.
        /// </summary>
        private readonly ICommonDatabase database;
        private readonly ICommonLogManager contractLogManager;
        private readonly InformationContractLog informationContractLog;

        /// <summary>
        /// All three dependencies are required, because every method either logs through them or
        /// hands them to new item objects.
        /// </summary>
        public CommonReservationValidations(ICommonLogManager contractLogManager, ICommonDatabase databaseReservation, InformationContractLog informationContractLog)
        {
            if (contractLogManager == null || databaseReservation == null || informationContractLog == null)
            {
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.LogInformationInitializeProblem) + " database/LogManager/informationContractLog");
            }

            this.contractLogManager = contractLogManager;
            this.database = databaseReservation;
            this.informationContractLog = informationContractLog;
        }

        /// <summary>
        /// Returns true only when the unique id is present with an id and a type that parses to
        /// exactly 14. Anything else logs a missing-mandatory-tag warning and returns false instead
        /// of throwing.
        /// </summary>
        public bool ValidateCRSNumber(HotelReservation hr)
        {
            int type;
            // NumberStyles.None accepts bare digits only, so "14" passes while " 14", "+14" or
            // "14.0" fail the parse and count as a missing CRS number. The id value itself is only
            // checked for null, not for content.
            if (!hr.UniqueIdSpecified || hr.UniqueId == null || !hr.UniqueId.IdSpecified || hr.UniqueId.Id == null ||
                !hr.UniqueId.TypeSpecified || hr.UniqueId.Type == null ||
                !int.TryParse(hr.UniqueId.Type, NumberStyles.None, CultureInfo.InvariantCulture, out type) || type != 14)
            {

                contractLogManager.LogProblem(
                    informationContractLog,
                    new Warning(
                        DictionaryMessages.GetMessage(DictionaryMessages.WarningMessageId.MissingMandatoryTag),
                        DictionaryMessages.GetMessage(DictionaryMessages.WarningMessageId.CrsNumberIsMissing)),
                    true);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Appends to the caller's list rather than returning a new one, so calling it twice for
        /// the same reservation adds every comment twice.
        /// </summary>
        public void GetGlobalComments(HotelReservation hotelReservation, List<string> crsGlobalCommentList)
        {
            if (hotelReservation.ResGlobalInfoSpecified && hotelReservation.ResGlobalInfo != null && hotelReservation.ResGlobalInfo.CommentsSpecified && hotelReservation.ResGlobalInfo.Comments != null)
            {
                foreach (Comment comment in hotelReservation.ResGlobalInfo.Comments)
                {
                    // Comments with no text content are skipped without a warning. Each kept one
                    // is prefixed with "ResGlobalInfo: " so it can be told apart from room-level
                    // comments once the lists are merged.
                    if (comment != null && comment.TextSpecified && comment.Text != null && comment.Text.TextContentSpecified && comment.Text.TextContent != null)
                    {
                        crsGlobalCommentList.Add("ResGlobalInfo: " + comment.Text.TextContent);
                    }
                }
            }
        }

        /// <summary>
        /// Counts start at zero, so a room stay without guest counts reports no guests of any kind
        /// rather than failing.
        /// </summary>
        public void GetNumberOfPerson(RoomStay roomStay, out short numberAdult, out short numberTeen, out short numberChild)
        {
            numberAdult = 0;
            numberTeen = 0;
            numberChild = 0;
            if (roomStay.GuestCountsSpecified && roomStay.GuestCounts != null && roomStay.GuestCounts.GuestCountSpecified && roomStay.GuestCounts.GuestCount != null)
            {
                // Each GuestCount entry is tested against all three codes, and a match replaces
                // the running value instead of adding to it. Two "10" entries with counts "2" and
                // then "1" leave numberAdult at 1.
                foreach (GuestCount guestCount in roomStay.GuestCounts.GuestCount)
                {
                    numberAdult = GetNumberOfPerson(guestCount, "10", numberAdult);
                    numberTeen = GetNumberOfPerson(guestCount, "9", numberTeen);
                    numberChild = GetNumberOfPerson(guestCount, "8", numberChild);
                }
            }
        }

        /// <summary>
        /// SpecialRequests is enumerated only when present, so a room stay without it adds no
        /// request comments. Global comments are appended last, after the room's own comments.
        /// </summary>
        public void GetRoomStayComments(RoomStay roomStay, List<string> crsGlobalCommentList, List<string> crsReservationComments)
        {
            // The loop body is the only statement controlled by this if.
            if (roomStay.SpecialRequests != null)
            foreach (SpecialRequest specialrequest in roomStay.SpecialRequests)
            {
                if (specialrequest == null)
                {
                    continue;
                }

                string comments = string.Empty;

                // A request code alone yields "CODE-", text alone yields just the text, and both
                // yield "CODE-text". Whitespace-only results are dropped below.
                if (specialrequest.RequestCodeSpecified && !string.IsNullOrWhiteSpace(specialrequest.RequestCode))
                {
                    comments = specialrequest.RequestCode + "-";
                }

                if (specialrequest.TextSpecified && specialrequest.Text != null && specialrequest.Text.TextContentSpecified &&
                    specialrequest.Text.TextContent != null)
                {
                    comments += specialrequest.Text.TextContent;
                }

                if (!string.IsNullOrWhiteSpace(comments))
                {
                    crsReservationComments.Add("SpecialRequest: " + comments);
                }
            }

            // The after-tax total is copied as raw text, with no parsing or formatting, as one
            // more comment line.
            if (roomStay.TotalSpecified && roomStay.Total != null && roomStay.Total.AmountAfterTaxSpecified && !string.IsNullOrWhiteSpace(roomStay.Total.AmountAfterTax))
            {
                crsReservationComments.Add("Total: " + roomStay.Total.AmountAfterTax);
            }

            foreach (string resaGlobalComment in crsGlobalCommentList)
            {
                crsReservationComments.Add(resaGlobalComment);
            }
        }

        /// <summary>
        /// Always returns a CreditCardItem, even when the reservation has no guarantee, so callers
        /// never get null. Only the first accepted guarantee is read, and any further ones are
        /// ignored.
        /// </summary>
        public CreditCardItem ValidateCreditCard(HotelReservation hotelReservation, IInterfaceItem interfaceItem)
        {
            var creditCardItem = new CreditCardItem(database, contractLogManager, informationContractLog);
            if (hotelReservation.ResGlobalInfoSpecified && hotelReservation.ResGlobalInfo != null && hotelReservation.ResGlobalInfo.GuaranteeSpecified && hotelReservation.ResGlobalInfo.Guarantee != null && hotelReservation.ResGlobalInfo.Guarantee.GuaranteesAcceptedSpecified
                && hotelReservation.ResGlobalInfo.Guarantee.GuaranteesAccepted != null && hotelReservation.ResGlobalInfo.Guarantee.GuaranteesAccepted.Count > 0 && hotelReservation.ResGlobalInfo.Guarantee.GuaranteesAccepted[0] != null &&
                hotelReservation.ResGlobalInfo.Guarantee.GuaranteesAccepted[0].PaymentCardSpecified && hotelReservation.ResGlobalInfo.Guarantee.GuaranteesAccepted[0].PaymentCard != null)
            {
                PaymentCard paymentCard = hotelReservation.ResGlobalInfo.Guarantee.GuaranteesAccepted[0].PaymentCard;

                // Fields whose Specified flag is off are passed as null, leaving
                // CreditCardItem.Get to decide how to handle a partial card.
                creditCardItem.Get(paymentCard.CardNumberSpecified ? paymentCard.CardNumber : null,
                                    paymentCard.ExpireDateSpecified ? paymentCard.ExpireDate : null,
                                    paymentCard.CardHolderNameSpecified ? paymentCard.CardHolderName : null, interfaceItem, true);
            }
            return creditCardItem;
        }

        /// <summary>
        /// Produces one ContactItem per profile that carries a Customer. Guests or profiles without
        /// one are skipped silently, so the result can be empty. The same creditCardItem is
        /// attached to every contact.
        /// </summary>
        public List<hAPIReservation.CommonContract.ContactItem> ValidateContact(HotelReservation hotelReservation, CreditCardItem creditCardItem, IInterfaceItem interfaceItem, HotelInfo hotelInfo, int recordUpdatedBy)
        {
            var listContactItem = new List<hAPIReservation.CommonContract.ContactItem>();
            if (hotelReservation.ResGuestsSpecified && hotelReservation.ResGuests != null)
            {
                foreach (ResGuest hapiResGuest in hotelReservation.ResGuests)
                {
                    if (hapiResGuest == null || !hapiResGuest.ProfilesSpecified || hapiResGuest.Profiles == null)
                    {
                        continue;
                    }

                    foreach (ProfileInfo profileInfo in hapiResGuest.Profiles)
                    {
                        if (profileInfo == null)
                        {
                            continue;
                        }

                        // Start from blank items so that a customer without a prefix, company or
                        // postal address still gets valid objects to pass to the ContactItem
                        // constructor.
                        LookupItem lookupItem = new LookupItem(database, contractLogManager, informationContractLog);
                        CompanyItem companyItem = new CompanyItem(database, contractLogManager, informationContractLog);
                        PostalCodeItem postalCodeItem = new PostalCodeItem(database, contractLogManager, informationContractLog);

                        if (profileInfo.ProfileSpecified && profileInfo.Profile != null && profileInfo.Profile.CustomerSpecified && profileInfo.Profile.Customer != null)
                        {
                            Customer customer = profileInfo.Profile.Customer;
                            var nameSpecified = customer.PersonNameSpecified && customer.PersonName != null;
                            var addrSpecified = customer.AddressSpecified && customer.Address != null;
                            var telephoneSpecified = customer.TelephoneSpecified && customer.Telephone != null;

                            if (nameSpecified && customer.PersonName.NamePrefixSpecified && customer.PersonName.NamePrefix != null)
                            {
                                // The validators below may return an item whose Get failed, having
                                // logged a warning. ValidateLookup and ValidatePostalCode can also
                                // return null if their constructor throws.
                                lookupItem = ValidateLookup(customer.PersonName.NamePrefix);
                            }

                            if (addrSpecified)
                            {
                                Address custAddress = customer.Address;

                                if (custAddress.CompanyNameSpecified && custAddress.CompanyName != null)
                                {
                                    companyItem = ValidateCompany(custAddress.CompanyName, interfaceItem);
                                }

                                // The postal code is looked up only when both a country code and a
                                // postal code are present. The city is optional and passed as null
                                // when unspecified.
                                if (custAddress.CountryNameSpecified && custAddress.CountryName != null && custAddress.CountryName.CodeSpecified && custAddress.CountryName.Code != null
                                    && custAddress.PostalCodeSpecified && custAddress.PostalCode != null)
                                {
                                    postalCodeItem = ValidatePostalCode(custAddress.CityNameSpecified ? custAddress.CityName : null,
                                                                        custAddress.CountryName.Code,
                                                                        custAddress.PostalCode);
                                }
                            }

                            var contactItem = new hAPIReservation.CommonContract.ContactItem(database, contractLogManager, informationContractLog, hotelInfo, lookupItem, companyItem, postalCodeItem, creditCardItem);
                            DateTime dt;
                            // Only the first two address lines and the first two telephone entries
                            // are used. Every argument falls back to null when its Specified flag
                            // is off or the list is too short.
                            contactItem.Get(
                                profileInfo.UniqueIdSpecified && profileInfo.UniqueId != null && profileInfo.UniqueId.IdSpecified && profileInfo.UniqueId.Id != null ? profileInfo.UniqueId.Id : null,
                                nameSpecified && customer.PersonName.SurnameSpecified ? customer.PersonName.Surname : null,
                                nameSpecified && customer.PersonName.GivenNameSpecified ? customer.PersonName.GivenName : null,
                                addrSpecified && customer.Address.AddressLineSpecified && customer.Address.AddressLine != null && customer.Address.AddressLine.Count > 0 ? customer.Address.AddressLine[0] : null,
                                addrSpecified && customer.Address.AddressLineSpecified && customer.Address.AddressLine != null && customer.Address.AddressLine.Count > 1 ? customer.Address.AddressLine[1] : null,
                                telephoneSpecified && customer.Telephone.Count > 0 && customer.Telephone[0] != null && customer.Telephone[0].PhoneNumberSpecified ? customer.Telephone[0].PhoneNumber : null,
                                telephoneSpecified && customer.Telephone.Count > 1 && customer.Telephone[1] != null && customer.Telephone[1].PhoneNumberSpecified ? customer.Telephone[1].PhoneNumber : null,
                                customer.EmailSpecified && customer.Email != null && customer.Email.TextSpecified ? customer.Email.Text : null,
                                customer.BirthDateSpecified && customer.BirthDate != null && DateTime.TryParseExact(customer.BirthDate, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out dt) ? (DateTime?)dt : null,
                                creditCardItem, recordUpdatedBy);

                            listContactItem.Add(contactItem);
                        }
                    }
                }
            }
            return listContactItem;
        }

        /// <summary>
        /// Any exception from building or loading the hold type is swallowed and turned into false.
        /// The ref item has already been replaced by then, so the caller's previous item is lost
        /// either way.
        /// </summary>
        public bool ValidateHoldTypeCode(ref HoldTypeItem iholdTypeItem, string holdTypeCode, IInterfaceItem interfaceItem, Interface interface_, HotelInfo hotelInfo)
        {
            bool bRet = false;

            try
            {
                iholdTypeItem = new HoldTypeItem(database, contractLogManager, informationContractLog);

                // Both the hotel's configured default hold code and the requested code are passed
                // to Get, along with the interface record and protocol.
                iholdTypeItem.Get(interfaceItem.DBInterfaceRecord, hotelInfo.DBConfigurationRecord.DEFAULT_HOLD_CODE, interface_.Protocol, holdTypeCode);

                bRet = true;
            }
            catch (Exception)
            {
                bRet = false;
            }

            return bRet;
        }

        /// <summary>
        /// Either returns true or throws. A missing start or end date throws, while dates that are
        /// out of range are corrected in place and only logged as warnings.
        /// </summary>
        public bool ValidateTimeSpan(ref DateTime startDate, ref DateTime endDate, Structure.TimeSpan timeSpan, HotelInfo hotelInfo)
        {
            bool bRet = false;

            if (timeSpan == null || !timeSpan._OnlyForXmlStartDateSpecified || timeSpan.StartDate == DateTime.MinValue)
            {
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.MandatoryTimespanStartDateHasNotBeenProvided));
            }

            startDate = timeSpan.StartDate;

            if (!timeSpan._OnlyForXmlEndDateSpecified || timeSpan.EndDate == DateTime.MinValue)
            {
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.WarningMessageId.TagTimeSpanEndDateHasNotBeenProvided));
            }

            endDate = timeSpan.EndDate;

            // A start before the hotel's audit date is moved forward to the audit date. The
            // original and audit dates are captured for the warning before startDate is
            // overwritten.
            if (startDate < hotelInfo.DBConfigurationRecord.AUDIT_DATE.Value)
            {
                object[] args = { startDate.ToString("yyyy-MM-dd"), hotelInfo.DBConfigurationRecord.AUDIT_DATE.Value.ToString("yyyy-MM-dd") };

                startDate = hotelInfo.DBConfigurationRecord.AUDIT_DATE.Value;

                contractLogManager.LogProblem(informationContractLog, new Warning(string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.WarningMessageId.StartDateGreaterThanAuditDate, args)), true);
            }

            // This check runs after the audit-date clamp, so it compares against the corrected
            // start. If the start was raised to the audit date and the end fell on or before it,
            // the end becomes the audit date plus one day.
            if (endDate <= startDate)
            {
                endDate = startDate.AddDays(1);
                object[] args = { endDate.ToString("yyyy-MM-dd"), endDate.ToString("yyyy-MM-dd") };
                contractLogManager.LogProblem(informationContractLog, new Warning(string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.WarningMessageId.EndDateLowerThanStartDate, args)), true);
            }

            bRet = true;
            return bRet;
        }

        /// <summary>
        /// Either returns true or throws. The RoomRateItem gets one detail entry per non-null Rate,
        /// and each rate must carry a base amount, an effective date and an expire date.
        /// </summary>
        public bool ValidateRoomRateCode(ref RoomRateItem roomRateItem, DateTime startDate, DateTime endDate, RoomRate roomRate, HotelInfo hotelInfo, int origin, int subHotelNo, IInterfaceItem interfaceItem = null)
        {
            roomRateItem = new RoomRateItem(database, contractLogManager, informationContractLog);

            // Chooses the Get overload by whether an interface item was supplied. The other
            // arguments are the same in both calls.
            if (interfaceItem == null)
            {
                roomRateItem.Get(startDate, endDate, roomRate.RatePlanCodeSpecified ? roomRate.RatePlanCode : null, hotelInfo.DBConfigurationRecord.DEFAULT_RATE_CODE, origin, subHotelNo);
            }
            else 
            {
                roomRateItem.Get(startDate, endDate, roomRate.RatePlanCodeSpecified ? roomRate.RatePlanCode : null, hotelInfo.DBConfigurationRecord.DEFAULT_RATE_CODE, origin, subHotelNo, interfaceItem);
            }

            if (roomRate.RatesSpecified && roomRate.Rates != null)
            {
                foreach (Rate rate in roomRate.Rates)
                {
                    if (rate == null)
                    {
                        continue;
                    }

                    if (!rate.BaseSpecified || rate.Base == null)
                    {
                        throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.MandatoryBaseItemNotProvided));
                    }

                    decimal amountBeforeTax;
                    // The en-US culture with AllowDecimalPoint accepts "120.50" but rejects
                    // "1,200.00", "-5" and any surrounding spaces, and each of these throws as a
                    // missing base amount.
                    if (!rate.Base.AmountBeforeTaxSpecified || rate.Base.AmountBeforeTax == null || !decimal.TryParse(rate.Base.AmountBeforeTax, NumberStyles.AllowDecimalPoint, new CultureInfo("en-US"), out amountBeforeTax))
                    {
                        throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.MandatoryBaseTagNotProvided));
                    }

                    if (!rate._OnlyForXmlEffectiveDateSpecified || rate.EffectiveDate == DateTime.MinValue)
                    {
                        throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.MandatoryBaseEffectiveDateNotProvided));
                    }

                    if (!rate._OnlyForXmlExpireDateSpecified || rate.ExpireDate == DateTime.MinValue)
                    {
                        throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.MandatoryBaseExpireDateNotProvided));
                    }

                    roomRateItem.OTARoomRateDetailItemList.Add(new OTARoomRateDetailItem(rate.EffectiveDate, rate.ExpireDate, amountBeforeTax));
                }
            }

            // Throws if the detail list is still empty after the loop, which covers Rates being
            // absent as well as every entry being null.
            if (roomRateItem.OTARoomRateDetailItemList.Count == 0)
            {
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.MandatoryBaseTag));
            }

            return true;
        }

        /// <summary>
        /// Always returns true once Get returns, so the bool carries no information. Any failure
        /// can only surface as an exception from Get.
        /// </summary>
        public bool ValidateRoomTypeCode(ref hAPIReservation.CommonContract.RoomTypeItem roomTypeItem, string roomTypeCode, int origin, int subHotelNo)
        {
            roomTypeItem = new hAPIReservation.CommonContract.RoomTypeItem(database, contractLogManager);
            roomTypeItem.Get(roomTypeCode, origin, subHotelNo);
            return true;
        }

        /// <summary>
        /// Returns defaultValue unchanged unless the age qualifying code equals personType and a
        /// non-blank count is given. This is how the caller keeps earlier values for codes that
        /// don't match.
        /// </summary>
        private short GetNumberOfPerson(GuestCount guestCount, string personType, short defaultValue)
        {
            short retVal = defaultValue;

            if (guestCount.AgeQualifyingCodeSpecified && guestCount.AgeQualifyingCode != null && guestCount.AgeQualifyingCode == personType && guestCount.CountSpecified &&
                !string.IsNullOrWhiteSpace(guestCount.Count))
            {
                try
                {
                    // Text that is not a number, or is outside the short range such as "40000",
                    // throws, and that exception is replaced by one that names the person type
                    // code.
                    retVal = Convert.ToInt16(guestCount.Count);
                }
                catch (Exception)
                {
                    throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.PrimaryGuestNumberIsIncorrect, new object[] { personType }));
                }
            }

            return retVal;
        }

        /// <summary>
        /// On failure it logs a guest-prefix warning with the exception message and returns the
        /// item anyway, so the contact is still created.
        /// </summary>
        private LookupItem ValidateLookup(string crsLookup)
        {
            LookupItem lookupItem = null;

            try
            {
                lookupItem = new LookupItem(database, contractLogManager, informationContractLog);

                lookupItem.Get(crsLookup);
            }
            catch (Exception ex)
            {
                contractLogManager.LogProblem(informationContractLog, new Warning(string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.WarningMessageId.IncorrectGuestPrefix, new object[] { ex.Message })), true);
            }

            return lookupItem;
        }

        private CompanyItem ValidateCompany(string crsCompanyName, IInterfaceItem iinterfaceItem)
        {
            // Constructed outside the try, so this always returns a non-null item, even when Get
            // fails.
            CompanyItem companyItem = new CompanyItem(database, contractLogManager, informationContractLog);

            try
            {
                companyItem.Get(crsCompanyName);
            }
            catch (Exception ex)
            {
                contractLogManager.LogProblem(informationContractLog, new Warning(string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.WarningMessageId.IncorrectGuestCompanyName, new object[] { ex.Message })), true);
            }

            return companyItem;
        }

        private PostalCodeItem ValidatePostalCode(string crsCity, string crsCountry, string crsPostalCode)
        {
            PostalCodeItem postalCodeItem = null;

            try
            {
                postalCodeItem = new PostalCodeItem(database, contractLogManager, informationContractLog);

                postalCodeItem.Get(crsCity, crsCountry, crsPostalCode);
            }
            catch (Exception ex)
            {
                // Two entries are logged: a short warning flagged true, then the full exception
                // text flagged false.
                contractLogManager.LogProblem(informationContractLog, new Warning(string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.WarningMessageId.IncorrectCountryPostalCodeCity)), true);
                contractLogManager.LogProblem(informationContractLog, new Warning(string.Empty, ex.ToString()), false);
            }

            return postalCodeItem;
        }
    }
}
