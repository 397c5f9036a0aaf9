/*
 * Drives the dialog for creating or editing one error strategy, and the operation passed at
 * construction decides every branch. With SAVE, Load shows a blank translation per language and
 * every interface checked, and the setters insert new data. With UPDATE, Load copies the stored
 * record into the view and the setters change or add to it; NONE only fills the view. All reads
 * and writes go through the one ErrorStrategyItem, and the view reaches the setters through the
 * controller it receives in the constructor.
 */
using CommonDatabase;
using System;
using System.Collections;
using System.Collections.Generic;
using LormeRa;

namespace ErrorMessages
{
    public class ControllerErrorStrategiesWindow
    {
        private IErrorStrategiesWindow view;
        private ErrorStrategyItem errorStrategyItem;
        /// <summary>
        /// Fixed for the controller's lifetime. Under operations other than SAVE and UPDATE,
        /// SetTranslation, SetInterface and DeleteInterface do nothing and SetStrategy returns
        /// false.
        /// </summary>
        private WebGroupErrorMessageCommonConstant.CrudeOperation operation;

        public ControllerErrorStrategiesWindow(IErrorStrategiesWindow view, ErrorStrategyItem errorStrategyItem, WebGroupErrorMessageCommonConstant.CrudeOperation operation)
        {
            if (view == null || null == errorStrategyItem)
                throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.ClassParamIsNull, "ControllerCreateErrorMessagesWindow"));

            this.view = view;
            this.operation = operation;
            this.errorStrategyItem = errorStrategyItem;

