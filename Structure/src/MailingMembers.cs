using System.Collections.Generic;
using System.Xml.Serialization;
using LormeRa;

namespace Structure
{
  /// <summary>
  /// This class is use to store a list of MailingMember.
  /// </summary>
  [System.Serializable]
  [XmlRoot("hMailingMember")]
  public class MailingMembers
  {
    /// <summary>
    /// Never serialized; it tells XmlSerializer whether to write the TimeStamp attribute.
    /// </summary>
    [XmlIgnore]
    public bool TimeStampSpecified = true;

    /// <summary>
    /// Needed by XmlSerializer, which requires a parameterless constructor; it guarantees Members
    /// is never null after deserialization.
    /// </summary>
    private MailingMembers()
    {
      Members = new List<MailingMember>();
    }

    /// <summary>
    /// Parameterised constructor.
    /// </summary>
    /// <param name="members">The MailingMember list.</param>
    /// <param name="timeStamp">The time stamp.</param>
    public MailingMembers(List<MailingMember> members, string timeStamp)
    {
      // Copies the list so later changes to the caller's list do not alter this object; null
      // becomes an empty list.
      if (members != null)
        Members = new List<MailingMember>(members);
      else
        Members = new List<MailingMember>();

      TimeStamp = timeStamp;
    }

    [XmlArray("Members")]
    [XmlArrayItem("Member")]
    public List<MailingMember> Members { get; set; }

    [XmlAttribute("TimeStamp")]
    public string TimeStamp { get; set; }

    #region Test Methods

    /// <summary>
    /// To get a test object.
    /// </summary>
    /// <returns></returns>
    public static MailingMembers GetTestObject()
    {
      return new MailingMembers(new List<MailingMember>() { MailingMember.GetNewMemberTestObject(), MailingMember.GetNewOptinMemberTestObject() }, "2012-10-23T13:57:52Z");
    }

    #endregion

    #region Overwrite Functions

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    public override bool Equals(object obj)
    {
      // Equality is delegated to a test helper, while GetHashCode stays reference-based, so equal
      // objects may hash differently in dictionaries or sets.
      return UnitTestHelper.AreObjectsEqual((obj as MailingMembers), this);
    }

    #endregion
  }
}
