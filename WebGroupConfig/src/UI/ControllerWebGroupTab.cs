/*
 * Connects a web group configuration view to a Logic.WebGroup, passing the view's save and change
 * requests on to it and pushing loaded data back into the view. The controller registers itself
 * with the view when it is constructed. The database and web group can be injected; when no
 * database is given, SetParameters builds both, so it must run before any other call reaches
 * webGroup. Building the database takes a write lock for the DSN, and that lock stays held until
 * ExitWriteLock is called. Scan and ScanRoomType first load data into the web group and then copy
 * it to the view.
 */
using System;
using Belsatra;
using WebGroupConfig.Logic;
using System.Threading;
using CommonDatabase;
using LormeRa;

namespace WebGroupConfig.UI
{
    public class ControllerWebGroupTab
    {


        private IWebGroupTab view = null;

        private CommonDatabase.ICommonDatabase dataBase = null;

        /// <summary>
        /// Set by SetParameters and sent with each general config save; it is null until then.
        /// </summary>
        private int? userCode = null;

        private Logic.WebGroup webGroup = null;

        /// <summary>
        /// Only assigned when InitDataBase builds the database, so it stays null when a database is
        /// injected.
        /// </summary>
        private ReaderWriterLockSlim readerWriterLock = null;



        

        /// <summary>
        /// The view is required. When dataBaseConnection is null, SetParameters later creates both
        /// the database and the web group.
        /// </summary>
        public ControllerWebGroupTab(IWebGroupTab view, ICommonDatabase dataBaseConnection = null, Logic.WebGroup webGroup = null)
        {

            if (view == null) { Exception e = new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.cannotBeNull, "ControllerWebGroupTab")); throw e; }
            this.view = view;
            // Gives the view this controller so the view can call back into it.
            view.SetController(this);
            this.dataBase = dataBaseConnection;
            this.webGroup = webGroup;

        }


        public void SaveDescription(string translationCode, string language, string description)
        {

            webGroup.SaveDescription( translationCode,  language,  description);
        }

        public void SaveCancelConditions(CancelConditionsParameters cancelConditionsParameters)
        {

            webGroup.SaveCancelConditions(cancelConditionsParameters);
        }

        public void SaveGeneralConfig(string fieldName, string fieldvalue)
        {

            // userCode is null if SetParameters has not run yet.
            webGroup.SaveWebConfigField(fieldName,
                                        fieldvalue,
                                        (int?)userCode);
        }

        public void SaveDefaultValues(CancelConditionsParameters cancelConditionsParameters, DescriptionsParameters propertyGridDescriptionParameters)
        {
            webGroup.SaveDefaultValues(cancelConditionsParameters, propertyGridDescriptionParameters);
        }

        public void Scan()
        {
            // Load must come before ShowWebConfig, which only reads what webGroup already holds.
            webGroup.Load();
            ShowWebConfig();

        }

        public void ScanRoomType()
        {
            webGroup.LoadRoomType();
            ShowRoomTypes();

        }




        public void SetParameters(string dsn,
                                  string language,
                                  int? inUserCode)
        {

            // Must run before webGroup.SetParameters, because with no injected database this is
            // where webGroup itself is created.
            InitDataBase(dsn);
            webGroup.SetParameters(this.dataBase, language, inUserCode);
            userCode = inUserCode;

        }


        public bool ValidImageName(string image)
        {

            return webGroup.ValidImageName(image);
        }

        public void ChangeImageName(int record_noRoomType,
                                    string imageName)
        {
            webGroup.ChangeImageName(record_noRoomType, imageName);
        }

        public void ChangeDescription(int record_noRoomType,
                                      string languageCode,
                                      string shortDescription,
                                      string longDescription)
        {
            webGroup.ChangeDescription(record_noRoomType, languageCode, shortDescription, longDescription);
        }


        /// <summary>
        /// Releases the write lock taken in InitDataBase. Every exception is swallowed. This covers
        /// a null lock when the database was injected. It also covers ReaderWriterLockSlim refusing
        /// the exit on a thread that does not hold the lock, and in that case the lock stays held.
        /// </summary>
        public void ExitWriteLock()
        {
            try
            {
                readerWriterLock.ExitWriteLock();
            }

            catch (Exception)
            {
            }

        }


        private void InitDataBase(string dsn)
        {
            if (this.dataBase == null)
            {


                dataBase = new Database(new CommonFile(), new CommonRegistry(), new ConnectionString(new RegistryManagement()));
                // The lock is entered before the connection string is set and stays held across
                // calls until ExitWriteLock. Other users of the same DSN lock wait until then.
                readerWriterLock = dataBase.GetLock(dsn);
                readerWriterLock.EnterWriteLock();
                dataBase.SetConnectionString(dsn, true);
                DictionaryMessages.CommonDatabase = dataBase; // the hotel's own message texts
                webGroup = new Logic.WebGroup(new ContactItem(dataBase),
                                                               new LanguageCodeItem(dataBase),
                                                               new RoomTypeItem(dataBase),
                                                               new WebConfigItem(dataBase),
                                                               new WebCustomerDescriptionItem(dataBase));

            }
        }


        private void ShowWebConfig()
        {

            view.SetWebConfig(webGroup.GetContactList(),
                            webGroup.GetwebGeneralSetUpValues());


            // The view gets one pair of calls per language, descriptions and then cancel condition
            // translations, each keyed by that language's LANGUAGE_CODE1.
            foreach (LANGUAGE_CODE languageCodeOrigen in webGroup.GetLanguages())
            {
                view.SetDescriptions(languageCodeOrigen.LANGUAGE_CODE1,
                                      webGroup.GetDescriptions(languageCodeOrigen));
                view.SetLanguageCancelConditions(languageCodeOrigen.LANGUAGE_CODE1,
                                                 webGroup.GetReservationCancelConditionsTranslation(languageCodeOrigen));

            }

        }


        private void ShowRoomTypes()
        {
           
            // All room types are sent before any language room type entries.
            foreach (var room in webGroup.GetRoomTypes())
                view.SetRoomType(room);


            foreach (var languageRoom in webGroup.GetLanguageRoomTypes())
                view.SetLanguageRoomType(languageRoom);

        }

    }

}
