using System;
using System.Runtime.Serialization;

namespace priviLia
{
    #region Update Stay Duration Contract

    /// <summary>
    /// Web service data contract for the update stay duration call. 
    /// </summary>
    [DataContract(Name="UpdateStayDurationRequest")]
    public class UpdateStayDurationRequest : RequestCommonProperties
    {

        #region Properties

        /// <summary>
        /// New End Date
        /// </summary>
        [DataMember]
        public DateTime NewEndDate = DateTime.Now;

        /// <summary>
        /// New Start Date
        /// </summary>
        [DataMember]
        public DateTime NewStartDate = DateTime.Now;

        /// <summary>
        /// Customer Reservation Number
        /// </summary>
        [DataMember]
        public string ReservationNumber = "";

        #endregion

    }

    #endregion

}
