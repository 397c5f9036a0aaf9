/*
 * Maps a room ID and status to Room attributes, keeping the status enum as its numeric text so the
 * Status attribute holds a number rather than the enum's name.
 */
using System;
using System.Globalization;
using System.Xml.Schema;
using System.Xml.Serialization;
using LormeRa;

namespace Structure
{
    [Serializable]
    [XmlRoot("Room")]
    public class RoomcheckingRoom
    {
        [XmlIgnore]
        public bool _OnlyForXmlStatusSpecified = true;

        [XmlIgnore]
        public bool IdSpecified = true;

        private RoomcheckingRoom() { }

        /// <summary>
        /// A null id or status clears the matching flag, so that attribute is omitted.
        /// </summary>
        public RoomcheckingRoom(string id, ConstantRoomchecking.Status? status)
        {
            if (id != null)
                Id = id;
            else
                IdSpecified = false;

            if (status.HasValue)
                Status = status.Value;
            else
                _OnlyForXmlStatusSpecified = false;
        }

        [XmlAttribute("ID")]
        public string Id { get; set; }

        [XmlAttribute("Status")]
        public string _OnlyForXmlStatus { get; set; }

        [XmlIgnore]
        public ConstantRoomchecking.Status Status
        {
            // An absent or blank attribute reads as Unknown. Otherwise the text is parsed as a
            // 16-bit integer with invariant culture and cast to the enum, so "3" gives the member
            // with value 3, and non-numeric text throws. The setter writes the underlying integer,
            // so value 3 becomes "3".
            get { return string.IsNullOrWhiteSpace(_OnlyForXmlStatus) ? ConstantRoomchecking.Status.Unknown : (ConstantRoomchecking.Status)Convert.ToInt16(_OnlyForXmlStatus, CultureInfo.InvariantCulture); }
            set { _OnlyForXmlStatus = Convert.ToInt32(value, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture); }
        }

        public override int GetHashCode()
        {
            unchecked
            {
                return base.GetHashCode();
            }
        }

        public override bool Equals(object obj)
        {
            return UnitTestHelper.AreObjectsEqual(obj as RoomcheckingRoom, this);
        }
    }
}
