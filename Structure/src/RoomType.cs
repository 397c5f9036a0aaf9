using System.Xml.Serialization;
using System;
using System.Collections.Generic;
using LormeRa;
using System.Xml;

namespace Structure
{
    /// <summary>
    /// The &lt;RoomType&gt; element is a complex type used to define the unique identifier for and description of a room type.
    /// </summary>
    [System.Serializable]
    [XmlRoot("RoomType")]
    public class RoomType 
    {
        /// <summary>
        /// Parameterless constructor for the serializer. RoomDescription starts as an empty list.
        /// </summary>
        private RoomType()
        {
            this.RoomDescription = new List<Text>();
        }

        
        /// <param name="numberOfUnits">Invalid for reservations.  You can safely set to &quot;1&quot; or &quot;0&quot;.</param>
        /// <param name="roomTypeCode">Region Room Code corresponding to the room type for each OTA_HotelRoomTypesRS.RoomType.RoomCategory.</param>
        /// <param name="roomDescription">Description as defined by region.  Description of Room Type.</param>
        /// <param name="isRoom">Invalid for reservations.  You can safely set to &quot;y&quot;.</param>
        public RoomType(string numberOfUnits, string roomTypeCode, List<Text> roomDescription, string isRoom)
        {
            // A null argument turns off the matching Specified flag, so that attribute is not
            // written.
            if (numberOfUnits != null) {
                this.NumberOfUnits = numberOfUnits;
            } else {
                this.NumberOfUnitsSpecified = false;
            }
            if (roomTypeCode != null) {
                this.RoomTypeCode = roomTypeCode;
            } else {
                this.RoomTypeCodeSpecified = false;
            }
            // Unlike the other classes, this keeps the caller's list itself without copying it, so
            // later changes to that list show up here.
            if (roomDescription != null) {
                this.RoomDescription = roomDescription;
            } else {
                // A null description becomes an empty list with its flag off, so the
                // RoomDescription wrapper element is left out.
                this.RoomDescription = new List<Text>();
                this.RoomDescriptionSpecified = false;
            }
            if (isRoom != null) {
                this.IsRoom = isRoom;
            } else {
                this.IsRoomSpecified = false;
            }
        }


        


    	/// <summary>
    	/// Gets or sets NumberOfUnits
    	/// </summary>
    	[System.Xml.Serialization.XmlAttribute("NumberOfUnits")]
    	public string NumberOfUnits { get; set; }
    
    	[XmlIgnore]
    	public bool NumberOfUnitsSpecified = true;
    
    	/// <summary>
    	/// Gets or sets RoomTypeCode
    	/// </summary>
    	[System.Xml.Serialization.XmlAttribute("RoomTypeCode")]
    	public string RoomTypeCode { get; set; }
    
    	[XmlIgnore]
    	public bool RoomTypeCodeSpecified = true;
    
    	/// <summary>
    	/// Gets or sets RoomDescription
        /// </summary>
    	[System.Xml.Serialization.XmlArray("RoomDescription")]
    	public List<Text> RoomDescription { get; set; }
    
    	[XmlIgnore]
    	public bool RoomDescriptionSpecified = true;
    
    	/// <summary>
    	/// Gets or sets IsRoom
    	/// Boolean Flag to indicate if this Room Type corresponds to a physical room.
    	/// </summary>
    	[System.Xml.Serialization.XmlAttribute("IsRoom")]
    	public string IsRoom { get; set; }
    
    	[XmlIgnore]
    	public bool IsRoomSpecified = true;
    
    	

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Two RoomType objects are equal when their contents match.
        /// </summary>
        public override bool Equals(object obj)
        {
            return UnitTestHelper.AreObjectsEqual(obj as RoomType, this);
        }

    }
}
