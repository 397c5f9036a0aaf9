/*
 * Resolves a card number, expiry and holder into a stored M_CARD row and saves it. Get moves the
 * expiry to a month end, rejects a blank number, a badly formatted expiry or a number failing the
 * Luhn check, then builds a PCICreditCardV31 with a URL read from the THOKEN interface record. It
 * then looks for an existing M_CARD by token or crypted number plus expiry. The match, or a new
 * record built from the PCICreditCardV31 values, becomes DBCreditCardRecord, and the request field
 * records Add or Update for Save. Save and MustAttachToContact read what Get leaves behind, so Get
 * runs first.
 */
using CommonDatabase;
using Belsatra;
using LormeRa;
using Structure;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net.Mail;
using static CommonDatabase.DictionaryMessages;

namespace hAPIReservation.CommonContract
{
    public class CreditCardItem
    {
        private readonly ICommonLogManager contractLogManager;
        private PCICreditCardV31 pciCreditCardV31;
        private readonly ICommonDatabase database;
        /// <summary>
        /// Copied from Get's argument on each call and read only by MustAttachToContact.
        /// </summary>
        private bool attachToContact = true;
        private readonly InformationContractLog informationContractLog;
        /// <summary>
        /// Stays None until ValidateCreditCardInformation sets Add or Update or SetRequest
        /// overrides it; Save returns without writing when ValidateRequestDatabase, given this
        /// value and IsModified, returns false.
        /// </summary>
        private Constant.RequestEnum request = Constant.RequestEnum.None;

        public CreditCardItem(ICommonDatabase database, ICommonLogManager contractLogManager, InformationContractLog informationContractLog)
        {
            // Any null dependency throws. DBCreditCardRecord starts as a new M_CARD so
            // MustAttachToContact and Save have a record to read even if Get returns early.
            if (contractLogManager == null || database == null || informationContractLog == null)
                throw new Exception(GetMessage(ErrorMessageId.ObjectIsNotSet) + " database/LogManager/informationContractLog");

            this.database = database;
            DBCreditCardRecord = new M_CARD();
            this.contractLogManager = contractLogManager;
            this.informationContractLog = informationContractLog;
        }

        public M_CARD DBCreditCardRecord { get; private set; }

        public void Get(string crsNumber, string crsExpiryDate, string crsHolderName, IInterfaceItem interfaceItem, bool attachToContact = true)
        {
            this.attachToContact = attachToContact;
            if (!string.IsNullOrEmpty(crsExpiryDate))
            {
                DateTime lastDate;
                bool ret = false;
                ret = DateTime.TryParseExact(crsExpiryDate, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out lastDate);
                if (ret)
                {
                    // Adding one month and then subtracting one day turns a first-of-month expiry
                    // into the last day of that month, for example day 1 of a 30-day month becomes
                    // day 30. Other days shift as well: the 15th becomes the 14th of the next
                    // month. A string that does not parse stays unchanged and is rejected by the
                    // check below.
                    lastDate = lastDate.AddMonths(1);
                    lastDate = lastDate.AddDays(-1);
                    crsExpiryDate = lastDate.ToString("yyyy-MM-dd");
                }
            }

            // Returns with no record built when the number is blank, the expiry is not exactly
            // yyyy-MM-dd, or the Luhn check fails. Each of these cases is logged as a warning.
            if (!ValidateCrsInformation(crsNumber, crsExpiryDate)) return;

            // GethTokenURL runs first; it may send an error mail and return an empty string, which
            // is still passed on. A null holder becomes an empty string.
            pciCreditCardV31 = new PCICreditCardV31(GethTokenURL(), informationContractLog.Hotel.HotelNo, informationContractLog.HotelInfo.DSN, crsNumber, crsExpiryDate, crsHolderName ?? string.Empty);
            // An empty TokenId only triggers an error mail. Processing continues, and the search
            // below then falls back to CRYPTED_NUMBER.
            if (string.IsNullOrEmpty(pciCreditCardV31.TokenId))
                SendErrorTo_hTokenContact(ErrorMessageId.IssueDuringCallingHTokenServerSeehTokenLog, informationContractLog.HotelInfo.DBConfigurationRecord.HOTEL_NAME, informationContractLog.Hotel.HotelNo, informationContractLog.Hotel.Interface.Protocol.ToString(),
                                            informationContractLog.ConfirmationNumber, pciCreditCardV31.ResponseFromhToken, informationContractLog.HotelInfo.DBConfigurationRecord.CONTACT_FIRST_NAME + " " + informationContractLog.HotelInfo.DBConfigurationRecord.CONTACT_LAST_NAME,
                                            informationContractLog.HotelInfo.DBConfigurationRecord.HOTEL_TELEPHONE_1);
            // The record takes its values from pciCreditCardV31 rather than from the raw
            // arguments, so NUMBER holds NumberMasked.
            var myMCardRecord = new M_CARD();
            myMCardRecord.COMPANY_NO = pciCreditCardV31.CompanyNo;
            myMCardRecord.TOKEN_ID = pciCreditCardV31.TokenId;
            myMCardRecord.NUMBER = pciCreditCardV31.NumberMasked;
            myMCardRecord.EXPIRY = pciCreditCardV31.ExpiryYYYY_MM_DD;
            myMCardRecord.HOLDER = pciCreditCardV31.Holder;
            myMCardRecord.CRYPTED_NUMBER = pciCreditCardV31.CryptedNumber;

            // LimitString is applied before TOKEN_ID, CRYPTED_NUMBER and EXPIRY are used as filter
            // values in the search.
            database.LimitString<M_CARD>(myMCardRecord);

            var dbMCardRecordList = new List<M_CARD>();
            // Matching uses the token when present, otherwise the crypted number, and the expiry
            // in both cases. When both are empty the list stays empty and a new record is
            // prepared.
            if (!string.IsNullOrEmpty(myMCardRecord.TOKEN_ID))
                dbMCardRecordList = database.LoadAllObjects<M_CARD>(item => item.TOKEN_ID.Equals(myMCardRecord.TOKEN_ID)
                                                                                     && item.EXPIRY.Equals(myMCardRecord.EXPIRY));
            else if (!string.IsNullOrEmpty(myMCardRecord.CRYPTED_NUMBER))
                dbMCardRecordList = database.LoadAllObjects<M_CARD>(item => item.CRYPTED_NUMBER.Equals(myMCardRecord.CRYPTED_NUMBER)
                                                                                     && item.EXPIRY.Equals(myMCardRecord.EXPIRY));

            ValidateCreditCardInformation(interfaceItem, myMCardRecord, dbMCardRecordList);

        }

