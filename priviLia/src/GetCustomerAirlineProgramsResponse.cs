using System.Collections.Generic;
using System.Runtime.Serialization;

namespace priviLia
{
    #region Customer Airline Programs

    /// <summary>
    /// Web service data contract for the customer airline programs call. 
    /// </summary>
    [DataContract(Name = "GetCustomerAirlineProgramsResponse")]
    public class GetCustomerAirlineProgramsResponse : ResponseCommonProperties
    {

        #region Properties

        /// <summary>
        /// Airline program packages
        /// </summary>
        [DataMember]
        public List<AirlineProgramPackage> AirlinePrograms;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes an instance of the GetCustomerAirlineProgramsResponse class.
        /// </summary>
        public GetCustomerAirlineProgramsResponse ()
        {
            // Built in code, the response carries an empty package list rather than null; a
            // deserialized reply that omits AirlinePrograms leaves it null.
            AirlinePrograms = new List<AirlineProgramPackage>();
        }

        #endregion

    }

    #endregion

}
