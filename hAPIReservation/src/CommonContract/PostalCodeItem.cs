/*
 * Resolves a reservation's city, country and postal code into database ZIP_CODE and CITY records.
 * Get stores the three inputs, then for the listed US and Canadian country values it normalises
 * the postal code and looks it up; a hit logs the match and loads the CITY that its CITY_ID points
 * to. A postal-code miss, a missing city, or any other country falls back to LookForCityByCountry,
 * which finds the COUNTRY by short code and takes a negative-ID CITY row of that country. Callers
 * read the results through DBZipCodeRecord and DBCityRecord, and every step writes to the shared
 * contract log.
 */
using System.Collections.Generic;
using CommonDatabase;
using Belsatra;
using static LormeRa.Constant;

namespace hAPIReservation.CommonContract
{
    public class PostalCodeItem
    {
        private readonly ICommonLogManager contractLogManager;
        private readonly ICommonDatabase database;
        private readonly InformationContractLog informationContractLog;
        /// <summary>
        /// These hold the inputs of the last Get call; LookForCityByCountry and ToString read them
        /// instead of taking parameters.
        /// </summary>
        private string crsCity = string.Empty;
        private string crsCountry = string.Empty;
        private string crsPostalCode = string.Empty;

        public PostalCodeItem(ICommonDatabase database,
            ICommonLogManager contractLogManager, InformationContractLog informationContractLog)
        {
            if (database == null || contractLogManager == null || informationContractLog == null)
                throw new System.Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.NECESAIRE_PARAMETRES) +
                                           " database/LogManager/informationContractLog");

            this.database = database;
            this.contractLogManager = contractLogManager;
            this.informationContractLog = informationContractLog;