            view.SetController(this); 
        }

        /// <summary>
        /// Any operation other than SAVE, UPDATE or NONE leaves the view untouched.
        /// </summary>
        public void Load()
        {
            if(operation == WebGroupErrorMessageCommonConstant.CrudeOperation.SAVE)
                InitView();
            else if(operation == WebGroupErrorMessageCommonConstant.CrudeOperation.UPDATE || operation == WebGroupErrorMessageCommonConstant.CrudeOperation.NONE) 
                SetView();
        }

        


        /// <summary>
        /// Only null, empty or whitespace-only input fails, with the not-null message plus "
        /// ErrorCode"; any other text passes and errorMessage stays empty.
        /// </summary>
        public bool IsValueValid(String value, out String errorMessage)
        {
            Boolean status = true;
            errorMessage = "";
            if (String.IsNullOrWhiteSpace(value))
            {
                errorMessage = DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.FieldNotNull) + " ErrorCode";
                return false;
            }
            
            return status;
        }

        /// <summary>
        /// SAVE adds only non-blank descriptions. UPDATE looks up the stored translation: a
        /// REP_RECORD_NO of 0 is taken as none, so a non-blank description is added, while a
        /// positive one is changed even when the new description is blank. Other operations, or
        /// SAVE with blank text, do nothing.
        /// </summary>
        public void SetTranslation(String language, String description)
        {
            if (operation == WebGroupErrorMessageCommonConstant.CrudeOperation.SAVE && !String.IsNullOrWhiteSpace(description))
            {
                errorStrategyItem.AddTranslation(language, description);
            }
            else if (operation == WebGroupErrorMessageCommonConstant.CrudeOperation.UPDATE)
            {
                WebCustomerDescriptionItem customerDescription = getTranslation(errorStrategyItem, language);

                if (customerDescription.DBWebCustomerDescriptionRecord.REP_RECORD_NO == 0 && !String.IsNullOrWhiteSpace(description))
                    errorStrategyItem.AddTranslation(language, description);
                else if (customerDescription.DBWebCustomerDescriptionRecord.REP_RECORD_NO > 0)
                    errorStrategyItem.ChangeTranslation(customerDescription, description);
            }
        }

        /// <summary>
        /// Under UPDATE an interface already on the strategy is skipped, so repeated calls add no
        /// duplicate; SAVE adds without checking.
        /// </summary>
        public void SetInterface(String description, int userCode)
        {
            if (operation == WebGroupErrorMessageCommonConstant.CrudeOperation.SAVE)
            {
                errorStrategyItem.AddInterface(description, userCode);
            }
            else if(operation == WebGroupErrorMessageCommonConstant.CrudeOperation.UPDATE)
            {
                if(!errorStrategyItem.ExistInterface(description))
                    errorStrategyItem.AddInterface(description, userCode);
            }
        }

        /// <summary>
        /// Acts only under UPDATE; under SAVE or NONE the call is ignored.
        /// </summary>
        public void DeleteInterface(String description)
        {
            if (operation == WebGroupErrorMessageCommonConstant.CrudeOperation.UPDATE)
            {
                errorStrategyItem.DeleteInterface(description);
            }
        }

        /// <summary>
        /// Returns false when nothing is written. SAVE rejects a code that already exists. UPDATE
        /// rejects only a change to another existing code, so saving under the strategy's own
        /// current code passes even though Exist would find it; e.g. editing "A1" and keeping "A1"
        /// succeeds, while renaming it to an existing "B2" fails.
        /// </summary>
        public bool SetStrategy(String strategyCode, Boolean strategyDefault, Boolean strategyStandard, Boolean originCRS,
            Boolean originPMS, bool originAll, Boolean applyAllErrorsWarnings, Boolean identificationByCode, String identificationStart,
            String identificationEnd, String identificationDescription, Boolean applyAllInterfaces, Boolean rateNever, Int32 rateMinutes,
            Boolean sendMailAdmin, Boolean sendWarningBELSATRA, Boolean sendEmailBELSATRA, Boolean loggerError, Int32 userCode, IList listInterfaceNumbers)
        {
            if (operation == WebGroupErrorMessageCommonConstant.CrudeOperation.SAVE)
            {
                if (errorStrategyItem.Exist(strategyCode))
                    return false;

                errorStrategyItem.Insert(strategyCode, strategyDefault, strategyStandard, originCRS,
                    originPMS, originAll, applyAllErrorsWarnings, identificationByCode, identificationStart,
                    identificationEnd, identificationDescription, applyAllInterfaces, rateNever, rateMinutes,
                    sendMailAdmin, sendWarningBELSATRA, sendEmailBELSATRA, loggerError, userCode);
                return true;
            }
            else if (operation == WebGroupErrorMessageCommonConstant.CrudeOperation.UPDATE)
            {
                if (!errorStrategyItem.DBErrorStrategyItemRecord.CODE.Equals(strategyCode) && errorStrategyItem.Exist(strategyCode))
                    return false;

                errorStrategyItem.Change(strategyCode, strategyDefault, strategyStandard, originCRS,
                    originPMS, originAll, applyAllErrorsWarnings, identificationByCode, identificationStart,
                    identificationEnd, identificationDescription, applyAllInterfaces, rateNever, rateMinutes,
                    sendMailAdmin, sendWarningBELSATRA, sendEmailBELSATRA, loggerError, userCode);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Stored flags count as true only when 1. ORIGIN 0 sets all origins, 1 sets CRS and 2 sets
        /// PMS; any other value sets none.
        /// </summary>
        private void SetView()
        {
            view.ErrorStrategyCode = errorStrategyItem.DBErrorStrategyItemRecord.CODE;
            view.IsDefault = (errorStrategyItem.DBErrorStrategyItemRecord.IS_DEFAULT == 1) ? true : false;
            view.IsStandard = (errorStrategyItem.DBErrorStrategyItemRecord.IS_STANDARD == 1) ? true : false;
            
            if (errorStrategyItem.DBErrorStrategyItemRecord.ORIGIN == 0)
                view.AllOrigin = true;
            
            if (errorStrategyItem.DBErrorStrategyItemRecord.ORIGIN == 1)
                view.Crs = true;
            else if (errorStrategyItem.DBErrorStrategyItemRecord.ORIGIN == 2)
                view.Pms = true;
            
            if (errorStrategyItem.DBErrorStrategyItemRecord.APPLY_ALL_ERRORS == 1)
                view.ApplyAllErrors = true;
            else
            {
                view.ApplyAllErrors = false;
                // Identification fields are shown only when the strategy does not apply to all
                // errors. Type 1 fills the code range, type 2 fills the description and its group
                // box, and any other type fills neither.
                if (errorStrategyItem.DBErrorStrategyItemRecord.IDENTIFICATION_TYPE == 1)
                {
                    view.Identification_by_code = true;
                    view.Start_code = errorStrategyItem.DBErrorStrategyItemRecord.START_CODE;
                    view.End_code = errorStrategyItem.DBErrorStrategyItemRecord.END_CODE;
                }
                else if (errorStrategyItem.DBErrorStrategyItemRecord.IDENTIFICATION_TYPE == 2)
                {
                    view.Identification_by_description = true;
                    view.GroupBoxByDescription = true;
                    view.Identification_description = errorStrategyItem.DBErrorStrategyItemRecord.IDENTIFICATION_DESCRIPTION;
                }
            }
            
            // Both branches add the full interface list exactly once, either directly here or
            // inside SetInterfacesView, which then unchecks the ones the strategy lacks.
            if (errorStrategyItem.DBErrorStrategyItemRecord.APPLY_ALL_INTERFACES == 1)
            {
                ScanInterfaces();
                view.ApplyAllInterfaces = true;
            }
            else
            {
                view.ApplyAllInterfaces = false;
                SetInterfacesView();
            }

            // A FREQUENCY of 0 means Never; any other value selects the one-time option and shows
            // that value.
            if (errorStrategyItem.DBErrorStrategyItemRecord.FREQUENCY == 0)
                view.Never = true;
            else
            {
                view.OneTime = true;
                view.Frequency = errorStrategyItem.DBErrorStrategyItemRecord.FREQUENCY;
            }
            view.Send_email_hotel = (errorStrategyItem.DBErrorStrategyItemRecord.SEND_EMAIL_HOTEL == 1) ? true : false;
            view.Send_email_support = (errorStrategyItem.DBErrorStrategyItemRecord.SEND_EMAIL_SUPPORT == 1) ? true : false;
            view.Send_alert_belsatra = (errorStrategyItem.DBErrorStrategyItemRecord.SEND_ALERT_BELSATRA == 1) ? true : false;
            view.Log_error = (errorStrategyItem.DBErrorStrategyItemRecord.LOG_ERROR == 1) ? true : false;

            SetTranslationsView();
        
        }

        private void InitView()
        {
            ScanTranslations();
            ScanInterfaces();
        }

        /// <summary>
        /// Every language gets an empty description, giving a new strategy one blank row per
        /// language.
        /// </summary>
        private void ScanTranslations()
        {
            foreach (var item in errorStrategyItem.LanguageCodeItem.DBLanguageCodeList)
            {
                String emptyLanguageTranlation = string.Empty; 
                view.AddLanguageCode(item.LANGUAGE_CODE1, emptyLanguageTranlation );
            }
        }

        /// <summary>
        /// Performs one stored-description lookup per language and shows whatever description it
        /// returns.
        /// </summary>
        private void SetTranslationsView()
        {
            foreach (var item in errorStrategyItem.LanguageCodeItem.DBLanguageCodeList)
            {
                WebCustomerDescriptionItem customerDescription = getTranslation(errorStrategyItem, item.LANGUAGE_CODE1);
                view.AddLanguageCode(item.LANGUAGE_CODE1, customerDescription.DBWebCustomerDescriptionRecord.DESCRIPTION );
            }
        }

        /// <summary>
        /// Builds a new description item on the strategy's database and loads the entry for the
        /// strategy's current CODE under the "error_strategies" key and the given language.
        /// </summary>
        private WebCustomerDescriptionItem getTranslation(ErrorStrategyItem myErrorStrategyItem, String languageCode)
        {
            WebCustomerDescriptionItem webCustomerDescriptionItem = new WebCustomerDescriptionItem(myErrorStrategyItem.Database);
            webCustomerDescriptionItem.GetErrorDescriptionByLanguage(myErrorStrategyItem.DBErrorStrategyItemRecord.CODE, "error_strategies", languageCode);
            return webCustomerDescriptionItem;
        }

        /// <summary>
        /// Each entry's value serves both as the interface name, through ToString, and as its
        /// number, cast to Int32; every interface is then checked.
        /// </summary>
        private void ScanInterfaces()
        {
            foreach(var item in Constant.ProtocolToOrigin)
            {
                view.AddInterface(item.Value.ToString (), (Int32) Constant.ProtocolToOrigin[item.Key]); 
            }
            view.CheckAllInterfaces();
        }

        /// <summary>
        /// interfaceNumber counts position in enumeration order, relying on ProtocolToOrigin
        /// enumerating in the same order as in the ScanInterfaces call just before. E.g. with three
        /// entries where the strategy lacks the second, UnCheckInterface gets that name and 1.
        /// </summary>
        private void SetInterfacesView()
        {
            int interfaceNumber = 0;
            ScanInterfaces();
            foreach (var item in Constant.ProtocolToOrigin)
            {
                if (!errorStrategyItem.ExistInterface(item.Value.ToString()))
                    view.UnCheckInterface(item.Value.ToString(), interfaceNumber);
                interfaceNumber++;
            }
        }
    
    }
}
