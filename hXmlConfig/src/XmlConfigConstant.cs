using System;
using System.Collections.Generic;
using System.Linq;

namespace hXmlConfig
{
    /// <summary>
    /// Elements of the hWebAPIConfig.xml file (048's HWebApiConfig, Hotel and Interface) that the tab
    /// treats apart: the hotels and interfaces that can be duplicated, the values a copy starts with,
    /// the values that must be numbers and those shown read-only.
    /// </summary>
    public static class XmlConfigConstant
    {
        /// <summary>
        /// Each name is the element's name in the file.
        /// </summary>
        public enum XmlElements
        {
            Hotel,
            Interface,
            HotelNo,
            Dsn,
            Active,
            InterfaceNumber,
            Protocol,
            NumberHotels,
            TimePositionStart,
            TimeSeconds
        }

        public static readonly Dictionary<XmlElements, string> XmlElementsToString = Enum.GetValues(typeof(XmlElements)).Cast<XmlElements>().ToDictionary(element => element, element => element.ToString());

        public static readonly Dictionary<string, XmlElements> StringToXmlElements = XmlElementsToString.ToDictionary(pair => pair.Value, pair => pair.Key);

        /// <summary>
        /// A duplicated hotel starts as hotel 0, inactive (Active holds 1 or 0).
        /// </summary>
        public static readonly List<XmlElements> XmlElementsHotelDuplicateRules = new List<XmlElements> { XmlElements.HotelNo, XmlElements.Active };

        public static readonly Dictionary<XmlElements, string> XmlElementsHotelDefaultValuesInDuplicateAction = new Dictionary<XmlElements, string>
        {
            { XmlElements.HotelNo, "0" },
            { XmlElements.Active, "0" }
        };

        /// <summary>
        /// A duplicated interface starts as interface 0, inactive.
        /// </summary>
        public static readonly List<XmlElements> XmlElementsInterfaceDuplicateRules = new List<XmlElements> { XmlElements.InterfaceNumber, XmlElements.Active };

        public static readonly Dictionary<XmlElements, string> XmlElementsInterfaceDefaultValuesInDuplicateAction = new Dictionary<XmlElements, string>
        {
            { XmlElements.InterfaceNumber, "0" },
            { XmlElements.Active, "0" }
        };

        /// <summary>
        /// Values read as integers by the web API (Protocol may be negative, so it is not checked here).
        /// </summary>
        public static readonly List<XmlElements> XmlElementsIntegersToValidate = new List<XmlElements>
        {
            XmlElements.HotelNo, XmlElements.Active, XmlElements.InterfaceNumber, XmlElements.NumberHotels, XmlElements.TimePositionStart, XmlElements.TimeSeconds
        };

        /// <summary>
        /// The only two values allowed: Active is 1 or 0.
        /// </summary>
        public static readonly Dictionary<XmlElements, KeyValuePair<int, int>> XmlElementsIntegersToValidateAllowValues = new Dictionary<XmlElements, KeyValuePair<int, int>>
        {
            { XmlElements.Active, new KeyValuePair<int, int>(0, 1) }
        };

        /// <summary>
        /// The hotel's number and database, by which the tab finds the hotel of the DSN.
        /// </summary>
        public static readonly List<XmlElements> XmlElementsOnlyRead = new List<XmlElements> { XmlElements.HotelNo, XmlElements.Dsn };
    }
}
