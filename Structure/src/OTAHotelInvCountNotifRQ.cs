/*
 * Models an OTA_HotelInvCountNotifRQ message, with a time stamp and echo token as attributes and
 * arrays of Inventories, AvailStatusMessages, Errors and Warnings. The four public constructors
 * build either a content message (inventories, optionally with availability status messages) or a
 * failure message that carries only errors or only warnings. Each constructor turns a null list
 * into an empty one, copies a non-null one, and clears the Specified flag of every list it leaves
 * empty by design, so XmlSerializer omits those elements. The Contains helpers test list counts,
 * and the static factories build fixed objects for tests.
 */
namespace Structure
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using LormeRa;

    /// <summary>
    /// http://www.opentravel.org/Specifications/Default.aspx?tabid=217
    /// http://www.ota.org/schemas/OTA_2006A/OTA_HotelInvCountNotifRQ.xsd
    /// </summary>
    [Serializable]
    [XmlRoot(ElementName = "OTA_HotelInvCountNotifRQ")]
    public class OTAHotelInvCountNotifRQ
    {
        /// <summary>
        /// Creates all four lists empty. Every Specified flag stays true.
        /// </summary>
        private OTAHotelInvCountNotifRQ()
        {
            Inventories = new List<Inventory>();
            AvailStatusMessages = new List<AvailStatusMessage>();
            Errors = new List<Error>();
            Warnings = new List<Warning>();
        }

        /// <summary>
        /// Builds an inventory-only message. AvailStatusMessages, Errors and Warnings are empty and
        /// suppressed. A null inventories argument gives an empty list that is still written,
        /// because InventoriesSpecified stays true.
        /// </summary>
        public OTAHotelInvCountNotifRQ(string timeStamp, string echoToken, List<Inventory> inventories)
        {
            TimeStamp = timeStamp;
            EchoToken = echoToken;
            if (inventories != null) Inventories = new List<Inventory>(inventories);
            else Inventories = new List<Inventory>();
            AvailStatusMessages = new List<AvailStatusMessage>();
            AvailStatusMessagesSpecified = false;
            Errors = new List<Error>();
            ErrorsSpecified = false;
            Warnings = new List<Warning>();
            WarningsSpecified = false;
        }

        /// <summary>
        /// Unlike the three-argument constructor, this one leaves AvailStatusMessagesSpecified
        /// true. A null availStatusMessages therefore still produces an empty AvailStatusMessages
        /// element.
        /// </summary>
        public OTAHotelInvCountNotifRQ(string timeStamp, string echoToken, List<Inventory> inventories, List<AvailStatusMessage> availStatusMessages)
        {
            TimeStamp = timeStamp;
            EchoToken = echoToken;
            if (inventories != null) Inventories = new List<Inventory>(inventories);
            else Inventories = new List<Inventory>();
            if (availStatusMessages != null) AvailStatusMessages = new List<AvailStatusMessage>(availStatusMessages);
            else AvailStatusMessages = new List<AvailStatusMessage>();
            Errors = new List<Error>();
            ErrorsSpecified = false;
            Warnings = new List<Warning>();
            WarningsSpecified = false;
        }

        /// <summary>
        /// Builds an error message. EchoToken stays null and is suppressed, so only the TimeStamp
        /// attribute and the Errors array are output.
        /// </summary>
        public OTAHotelInvCountNotifRQ(string timeStamp, List<Error> errors)
        {
            TimeStamp = timeStamp;
            EchoTokenSpecified = false;
            Inventories = new List<Inventory>();
            InventoriesSpecified = false;
            AvailStatusMessages = new List<AvailStatusMessage>();
            AvailStatusMessagesSpecified = false;
            if (errors != null) Errors = new List<Error>(errors);
            else Errors = new List<Error>();
            Warnings = new List<Warning>();
            WarningsSpecified = false;
        }

        /// <summary>
        /// Builds the warning counterpart of the error constructor. Only TimeStamp and Warnings are
        /// output.
        /// </summary>
        public OTAHotelInvCountNotifRQ(string timeStamp, List<Warning> warnings)
        {
            TimeStamp = timeStamp;
            EchoTokenSpecified = false;
            Inventories = new List<Inventory>();
            InventoriesSpecified = false;
            AvailStatusMessages = new List<AvailStatusMessage>();
            AvailStatusMessagesSpecified = false;
            Errors = new List<Error>();
            ErrorsSpecified = false;
            if (warnings != null) Warnings = new List<Warning>(warnings);
            else Warnings = new List<Warning>();
        }

        [XmlAttribute("TimeStamp")]
        public string TimeStamp { get; set; }

        [XmlAttribute("EchoToken")]
        public string EchoToken { get; set; }

        [XmlArray("Inventories")]
        public List<Inventory> Inventories { get; set; }

        [XmlArray("AvailStatusMessages")]
        public List<AvailStatusMessage> AvailStatusMessages { get; set; }

        [XmlArray("Errors")]
        public List<Error> Errors { get; set; }

        [XmlArray("Warnings")]
        public List<Warning> Warnings { get; set; }

        #region Private Helper Methods
        /// <summary>
        /// Helper method to determine if this OTA_HotelInvCountNotifRQ contains an Error
        /// </summary>
        /// <returns>bool</returns>
        public bool ContainsError()
        {
            // Tests only the count, so a message built by the warning constructor returns false
            // here.
            return Errors.Count != 0;
        }

        /// <summary>
        /// Helper method to determine if this OTA_HotelInvCountNotifRQ contains an Inventory
        /// </summary>
        /// <returns>bool</returns>
        public bool ContainsInventory()
        {
            // Tests only the count. A message built by either failure constructor returns false.
            return Inventories.Count != 0;
        }

        /// <summary>
        /// Helper method to determine if this OTA_HotelInvCountNotifRQ contains a Warning
        /// </summary>
        /// <returns>bool</returns>
        public bool ContainsWarning()
        {
            // Tests only the count. For example, a one-item warning list gives true.
            return Warnings.Count != 0;
        }
        #endregion

        #region Unit Tests
        /// <summary>
        /// Creates a well-defined OTA_HotelInvCountNotifRQ object. Only to be used for unit testing.
        /// </summary>
        /// <returns></returns>
        public static OTAHotelInvCountNotifRQ GetTestObject()
        {
            // Uses the four-argument constructor with four AvailStatusMessage entries for July
            // dates. Each entry has a Master restriction status and a minimum and a maximum
            // LengthOfStay, and some of those lengths are 0. Errors and Warnings are suppressed.
            return new OTAHotelInvCountNotifRQ("2012-10-23T13:57:52Z", "209683", Inventory.GetTestObjects(),
                new List<AvailStatusMessage>
                {
                    new AvailStatusMessage(
                        new StatusApplicationControl(
                            new DateTime(2013, 7, 1), new DateTime(2013, 7, 31),
                            "BELSATRA", "Loft-Urbain", true),
                        new RestrictionStatus(Constant.RestrictionType.Master, false),
                        new List<LengthOfStay>
                        {
                            new LengthOfStay(1, Constant.RestrictionType.MinimunLengthOfStay),
                            new LengthOfStay(23, Constant.RestrictionType.MaximumLengthOfStay)
                        }),
                    new AvailStatusMessage(
                        new StatusApplicationControl(
                            new DateTime(2013, 7, 21), new DateTime(2013, 7, 31),
                            "BELSATRA", "Loft-Boutique", true),
                        new RestrictionStatus(Constant.RestrictionType.Master, false),
                        new List<LengthOfStay>
                        {
                            new LengthOfStay(1, Constant.RestrictionType.MinimunLengthOfStay),
                            new LengthOfStay(0, Constant.RestrictionType.MaximumLengthOfStay)
                        }),
                    new AvailStatusMessage(
                        new StatusApplicationControl(
                            new DateTime(2013, 7, 1), new DateTime(2013, 7, 31),
                            "BELSATRA", "Loft-Executif", true),
                        new RestrictionStatus(Constant.RestrictionType.Master, false),
                        new List<LengthOfStay>
                        {
                            new LengthOfStay(0, Constant.RestrictionType.MinimunLengthOfStay),
                            new LengthOfStay(0, Constant.RestrictionType.MaximumLengthOfStay)
                        }),
                    new AvailStatusMessage(
                        new StatusApplicationControl(
                            new DateTime(2013, 7, 1), new DateTime(2013, 7, 31),
                            "BAR", "Loft-Urbain", true),
                        new RestrictionStatus(Constant.RestrictionType.Master, false),
                        new List<LengthOfStay>
                        {
                            new LengthOfStay(5, Constant.RestrictionType.MinimunLengthOfStay),
                            new LengthOfStay(10, Constant.RestrictionType.MaximumLengthOfStay), 
                        })
                });
        }

        public static OTAHotelInvCountNotifRQ GetBrisaVelTestObject()
        {
            // Passes null for availStatusMessages. By the four-argument constructor's rules, this
            // yields an empty AvailStatusMessages list that is still serialized.
            return new OTAHotelInvCountNotifRQ("2012-10-23T13:57:52Z", "209683", Inventory.GetBrisaVelTestObject(), null);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            // The as cast makes any non-OTAHotelInvCountNotifRQ argument null before
            // UnitTestHelper.AreObjectsEqual compares it.
            return UnitTestHelper.AreObjectsEqual(obj as OTAHotelInvCountNotifRQ, this);
        }

        #region Ignore Xml Ouput Properties
        /// <summary>
        /// These are XmlSerializer XSpecified flags. Each starts true and is set to false by the
        /// constructors that leave the member unused.
        /// </summary>
        [XmlIgnore]
        public bool AvailStatusMessagesSpecified = true;
        [XmlIgnore]
        public bool EchoTokenSpecified = true;
        [XmlIgnore]
        public bool ErrorsSpecified = true;
        [XmlIgnore]
        public bool InventoriesSpecified = true;
        /// <summary>
        /// No constructor here clears TimeStampSpecified, so it stays true.
        /// </summary>
        [XmlIgnore]
        public bool TimeStampSpecified = true;
        [XmlIgnore]
        public bool WarningsSpecified = true;
        #endregion
        #endregion
    }
}
