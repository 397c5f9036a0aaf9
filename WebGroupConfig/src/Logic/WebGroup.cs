using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Belsatra;
using CommonDatabase;
using static CommonDatabase.WebGroupErrorMessageCommonConstant;
using static LormeRa.ConstantWebGroup;

namespace WebGroupConfig.Logic
{
    /// <summary>
    /// The web group (booking web site) settings of a hotel database: the general settings (WEB_CONFIG, one
    /// row per field of hotel 0, the field named after the setting's property), the texts and cancellation
    /// conditions of each language and the room types' descriptions (WEB_CUSTOMER_DESCRIPTIONS), the room
    /// types' images (ROOM_TYPES) and the contacts that can be the site's user.
    /// </summary>
    public class WebGroup
    {
        #region Constants

        /// <summary>
        /// WEB_CONFIG rows of the hotel itself.
        /// </summary>
        private const int HotelNo = 0;

        /// <summary>
        /// TABLE_NAME of the web site's texts; TABLE_LINK is the text's property name.
        /// </summary>
        private const string WebGroupTable = "web_group";

        /// <summary>
        /// TABLE_LINK of the cancellation conditions (the texts' hidden ReservationCancelConditions).
        /// </summary>
        private const string CancelConditionsLink = "ReservationCancelConditions";

        /// <summary>
        /// An e-mail address: name@domain.tld.
        /// </summary>
        public static Regex regCourrier = new Regex(@"^[A-Za-z0-9._%+\-]+@[A-Za-z0-9.\-]+\.[A-Za-z]{2,}$");

        #endregion

        #region Attributes

        private readonly IContactItem contactItem;
        private readonly ILanguageCodeItem languageCodeItem;
        private readonly IRoomTypeItem roomTypeItem;
        private readonly IWebConfigItem webConfigItem;
        private readonly IWebCustomerDescriptionItem webCustomerDescriptionItem;
        private Dictionary<WebGroupGeneralConstant, string> webGeneralSetUpValues = new Dictionary<WebGroupGeneralConstant, string>();
        private int? userCode;

        #endregion

        #region Constructor

        public WebGroup(IContactItem contactItem, ILanguageCodeItem languageCodeItem, IRoomTypeItem roomTypeItem, IWebConfigItem webConfigItem, IWebCustomerDescriptionItem webCustomerDescriptionItem)
        {
            this.contactItem = contactItem;
            this.languageCodeItem = languageCodeItem;
            this.roomTypeItem = roomTypeItem;
            this.webConfigItem = webConfigItem;
            this.webCustomerDescriptionItem = webCustomerDescriptionItem;
        }

        #endregion

        #region Methods

        /// <summary>
        /// An absolute http or https address.
        /// </summary>
        public static bool IsValidUrl(string url)
        {
            Uri uri;
            return Uri.TryCreate(url, UriKind.Absolute, out uri) && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);
        }

        /// <summary>
        /// The items were made on the database given; the user code signs the settings created.
        /// </summary>
        public void SetParameters(ICommonDatabase dataBase, string language, int? inUserCode)
        {
            userCode = inUserCode;
        }

        /// <summary>
        /// Reads the contacts, the languages (English and French) and the general settings; a setting
        /// never stored takes its default.
        /// </summary>
        public void Load()
        {
            contactItem.GetList();
            languageCodeItem.LoadLanguagessupported();
            webGeneralSetUpValues = new Dictionary<WebGroupGeneralConstant, string>();
            foreach (var setting in WebGroupGeneralConstants)
            {
                webConfigItem.getField(setting.Value, HotelNo);
                string defaultValue;
                webGeneralSetUpValues[setting.Key] = webConfigItem.DBWebConfigItemRecord.RECORD_NO != 0 ? webConfigItem.DBWebConfigItemRecord.FIELD_VALUE
                    : WebGroupGeneralConstantsDefault.TryGetValue(setting.Key, out defaultValue) ? defaultValue : string.Empty;
            }
        }

        /// <summary>
        /// Reads the room types that have rooms and their descriptions in each language.
        /// </summary>
        public void LoadRoomType()
        {
            languageCodeItem.LoadLanguagessupported();
            roomTypeItem.LoadRoomTypes(languageCodeItem);
        }

        public List<CONTACT> GetContactList()
        {
            return contactItem.DBContactList;
        }

        public Dictionary<WebGroupGeneralConstant, string> GetwebGeneralSetUpValues()
        {
            return webGeneralSetUpValues;
        }

        public List<LANGUAGE_CODE> GetLanguages()
        {
            return languageCodeItem.DBLanguageCodeList;
        }

        /// <summary>
        /// The language's text of each key in WebGroupDescriptionConstant, empty when none is stored.
        /// </summary>
        public Dictionary<WebGroupConstant, string> GetDescriptions(LANGUAGE_CODE languageCode)
        {
            Dictionary<WebGroupConstant, string> descriptions = new Dictionary<WebGroupConstant, string>();
            foreach (WebGroupConstant text in WebGroupDescriptionConstant)
                descriptions[text] = GetText(WebGroupDescriptionConstants[text], languageCode.LANGUAGE_CODE1);
            return descriptions;
        }

