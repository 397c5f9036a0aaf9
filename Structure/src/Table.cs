/*
 * Names a table to update, together with an action string and an optional time stamp. Name is
 * serialized as text through Constant.TableNameToString and read back through
 * Constant.StringToTableName. The two-argument constructor drops the TimeStamp element by clearing
 * TimeStampSpecified.
 */
namespace Structure
{
    using System;
    using System.Xml.Serialization;
    using LormeRa;

    /// <summary>
    /// Elements of type TableType contain the aggregate executable code and other parameters necessary to perform the update process.
    /// </summary>
    [Serializable]
    [XmlRoot(ElementName = "Table")]
    public class Table
    {
        private Table()
        {
        }

        /// <summary>
        /// TimeStamp stays null, and TimeStampSpecified false keeps it out of the XML.
        /// </summary>
        public Table(Constant.TableName name, string action)
        {
            Name = name;
            Action = action;
            TimeStampSpecified = false;
        }

        public Table(Constant.TableName name, string action, string timeStamp)
        {
            Name = name;
            Action = action;
            // Sets the flag back to true explicitly, which matches its default.
            TimeStampSpecified = true;
            TimeStamp = timeStamp;
        }

        [XmlElement("Name")]
        public string _OnlyForXmlName { get; set; }

        [XmlIgnore]
        public Constant.TableName Name
        {
            get
            {
                // Blank or null text returns the enum value 0. Any other text is looked up in
                // Constant.StringToTableName.
                if (!string.IsNullOrWhiteSpace(_OnlyForXmlName)) return Constant.StringToTableName[_OnlyForXmlName];
                else return 0;
            }
            set
            {
                // Stores the text mapped from the enum value, which the getter later looks up in
                // reverse.
                _OnlyForXmlName = Constant.TableNameToString[value];
            }
        }

        [XmlElement("Action")]
        public string Action { get; set; }

        [XmlElement("TimeStamp")]
        public string TimeStamp { get; set; }

        #region Helper Methods

        #endregion

        #region Unit Tests
        public static Table GetTestObject()
        {
            // Uses the three-argument constructor, so the TimeStamp element is written.
            return new Table(Constant.TableName.availability, "availability", "2012-05-08T15:04:58Z");
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return UnitTestHelper.AreObjectsEqual(obj as Table, this);
        }
        #endregion

        #region Ignore Xml Ouput Properties
        /// <summary>
        /// This XmlSerializer XSpecified flag for TimeStamp is cleared only by the two-argument
        /// constructor.
        /// </summary>
        [XmlIgnore]
        public bool TimeStampSpecified = true;
        #endregion
    }
}
