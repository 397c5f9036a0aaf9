using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace priviLia
{

    #region Airline Partner List

    /// <summary>
    /// Web service data contract for the airline partner list call. 
    /// </summary>
    [DataContract(Name = "GetAirlinePartnerListResponse")]
    public class GetAirlinePartnerListResponse : ResponseCommonProperties
    {

        #region Properties

        /// <summary>
        /// Available airline programs
        /// </summary>
        [DataMember]
        public List<AirlineProgramDefinition> AvailableAirlinePrograms;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes an instance of the GetAirlinePartnerListResponse class.
        /// </summary>
        public GetAirlinePartnerListResponse ()
        {
            // A response built in code reports an empty list rather than null when no programs
            // exist; a client deserializing a reply that omits the element still receives null.
            AvailableAirlinePrograms = new List<AirlineProgramDefinition>();
        }

        #endregion

    }

    /// <summary>
    /// Data contract representing a single value of an airline partner list
    /// </summary>
    [DataContract(Name = "AirlineProgramDefinition")]
    public class AirlineProgramDefinition
    {

        /// <summary>
        /// Array of language specific program names
        /// </summary>
        [DataMember]
        public List<Translation> ProgramTranslations;
        /// <summary>
        /// Airline program code
        /// </summary>
        [DataMember]
        public string ProgramCode = "";
        /// <summary>
        /// Airline program name
        /// </summary>
        [DataMember]
        public string ProgramName = "";

        /// <summary>
        /// Initializes an instance of the AirlineProgramDefinition class.
        /// </summary>
        public AirlineProgramDefinition ()
        {
            // Translations start empty, so a definition carries only ProgramCode and ProgramName
            // until language entries are added; a deserialized definition without the element
            // holds null, because DataContractSerializer does not call this constructor.
            ProgramTranslations = new List<Translation>();
        }
    }

    #endregion

}
