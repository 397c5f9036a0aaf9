/*
 * Pairs a Name, written as an XML attribute, with a Text object written as a child element. The
 * public constructor keeps non-null arguments and clears the matching ...Specified flag for null
 * ones; both flags otherwise stay true.
 */
using LormeRa;
using System;
using System.Xml.Serialization;

namespace Structure
{
    [Serializable]
    [XmlRoot(ElementName = "Comment")]
    public class Comment
    {
        #region Attribute
        [XmlIgnore]
        public bool NameSpecified = true;

        [XmlIgnore]
        public bool TextSpecified = true;

        #endregion

        #region Constructor
        private Comment()
        {
        }

        public Comment(string name, Text text)
        {
            if (name != null)
            { Name = name; }
            else
            {
                NameSpecified = false;
            }
            if (text != null)
            { Text = text; }
            else
            {
                TextSpecified = false;
            }
        }
        #endregion
        #region Element
        [XmlAttribute("Name")]
        public string Name { get; set; }
        
        /// <summary>
        /// Text is nested as its own element, so its inner XML shape is decided by the Text type's
        /// own mapping, not here.
        /// </summary>
        [XmlElement("Text")]
        public Text Text { get; set; }
        #endregion
        #region Method
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return UnitTestHelper.AreObjectsEqual(obj as Comment, this);
        }
        #endregion
    }
}
