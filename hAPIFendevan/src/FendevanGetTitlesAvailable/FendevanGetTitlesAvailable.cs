/*
 * Answers a titles request with JSON. It prepares contract state from the hotel XML, loads every
 * lookup row through the logic class, and turns each row into one salutation for each of three
 * language groups. The collaborator fields are passed by reference to CommonContract.InitContract,
 * so that call can set or replace them. On error the message text is returned in place of JSON,
 * and elapsed time is logged on every exit.
 */
using System;
using System.Collections.Generic;
using CommonDatabase;
using Structure;
using priviLia;

using Newtonsoft.Json;
using System.Xml.Serialization;
using LormeRa;

namespace hAPIFendevan.FendevanGetTitlesAvailable
{
    public class FendevanGetTitlesAvailable
    {
        private readonly ICommonDatabase _database;
        private ICommonFile _commonFile;
        private ICommonRegistry _commonRegistry;
        private IHotelInfo _hotelInfo;
        /// <summary>
        /// Stays null until InitContract sets it; the catch block uses that to choose between
        /// contract logging and plain logging.
        /// </summary>
        private InformationContractLog _informationContractLog;
        private IInterfaceItem _interfaceItem;
        private ICommonLogManager _logManager;

        public FendevanGetTitlesAvailable(ICommonDatabase database, ICommonLogManager logManager, ICommonFile commonFile, ICommonRegistry commonRegistry,
            IHotelInfo hotelInfo = null, CommonDatabase.IInterfaceItem iinterfaceItem = null)
        {
            if (logManager == null)
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.ERR_NULL_PARM_LOGMANAGER));

            _database = database;
            _logManager = logManager;
            _commonFile = commonFile;
            _commonRegistry = commonRegistry;
            // Without hotel info a fresh InterfaceItem is built and the iinterfaceItem argument is
            // ignored; with it, both are kept as given.
            if (hotelInfo == null)
            {
                _interfaceItem = new InterfaceItem(_logManager, database);
                return;
            }
            _hotelInfo = hotelInfo;
            _interfaceItem = iinterfaceItem;
        }

        public string GetTitlesAvailable(string xmlHotelString)
        {

            DateTime executionStart = DateTime.Now;
            List<CountryTitles> countriesTitles = new List<CountryTitles>();

            try
            {
                _logManager.AddLogMessage(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.PMSG_GET_TITLES_AVAILABLE));
                CommonContract.InitContract(_database, xmlHotelString, ref _hotelInfo, ref _interfaceItem, ref  _logManager, ref _commonFile, ref  _commonRegistry, ref _informationContractLog);

                // The three groups must stay in this order, because the loop fills them by index
                // 0, 1 and 2.
                countriesTitles.Add(new CountryTitles { CountryCode = "EN", Titles = new List<TitleSpecification>() });
                countriesTitles.Add(new CountryTitles { CountryCode = "FR", Titles = new List<TitleSpecification>() });
                countriesTitles.Add(new CountryTitles { CountryCode = "ES", Titles = new List<TitleSpecification>() });

                var getLookups = new FendevanGetTitlesAvailableLogic(_database, _logManager, _informationContractLog).GetTitlesAvailable();

                foreach (var getTitles in getLookups)
                {
                    // Each lookup row adds one entry to every group, so all three lists end with
                    // the same count; a row with descriptions A, B and C puts A under EN, B under
                    // FR and C under ES.
                    countriesTitles[0].Titles.Add( new TitleSpecification() {DefaultSalutation = getTitles.HOTEL_DESCRIPTION_1});
                    countriesTitles[1].Titles.Add( new TitleSpecification() { DefaultSalutation = getTitles.HOTEL_DESCRIPTION_2 });
                    countriesTitles[2].Titles.Add( new TitleSpecification() { DefaultSalutation = getTitles.HOTEL_DESCRIPTION_3 });
                    
                }

                #region Xml sanitizer
                // The list is boxed so it can be passed by reference; obj is not read back, so
                // only changes made to the list in place reach the JSON.
                object obj = countriesTitles;
                XMLManager.SanitizeObject(ref obj, "?");
                #endregion

                return JsonConvert.SerializeObject(countriesTitles);
                
            }
            catch (Exception ex)
            {
                var error = DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.ERR_N_B_R_1012) + Environment.NewLine + ex;
                if (_informationContractLog != null)
                    _logManager.LogProblem(_informationContractLog, new Error(string.Empty, error), true);
                else
                    _logManager.AddLogMessage(error);
                // The caller gets the message plus the exception text in the same string that
                // normally holds JSON.
                return error;
            }
            finally
            {
                _logManager.AddLogMessage("Exit Thread:" + System.Threading.Thread.CurrentThread.ManagedThreadId + " Elapsed Time:" + (DateTime.Now - executionStart));
            }
        }
    }
}
