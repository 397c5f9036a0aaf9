/*
 * Holds credentials and an identifier as the three XML attributes User, Pwd and Id of a
 * ComponentInfo root element. The public constructor sets all three at once. The remaining members
 * support tests, and Equals delegates to UnitTestHelper.AreObjectsEqual.
 */
namespace Structure
{
    using System;
    using System.Xml.Serialization;
    using LormeRa;

    /// <summary>
    /// Element of type ComponentInfoType required for Talmevan
    /// </summary>
    [Serializable]
    [XmlRoot(ElementName = "ComponentInfo")]
    public class ComponentInfo
    {
        /// <summary>
        /// With no arguments, User, Password and Id all stay null until something assigns them.
        /// </summary>
        private ComponentInfo()
        {
        }

        public ComponentInfo(string user, string password, string id)
        {
            User = user;
            Password = password;
            Id = id;
        }

        [XmlAttribute("User")]
        public string User { get; set; }

        /// <summary>
        /// Password is read and written under the attribute name Pwd, so XML using a Password
        /// attribute would not fill this property.
        /// </summary>
        [XmlAttribute("Pwd")]
        public string Password { get; set; }

        [XmlAttribute("Id")]
        public string Id { get; set; }

        #region Helper Methods
        #endregion

        #region Unit Tests
        public static ComponentInfo GetTestObject()
        {
            return new ComponentInfo("belsatra", "PASSWORD_PLACEHOLDER", "TEST-PMS-Ca-Sample-Hotel");
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            // The as cast turns any argument that is not a ComponentInfo into null before
            // UnitTestHelper.AreObjectsEqual compares it with this instance.
            return UnitTestHelper.AreObjectsEqual(obj as ComponentInfo, this);
        }
        #endregion
    }
}
