using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace priviLia
{


    #region Get Special Offers Contract

    /// <summary>
    /// Web service data contract for the get special offers call. 
    /// </summary>
    [DataContract(Name = "GetSpecialOffersRequest")]
    public class GetSpecialOffersRequest : RequestCommonProperties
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
        /// Number Of Nights
        /// </summary>
        [DataMember]
        public int NumberOfNights;


        /// <summary>
        /// RoomType Codes
        /// </summary>
        [DataMember]
        public List<string> TargetedRoomTypes;

        /// <summary>
        /// Start Date
        /// </summary>
        [DataMember]
        public DateTime StartDate = DateTime.Now;


        #endregion

        #region Constructor

        /// <summary>
        /// Initializes an instance of the GetSpecialOffersRequest class.
        /// </summary>
        public GetSpecialOffersRequest ()
        {
            // An empty list is sent when no room type is targeted; StartDate defaults to the
            // moment of construction and the night and guest counts default to zero.
            TargetedRoomTypes = new List<string>();
        }

        #endregion

    }

    #endregion

}
