/*
 * Models a housekeeping request for XmlSerializer. The optional attributes and POS are governed by
 * Specified flags, and rooms are written as Room children of a Rooms element. The enum Version is
 * exposed through a string property, so the XML holds its text form. The constructor decides which
 * flags stay on from which arguments are null.
 */
using System;
using System.Collections.Generic;
using System.Xml.Schema;
using System.Xml.Serialization;
using LormeRa;

namespace Structure
{
    [Serializable]
    [XmlRoot("HousekeepingRQ")]
    public class RoomcheckingHousekeepingRQ
    {
        [XmlIgnore]
        public bool _OnlyForXmlVersionSpecified = true;

        [XmlIgnore]
        public bool EchoTokenSpecified = true;

        [XmlIgnore]
        public bool PosSpecified = true;

        [XmlIgnore]
        public bool RoomsSpecified = true;

        [XmlIgnore]
        public bool TimeStampSpecified = true;

        private RoomcheckingHousekeepingRQ()
        {
            Rooms = new List<RoomcheckingRoom>();
        }

        /// <summary>
        /// Each null argument clears the matching flag, so that part is omitted; a null version
        /// also leaves the string backing field null. Rooms is copied, or set to an empty list when
        /// null, so it is never null after construction.
        /// </summary>
        public RoomcheckingHousekeepingRQ(string echoToken, string timeStamp, ConstantRoomchecking.Version? version, Pos pos, List<RoomcheckingRoom> rooms)
        {
            if (timeStamp != null)
                TimeStamp = timeStamp;
            else
                TimeStampSpecified = false;

            if (echoToken != null)
                EchoToken = echoToken;
            else
                EchoTokenSpecified = false;

            if (version != null)
                Version = (ConstantRoomchecking.Version)version;
            else
                _OnlyForXmlVersionSpecified = false;

            if (pos != null)
                Pos = pos;
            else
                PosSpecified = false;

            if (rooms != null)
                Rooms = new List<RoomcheckingRoom>(rooms);
            else
                Rooms = new List<RoomcheckingRoom>();
        }

        [XmlAttribute("EchoToken")]
        public string EchoToken { get; set; }

        [XmlAttribute("TimeStamp")]
        public string TimeStamp { get; set; }

        /// <summary>
        /// Holds the text that is actually written as the Version attribute; whether it is written
        /// depends on _OnlyForXmlVersionSpecified.
        /// </summary>
        [XmlAttribute("Version")]
        public string _OnlyForXmlVersion { get; set; }
        [XmlIgnore]
        public ConstantRoomchecking.Version Version
        {
            // Reading converts the stored text back through StringToVersion; a null, empty or
            // whitespace-only string yields the enum's default value. Writing stores the text from
            // VersionToString but leaves _OnlyForXmlVersionSpecified alone. So setting Version
            // after constructing with a null version still leaves the attribute unwritten until
            // the flag is set.
            get { return !string.IsNullOrWhiteSpace(_OnlyForXmlVersion) ? ConstantRoomchecking.StringToVersion[_OnlyForXmlVersion] : default(ConstantRoomchecking.Version); }
            set { _OnlyForXmlVersion = ConstantRoomchecking.VersionToString[value]; }
        }

        [XmlElement("POS")]
        public Pos Pos { get; set; }

        [XmlArray("Rooms")]
        [XmlArrayItem("Room")]
        public List<RoomcheckingRoom> Rooms { get; set; }

        /// <summary>
        /// Sample request with a version, a POS with a requestor, and two rooms in the Cleaning and
        /// Clean states.
        /// </summary>
        public static RoomcheckingHousekeepingRQ GetTestObject() { return new RoomcheckingHousekeepingRQ("35425abc", "2015-04-15T07:55:17", ConstantRoomchecking.Version.V1985, new Pos(new Source(new RequestorId("Roomchecking"))), new List<RoomcheckingRoom> { new RoomcheckingRoom("120", ConstantRoomchecking.Status.Cleaning), new RoomcheckingRoom("ABC", ConstantRoomchecking.Status.Clean) }); }

        public override int GetHashCode()
        {
            unchecked
            {
                return base.GetHashCode();
            }
        }

        public override bool Equals(object obj)
        {
            return UnitTestHelper.AreObjectsEqual(obj as RoomcheckingHousekeepingRQ, this);
        }
    }
}
