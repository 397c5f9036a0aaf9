/*
 * Defines the XML shape of a time-stamped list of mailing groups and of a single group.
 * MailingGroup has no Specified flags, and its constructor takes every value, so all of its
 * elements are always written. Language and the public flag are stored through string and int
 * backing properties, as in the other group types.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using LormeRa;

namespace Structure
{
    #region MailingGroups
    /// <summary>
    /// The root element is named hMailingGroup. Groups are wrapped in a Groups element with one
    /// Group child each, and TimeStamp is written as an attribute of the root.
    /// </summary>
    [Serializable]
    [XmlRoot("hMailingGroup")]
    public class MailingGroups
    {
        #region Properties

        [XmlArray("Groups")]
        [XmlArrayItem("Group")]
        public List<MailingGroup> Groups { get; set; }

        /// <summary>
        /// Kept as raw text, e.g. "2012-10-23T13:57:52Z" in the test object; no parsing or format
        /// check is applied.
        /// </summary>
        [XmlAttribute("TimeStamp")]
        public string TimeStamp { get; set; }
        #endregion

        #region Constructor

        private MailingGroups()
        {
            Groups = new List<MailingGroup>();
        }

        /// <summary>
        /// Copies the given list, so later changes to the caller's list do not reach this object;
        /// null gives an empty list.
        /// </summary>
        public MailingGroups(List<MailingGroup> groups, string timeStamp)
        {
            if (groups != null)
            {
                Groups = new List<MailingGroup>(groups);
            }
            else Groups = new List<MailingGroup>();
            TimeStamp = timeStamp;
        }

        #endregion
        #region Others
        public static MailingGroups GetTestObject()
        {
            return new MailingGroups(new List<MailingGroup>
                                        {
                                            new MailingGroup(10, "Ski", ConstantMailing.Language.FR, false, 100,1),
                                            new MailingGroup(11, "Happy new year 2015", ConstantMailing.Language.EN, true, 0,0)
                                        },
                                     "2012-10-23T13:57:52Z");
        }

        #region Equals and GetHashCode

        public override int GetHashCode()
        { return base.GetHashCode(); }
        public override bool Equals(object obj)
        { return UnitTestHelper.AreObjectsEqual(obj as MailingGroups, this); }

        #endregion
        #endregion
    }
    #endregion
    #region MailingGroup

    [Serializable]
    [XmlRoot("Group")]
    public class MailingGroup
    {
        #region Properties

        [XmlElement("Id")]
        public int Id { get; set; }

        [XmlElement("Title")]
        public string Title { get; set; }

        [XmlElement("Language")]
        public string _OnlyForXmlLanguage { get; set; }
        [XmlIgnore]
        public ConstantMailing.Language Language
        {
            // Blank text reads as Language.EN; any other text goes through the StringToLanguage
            // map.
            get { return !string.IsNullOrWhiteSpace(_OnlyForXmlLanguage) ? ConstantMailing.StringToLanguage[_OnlyForXmlLanguage] : ConstantMailing.Language.EN; }
            set { _OnlyForXmlLanguage = ConstantMailing.LanguageToString[value]; }
        }

        [XmlElement("IsPublic")]
        public int _OnlyForXmlIsPublic { get; set; }
        [XmlIgnore]
        public bool IsPublic
        {
            // Any non-zero value reads as true; the setter stores 1 or 0.
            get { return _OnlyForXmlIsPublic != 0; }
            set { _OnlyForXmlIsPublic = value ? 1 : 0; }
        }

        [XmlElement("MembersCount")]
        public int MemberCount { get; set; }

        [XmlElement("MailingsCount")]
        public int MailingCount { get; set; }

        #endregion
        #region Constructor
        private MailingGroup()
        {
        }

        /// <summary>
        /// All values are required and go through the converting setters, so Language and IsPublic
        /// fill their backing properties.
        /// </summary>
        public MailingGroup(int id, string title, ConstantMailing.Language language, bool isPublic, int memberCount, int mailingCount)
        {
            Id = id;
            Title = title;
            Language = language;
            IsPublic = isPublic;
            MemberCount = memberCount;
            MailingCount = mailingCount;
        }
        #endregion
        #region Others
        public static MailingGroup GetTestObject()
        {
            return new MailingGroup(10, "Ski", ConstantMailing.Language.FR, false, 0, 0);
        }

        #region Equals and GetHashCode

        public override int GetHashCode()
        { return base.GetHashCode(); }
        public override bool Equals(object obj)
        { return UnitTestHelper.AreObjectsEqual(obj as MailingGroup, this); }

        #endregion

        #endregion
    }
    #endregion
}