        public bool MustAttachToContact()
        {
            // True only when Get ran with attachToContact true (the default) and the record it
            // chose has a non-blank NUMBER and EXPIRY.
            bool ret = false;
            if (attachToContact && !string.IsNullOrWhiteSpace(DBCreditCardRecord.NUMBER) && !string.IsNullOrWhiteSpace(DBCreditCardRecord.EXPIRY)) ret = true;
            return ret;
        }

        public void Save(bool isCommit = true)
        {
            try
            {
                // The progress message is composed with number 0 and no description, so it names
                // only the credit card process.
                var process = CommonDatabase.CommonContract.ComposeUpdatingMessage(0, string.Empty, GetMessage(ProcessMessageId.CreditCard));
                if (!CommonDatabase.CommonContract.ValidateRequestDatabase(DBCreditCardRecord.IsModified, request, process, contractLogManager, informationContractLog)) return;

                database.SaveObject(DBCreditCardRecord, isCommit);
                contractLogManager.LogProblem(informationContractLog, string.Empty, GetMessage(ProcessMessageId.SavingEnd, process));
            }
            catch (Exception ex)
            {
                // Failures are logged as two warnings, a generic one and the exception text, and
                // are not rethrown, so the caller carries on.
                contractLogManager.LogProblem(informationContractLog, new Warning(string.Empty, GetMessage(WarningMessageId.ProblemDuringSaving, GetMessage(ProcessMessageId.CreditCard))));
                contractLogManager.LogProblem(informationContractLog, new Warning(string.Empty, ex.ToString()), false);
            }

        }

        public void SetRequest(Constant.RequestEnum request)
        {
            // Overrides the request chosen by Get; a later Get call replaces it again.
            this.request = request;
        }

        /// <summary>
        /// Public wrappers that only forward to private methods so tests can reach them.
        /// </summary>
        public bool ValidateCrsInformationUnitTest(string crsNumber, string crsExpiryDate)
        {
            return ValidateCrsInformation(crsNumber, crsExpiryDate);
        }

        public void ValidateCreditCardInformationUnitTest(InterfaceItem interfaceItem, M_CARD dbMCardRecord, List<M_CARD> dbMCardRecordList)
        {
            ValidateCreditCardInformation(interfaceItem, dbMCardRecord, dbMCardRecordList);
        }

