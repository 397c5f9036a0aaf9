/*
 * Drives a window for creating a new error message. The constructor registers the controller with
 * its view, and Load fills the view with the language codes listed by the shared ErrorMessageItem.
 * AddTranslation and SetError write what the user entered into that same item.
 */
using CommonDatabase;
using System;

namespace ErrorMessages
{
    public class ControllerCreateErrorMessagesWindow
    {
        private ICreateErrorMessagesWindow view;

        private ErrorMessageItem errorMessageItem;

        public ControllerCreateErrorMessagesWindow(ICreateErrorMessagesWindow view, ErrorMessageItem errorMessageItem)
        {
            if (view == null || null == errorMessageItem)
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.ClassParamIsNull, "ControllerCreateErrorMessagesWindow"));

            this.view = view;
            this.errorMessageItem = errorMessageItem;
            view.SetController(this); 
        }

        public void Load()
        {
            LoadLanguageCode();
        }

        public void AddTranslation(String language, String description)
        {
            errorMessageItem.AddTranslation(language, description);
        }

        /// <summary>
        /// The key is type and code joined with no separator, e.g. "W" and "101" give "W101". An
        /// existing key returns false and nothing is inserted, so a duplicate is reported rather
        /// than added.
        /// </summary>
        public bool SetError(String type, String errorCode, Nullable <Int32> inUserCode, String externalId ="") 
        {
            String error = type + errorCode;
            if (errorMessageItem.Exist(error ))
                return false;

            errorMessageItem.Insert(error, inUserCode, externalId);

            return true;
        }

        private void LoadLanguageCode()
        {
            foreach (var item in errorMessageItem.DBLanguageCodeList)
            {
                view.AddLanguageCode(item.LANGUAGE_CODE1);
            }
        }
    }
}
