using System;
using System.Runtime.Serialization;

namespace priviLia
{
    #region Get Room Type Immediate Availability

    /// <summary>
    /// Web service data contract for the get room type immediate availability call. 
    /// </summary>
    [DataContract(Name = "GetRoomTypesImmediateAvailabilityRequest")]
    public class GetRoomTypesImmediateAvailabilityRequest : RequestCommonProperties
    {

        #region Properties

        /// <summary>
        /// Number of Adults
        /// </summary>
        [DataMember]
        public int NumberOfAdults;

        /// <summary>
        /// Number of Children
        /// </summary>
        [DataMember]
        public int NumberOfChildren;

        /// <summary>
        /// Number of Nights
        /// </summary>
        [DataMember]
        public int NumberOfNights;


        /// <summary>
        /// Language Code
        /// </summary>
        [DataMember]
        public string LanguageCode = "";

        /// <summary>
        /// Start Date
        /// </summary>
        [DataMember]
        public DateTime StartDate = DateTime.Now;

        #endregion

    }

    #endregion

}
