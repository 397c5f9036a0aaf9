/*
 * Defines XML-serializable data shapes for a mailing-list member, for a paged list of groups, and
 * for a single group item. Each rich value (enum, date, id list, flag) is exposed through an
 * XmlIgnore property that converts to and from a public string or int backing property, and the
 * serializer reads and writes only that backing property. Public bool fields named after a member
 * plus "Specified" follow the XmlSerializer convention: when one is false, that element is left
 * out of the output. The constructors clear these flags for each argument passed as null. Equality
 * is delegated to UnitTestHelper.AreObjectsEqual.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using System.Xml.Serialization;
using LormeRa;

namespace Structure
{
    #region Member
    /// <summary>
    /// Member record serialized under an "xml" root element. RecordNo and StringActionType are
    /// XmlIgnore, so they exist only in memory and never appear in the XML.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlRoot("xml")]
    public class CyberImpactMember
    {
        [System.Xml.Serialization.XmlIgnore]
        public string RecordNo { get; set; }
        [System.Xml.Serialization.XmlElement("id")]
        public string Id { get; set; }
        [System.Xml.Serialization.XmlElement("email")]
        public string Email { get; set; }
        /// <summary>
        /// Raw gender text as it appears in XML; the Gender property converts it through the
        /// ConstantContact maps.
        /// </summary>
        [System.Xml.Serialization.XmlElement("gender")]
        public string _OnlyForXmlGender { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public ConstantContact.Gender Gender
        {
            // Blank or whitespace text yields Notspecified without a map lookup; any other text is
            // looked up as is in StringToGender.
            get { return !string.IsNullOrWhiteSpace(_OnlyForXmlGender) ? ConstantContact.StringToGender[_OnlyForXmlGender] : ConstantContact.Gender.Notspecified; }
            set { _OnlyForXmlGender = ConstantContact.GenderToString[value]; }
        }
        [System.Xml.Serialization.XmlElement("firstname")]
        public string FirstName { get; set; }
        [System.Xml.Serialization.XmlElement("lastname")]
        public string LastName { get; set; }
        /// <summary>
        /// Comma-separated group ids as stored in XML, for example "2,5,6".
        /// </summary>
        [System.Xml.Serialization.XmlElement("groups")]
        public string _OnlyForXmlGroups { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public List<int> Groups
        {
            // Builds a fresh list on every read, so adding to the returned list does not change
            // the stored text; assign Groups instead. Parsing is skipped when the Specified flag
            // is false or the text is blank, which gives an empty list. Each piece goes through
            // Convert.ToInt32 with the invariant culture: "2,5,6" gives [2, 5, 6], while an empty
            // piece, as in "2,,5", throws a FormatException.
            get
            {
                var groups = new List<int>();
                if (_OnlyForXmlGroupsSpecified && !string.IsNullOrWhiteSpace(_OnlyForXmlGroups))
                {
                    foreach (var s in _OnlyForXmlGroups.Split(','))
                        groups.Add(Convert.ToInt32(s, CultureInfo.InvariantCulture));
                }
                return groups;
            }
            // Joins the ids back with commas, and an empty list gives an empty string. A null list
            // is not accepted, because ToArray is called on it.
            set { _OnlyForXmlGroups = string.Join(",", value.ToArray()); }
        }
        [System.Xml.Serialization.XmlElement("language")]
        public string _OnlyForXmlLanguage { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public ConstantMailing.Language Language
        {
            // Blank text falls back to Language.EN; any other text is looked up in
            // ConstantMailing.StringToLanguage.
            get { return !string.IsNullOrWhiteSpace(_OnlyForXmlLanguage) ? ConstantMailing.StringToLanguage[_OnlyForXmlLanguage] : ConstantMailing.Language.EN; }
            set { _OnlyForXmlLanguage = ConstantMailing.LanguageToString[value]; }
        }
        [System.Xml.Serialization.XmlElement("birthdate")]
        public string _OnlyForXmlBirthdate { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public DateTime Birthdate
        {
            // Text must match yyyy-MM-dd exactly, e.g. "1986-12-20", or ParseExact throws a
            // FormatException. Blank text reads as DateTime.MinValue, so MinValue is the marker
            // for no birthdate.
            get { return !string.IsNullOrWhiteSpace(_OnlyForXmlBirthdate) ? DateTime.ParseExact(_OnlyForXmlBirthdate, "yyyy-MM-dd", CultureInfo.InvariantCulture) : DateTime.MinValue; }
            // Writes only the date part, so any time of day in the value is dropped.
            set { _OnlyForXmlBirthdate = value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture); }
        }
        [System.Xml.Serialization.XmlElement("postal_code")]
        public string PostalCode { get; set; }
        [System.Xml.Serialization.XmlElement("note")]
        public string Note { get; set; }
        [System.Xml.Serialization.XmlElement("custom_field_1")]
        public string CustomField1 { get; set; }
        [System.Xml.Serialization.XmlElement("custom_field_2")]
        public string CustomField2 { get; set; }
        [System.Xml.Serialization.XmlElement("custom_field_3")]
        public string CustomField3 { get; set; }
        [System.Xml.Serialization.XmlElement("custom_field_4")]
        public string CustomField4 { get; set; }
        [System.Xml.Serialization.XmlElement("custom_field_5")]
        public string CustomField5 { get; set; }
        [System.Xml.Serialization.XmlElement("confirm_url")]
        public string ConfirmUrl { get; set; }
        [System.Xml.Serialization.XmlElement("message")]
        public string Message { get; set; }
        /// <summary>
        /// Integer code of the action, held as invariant text; XmlIgnore keeps it out of the XML.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public string StringActionType { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public ConstantMailing.ActionType ActionType
        {
            // Casts the parsed integer straight to the enum, so an integer without a named member
            // still produces a value, and non-numeric text throws a FormatException. Blank or null
            // text reads as Unsubscribe. Example: "1" becomes (ActionType)1.
            get { return !string.IsNullOrWhiteSpace(StringActionType) ? (ConstantMailing.ActionType)Convert.ToInt32(StringActionType, CultureInfo.InvariantCulture) : ConstantMailing.ActionType.Unsubscribe; }
            set { StringActionType = Convert.ToString((int)value, CultureInfo.InvariantCulture); }
        }

        #region Xml nullable elements

        /// <summary>
        /// Setting one of these flags to false makes XmlSerializer omit the matching element when
        /// writing. All of them start true, so an element is written unless its flag is cleared.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool _OnlyForXmlGenderSpecified = true;
        [System.Xml.Serialization.XmlIgnore]
        public bool _OnlyForXmlGroupsSpecified = true;
        [System.Xml.Serialization.XmlIgnore]
        public bool _OnlyForXmlLanguageSpecified = true;
        [System.Xml.Serialization.XmlIgnore]
        public bool _OnlyForXmlBirthdateSpecified = true;
        [System.Xml.Serialization.XmlIgnore]
        public bool FirstNameSpecified = true;
        [System.Xml.Serialization.XmlIgnore]
        public bool LastNameSpecified = true;
        [System.Xml.Serialization.XmlIgnore]
        public bool MessageSpecified = true;
        [System.Xml.Serialization.XmlIgnore]
        public bool IdSpecified = true;
        [System.Xml.Serialization.XmlIgnore]
        public bool EmailSpecified = true;
        [System.Xml.Serialization.XmlIgnore]
        public bool PostalCodeSpecified = true;
        [System.Xml.Serialization.XmlIgnore]
        public bool NoteSpecified = true;
        [System.Xml.Serialization.XmlIgnore]
        public bool CustomField1Specified = true;
        [System.Xml.Serialization.XmlIgnore]
        public bool CustomField2Specified = true;
        [System.Xml.Serialization.XmlIgnore]
        public bool CustomField3Specified = true;
        [System.Xml.Serialization.XmlIgnore]
        public bool CustomField4Specified = true;
        [System.Xml.Serialization.XmlIgnore]
        public bool CustomField5Specified = true;
        [System.Xml.Serialization.XmlIgnore]
        public bool ConfirmUrlSpecified = true;

        /// <summary>
        /// Parameterless constructor that leaves every flag true and every value null.
        /// </summary>
        private CyberImpactMember() { }
        #endregion
        #region Constructor
        /// <summary>
        /// Each null argument, or nullable argument without a value, leaves its backing value unset
        /// and clears its Specified flag. That element is then omitted from the XML rather than
        /// written empty. An empty string still counts as given and is written as an empty element.
        /// </summary>
        public CyberImpactMember(string recordNo, string id, string email, ConstantContact.Gender? gender, string firstName, string lastName, List<int> groups, ConstantMailing.Language? language, DateTime? birthdate, string postalCode, string note, string customField1, string customField2,
         string customField3, string customField4, string customField5, string confirmUrl, ConstantMailing.ActionType? actionType)
        {
            RecordNo = recordNo;

            if (id != null) Id = id;
            else IdSpecified = false;

            if (email != null) Email = email;
            else EmailSpecified = false;

            if (gender.HasValue) Gender = gender.Value;
            else _OnlyForXmlGenderSpecified = false;

            if (firstName != null) FirstName = firstName;
            else FirstNameSpecified = false;

            if (lastName != null) LastName = lastName;
            else LastNameSpecified = false;
            // Groups is always assigned, so _OnlyForXmlGroups is never null after construction. A
            // null argument gives empty text and a cleared flag.
            if (groups != null)
            {
                Groups = new List<int>(groups);
            }
            else
            {
                Groups = new List<int>();
                _OnlyForXmlGroupsSpecified = false;
            }

            if (language.HasValue) Language = language.Value;
            else _OnlyForXmlLanguageSpecified = false;

            if (birthdate.HasValue) Birthdate = birthdate.Value;
            else _OnlyForXmlBirthdateSpecified = false;

            if (postalCode != null) PostalCode = postalCode;
            else PostalCodeSpecified = false;

            if (note != null) Note = note;
            else NoteSpecified = false;

            if (customField1 != null) CustomField1 = customField1;
            else CustomField1Specified = false;

            if (customField2 != null) CustomField2 = customField2;
            else CustomField2Specified = false;

            if (customField3 != null) CustomField3 = customField3;
            else CustomField3Specified = false;

            if (customField4 != null) CustomField4 = customField4;
            else CustomField4Specified = false;

            if (customField5 != null) CustomField5 = customField5;
            else CustomField5Specified = false;

            if (confirmUrl != null) ConfirmUrl = confirmUrl;
            else ConfirmUrlSpecified = false;


            // Message has no parameter, so a member built here always omits it from the XML until
            // this flag is set back to true.
            MessageSpecified = false;

            // Without an action type the text stays null, and the ActionType getter then reports
            // Unsubscribe.
            if (actionType.HasValue) ActionType = actionType.Value;
            else StringActionType = null;
        }
        #endregion
        #region Others
        /// <summary>
        /// Sample member with null RecordNo, Id and ActionType, so Id is omitted from its XML. Its
        /// empty strings keep their elements present but empty.
        /// </summary>
        public static CyberImpactMember GetTestObject()
        {
            return new CyberImpactMember(null, //RecordNo
                                         null, //Id
                                         "john.doe@mail.example", //Email
                                         ConstantContact.Gender.Notspecified, //Gender
                                         "John", //FirstName
                                         "Doe", //LastName
                                         new List<int> { 2, 5, 6 }, //Groups
                                         ConstantMailing.Language.EN, //Language
                                         new DateTime(1986, 12, 20), //Birthdate
                                         "h1s 0b1", //PostalCode
                                         string.Empty, //note
                                         string.Empty, //CustomField1
                                         string.Empty, //CustomField2
                                         string.Empty, //CustomField3
                                         string.Empty, //CustomField4
                                         string.Empty, //CustomField5
                                         string.Empty, //ConfirmUrl
                                         null //ActionType
                );
        }

        #region Equals and GetHashCode

        public override int GetHashCode()
        { return base.GetHashCode(); }
        /// <summary>
        /// Structural comparison through UnitTestHelper.AreObjectsEqual. An argument of another
        /// type reaches it as null because of the as cast.
        /// </summary>
        public override bool Equals(object obj)
        { return UnitTestHelper.AreObjectsEqual(obj as CyberImpactMember, this); }

        #endregion
        #endregion
    }

    #endregion
    #region Groups
    /// <summary>
    /// Page of groups from a listing: the group items plus total count, page number, limit, and the
    /// Q and Sort values.
    /// </summary>
    [Serializable]
    [XmlRoot("xml")]
    public class CyberImpactGroups
    {
        #region Properties

        /// <summary>
        /// Serialized as a groups element that wraps one group element per item.
        /// </summary>
        [XmlArray("groups")]
        [XmlArrayItem("group")]
        public List<CyberImpactGroup> Groups { get; set; }
        [XmlElement("total_count")]
        public int TotalCount { get; set; }
        [XmlElement("page")]
        public int Page { get; set; }
        [XmlElement("limit")]
        public int Limit { get; set; }
        [XmlElement("q")]
        public string Q { get; set; }
        [XmlElement("sort")]
        public string Sort { get; set; }

        #endregion
        #region Constructor
        /// <summary>
        /// Starts with an empty list so Groups is not null before items are read in.
        /// </summary>
        private CyberImpactGroups()
        {
            Groups = new List<CyberImpactGroup>();
        }
        /// <summary>
        /// Copies the given list, so later changes to the caller's list do not reach this object;
        /// null becomes an empty list. Counts and strings are stored as given, with no range
        /// checks.
        /// </summary>
        public CyberImpactGroups(List<CyberImpactGroup> groups, int totalCount, int page, int limit, string q, string sort)
        {
            if (groups != null) Groups = new List<CyberImpactGroup>(groups);
            else Groups = new List<CyberImpactGroup>();

            TotalCount = totalCount;
            Page = page;
            Limit = limit;
            Q = q;
            Sort = sort;
        }
        #endregion

        #region Others
        public static CyberImpactGroups GetTestObject()
        {
            return new CyberImpactGroups(new List<CyberImpactGroup>
                {
                    new CyberImpactGroup(10, "Ski", ConstantMailing.Language.FR, false, 1, 1, new DateTime(2014,01,22,15,48,28,290)),
                    new CyberImpactGroup(11, "Happy new year 2015", ConstantMailing.Language.EN, true, 1, 1, new DateTime(2014,01,22,15,48,28,290))
                },
                1,
                1,
                20,
                string.Empty,
                string.Empty);
        }

        #region Equals and GetHashCode

        public override int GetHashCode()
        { return base.GetHashCode(); }
        public override bool Equals(object obj)
        { return UnitTestHelper.AreObjectsEqual(obj as CyberImpactGroups, this); }

        #endregion
        #endregion
    }

    /// <summary>
    /// One group record. As with the member, converting properties sit over XML-facing backing
    /// properties, and each element has a Specified flag.
    /// </summary>
    [Serializable]
    [XmlRoot("group")]
    public class CyberImpactGroup
    {
        #region Properties

        [XmlElement("id")]
        public int Id { get; set; }

        [XmlElement("title")]
        public string Title { get; set; }

        [XmlElement("language")]
        public string _OnlyForXmlLanguage { get; set; }
        [XmlIgnore]
        public ConstantMailing.Language Language
        {
            get { return !string.IsNullOrWhiteSpace(_OnlyForXmlLanguage) ? ConstantMailing.StringToLanguage[_OnlyForXmlLanguage] : ConstantMailing.Language.EN; }
            set { _OnlyForXmlLanguage = ConstantMailing.LanguageToString[value]; }
        }

        /// <summary>
        /// Public flag, held as an int in XML.
        /// </summary>
        [XmlElement("is_public")]
        public int _OnlyForXmlIsPublic { get; set; }
        [XmlIgnore]
        public bool IsPublic
        {
            // Any non-zero value reads as true, so 2 also means public; writing always stores 0 or
            // 1.
            get { return _OnlyForXmlIsPublic != 0; }
            set { _OnlyForXmlIsPublic = value ? 1 : 0; }
        }

        [XmlElement("members_count")]
        public int MembersCount { get; set; }

        [XmlElement("mailings_count")]
        public int MailingsCount { get; set; }

        [XmlElement("created_on")]
        public string _OnlyForXmlCreatedOn { get; set; }
        [XmlIgnore]
        public DateTime CreatedOn
        {
            // Expects yyyy-MM-dd HH:mm:ss.fff, e.g. "2014-01-22 15:48:28.290" for the test date.
            // Blank text reads as DateTime.MinValue, and other shapes throw a FormatException.
            get { return !string.IsNullOrWhiteSpace(_OnlyForXmlCreatedOn) ? DateTime.ParseExact(_OnlyForXmlCreatedOn, "yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) : DateTime.MinValue; }
            set { _OnlyForXmlCreatedOn = value.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture); }
        }

        #region Xml nullable elements

        /// <summary>
        /// Id, IsPublic and the counts are value types that cannot be null. These flags are
        /// therefore the only way to keep them out of the XML.
        /// </summary>
        [XmlIgnore]
        public bool IdSpecified = true;
        [XmlIgnore]
        public bool TitleSpecified = true;
        [XmlIgnore]
        public bool _OnlyForXmlLanguageSpecified = true;
        [XmlIgnore]
        public bool _OnlyForXmlIsPublicSpecified = true;
        [XmlIgnore]
        public bool MembersCountSpecified = true;
        [XmlIgnore]
        public bool MailingsCountSpecified = true;
        [XmlIgnore]
        public bool _OnlyForXmlCreatedOnSpecified = true;

        #endregion

        private CyberImpactGroup() { }
        #endregion
        #region Constructor
        /// <summary>
        /// Every argument is optional. A missing value leaves its property at the default (0, null
        /// or false) and clears its flag, so that default is not written.
        /// </summary>
        public CyberImpactGroup(int? id, string title, ConstantMailing.Language? language, bool? isPublic, int? membersCount, int? mailingsCount, DateTime? createdOn)
        {
            if (id.HasValue) Id = id.Value;
            else IdSpecified = false;

            if (title != null) Title = title;
            else TitleSpecified = false;

            if (language.HasValue) Language = language.Value;
            else _OnlyForXmlLanguageSpecified = false;

            if (isPublic.HasValue) IsPublic = isPublic.Value;
            else _OnlyForXmlIsPublicSpecified = false;

            if (membersCount.HasValue) MembersCount = membersCount.Value;
            else MembersCountSpecified = false;

            if (mailingsCount.HasValue) MailingsCount = mailingsCount.Value;
            else MailingsCountSpecified = false;

            if (createdOn.HasValue) CreatedOn = createdOn.Value;
            else _OnlyForXmlCreatedOnSpecified = false;
        }
        #endregion
        #region Others
        /// <summary>
        /// Sample group that is not public, in French, with a creation time that includes
        /// milliseconds.
        /// </summary>
        public static CyberImpactGroup GetTestObject()
        {
            return new CyberImpactGroup(10, "Ski", ConstantMailing.Language.FR, false, 1, 1, new DateTime(2014, 01, 22, 15, 48, 28, 290));
        }

        #region Equals and GetHashCode

        public override int GetHashCode()
        { return base.GetHashCode(); }
        public override bool Equals(object obj)
        { return UnitTestHelper.AreObjectsEqual(obj as CyberImpactGroup, this); }

        #endregion
        #endregion
    }
    #endregion
}
