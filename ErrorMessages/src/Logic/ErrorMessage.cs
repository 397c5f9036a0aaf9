/*
 * Loads, edits and deletes error messages and error strategies, together with their per-language
 * translations, for the editing screens. Load clears pending changes on the shared database, reads
 * the configuration used for language fallbacks, then clears and refills the message, strategy and
 * translation items in that order. The Get methods flatten the loaded lists into detail rows and
 * resolve text through a chain of fallback languages. Because that chain reads configuration set
 * only during Load, Load must run before GetErrorMessages or GetErrorStrategies. The change,
 * delete and save methods act on the same injected items, so each call moves their current record.
 */
using CommonDatabase;
using static LormeRa.Constant;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ErrorMessages.Logic
{
    public class ErrorMessage
    {
        #region fields

        private ICommonDatabase dataBase;
        private IWebCustomerDescriptionItem webCustomerDescriptionItem;
        private ErrorMessageItem errorMessageItem;
        private ErrorStrategyItem errorStrategyItem;
        /// <summary>
        /// This field is assigned only in LoadDefaultLanguages, which Load calls.
        /// GetErrorDescription dereferences it, so it stays null until Load has run.
        /// </summary>
        private Belsatra.CONFIGURATION generalConfiguration;
        private ConfigurationItem configurationItem;
        #endregion fields

        //Dependency
        public ErrorMessageItem ErrorMessageItem
        {
            // This returns the instance given to the constructor, so a record fetched or changed
            // through it is the one that SaveErrorMessage and ChangeErrorCode persist.
            get
            {
                return errorMessageItem;
            }
        }
        // Dependency injection
        public ErrorStrategyItem ErrorStrategyItem
        {
            get
            {
                return errorStrategyItem;
            }
        }


        // Dependency injection
        public IWebCustomerDescriptionItem WebCustomerDescriptionItem
        {
            get
            {
                return webCustomerDescriptionItem;
            }
        }



        /// <summary>
        /// The constructor rejects null but accepts an empty string. An empty or blank language
        /// skips the first lookup step in GetErrorDescription.
        /// </summary>
        private string language = string.Empty;


        /// <summary>
        /// Any null dependency or null language throws. Configuration is not read here; that waits
        /// for Load.
        /// </summary>
        public ErrorMessage(ICommonDatabase dataBase, string language, IWebCustomerDescriptionItem webCustomerDescriptionItem, ErrorMessageItem errorMessageItem, ErrorStrategyItem errorStrategyItem)
        {
            if ((dataBase == null)
                    || (webCustomerDescriptionItem == null)
                    || (errorMessageItem == null)
                    || (errorStrategyItem == null)
                    || (language == null))
                throw new Exception(CommonDatabase.DictionaryMessages.GetMessage(CommonDatabase.DictionaryMessages.ErrorMessageId.NotInitialized, "ErrorMessage"));

            this.dataBase = dataBase;

            this.language = language;

            this.webCustomerDescriptionItem = webCustomerDescriptionItem;

            this.errorMessageItem = errorMessageItem;

            // Dependency injection
            this.errorStrategyItem = errorStrategyItem;
        }


        /// <summary>
        /// Change the error translation code
        /// </summary>
        /// <param name="record_noWEB_CUSTOMER_DESCRIPTION"></param>
        /// <param name="errorCode"></param>
        /// <param name="language"></param>
        /// <param name="errorDescription"></param>
        public void ChangeErrorTranslation(int record_noWEB_CUSTOMER_DESCRIPTION, string errorCode, string language, string errorDescription)
        {
            // Record number 0 means no translation row exists yet, which is what
            // GetErrorLanguageDetails reports for a missing cell, so a new row is inserted and
            // tagged "error_messages". Otherwise the existing row is fetched and its description
            // replaced. Both paths end in the same save.
            if (record_noWEB_CUSTOMER_DESCRIPTION == 0)
            {
                webCustomerDescriptionItem.Insert(errorCode, language, errorDescription, "error_messages");
            }
            else
            {
                webCustomerDescriptionItem.Get(record_noWEB_CUSTOMER_DESCRIPTION);
                webCustomerDescriptionItem.Change(errorDescription);
            }

            webCustomerDescriptionItem.Save(true);
        }


        /// <summary>
        /// Change the error message code
        /// </summary>
        /// <param name="record_noERROR_MESSAGE"></param>
        /// <param name="errorCode"></param>
        public void ChangeErrorCode(int record_noERROR_MESSAGE, string errorCode)
        {
            // The record is fetched by number before being changed, so the item's current record
            // becomes this message. A record number of 0 is not screened out here, unlike in the
            // delete methods.
            errorMessageItem.Get(record_noERROR_MESSAGE);
            errorMessageItem.Change(errorCode);
            errorMessageItem.Save(true);
        }


        /// <summary>
        /// Verify the rights to delete, change and create error strategies
        /// </summary>
        /// <param name="record_noERROR_STRATEGIES"></param>
        /// <param name="isMingusUser"></param>
        /// <param name="inUserCode"></param>
        /// <param name="accessToDeleteStrategy"></param>
        /// <param name="accessToUpdateStrategy"></param>
        /// <param name="accessToCreateStrategy"></param>
        public void ValidateAccess(int record_noERROR_STRATEGIES, bool isMingusUser, int? inUserCode, out bool accessToDeleteStrategy, out bool accessToUpdateStrategy, out bool accessToCreateStrategy)
        {
            // All three rights default to false. A strategy record of 0, or a user code of 0,
            // returns with nothing granted. A null user code does not equal 0, so it continues.
            accessToDeleteStrategy = false;
            accessToUpdateStrategy = false;
            accessToCreateStrategy = false;

            if ((record_noERROR_STRATEGIES == 0) || (inUserCode == 0))
                return;

            // Create rights depend only on getting past the guard above; the strategy's flags do
            // not affect them.
            accessToCreateStrategy = true;

            errorStrategyItem.Get(record_noERROR_STRATEGIES);
            // Worked cases: with IS_DEFAULT=0 and IS_STANDARD=0, both delete and update are true.
            // With IS_STANDARD=1, IS_DEFAULT=0 and not a Mingus user, delete is false and update
            // is true. With IS_DEFAULT=1, IS_STANDARD=0 and a Mingus user, delete is false and
            // update is true. With IS_DEFAULT=1, IS_STANDARD=0 and not a Mingus user, both are
            // false.
            accessToDeleteStrategy = !(errorStrategyItem.DBErrorStrategyItemRecord.IS_DEFAULT != 0 || errorStrategyItem.DBErrorStrategyItemRecord.IS_STANDARD != 0)
                                        || (errorStrategyItem.DBErrorStrategyItemRecord.IS_STANDARD == 1 && (isMingusUser && errorStrategyItem.DBErrorStrategyItemRecord.IS_DEFAULT == 0));

            accessToUpdateStrategy = !(errorStrategyItem.DBErrorStrategyItemRecord.IS_DEFAULT != 0 || errorStrategyItem.DBErrorStrategyItemRecord.IS_STANDARD != 0)
                                        || (errorStrategyItem.DBErrorStrategyItemRecord.IS_DEFAULT == 1 && isMingusUser)
                                        || (errorStrategyItem.DBErrorStrategyItemRecord.IS_STANDARD == 1);

        }


        /// <summary>
        /// Delete the error message
        /// </summary>
        /// <param name="record_noERROR_MESSAGE"></param>
        public void DeleteErrorMessage(int record_noERROR_MESSAGE)
        {
            // A record number of 0 stands for an unsaved row, so there is nothing to delete.
            if (record_noERROR_MESSAGE == 0)
                return;

            errorMessageItem.Delete(record_noERROR_MESSAGE);
        }


        /// <summary>
        /// Delete the error strategies
        /// </summary>
        /// <param name="record_noERROR_STRATEGIES"></param>
        public void DeleteErrorStrategies(int record_noERROR_STRATEGIES)
        {
            if (record_noERROR_STRATEGIES == 0)
                return;

            errorStrategyItem.Delete(record_noERROR_STRATEGIES);
        }


        /// <summary>
        /// Save the error message to the DB
        /// </summary>
        public void SaveErrorMessage()
        {
            errorMessageItem.Save(true);
        }


        /// <summary>
        /// Save the error strategy to the DB
        /// </summary>
        public bool SaveErrorStrategy()
        {
            // After saving, this reports whatever ExistStrategyDefault returns, so callers can
            // react to the default-strategy state.
            errorStrategyItem.Save(true);
            return errorStrategyItem.ExistStrategyDefault();
        }



        /// <summary>
        /// Load the languages from CRS, load custom languages and load the last record
        /// to show in error message.
        /// </summary>
        public void SetUpErrorMessage()
        {
            // Languages are loaded before the last record.
            errorMessageItem.LoadLanguages();
            errorMessageItem.LoadLastRecord();
        }
        public void SetUpErrorStrategies()
        {
            errorStrategyItem.LoadLanguages();
        }

        /// <summary>
        /// Template to get each errors message
        /// </summary>
        public void Load()
        {
            //Elimino los objetos que pudiesen existir en el CommonDatabase
            dataBase.ClearObjectChange();

            // Configuration is read again on every Load, so the fallback languages follow the
            // current database. The instance's own language is passed in, so that value is
            // unchanged.
            LoadDefaultLanguages(language);

            // Clear the errors messages and strategies
            errorMessageItem.Clear();
            // Both items are cleared before either is refilled, and the translation load runs last
            // because it is given the freshly filled message and strategy items.
            errorStrategyItem.Clear();

            // Clear the errors messages and strategies translation
            webCustomerDescriptionItem.Clear();

            // Get the errors messages
            errorMessageItem.GetAll();

            // Get the errors strategies
            errorStrategyItem.GetAll();

            // Get the errors messages and strategies translation
            webCustomerDescriptionItem.LoadTranslation(errorMessageItem, errorStrategyItem);

        }


        /// <summary>
        ///  Insert the data base and language to develop the tasks
        /// </summary>
        /// <param name="dataBase"></param>
        /// <param name="language"></param>
        public void SetParameters(ICommonDatabase dataBase, string language)
        {
            // Unlike the constructor, this does no null checks. The new database is used for
            // configuration only at the next Load.
            this.dataBase = dataBase;
            this.language = language;
        }


        /// <summary>
        /// Validate the error code
        /// </summary>
        /// <param name="errorCode"></param>
        /// <returns></returns>
        public bool ValidErrorCode(string errorType, string errorCode)
        {
            try
            {
                // Type and code are joined, split again and recombined. For example, "E" + "104"
                // gives type "E" and code "104", and "E104" is checked for existence. A null type
                // with "104" makes the first character "1", and GetErrorType then throws. Blank
                // input, an existing code, or any exception returns false, so true means a new
                // code with an E or W prefix.
                if (string.IsNullOrWhiteSpace(errorCode) || ErrorCodeExists(GetErrorType(errorType + errorCode) + GetErrorCode(errorType + errorCode)))
                    return false;
            }
            catch (Exception)
            {
                return false;
            }
            return true;

        }

        public bool IsErrorMessagesModuleActive()
        {
            try
            {
                // Only a DataStoreException counts as the module being inactive; any other
                // exception propagates to the caller.
                dataBase.LoadAllObjects<Belsatra.ERROR_MESSAGE>();
            }
            catch (Telerik.OpenAccess.Exceptions.DataStoreException)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Thid method find the description error messages, if don't find description by
        /// actual language, the search started by default error messages. The order to find
        /// the message is:
        /// 1 - actual language
        /// 2 - Customer language. Get CUSTOMER_LANGUAGE_1 in the table CONFIGURATION
        /// 3 - Hotel language. Get HOTEL_LANGUAGE_1 in the table CONFIGURATION
        /// 4 - By default language. English US.
        /// 5 - Empty description
        /// </summary>
        /// <param name="translationCodeToFind">Code to get description</param>
        /// <param name="myWebCustomerDescriptionItem"></param>
        /// <returns></returns>
        private string GetErrorDescription(string translationCodeToFind, IWebCustomerDescriptionItem myWebCustomerDescriptionItem)
        {
            // Each fallback runs only while the result is null or has a blank DESCRIPTION. The
            // configured languages are trimmed before matching; the current language is not. When
            // nothing matches, the result is empty, but a default-language row with a blank
            // description is returned as it stands.
            Belsatra.WEB_CUSTOMER_DESCRIPTION webCustomerDescription = null;

            if (!string.IsNullOrWhiteSpace(this.language))
                webCustomerDescription = GetErrorDescriptionByLanguage(translationCodeToFind, myWebCustomerDescriptionItem, this.language);

            if (webCustomerDescription == null || string.IsNullOrWhiteSpace(webCustomerDescription.DESCRIPTION))
            {
                // This needs generalConfiguration to be set, so Load must have run first. The
                // customer step always runs inside this block, even if its result then replaces a
                // null one from the current language.
                if (!string.IsNullOrWhiteSpace(generalConfiguration.CUSTOMER_LANGUAGE_1))
                    webCustomerDescription = GetErrorDescriptionByLanguage(translationCodeToFind, myWebCustomerDescriptionItem, generalConfiguration.CUSTOMER_LANGUAGE_1.Trim());

                if (!string.IsNullOrWhiteSpace(generalConfiguration.HOTEL_LANGUAGE_1) && (webCustomerDescription == null || string.IsNullOrWhiteSpace(webCustomerDescription.DESCRIPTION)))
                    webCustomerDescription = GetErrorDescriptionByLanguage(translationCodeToFind, myWebCustomerDescriptionItem, generalConfiguration.HOTEL_LANGUAGE_1.Trim());

                if (webCustomerDescription == null || string.IsNullOrWhiteSpace(webCustomerDescription.DESCRIPTION))
                    webCustomerDescription = GetErrorDescriptionByLanguage(translationCodeToFind, myWebCustomerDescriptionItem, ErrorMessagesConstants.DefaultLanguage);
            }


            return webCustomerDescription != null ? webCustomerDescription.DESCRIPTION : string.Empty;
        }
        private Belsatra.WEB_CUSTOMER_DESCRIPTION GetErrorDescriptionByLanguage(string translationCodeToFind, IWebCustomerDescriptionItem myWebCustomerDescriptionItem, string languageToFind)
        {
            // Find returns the first row in list order whose TABLE_LINK and LANGUAGE_CODE both
            // equal the inputs with ordinal, case-sensitive Equals, or null if none does.
            Belsatra.WEB_CUSTOMER_DESCRIPTION translationDescription = myWebCustomerDescriptionItem.DBWebCustomerDescriptionList.Find(item => item.TABLE_LINK.Equals(translationCodeToFind) && item.LANGUAGE_CODE.Equals(languageToFind));

            return translationDescription;
        }

        public List<ErrorDetail> GetErrorMessages()
        {
            // Each loaded message gives one row, with CODE split into prefix and remainder: "W17"
            // becomes type "W" and code "17". A code that does not start with E or W makes
            // GetErrorType throw, uncaught here, so the whole list fails.
            List<ErrorDetail> errorsDetails = new List<ErrorDetail>();
            foreach (var myErrorMessage in errorMessageItem.DBErrorMessageList)
            {
                errorsDetails.Add(
                   new ErrorDetail
                   {
                       ErrorCode = GetErrorCode(myErrorMessage.CODE),
                       ErrorExternalId = myErrorMessage.EXTERNAL_ID,
                       ErrorMessage = GetErrorDescription(myErrorMessage.CODE, webCustomerDescriptionItem),
                       ErrorType = GetErrorType(myErrorMessage.CODE),
                       RecordNo = myErrorMessage.RECORD_NO
                   });
            }
            return errorsDetails;
        }

        /// <summary>
        /// Return the error language details
        /// </summary>
        /// <returns></returns>
        public List<ErrorLanguageDetail> GetErrorLanguageDetails()
        {
            // This builds a message-by-language grid. Three messages and two languages give six
            // rows, and Index is the message's position in DBErrorMessageList. A language without
            // a translation still gets a row, with empty text and RecordNo 0, which
            // ChangeErrorTranslation treats as an insert.
            List<ErrorLanguageDetail> errorLanguageDetails = new List<ErrorLanguageDetail>();
            Belsatra.WEB_CUSTOMER_DESCRIPTION webCustomerDescription;
            for (int i = 0; i < errorMessageItem.DBErrorMessageList.Count; i++)
            {
                foreach (Belsatra.LANGUAGE_CODE myLanguageCode in errorMessageItem.DBLanguageCodeList)
                {
                    webCustomerDescription = webCustomerDescriptionItem.DBWebCustomerDescriptionList.Find(item => item.TABLE_LINK.Equals(errorMessageItem.DBErrorMessageList[i].CODE) && item.LANGUAGE_CODE.Equals(myLanguageCode.LANGUAGE_CODE1));
                    if (webCustomerDescription != null)
                    {
                        errorLanguageDetails.Add(
                            new ErrorLanguageDetail
                            {
                                ErrorCode = webCustomerDescription.TABLE_LINK,
                                Index = i,
                                Language = webCustomerDescription.LANGUAGE_CODE,
                                ErrorMessage = webCustomerDescription.DESCRIPTION,
                                RecordNo = webCustomerDescription.REP_RECORD_NO
                            });
                    }
                    else
                    {
                        errorLanguageDetails.Add(
                            new ErrorLanguageDetail
                            {
                                ErrorCode = errorMessageItem.DBErrorMessageList[i].CODE,
                                Index = i,
                                Language = myLanguageCode.LANGUAGE_CODE1,
                                ErrorMessage = string.Empty,
                                RecordNo = 0
                            });
                    }
                }
            }
            return errorLanguageDetails;
        }


        public List<ErrorStrategyDetail> GetErrorStrategies()
        {
            // Each strategy's message text uses the same language fallback chain as error
            // messages.
            List<ErrorStrategyDetail> errorsDetails = new List<ErrorStrategyDetail>();
            foreach (var myErrorMessage in ErrorStrategyItem.DBErrorStrategyList)
            {
                string strategyMessage = GetErrorDescription(myErrorMessage.CODE, webCustomerDescriptionItem);

                string origin = string.Empty;
                string typeName = string.Empty;

                try
                {
                    // If ORIGIN is not a defined ErrorOrigin value, origin stays empty. If
                    // Enum.IsDefined throws, for example when ORIGIN's type differs from the
                    // enum's underlying type, the catch casts anyway, and ToString then yields the
                    // number as text for an undefined value.
                    if (Enum.IsDefined(typeof(ErrorOrigin), myErrorMessage.ORIGIN))
                        origin = ((ErrorOrigin) myErrorMessage.ORIGIN).ToString();
                }
                catch (Exception)
                {

                    origin = ((ErrorOrigin)myErrorMessage.ORIGIN).ToString();
                }



                try
                {

                    // When APPLY_ALL_ERRORS is nonzero, a fixed label is used. Otherwise
                    // IDENTIFICATION_TYPE 1 maps to "Code" and 2 to "Description". Any other value
                    // throws KeyNotFoundException, which is swallowed, leaving Type empty.
                    if (myErrorMessage.APPLY_ALL_ERRORS == 0)
                        typeName = ErrorMessagesConstants.IdentificationTypeToString[(ErrorMessagesConstants.IdentificationType)myErrorMessage.IDENTIFICATION_TYPE];
                    else
                        typeName = "All errors / warnings";
                }
                catch (Exception)
                {

                }

                errorsDetails.Add(
                   new ErrorStrategyDetail
                   {
                       Origin = origin,
                       RecordNo = myErrorMessage.RECORD_NO,
                       StrategyCode = myErrorMessage.CODE,
                       StrategyMessage = strategyMessage,
                       Type = typeName
                   });
            }
            return errorsDetails;
        }
        /// <summary>
        /// This method get the attribute of language details in configurationItem
        /// </summary>
        /// <param name="language"></param>
        private void LoadDefaultLanguages(string language)
        {
            // A new ConfigurationItem is built on the current database on every call, so a
            // database changed through SetParameters takes effect here.
            configurationItem = new ConfigurationItem(this.dataBase);
            configurationItem.GetConfiguration();

            generalConfiguration = configurationItem.Configuration;
            this.language = language;
        }

        private static string GetErrorType(string errorCode)
        {
            if (string.IsNullOrWhiteSpace(errorCode))
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.InvalidParameter) + " ErrorCode");

            // The first character must be exactly "E" or "W", case-sensitive: "E104" gives "E",
            // while "e104" or "X1" throws with the full code appended to the message.
            string errorType = errorCode.Substring(0, 1);

            if (!errorType.Equals(ErrorMessagesConstants.ErrorType) && !errorType.Equals(ErrorMessagesConstants.WarningType))
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.InvalidErrorCode) + errorCode);

            return errorType;
        }

        /// <summary>
        /// Return error code without E or W type
        /// </summary>
        /// <param name="errorCode"></param>
        /// <returns></returns>
        private static string GetErrorCode(string errorCode)
        {
            if (string.IsNullOrWhiteSpace(errorCode))
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.InvalidParameter) + " ErrorCode");

            // The first character is dropped without being checked: "E104" gives "104", and a
            // one-character "E" gives an empty string.
            var myErrorCode = errorCode.Substring(1, errorCode.Length - 1);

            return myErrorCode;
        }


        /// <summary>
        /// Return if the error code exists
        /// </summary>
        /// <param name="errorCode"></param>
        /// <returns></returns>
        private bool ErrorCodeExists(string errorCode)
        {
            // The full code, including its E/W prefix, is what is looked up.
            return errorMessageItem.Exist(errorCode);
        }
    }

    public class ErrorMessagesConstants
    {
        /// <summary>
        /// This is the last language tried in GetErrorDescription.
        /// </summary>
        public const string DefaultLanguage = "en";
        /// <summary>
        /// These are the only first characters GetErrorType accepts, and they are compared
        /// case-sensitively.
        /// </summary>
        public const string ErrorType = "E";
        public const string WarningType = "W";

        public enum IdentificationType
        {
            Code = 1,
            Description = 2,
        }

        /// <summary>
        /// The keys match the IDENTIFICATION_TYPE values cast in GetErrorStrategies; any other
        /// value is missing from this map.
        /// </summary>
        public static readonly Dictionary<IdentificationType, string> IdentificationTypeToString =
         new Dictionary<IdentificationType, string>
             { { ErrorMessagesConstants.IdentificationType.Code, "Code" }, { ErrorMessagesConstants.IdentificationType.Description, "Description" } };

        public const int PositionType = 1;
    }
}