            // Both results start as empty records, so callers get non-null objects even when Get
            // finds nothing; Get replaces them only on a match and never resets them.
            DBZipCodeRecord = new ZIP_CODE();
            DBCityRecord = new CITY();
        }

        public ZIP_CODE DBZipCodeRecord { get; private set; }

        public CITY DBCityRecord { get; private set; }

        public void Get(string crsCity, string crsCountry, string crsPostalCode)
        {
            this.crsCity = crsCity;
            this.crsCountry = crsCountry;
            this.crsPostalCode = crsPostalCode;

            // Only an exact match against the listed US/Canada values enters the postal-code
            // branch. A null country throws here.
            if (new List<string> { "US", "USA", "CA", "CAN", "UNITED STATES" }.Contains(crsCountry.ToUpper()))
            {
                var myZipCodeRecordList = new List<ZIP_CODE>();
                var myZipCodeRecord = new ZIP_CODE();
                // The lookup compares the normalised code against ZIP_CODE1, so a CA input of
                // "k1a0b1" matches only a stored "K1A 0B1".
                myZipCodeRecord.ZIP_CODE1 = GetFormattedPostalCode(crsCountry, crsPostalCode);

                database.LimitString(myZipCodeRecord);
                myZipCodeRecordList = database.LoadAllObjects<ZIP_CODE>(item => item.ZIP_CODE1.Equals(myZipCodeRecord.ZIP_CODE1));

                if (myZipCodeRecordList.Count == 0)
                {
                    LookForCityByCountry();
                }
                else
                {
                    // Several rows may share the code; the first one returned is kept.
                    DBZipCodeRecord = myZipCodeRecordList[0];

                    contractLogManager.LogProblem(informationContractLog, string.Empty,
                        DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.ZC_CODE_TXT,
                            DBZipCodeRecord.ZIP_CODE1, DBZipCodeRecord.RECORD_NO));

                    // GetCity reads DBZipCodeRecord, so it runs only after that record has been
                    // set here.
                    GetCity();
                }
            }
            else
            {
                LookForCityByCountry();
            }
        }

        private string GetFormattedPostalCode(string crsCountry, string crsPostalCode)
        {
            var zipCode = string.Empty;

            // Null, empty or blank codes are returned as given.
            if (string.IsNullOrWhiteSpace(crsPostalCode))
                return crsPostalCode;

            // The country is found by substring search in a tilde-joined list. For Canada, spaces
            // are removed, the code is upper-cased and a space goes after the third character, so
            // "k1a0b1" becomes "K1A 0B1". For the US, a five-digit code loses its spaces, so "123
            // 45" becomes "12345", while "12345-6789" passes through unchanged.
            if (("CA~CAN~".IndexOf(crsCountry.ToUpper()) != -1) && (crsPostalCode.Replace(" ", "").Length == 6))
                zipCode = crsPostalCode.ToUpper().Replace(" ", "").Insert(3, " ");
            else if (("US~USA~UNITED STATES".IndexOf(crsCountry.ToUpper()) != -1) && (crsPostalCode.Replace(" ", "").Length == 5))
                zipCode = crsPostalCode.Replace(" ", "");
            else
                zipCode = crsPostalCode;

            return zipCode;
        }

        public override string ToString()
        {
            // Joins the non-null parts with single spaces; with the empty-string defaults it
            // returns two spaces.
            return (crsCity != null ? crsCity + (crsCountry == null && crsPostalCode == null ? string.Empty : " ") : string.Empty) +
                   (crsCountry != null ? crsCountry + (crsPostalCode != null ? " " : string.Empty) : string.Empty) +
                   (crsPostalCode != null ? crsPostalCode : string.Empty);
        }

        private void GetCity()
        {
            // Loads the CITY whose CITY_ID equals the zip record's. If there is no such city, the
            // country fallback runs, and it still logs that the postal code was not found.
            var cityRecordList =
                database.LoadAllObjects<CITY>(item => item.CITY_ID.Equals((int) DBZipCodeRecord.CITY_ID));

            if (cityRecordList.Count == 0)
                LookForCityByCountry();
            else DBCityRecord = cityRecordList[0];
        }

        private void LookForCityByCountry()
        {
            var myDBCountryRecordList = new List<COUNTRY>();

            contractLogManager.LogProblem(informationContractLog, string.Empty,
                DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.POSTAL_CODE_NOT_FOUND, crsPostalCode));

            //Get country code to get alternative
            var myCountry = new COUNTRY();
            // Upper-casing lets a lowercase input match COUNTRY_CODE_SHORT; a null country throws
            // here.
            myCountry.COUNTRY_CODE_SHORT = crsCountry.ToUpper();

            database.LimitString(myCountry);
            myDBCountryRecordList =
                database.LoadAllObjects<COUNTRY>(
                    item => item.COUNTRY_CODE_SHORT.Equals(myCountry.COUNTRY_CODE_SHORT));

            if (myDBCountryRecordList.Count > 0)
            {
                contractLogManager.LogProblem(informationContractLog, string.Empty,
                    DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.COUNTRY_TXT, myCountry.COUNTRY_CODE_SHORT));

                // The fallback is a CITY row with a negative CITY_ID and the country's full name
                // from COUNTRY1; the first such row is taken.
                var myDBRegionRecordList =
                    database.LoadAllObjects<CITY>(
                        item => item.COUNTRY.Equals(myDBCountryRecordList[0].COUNTRY1) && item.CITY_ID < 0);

                if (myDBRegionRecordList.Count > 0)
                {
                    DBCityRecord = myDBRegionRecordList[0];
                    contractLogManager.LogProblem(informationContractLog, string.Empty,
                        DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.FOUND_CITY_IN_COUNTRY_TXT,
                            DBCityRecord.HOTEL_DESCRIPTION_1, DBCityRecord.CITY_ID, myDBCountryRecordList[0].COUNTRY1));
                }
                else
                    contractLogManager.LogProblem(informationContractLog, string.Empty,
                        DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.NO_CAPITOL_FOUND_FOR_COUNTRY_TXT,
                            DBCityRecord.HOTEL_DESCRIPTION_1, myDBCountryRecordList[0].COUNTRY1));
            }
            else
            {
                // An unknown country code leaves DBCityRecord as it was.
                contractLogManager.LogProblem(informationContractLog, string.Empty,
                    DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.COUNTRY_CODE_DOES_NOT_EXIST,
                        myCountry.COUNTRY_CODE_SHORT));
            }
        }
    }
}
