/*
 * Maps a member record, as read from or written to XML, onto typed values. Gender, language, dates
 * and consent are held as raw XML text or an integer in the _OnlyForXml properties, and the typed
 * properties marked XmlIgnore convert them on each get and set. Each public bool field ending in
 * Specified follows the XmlSerializer naming pattern for its matching property, so that element is
 * written only while the flag is true. All flags start true, and the parameterised constructor
 * clears the flag of each null argument so callers can leave out any element. Groups has no flag
 * and is always written.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Serialization;
using LormeRa;

namespace Structure
{
  /// <summary>
  /// This class represents a CyberImpact's GetMember XML response
  /// </summary>
  [System.Serializable]
  [XmlRoot("xml")]
  public class CyberImpactGetMember
  {
    #region Non-xml Fields

    /// <summary>
    /// The default of true means an object built by the serializer writes every element it read.
    /// Only the parameterised constructor clears these flags.
    /// </summary>
    [XmlIgnore]
    public bool _OnlyForXmlBirthdateSpecified = true;
    [XmlIgnore]
    public bool _OnlyForXmlGenderSpecified = true;
    [XmlIgnore]
    public bool _OnlyForXmlHasConsentSpecified = true;
    [XmlIgnore]
    public bool _OnlyForXmlJoinedOnSpecified = true;
    [XmlIgnore]
    public bool _OnlyForXmlLanguageSpecified = true;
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
    public bool GuidSpecified = true;
    [XmlIgnore]
    public bool IdSpecified = true;
    [XmlIgnore]
    public bool LastNameSpecified = true;
    [XmlIgnore]
    public bool PostalCodeSpecified = true;

    #endregion

    #region Constructors

    /// <summary>
    /// Keeps Groups non-null from the start, even when the XML carries no groups element, and
    /// leaves every flag true.
    /// </summary>
    private CyberImpactGetMember()
    {
      Groups = new List<CyberImpactGroup>();
    }

    /// <summary>
    /// Parameterised constructor.
    /// </summary>
    /// <param name="id">The ID.</param>
    /// <param name="firstName">The first name.</param>
    /// <param name="lastName">The last name.</param>
    /// <param name="email">The email.</param>
    /// <param name="gender">Gender.</param>
    /// <param name="language">Language.</param>
    /// <param name="guid">The guid.</param>
    /// <param name="joinedOn">Joined on.</param>
    /// <param name="hasConsent">Has consent</param>
    /// <param name="postalCode">Postal code.</param>
    /// <param name="birthdate">Birthdate.</param>
    /// <param name="customField1">Custom field 1.</param>
    /// <param name="customField2">Custom field 2.</param>
    /// <param name="customField3">Custom field 3.</param>
    /// <param name="customField4">Custom field 4.</param>
    /// <param name="customField5">Custom field 5.</param>
    /// <param name="groups">Mailing groups.</param>
    public CyberImpactGetMember(string id, string firstName, string lastName, string email, ConstantContact.Gender? gender, ConstantMailing.Language? language, string guid, DateTime? joinedOn, bool? hasConsent, string postalCode, DateTime? birthdate, string customField1, string customField2, string customField3, string customField4, string customField5, List<CyberImpactGroup> groups)
    {
      // Each pair either stores the argument or, for null, clears the matching flag so that
      // element is left out. For example, a null email leaves Email null and EmailSpecified false.
      // For nullable value-type arguments, the typed setter also fills the raw XML property.
      if (id != null) Id = id;
      else IdSpecified = false;
      if (firstName != null) FirstName = firstName;
      else FirstNameSpecified = false;
      if (lastName != null) LastName = lastName;
      else LastNameSpecified = false;
      if (email != null) Email = email;
      else EmailSpecified = false;
      if (gender != null) Gender = gender.Value;
      else _OnlyForXmlGenderSpecified = false;
      if (language != null) Language = language.Value;
      else _OnlyForXmlLanguageSpecified = false;
      if (guid != null) Guid = guid;
      else GuidSpecified = false;
      if(joinedOn != null) JoinedOn = joinedOn.Value;
      else _OnlyForXmlJoinedOnSpecified = false;
      if(hasConsent != null) HasConsent = hasConsent.Value;
      else _OnlyForXmlHasConsentSpecified = false;
      if(postalCode != null) PostalCode = postalCode;
      else PostalCodeSpecified = false;
      if(birthdate != null) Birthdate = birthdate.Value;
      else _OnlyForXmlBirthdateSpecified = false;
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
      // Copies the caller's list, so later adds or removes on it do not change this object. The
      // CyberImpactGroup items themselves are shared.
      if(groups != null) Groups = new List<CyberImpactGroup>(groups);
      else Groups = new List<CyberImpactGroup>();
    }

    #endregion

    #region Xml Serializable Fields

    [XmlElement("id")]
    public string Id { get; set; }

    [XmlElement("firstname")]
    public string FirstName { get; set; }

    [XmlElement("lastname")]
    public string LastName { get; set; }

    [XmlElement("email")]
    public string Email { get; set; }

    [XmlElement("gender")]
    public string _OnlyForXmlGender { get; set; }

    [XmlIgnore]
    public ConstantContact.Gender Gender
    {
      // Blank or whitespace text reads as Male, so a missing gender element and an explicit male
      // one look the same through this property. Any other text is looked up in
      // ConstantContact.StringToGender.
      get { return string.IsNullOrWhiteSpace(_OnlyForXmlGender) ? ConstantContact.Gender.Male : ConstantContact.StringToGender[_OnlyForXmlGender]; }
      set { _OnlyForXmlGender = ConstantContact.GenderToString[value]; }
    }

    [XmlElement("language")]
    public string _OnlyForXmlLanguage { get; set; }

    [XmlIgnore]
    public ConstantMailing.Language Language
    {
      // Uses the same scheme as Gender: blank text reads as English, and other text goes through
      // ConstantMailing.StringToLanguage.
      get { return string.IsNullOrWhiteSpace(_OnlyForXmlLanguage) ? ConstantMailing.Language.English : ConstantMailing.StringToLanguage[_OnlyForXmlLanguage]; }
      set { _OnlyForXmlLanguage = ConstantMailing.LanguageToString[value]; }
    }

    [XmlElement("guid")]
    public string Guid { get; set; }

    [XmlElement("joined_on")]
    public string _OnlyForXmlJoinedOn { get; set; }

    [XmlIgnore]
    public DateTime JoinedOn
    {
      // The text must match the pattern exactly, with milliseconds, e.g. "2014-02-17
      // 10:16:06.617"; blank text reads as DateTime.MinValue. The setter keeps only whole
      // milliseconds, so finer ticks are lost on a round trip.
      get { return string.IsNullOrWhiteSpace(_OnlyForXmlJoinedOn) ? DateTime.MinValue : DateTime.ParseExact(_OnlyForXmlJoinedOn, "yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture); }
      set { _OnlyForXmlJoinedOn = value.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture); }
    }

    [XmlElement("has_consent")]
    public int _OnlyForXmlHasConsent { get; set; }

    [XmlIgnore]
    public bool HasConsent
    {
      get
      {
        // Any non-zero integer reads as true. The setter writes only 1 or 0, and a missing element
        // leaves 0, which reads as false.
        return _OnlyForXmlHasConsent != 0;
      }
      set
      {
        _OnlyForXmlHasConsent = value ? 1 : 0;
      }
    }

    [XmlElement("postal_code")]
    public string PostalCode { get; set; }

    [XmlElement("birthdate")]
    public string _OnlyForXmlBirthdate { get; set; }

    [XmlIgnore]
    public DateTime Birthdate
    {
      // Date only, e.g. "1986-12-20". The setter drops the time of day, and blank text reads as
      // DateTime.MinValue.
      get { return string.IsNullOrWhiteSpace(_OnlyForXmlBirthdate) ? DateTime.MinValue : DateTime.ParseExact(_OnlyForXmlBirthdate, "yyyy-MM-dd", CultureInfo.InvariantCulture); }
      set { _OnlyForXmlBirthdate = value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture); }
    }

    [XmlElement("custom_field_1")]
    public string CustomField1 { get; set; }

    [XmlElement("custom_field_2")]
    public string CustomField2 { get; set; }

    [XmlElement("custom_field_3")]
    public string CustomField3 { get; set; }

    [XmlElement("custom_field_4")]
    public string CustomField4 { get; set; }

    [XmlElement("custom_field_5")]
    public string CustomField5 { get; set; }

    /// <summary>
    /// Written as a groups element holding one group element per item. With no Specified flag, an
    /// empty list still writes an empty groups element.
    /// </summary>
    [XmlArray("groups")]
    [XmlArrayItem("group")]
    public List<CyberImpactGroup> Groups { get; set; }

    #endregion

    #region Test methods

    /// <summary>
    /// To get a test object.
    /// </summary>
    /// <returns></returns>
    public static CyberImpactGetMember GetTestObject()
    {
      // In this fixed sample the custom fields are empty strings rather than null, so their flags
      // stay true and they are written as empty elements. hasConsent false is written as 0.
      return new CyberImpactGetMember("296", "John", "Doe", "john.doe@mail.example", ConstantContact.Gender.Male, ConstantMailing.Language.English, "738efccb-9c20-4abe-bce8-24c5d83ad569", new DateTime(2014, 02, 17, 10, 16, 06, 617), false, "h1s 0b1", new DateTime(1986, 12, 20), String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, new List<CyberImpactGroup>()
        {
          new CyberImpactGroup(20, "belsatra_fr", ConstantMailing.Language.Arabic, true, null, null, new DateTime(2014,01,22,15,48,28,290)),
          new CyberImpactGroup(22, "test=", ConstantMailing.Language.Arabic, true, null, null, new DateTime(2014,02,13,13,11,21,143))
        });
    }

    #endregion

    #region Overwrite Functions
    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    public override bool Equals(object obj)
    {
      // An obj of any other type reaches the helper as null. The comparison itself is done by
      // UnitTestHelper.AreObjectsEqual.
      return UnitTestHelper.AreObjectsEqual(obj as CyberImpactGetMember, this);
    }
    #endregion
  }
}
