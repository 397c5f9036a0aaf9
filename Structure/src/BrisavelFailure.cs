/*
 * Models the failure element of a reply: a type and a message as attributes, plus a nested comment
 * element. Each constructor argument that is null clears its matching Specified flag, so
 * XmlSerializer leaves that part out of the written XML. The deserialization constructor clears
 * only MessageSpecified. The static factories build fixed failures of type 512 for tests.
 */
using System;
using System.Xml.Serialization;
using LormeRa;

namespace Structure
{
    /// <summary>
    /// Brisavel Structure
    /// </summary>
    [Serializable]
    [XmlRoot("failure")]
    public class BrisavelFailure
    {
        #region Conditionals
        /// <summary>
        /// These flags follow the XmlSerializer Specified convention: true writes the member and
        /// false omits it. All start true and are cleared only for missing values.
        /// </summary>
        [XmlIgnore]
        public bool CommentSpecified = true;

        [XmlIgnore]
        public bool MessageSpecified = true;

        [XmlIgnore]
        public bool TypeSpecified = true;
        #endregion Conditionals

        #region Constructors
        /// <summary>
        /// Never use this default constructor. Single use is XmlSerializer.
        /// </summary>
        private BrisavelFailure()
        {
            // Only the message starts unspecified here; Type and Comment keep their true default
            // when the serializer builds the object.
            MessageSpecified = false;
        }

        public BrisavelFailure(string type, string message, BrisavelComment comment)
        {
            if (type != null)
                Type = type;
            else
                TypeSpecified = false;

            if (message != null)
                Message = message;
            else
                MessageSpecified = false;

            if (comment != null)
                Comment = comment;
            else
                CommentSpecified = false;
        }
        #endregion Constructors

        #region Properties
        // "512" : Exception
        [XmlAttribute("type")]
        public string Type { get; set; }

        [XmlAttribute("message")]
        public string Message { get; set; }

        [XmlElement("comment")]
        public BrisavelComment Comment { get; set; }
        #endregion Properties

        #region Test
        public static BrisavelFailure GetBrisavelFailureTypeTestObject()
        {
            // Type only: the null message clears MessageSpecified, so just the type attribute and
            // the comment are written.
            return new BrisavelFailure("512", null, new BrisavelComment(null, string.Empty, "An exception has occured, database problems"));
        }

        public static BrisavelFailure GetBrisavelFailureMessageTestObject()
        {
            return new BrisavelFailure("512", "ArgumentError", new BrisavelComment(null, string.Empty, "Specified ID is not valid."));
        }
        #endregion

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return UnitTestHelper.AreObjectsEqual(obj as BrisavelFailure, this);
        }
    }
}
