/*
 * Backs the error-messages tab. SetParameters stores the language and, when no database was
 * injected, opens one for the DSN and takes that DSN's write lock. Scan then loads the
 * ErrorMessage model, pushes its messages, language details and strategies into the view, and
 * releases the lock. Most other public methods forward edits, deletions, saves and access checks
 * to the single ErrorMessage instance, which SetUpErrorMessage and SetUpErrorStrategies replace
 * with a fresh one. The lock field is shared between InitDataBase, which enters it, and Scan or
 * ExitWriteLock, which leave it.
 */
using CommonDatabase;
using System;
using ErrorMessages.Logic;
using System.Threading;
using Belsatra;
using LormeRa;

namespace ErrorMessages
{
    public class ControllerErrorMessagesTab
    {
        #region Attributes

        private ErrorMessage errorMessage;
        private IErrorMessagesTab view;
        private string language;
        private ICommonDatabase dataBase;
        /// <summary>
        /// Only InitDataBase assigns this, so it stays null when a database was passed to the
        /// constructor or before SetParameters runs; Scan and ExitWriteLock then hit an exception
        /// that they swallow.
        /// </summary>
        private ReaderWriterLockSlim readerWriterLock = null;

        #endregion

        #region Constructor

        /// <summary>
        /// Only the view is required. The forwarding methods dereference errorMessage, so it must
        /// be set here, by SetParameters creating the database, or by a SetUp method before they
        /// are called.
        /// </summary>
        public ControllerErrorMessagesTab(IErrorMessagesTab view, ICommonDatabase dataBase = null, ErrorMessage errorMessage = null)
        {
            if (view == null)
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.ClassParamIsNull, "ControllerErrorMessagesTab" ));

            this.view = view;
            view.SetController(this);
            this.dataBase = dataBase;
            this.errorMessage = errorMessage;
        }

        #endregion

        #region Methods

        public void ChangeErrorTranslation(Int32 record_noWEB_CUSTOMER_DESCRIPTION, String errorCode, String language, String errorDescription)
        {
            errorMessage.ChangeErrorTranslation(record_noWEB_CUSTOMER_DESCRIPTION, errorCode, language, errorDescription);
        }

        public void ChangeErrorCode(Int32 record_noERROR_MESSAGE, String errorType, String errorCode)
        {
            // Type and code are joined before being passed, the same key format SetError builds
            // when an error is created.
            errorMessage.ChangeErrorCode(record_noERROR_MESSAGE, errorType + errorCode);
        }

        public void ValidateAccess(Int32 record_noERROR_STRATEGIES, bool isMingusUser, Nullable <Int32> inUserCode, out bool accessToDeleteStrategy, out bool accessToUpdateStrategy, out bool accessToCreateStrategy )
        {
            errorMessage.ValidateAccess(record_noERROR_STRATEGIES, isMingusUser,inUserCode, out accessToDeleteStrategy, out accessToUpdateStrategy, out accessToCreateStrategy);
        }

        public void DeleteErrorMessage(Int32 record_noERROR_MESSAGE)
        {
            errorMessage.DeleteErrorMessage(record_noERROR_MESSAGE);
        }

        public void DeleteErrorStrategies(Int32 record_noERROR_STRATEGIES)
        {
            errorMessage.DeleteErrorStrategies(record_noERROR_STRATEGIES);
        }

        public void SaveErrorMessage()
        {
            errorMessage.SaveErrorMessage();
        }

        public bool SaveErrorStrategy()
        {
            return errorMessage.SaveErrorStrategy();
        }


        /// <summary>
        /// Discards the current model and builds a new one with fresh items over the same database,
        /// so anything loaded before is lost; language and dataBase come from SetParameters, which
        /// must run first.
        /// </summary>
        public void SetUpErrorMessage()
        {
            errorMessage = new ErrorMessage(dataBase, language, new WebCustomerDescriptionItem(dataBase), new ErrorMessageItem(dataBase), new ErrorStrategyItem(dataBase));
            errorMessage.SetParameters(dataBase, language);
            errorMessage.SetUpErrorMessage();
        }

        public void SetUpErrorStrategies()
        {
            errorMessage = new ErrorMessage(dataBase, language, new WebCustomerDescriptionItem(dataBase), new ErrorMessageItem(dataBase), new ErrorStrategyItem(dataBase));
            errorMessage.SetParameters(dataBase, language);
            errorMessage.SetUpErrorStrategies();
        }
        
        /// <summary>
        /// The finally block releases the write lock entered in InitDataBase even when loading or
        /// display fails. A failed release, as when no lock was taken or it is not held, is
        /// ignored.
        /// </summary>
        public void Scan()
        {
            try
            {
                errorMessage.Load();
                ShowTranslations();
            }
            finally
            {
                try
                {
                    readerWriterLock.ExitWriteLock();
                }
                catch (Exception)
                {
                    //ignored
                }
            }
        }

        public void ExitWriteLock()
        {
            try
            {
                readerWriterLock.ExitWriteLock();
            }
            catch (Exception)
            {
                //ignored
            }
        }

        /// <summary>
        /// Language is stored before InitDataBase because the ErrorMessage built there takes it as
        /// a constructor argument.
        /// </summary>
        public void SetParameters(String dsn, String language)
        {
         
            this.language = language;
            InitDataBase(dsn);
        }

        public bool ValidErrorCode(String errorTypeDescription, String errorCode)
        {
            return errorMessage.ValidErrorCode(errorTypeDescription, errorCode);
        }

        public ErrorMessageItem GetErrorMessageItem()
        {
            return errorMessage.ErrorMessageItem;
        }

        public ErrorStrategyItem GetErrorStrategyItem()
        {
            return errorMessage.ErrorStrategyItem;
        }

        public bool IsErrorMessagesModuleActive()
        {
            return errorMessage.IsErrorMessagesModuleActive();
        }

        #endregion

        #region Private Methods

        private void InitDataBase(String dsn)
        {
            if (null == dataBase)
            {
                dataBase = new Database(new CommonFile(), new CommonRegistry(), new ConnectionString(new RegistryManagement()));
                // The write lock for this DSN is entered before the connection is configured and
                // stays held after the method returns, until Scan or ExitWriteLock releases it.
                readerWriterLock = dataBase.GetLock(dsn);
                readerWriterLock.EnterWriteLock();
                
                dataBase.SetConnectionString(dsn, true); // if autocommit = true iSUD executes are processed automatically (IUD)
                DictionaryMessages.CommonDatabase = dataBase; // the hotel's own message texts
                errorMessage = new ErrorMessage(dataBase, language, new WebCustomerDescriptionItem(dataBase), new ErrorMessageItem(dataBase), new ErrorStrategyItem(dataBase));

            }
        }


    
        /// <summary>
        /// Fills the view in a fixed order: error rows first, then their language details, then
        /// strategies.
        /// </summary>
        private void ShowTranslations()
        {
           foreach (ErrorDetail item in errorMessage.GetErrorMessages())
                view.AddError(item);
            foreach (ErrorLanguageDetail item in errorMessage.GetErrorLanguageDetails())
                view.AddErrorDetail(item);
            foreach (ErrorStrategyDetail item in errorMessage.GetErrorStrategies())
                view.AddErrorStrategies(item);
        }




        #endregion


    }
}
