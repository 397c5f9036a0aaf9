/*
 * Holds one mailing member as sent in a Member XML element, with an ActionType saying what to do
 * with it. Gender, language, birthdate, groups and action type live in raw _OnlyForXml string
 * properties and are converted on each access, and groups travel as a comma-separated list of
 * integers. Each public Specified flag follows the XmlSerializer pattern for its matching
 * property, so that element is written only while the flag is true. The three constructors differ
 * in which flags they clear: the delete and opt-in forms keep only identifiers and the action,
 * while the add form writes every non-null argument.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Serialization;
using LormeRa;

namespace Structure
{
  /// <summary>
  /// This class represents a mailing member.
  /// </summary>
  [System.Serializable]
  [XmlRoot("Member")]
  public class MailingMember
  {
    #region Non-Xml Serializable Fields

    /// <summary>
    /// All flags start true, so an instance built by the deserialiser keeps every element it reads,
    /// and the constructors switch off the ones they do not fill. No constructor ever clears the
    /// ActionType flag.
    /// </summary>
    [XmlIgnore]
    public bool _OnlyForXmlActionTypeSpecified = true;
    [XmlIgnore]
    public bool _OnlyForXmlBirthdateSpecified = true;
    [XmlIgnore]
    public bool _OnlyForXmlGenderSpecified = true;
    [XmlIgnore]
    public bool _OnlyForXmlGroupsSpecified = true;
    [XmlIgnore]
    public bool _OnlyForXmlLanguageSpecified = true;
    [XmlIgnore]
    public bool ConfirmUrlSpecified = true;
    [XmlIgnore]
    public bool CustomField1Specified = true;
    [XmlIgnore]
    public bool CustomField2Specified = true;
    [XmlIgnore]
    public bool CustomField3Specified = true;
    [XmlIgnore]
    public bool CustomField4Specified = true;
    [XmlIgnore]
    public bool CustomField5Specified = true;
    [XmlIgnore]
    public bool EmailSpecified = true;
    [XmlIgnore]
    public bool FirstNameSpecified = true;
    [XmlIgnore]
    public bool IdSpecified = true;
    [XmlIgnore]
    public bool LastNameSpecified = true;
    [XmlIgnore]
    public bool MessageSpecified = true;
    [XmlIgnore]
    public bool NoteSpecified = true;
    [XmlIgnore]
    public bool PostalCodeSpecified = true;
    [XmlIgnore]
    public bool RecordNoSpecified = true;

    /// <summary>
    /// Leaves the Groups text null, so Groups reads as an empty list until a value arrives.
    /// </summary>
    private MailingMember()
    {
    }

    /// <summary>
    /// Constructor needed to perform an delete action.
    /// </summary>
    /// <param name="recordNo">The reference of the member on Belsatra's server.</param>
    /// <param name="id">The ID of the mailing member.</param>
    /// <param name="email">The member's email.</param>
    /// <param name="actionType">The type of action to perform.</param>
    public MailingMember(string recordNo, string id, string email, ConstantMailing.ActionType actionType)
    {
      // In the delete form, RecordNo, Id, Email and ActionType keep their flags true and every
      // other element is turned off. Message is never set by any constructor, and its flag is
      // cleared in all three.
      RecordNo = recordNo;
      Id = id;
      Email = email;
      _OnlyForXmlGenderSpecified = false;
      FirstNameSpecified = false;
      LastNameSpecified = false;
      // The setter stores an empty string. The flag cleared next then makes the Groups getter
      // return an empty list and keeps the element out of the XML.
      Groups = new List<int>();
      _OnlyForXmlGroupsSpecified = false;
      _OnlyForXmlLanguageSpecified = false;
      _OnlyForXmlBirthdateSpecified = false;
      PostalCodeSpecified = false;
      NoteSpecified = false;
      CustomField1Specified = false;
      CustomField2Specified = false;
      CustomField3Specified = false;
      CustomField4Specified = false;
      CustomField5Specified = false;
      ConfirmUrlSpecified = false;
      MessageSpecified = false;
      ActionType = actionType;
    }

    /// <summary>
    /// Constructor needed to perform an optin action.
    /// </summary>
    /// <param name="recordNo">The reference of the member on Belsatra's server.</param>
    /// <param name="email">The member's email.</param>
    /// <param name="actionType">The type of action to perform.</param>
    public MailingMember(string recordNo, string email, ConstantMailing.ActionType actionType)
    {
      // The opt-in form matches the delete form except that Id is not stored and its flag is
      // cleared instead.
      RecordNo = recordNo;
      IdSpecified = false;
      Email = email;
      _OnlyForXmlGenderSpecified = false;
      FirstNameSpecified = false;
      LastNameSpecified = false;
      Groups = new List<int>();
      _OnlyForXmlGroupsSpecified = false;
      _OnlyForXmlLanguageSpecified = false;
      _OnlyForXmlBirthdateSpecified = false;
      PostalCodeSpecified = false;
      NoteSpecified = false;
      CustomField1Specified = false;
      CustomField2Specified = false;
      CustomField3Specified = false;
      CustomField4Specified = false;
      CustomField5Specified = false;
      ConfirmUrlSpecified = false;
      MessageSpecified = false;
      ActionType = actionType;
    }

    /// <summary>
    /// Constructor needed to perform an add action.
    /// </summary>
    /// <param name="recordNo">The reference of the member on Belsatra's server.</param>
    /// <param name="id">The ID of the mailing member.</param>
    /// <param name="email">The member's email.</param>
    /// <param name="gender">The gender of the mailing member.</param>
    /// <param name="firstName">The first name</param>
    /// <param name="lastName">The last name</param>
    /// <param name="groups">The list of groups to which the mailing member will be added to</param>
    /// <param name="language">The language</param>
    /// <param name="birthdate">The birthdate</param>
    /// <param name="postalCode">The postal code</param>
    /// <param name="note">The note</param>
    /// <param name="customField1">Custom Field 1</param>
    /// <param name="customField2">Custom Field 2</param>
    /// <param name="customField3">Custom Field 3</param>
    /// <param name="customField4">Custom Field 4</param>
    /// <param name="customField5">Custom Field 5</param>
    /// <param name="confirmUrl">The(web) URL to which the client will be redirected at</param>
    /// <param name="actionType">The type of action to perform.</param>
    public MailingMember(string recordNo, string id, string email, ConstantContact.Gender? gender, string firstName, string lastName, List<int> groups, ConstantMailing.Language? language, DateTime? birthdate, string postalCode, string note, string customField1, string customField2, string customField3, string customField4, string customField5, string confirmUrl, ConstantMailing.ActionType actionType)
    {
      // In the add form, each null reference or nullable without a value clears its flag. A
      // non-null value, even an empty string, keeps the element, so String.Empty custom fields are
      // written as empty elements.
      if(recordNo != null) RecordNo = recordNo;
      else RecordNoSpecified = false;
      if(id != null) Id = id;
      else IdSpecified = false;
      if(email != null) Email = email;
      else EmailSpecified = false;
      if(gender.HasValue) Gender = gender.Value;
      else _OnlyForXmlGenderSpecified = false;
      if(firstName != null) FirstName = firstName;
      else FirstNameSpecified = false;
      if(lastName != null) LastName = lastName;
      else LastNameSpecified = false;

      // A null list gives an empty list and no Groups element. An empty list keeps the flag, so an
      // empty Groups element is written. For example, {2, 5, 6} is stored as the text "2,5,6".
      if(groups != null)
      {
        Groups = new List<int>(groups);
      }
      else
      {
        Groups = new List<int>();
        _OnlyForXmlGroupsSpecified = false;
      }

      if(language.HasValue) Language = language.Value;
      else _OnlyForXmlLanguageSpecified = false;
      if(birthdate.HasValue) Birthdate = birthdate.Value;
      else _OnlyForXmlBirthdateSpecified = false;
      if(postalCode != null) PostalCode = postalCode;
      else PostalCodeSpecified = false;
      if(note != null) Note = note;
      else NoteSpecified = false;
      if(customField1 != null) CustomField1 = customField1;
      else CustomField1Specified = false;
      if(customField2 != null) CustomField2 = customField2;
      else CustomField2Specified = false;
      if(customField3 != null) CustomField3 = customField3;
      else CustomField3Specified = false;
      if(customField4 != null) CustomField4 = customField4;
      else CustomField4Specified = false;
      if(customField5 != null) CustomField5 = customField5;
      else CustomField5Specified = false;
      if(confirmUrl != null) ConfirmUrl = confirmUrl;
      else ConfirmUrlSpecified = false;
      // Message has no constructor argument and is always left out here.
      MessageSpecified = false;
      ActionType = actionType;
    }

    #endregion

    #region Xml Serializable Fields

    [XmlElement("RecordNo")]
    public string RecordNo { get; set; }

    [XmlElement("Id")]
    public string Id { get; set; }

    [XmlElement("Email")]
    public string Email { get; set; }

    [XmlElement("Gender")]
    public string _OnlyForXmlGender { get; set; }

    [XmlIgnore]
    public ConstantContact.Gender Gender
    {
      get
      {
        // Blank text reads as Male, and anything else is looked up in
        // ConstantContact.StringToGender.
        return string.IsNullOrWhiteSpace(_OnlyForXmlGender) ? ConstantContact.Gender.Male : ConstantContact.StringToGender[_OnlyForXmlGender];
      }
      set
      {
        _OnlyForXmlGender = ConstantContact.GenderToString[value];
      }
    }

    [XmlElement("FirstName")]
    public string FirstName { get; set; }

    [XmlElement("LastName")]
    public string LastName { get; set; }

    [XmlElement("Groups")]
    public string _OnlyForXmlGroups { get; set; }

    [XmlIgnore]
    public List<int> Groups
    {
      get
      {
        // A fresh list is parsed on every get, so calling Groups.Add changes nothing and a whole
        // list must be assigned instead. The flag is checked first, so while it is false the
        // getter returns an empty list even if text is present.
        return _OnlyForXmlGroupsSpecified && !string.IsNullOrWhiteSpace(_OnlyForXmlGroups) ? MailingMember.BuildGroupList(_OnlyForXmlGroups) : new List<int>();
      }
      set
      {
        // Joins with commas and no spaces. Assigning null throws because ToArray is called on it.
        _OnlyForXmlGroups = string.Join(",", value.ToArray());
      }
    }

    [XmlElement("Language")]
    public string _OnlyForXmlLanguage { get; set; }

    [XmlIgnore]
    public ConstantMailing.Language Language
    {
      get
      {
        // Blank text reads as English, and other text goes through
        // ConstantMailing.StringToLanguage.
        return string.IsNullOrWhiteSpace(_OnlyForXmlLanguage) ? ConstantMailing.Language.English : ConstantMailing.StringToLanguage[_OnlyForXmlLanguage];
      }
      set
      {
        _OnlyForXmlLanguage = ConstantMailing.LanguageToString[value];
      }
    }

    [XmlElement("Birthdate")]
    public string _OnlyForXmlBirthdate { get; set; }

    [XmlIgnore]
    public DateTime Birthdate
    {
      get
      {
        // Date only, as yyyy-MM-dd. The time of day is dropped on set, and blank text reads as
        // DateTime.MinValue.
        return string.IsNullOrWhiteSpace(_OnlyForXmlBirthdate) ? DateTime.MinValue : DateTime.ParseExact(_OnlyForXmlBirthdate, "yyyy-MM-dd", CultureInfo.InvariantCulture);
      }
      set
      {
        _OnlyForXmlBirthdate = value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
      }
    }

    [XmlElement("PostalCode")]
    public string PostalCode { get; set; }

    [XmlElement("Note")]
    public string Note { get; set; }

    [XmlElement("CustomField1")]
    public string CustomField1 { get; set; }

    [XmlElement("CustomField2")]
    public string CustomField2 { get; set; }

    [XmlElement("CustomField3")]
    public string CustomField3 { get; set; }

    [XmlElement("CustomField4")]
    public string CustomField4 { get; set; }

    [XmlElement("CustomField5")]
    public string CustomField5 { get; set; }

    [XmlElement("ConfirmUrl")]
    public string ConfirmUrl { get; set; }

    [XmlElement("Message")]
    public string Message { get; set; }

    [XmlElement("ActionType")]
    public string _OnlyForXmlActionType { get; set; }

    [XmlIgnore]
    public ConstantMailing.ActionType ActionType
    {
      get
      {
        // The action travels as the enum's integer value written as text. Blank text reads as 0
        // cast to ActionType, and non-numeric text makes Convert.ToInt32 throw a FormatException.
        return (ConstantMailing.ActionType)(string.IsNullOrWhiteSpace(_OnlyForXmlActionType) ? 0 : Convert.ToInt32(_OnlyForXmlActionType, CultureInfo.InvariantCulture));
      }
      set
      {
        _OnlyForXmlActionType = Convert.ToString((int) value, CultureInfo.InvariantCulture);
      }
    }

    #endregion

    #region Static Methods

    /// <summary>
    /// Builds a group list.
    /// </summary>
    /// <param name="groupList">The string representation of the group list</param>
    /// <returns>The group list.</returns>
    public static List<int> BuildGroupList(string groupList)
    {
      // Always returns a new list, which is empty for null, empty or whitespace input.
      List<int> result = new List<int>();

      if(!String.IsNullOrWhiteSpace(groupList))
      {
        // Pieces are not trimmed, but Convert.ToInt32 accepts surrounding spaces, so "2, 5" gives
        // [2, 5]. An empty piece, as in "2,,5", throws a FormatException.
        foreach(String group in groupList.Split(','))
          result.Add(Convert.ToInt32(group, CultureInfo.InvariantCulture));
      }

      return result;
    }

    #endregion

    #region Test Methods

    /// <summary>
    /// To get a test object.
    /// </summary>
    /// <returns></returns>
    public static MailingMember GetNewMemberTestObject()
    {
      // In this add-style sample, the null id, note and confirm URL clear their flags, so those
      // elements are omitted, while the empty custom fields are still written.
      return new MailingMember("73305", null, "john.doe@mail.example", ConstantContact.Gender.Male, "John", "Doe", new List<int>(new int[] { 2, 5, 6 }), ConstantMailing.Language.English, new DateTime(1967, 11, 14), "35425", null, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, null, ConstantMailing.ActionType.NewOrUpdate);
    }

    /// <summary>
    /// To get a test object.
    /// </summary>
    /// <returns></returns>
    public static MailingMember GetNewOptinMemberTestObject()
    {
      // Same shape as the new-member sample, but the confirm URL is set, so ConfirmUrl is written.
      return new MailingMember("73306", null, "lady.tester@mail.example", ConstantContact.Gender.Female, "Lady", "Tester", new List<int>(new int[] { 1 }), ConstantMailing.Language.Arabic, new DateTime(1986, 12, 20), "h1s 0b1", null, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, @"http://www.confirm.example", ConstantMailing.ActionType.Optin);
    }

    /// <summary>
    /// To get a test object.
    /// </summary>
    /// <returns></returns>
    public static MailingMember GetModifyMemberTestObject()
    {
      // Same field set as the new-member sample, with other names, only group 20 and the Modify
      // action.
      return new MailingMember("73307", null, "john.doe@mail.example", ConstantContact.Gender.Male, "John2", "Doe2", new List<int>(new int[] { 20 }), ConstantMailing.Language.English, new DateTime(1967, 11, 14), "35425", null, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, null, ConstantMailing.ActionType.Modify);
    }

    /// <summary>
    /// To get a test object.
    /// </summary>
    /// <returns></returns>
    public static MailingMember GetDeleteMemberTestObject()
    {
      // Same values as the new-member sample apart from the record number and the Delete action.
      // It uses the add constructor, so all its non-null fields are still written.
      return new MailingMember("73308", null, "john.doe@mail.example", ConstantContact.Gender.Male, "John", "Doe", new List<int>(new int[] { 2, 5, 6 }), ConstantMailing.Language.English, new DateTime(1967, 11, 14), "35425", null, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, null, ConstantMailing.ActionType.Delete);
    }

    #endregion

    #region Miscellaneous

    /// <summary>
    /// Validate the object.
    /// </summary>
    public void Validate()
    {
      // Only Email is checked: a null, empty or whitespace Email throws a plain Exception, and no
      // other field is validated.
      if(String.IsNullOrWhiteSpace(Email))
        throw new Exception("DataRequest doesn't contain a username.");
    }

    #endregion

    #region Overwrite Functions

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    public override bool Equals(object obj)
    {
      // An obj of any other type reaches UnitTestHelper.AreObjectsEqual as null.
      return UnitTestHelper.AreObjectsEqual((obj as MailingMember), this);
    }

    #endregion
  }
}
