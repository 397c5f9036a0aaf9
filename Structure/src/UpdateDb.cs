namespace Structure
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using LormeRa;

    /// <summary>
    /// Element of type UpdateDBType. 
    /// http://www.shopping-experience.com/doc/semotheque/R.O.TECH_-_APPELNET.pdf
    /// </summary>
    /// <remarks>Each table can be updated with polling or by sending OTA_HotelInvCountNotifRQ. This section is optional in the Log if the CRS prefers respond fast to inventory updates without analyzing them.</remarks>
    [Serializable]
    [XmlRoot(ElementName = "UpdateDB")]
    public class UpdateDb
    {
        /// <summary>
        /// The list starts empty so a message read back without a Tables element still holds a
        /// usable list.
        /// </summary>
        private UpdateDb()
        {
            Tables = new List<Table>();
        }

        public UpdateDb(List<Table> tables)
        {
            // The caller's list is copied, so later edits to it do not change this object. A null
            // list becomes an empty one.
            if (tables != null) Tables = new List<Table>(tables); 
            else Tables = new List<Table>();
        }

        [XmlArray("Tables")]
        public List<Table> Tables { get; set; }

        #region Private Helper Methods
        #endregion

        #region Unit Tests
        public static UpdateDb GetTestObject()
        {
            return new UpdateDb(new List<Table>());
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return UnitTestHelper.AreObjectsEqual(obj as UpdateDb, this);
        }
        #endregion
    }
}