        public string GethTokenURLUnitTest()
        {
            return GethTokenURL();
        }

        private string GetContactEmailAddressFor_hToken()
        {
            string eMailAddress = string.Empty;
            // Any exception while loading is swallowed and yields an empty address, which makes
            // SendErrorTo_hTokenContact use the support address instead.
            try
            {
                INTERFACE dbInterfaceRecord = new INTERFACE();
                // When several THOKEN interface records exist, only the first is used.
                var dbInterfaceRecordList = database.LoadAllObjects<INTERFACE>(item => item.PROTOCOL == (int)Constant.Protocol.THOKEN);
                if (dbInterfaceRecordList.Count > 0)
                {
                    dbInterfaceRecord = dbInterfaceRecordList[0];
                    eMailAddress = dbInterfaceRecord.EMAIL_FROM;
                }
            }
            catch { }
            return eMailAddress;
        }

        private string GethTokenURL()
        {
            var ret = string.Empty;
            INTERFACE dbHTokenRecord = new INTERFACE();
            var dbInterfaceRecordList = database.LoadAllObjects<INTERFACE>(item => item.PROTOCOL == (int)Constant.Protocol.THOKEN);
            // The URL is READ_FILENAME of the first THOKEN record. With no such record, the
            // INTERFACE created above is checked instead; if its READ_FILENAME is empty, an error
            // mail is sent and an empty URL is returned.
            if (dbInterfaceRecordList.Count > 0) dbHTokenRecord = dbInterfaceRecordList[0];
            if (string.IsNullOrEmpty(dbHTokenRecord.READ_FILENAME))
                SendErrorTo_hTokenContact(ErrorMessageId.IssueDuringCallingHTokenServerUrlNotSet, informationContractLog.HotelInfo.DBConfigurationRecord.HOTEL_NAME, informationContractLog.Hotel.HotelNo, informationContractLog.Hotel.Interface.Protocol.ToString(),
                                            informationContractLog.HotelInfo.DBConfigurationRecord.CONTACT_FIRST_NAME + " " + informationContractLog.HotelInfo.DBConfigurationRecord.CONTACT_LAST_NAME,
                                            informationContractLog.HotelInfo.DBConfigurationRecord.HOTEL_TELEPHONE_1);
            else
                ret = dbHTokenRecord.READ_FILENAME;
            return ret;
        }

        private bool IsLuhnValidCreditCardNumber(string creditCardNumber)
        {
            try
            {
                int sum = 0;
                int digit = 0;
                // Walks from the rightmost digit. Length - i is 1 for the last digit, so every
                // second digit counting from the right is doubled.
                for (int i = creditCardNumber.Length - 1; i >= 0; i--)
                {
                    // Any non-digit character, such as a space or dash, makes Convert.ToInt32
                    // throw, and the catch returns false. An empty string gives sum 0 and would
                    // pass, but ValidateCrsInformation rejects blank numbers first.
                    digit = Convert.ToInt32(creditCardNumber[i].ToString());

                    if ((creditCardNumber.Length - i) % 2 == 0)
                    {
                        digit = digit * 2;
                        // For a doubled value above 9, digit - 10 + 1 equals the sum of its two
                        // digits: 7 doubled is 14, which adds 5. Example: for "18", 8 is added and
                        // 1 is doubled to 2, sum 10, so the number passes.
                        if (digit > 9) sum += (digit - 10 + 1);
                        else sum += digit;
                    }
                    else
                    {
                        sum += digit;
                    }
                }

                if ((sum % 10) == 0) return true;
            }
            catch { return false; }
            return false;
        }

        private string SendErrorTo_hTokenContact(ErrorMessageId exceptionType, params object[] args)
        {
            string eMailAddress = string.Empty;
            string errorMessage = GetMessage(exceptionType, args);
            eMailAddress = GetContactEmailAddressFor_hToken();
            // The recipient is EMAIL_FROM of the THOKEN interface record, with
            // ALLEREL_SUPPORT_EMAIL as the fallback.
            if (string.IsNullOrEmpty(eMailAddress)) eMailAddress = informationContractLog.HotelInfo.DBConfigurationRecord.ALLEREL_SUPPORT_EMAIL;
            // No mail is sent unless both that address and the hotel's HOTEL_EMAIL are non-empty.
            // A malformed address makes the MailAddress constructor throw, and nothing here
            // catches it.
            if (!string.IsNullOrEmpty(eMailAddress) && !string.IsNullOrEmpty(informationContractLog.HotelInfo.DBConfigurationRecord.HOTEL_EMAIL))
                contractLogManager.SendMail(new ConfigurationEmail("Communicating with hToken server", errorMessage,
                                                                        new MailAddress(informationContractLog.HotelInfo.DBConfigurationRecord.HOTEL_EMAIL), new MailAddress(eMailAddress), true
                                                                    ));
            return errorMessage;
        }

