/*
 * Models a named comment element whose text XmlSerializer writes as a CDATA section. The
 * constructor records the name and whether a stack was given. Content wraps the stored text in
 * stack tags when that flag is set, and CDataContent moves Content to and from the element's text.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using LormeRa;

namespace Structure
{
    [Serializable()]
    [XmlRoot("comment")]
    public class BrisavelComment
    {
        [XmlIgnore()]
        public bool _OnlyForXmlStackSpecified = false;

        [XmlIgnore()]
        private string content;

        /// <summary>
        /// Follows the XmlSerializer Specified pattern: when false, the name attribute is left out.
        /// </summary>
        [XmlIgnore()]
        public bool NameSpecified = true;

        /// <summary>
        /// Private constructor, only serialization usage available
        /// </summary>
        private BrisavelComment()
        {
            this._OnlyForXmlStack = String.Empty;
        }

        /// <summary>
        /// Constructor use to create an object
        /// </summary>
        public BrisavelComment(string name, string stack, string content)
        {
            if( name != null ) this.Name = name; else this.NameSpecified = false;
            // Only whether stack is null is used; the flag makes Content wrap the text in stack
            // tags.
            if( stack != null ) this._OnlyForXmlStackSpecified = true; else this._OnlyForXmlStackSpecified = false;
            this._OnlyForXmlStack = String.Empty;
            this.content = content;
        }

        [XmlAttribute("name")]
        public string Name { get; set; }

        [XmlIgnore()]
        public string _OnlyForXmlStack { get; set; }

        [XmlIgnore()]
        public string Content
        {
            get
            {
                return (this._OnlyForXmlStackSpecified ? "<stack>" + this.content + "</stack>" : this.content);
            }
            set
            {
                this.content = value;
            }
        }

        [XmlText()]
        public XmlNode[] CDataContent
        {
            // Example: content "abc" with the flag set is written as CDATA "<stack>abc</stack>".
            // Reading it back stores that whole string, and because the flag starts false, Content
            // returns that same string.
            get { return new XmlNode[] { new XmlDocument().CreateCDataSection(this.Content) }; }
            set { this.content = value[0].Value; }
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return UnitTestHelper.AreObjectsEqual(obj as BrisavelComment, this);
        }
    }
}