        public string GetReservationCancelConditionsTranslation(LANGUAGE_CODE languageCode)
        {
            return GetText(CancelConditionsLink, languageCode.LANGUAGE_CODE1);
        }

        public IEnumerable<RoomDetail> GetRoomTypes()
        {
            return roomTypeItem.DBRoomTypeCodeList.Select(roomType => new RoomDetail { RecordNo = roomType.RECORD_NO, RoomTypeCode = roomType.ROOM_TYPE_CODE.Trim(), ImagePath = roomType.IMAGE_PATH });
        }

        /// <summary>
        /// One row per room type and language, with empty texts where none is stored.
        /// </summary>
        public IEnumerable<LanguageRoomType> GetLanguageRoomTypes()
        {
            foreach (ROOM_TYPE roomType in roomTypeItem.DBRoomTypeCodeList)
                foreach (LANGUAGE_CODE language in languageCodeItem.DBLanguageCodeList)
                {
                    KeyValuePair<WEB_CUSTOMER_DESCRIPTION, WEB_CUSTOMER_DESCRIPTION> texts;
                    bool stored = roomTypeItem.DBRoomTypeDesc.TryGetValue(new KeyValuePair<string, string>(roomType.ROOM_TYPE_CODE.Trim(), language.LANGUAGE_CODE1.Trim()), out texts);
                    yield return new LanguageRoomType
                    {
                        RecordNo = roomType.RECORD_NO,
                        languageCode = language.LANGUAGE_CODE1.Trim(),
                        RoomTypeCode = roomType.ROOM_TYPE_CODE.Trim(),
                        ShortDescription = stored ? texts.Key.DESCRIPTION : string.Empty,
                        LongDescription = stored ? texts.Value.DESCRIPTION : string.Empty
                    };
                }
        }

        /// <summary>
        /// Stores a general setting under its property name, creating its row the first time.
        /// </summary>
        public void SaveWebConfigField(string fieldName, string fieldValue, int? inUserCode)
        {
            webConfigItem.getField(fieldName, HotelNo);
            if (webConfigItem.DBWebConfigItemRecord.RECORD_NO == 0)
                webConfigItem.Insert(inUserCode, fieldName, fieldValue, HotelNo);
            else
                webConfigItem.Change(fieldValue);
            webConfigItem.Save(true);
        }

        /// <summary>
        /// Stores a text of a language under its property name.
        /// </summary>
        public void SaveDescription(string translationCode, string language, string description)
        {
            webCustomerDescriptionItem.GetErrorDescriptionByLanguage(translationCode, WebGroupTable, language);
            if (webCustomerDescriptionItem.DBWebCustomerDescriptionRecord.REP_RECORD_NO == 0)
                webCustomerDescriptionItem.Insert(translationCode, language, description, WebGroupTable);
            else
                webCustomerDescriptionItem.Change(description);
            webCustomerDescriptionItem.Save(true);
        }

        public void SaveCancelConditions(CancelConditionsParameters cancelConditionsParameters)
        {
            for (int i = 0; i < cancelConditionsParameters.LanguagesList.Count; i++)
                SaveDescription(CancelConditionsLink, cancelConditionsParameters.LanguagesList[i], cancelConditionsParameters.HTMLList[i]);
        }

        /// <summary>
        /// Puts every general setting back to its default and each language's texts to their default
        /// (English, French for "fr"); the cancellation conditions are stored as shown.
        /// </summary>
        public void SaveDefaultValues(CancelConditionsParameters cancelConditionsParameters, DescriptionsParameters descriptionsParameters)
        {
            foreach (var setting in WebGroupGeneralConstants)
                SaveWebConfigField(setting.Value, WebGroupGeneralConstantsDefault[setting.Key], userCode);
            foreach (string language in descriptionsParameters.LanguagesList)
                foreach (WebGroupConstant text in WebGroupDescriptionConstant)
                    SaveDescription(WebGroupDescriptionConstants[text], language, language.Equals("fr") ? WebGroupConstantsDefault[text].Value : WebGroupConstantsDefault[text].Key);
            SaveCancelConditions(cancelConditionsParameters);
        }

        /// <summary>
        /// The image's name must end in .jpg, .jpeg, .png or .gif, as for the site's other images.
        /// </summary>
        public bool ValidImageName(string image)
        {
            return UI.GeneralProperties.IsImageValid(image);
        }

        public void ChangeImageName(int record_noRoomType, string imageName)
        {
            roomTypeItem.Get(record_noRoomType);
            roomTypeItem.Change(imageName);
            roomTypeItem.Save(true);
        }

        public void ChangeDescription(int record_noRoomType, string languageCode, string shortDescription, string longDescription)
        {
            roomTypeItem.Get(record_noRoomType);
            roomTypeItem.Get(roomTypeItem.DBRoomTypeRecord.ROOM_TYPE_CODE.Trim(), languageCode);
            roomTypeItem.ChangeDescription(languageCode, shortDescription, longDescription);
            roomTypeItem.Save(true);
        }

        private string GetText(string translationCode, string language)
        {
            webCustomerDescriptionItem.GetErrorDescriptionByLanguage(translationCode, WebGroupTable, language);
            return webCustomerDescriptionItem.DBWebCustomerDescriptionRecord.DESCRIPTION ?? string.Empty;
        }

        #endregion
    }
}