        private void ValidateCreditCardInformation(IInterfaceItem _interfaceItem, M_CARD mCardRecord, List<M_CARD> dbMCardRecordList)
        {
            // With no match, the current DBCreditCardRecord instance is filled in place as a new
            // row. MC_RECORD_NO is 0, the audit fields are null, CREATED_BY comes from the
            // interface's DESK_FOLIO_CODE, and request becomes Add.
            if (dbMCardRecordList.Count == 0)
            {
                DBCreditCardRecord.MC_RECORD_NO = 0;
                DBCreditCardRecord.TOKEN_ID = mCardRecord.TOKEN_ID;
                DBCreditCardRecord.COMPANY_NO = mCardRecord.COMPANY_NO;
                DBCreditCardRecord.NUMBER = mCardRecord.NUMBER;
                DBCreditCardRecord.EXPIRY = mCardRecord.EXPIRY;
                DBCreditCardRecord.HOLDER = mCardRecord.HOLDER;
                DBCreditCardRecord.CREATED_BY = _interfaceItem.DBInterfaceRecord.DESK_FOLIO_CODE;
                DBCreditCardRecord.CRYPTED_NUMBER = mCardRecord.CRYPTED_NUMBER;
                DBCreditCardRecord.CREATED_DATE = null;
                DBCreditCardRecord.CREATED_TIME = null;
                DBCreditCardRecord.UPDATED_BY = null;
                DBCreditCardRecord.UPDATED_DATE = null;
                DBCreditCardRecord.UPDATED_TIME = null;

                contractLogManager.LogProblem(informationContractLog, string.Empty, GetMessage(ProcessMessageId.MCardNotFound));
                request = Constant.RequestEnum.Add;
            }
            else
            {
                // Only the first match is used, and it replaces DBCreditCardRecord. Its existing
                // holder is kept; a blank holder is filled from the new values and the record is
                // flagged modified. Request is Update even when nothing changed.
                DBCreditCardRecord = dbMCardRecordList[0];
                if (string.IsNullOrWhiteSpace(DBCreditCardRecord.HOLDER))
                {
                    DBCreditCardRecord.HOLDER = mCardRecord.HOLDER;
                    DBCreditCardRecord.UPDATED_BY = _interfaceItem.DBInterfaceRecord.DESK_FOLIO_CODE;
                    DBCreditCardRecord.IsModified = true;
                }

                request = Constant.RequestEnum.Update;
                contractLogManager.LogProblem(informationContractLog, string.Empty, GetMessage(ProcessMessageId.LoadMCardEnd));
            }
        }

        private bool ValidateCrsInformation(string crsNumber, string crsExpiryDate)
        {
            DateTime expiryDate;
            var expirtDateWellFormatted = false;
            // A null expiry counts as badly formatted. The format must match yyyy-MM-dd exactly,
            // the same form Get produces.
            if (crsExpiryDate != null) expirtDateWellFormatted = DateTime.TryParseExact(crsExpiryDate, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out expiryDate);
            if (string.IsNullOrWhiteSpace(crsNumber))
            {
                contractLogManager.LogProblem(informationContractLog, new Warning(string.Empty, GetMessage(ProcessMessageId.NumberMissing)));
                return false;
            }
            else if (!string.IsNullOrWhiteSpace(crsNumber) && !expirtDateWellFormatted)
            {
                // Only the first failing check is logged, and a missing number takes precedence
                // over a bad expiry.
                contractLogManager.LogProblem(informationContractLog, new Warning(string.Empty, GetMessage(ProcessMessageId.ExpiryDateMissing)));
                return false;
            }
            else if (string.IsNullOrWhiteSpace(crsNumber) && !expirtDateWellFormatted) return false;
            else
            {
                //code ajouté pour contrôler le n° carte
                if (!IsLuhnValidCreditCardNumber(crsNumber))
                {
                    // The Luhn rule is applied only after both the number and the expiry have
                    // passed.
                    contractLogManager.LogProblem(informationContractLog, new Warning(string.Empty, GetMessage(ProcessMessageId.CreditCardNotLuhnValid)));
                    return false;
                }
                else return true;
            }
        }
    }
}
