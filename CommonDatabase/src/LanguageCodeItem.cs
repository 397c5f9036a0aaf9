/*
 * Holds a list of LANGUAGE_CODE rows read through the shared database. The list is refilled by one
 * of two loaders, one for every language and one for a filtered subset, and can be emptied with
 * Clear. Each of these replaces the list object instead of changing the existing one.
 */
using System;
using System.Collections.Generic;
using static LormeRa.Constant;
using Belsatra;
using Structure;

namespace CommonDatabase
{
    /// <summary>
    /// Language codes management
    /// </summary>
    public class LanguageCodeItem : ILanguageCodeItem
    {
        #region Fields
        /// <summary>
        /// The only dependency; no logging is used in this class.
        /// </summary>
        private readonly ICommonDatabase database;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public LanguageCodeItem(ICommonDatabase database)
        {
            // A missing database throws at once, so later loads can use the field without a null
            // check.
            if (database == null)
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.EmptyCode) + " database");
            this.database = database;
            // Starts as an empty list, so the property is not null before the first load.
            DBLanguageCodeList = new List<LANGUAGE_CODE>();
        }
        #endregion

        #region Properties
        /// <summary>
        /// Settable from outside, so a caller may swap in its own list between loads.
        /// </summary>
        public List<LANGUAGE_CODE> DBLanguageCodeList { get; set; }
        #endregion

        #region Methods
        /// <summary>
        /// load list of languages 
        /// </summary>
        public void LoadLanguages()
        {
            // Replaces the list with every stored language, discarding whatever a previous load
            // put there.
            DBLanguageCodeList = LoadRecordLanguageCode();
        }
        /// <summary>
        /// load list of languages supported
        /// </summary>
        public void LoadLanguagessupported()
        {
            // Replaces the list with only the languages matched by the filter below, even if a
            // full list was loaded before.
            DBLanguageCodeList = LoadRecordLanguageSupported();
        }
        /// <summary>
        /// Clear
        /// Close record
        /// </summary>
        public void Clear()
        {
            // Assigns a new empty list rather than clearing the old one, so a caller still holding
            // the previous list keeps its contents.
            DBLanguageCodeList = new List<LANGUAGE_CODE>();
        }

        /// <summary>
        /// Get all languages 
        /// </summary>
        /// <returns></returns>
        private List<LANGUAGE_CODE> LoadRecordLanguageCode()
        {
            var dbList = database.LoadAllObjects<LANGUAGE_CODE>();
            return dbList;
        }

        /// <summary>
        /// Get supported languages 
        /// </summary>
        /// <returns></returns>
        private List<LANGUAGE_CODE> LoadRecordLanguageSupported()
        {
            // Keeps rows whose LANGUAGE_CODE1 equals "fr" or "en". A code stored as "FR" or
            // "fr-CA" does not match.
            var dbList = database.LoadAllObjects<LANGUAGE_CODE>(item => item.LANGUAGE_CODE1.Equals("fr") || item.LANGUAGE_CODE1.Equals("en"));
            return dbList;
        }
        #endregion
    }
}
