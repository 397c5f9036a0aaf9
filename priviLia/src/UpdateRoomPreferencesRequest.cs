using System.Runtime.Serialization;

namespace priviLia
{
    #region Update Room Preferences Contract

    /// <summary>
    /// Web service data contract for the update room preferences call. 
    /// </summary>
    [DataContract(Name="UpdateRoomPreferencesRequest")]
    public class UpdateRoomPreferencesRequest : RequestCommonProperties
    {
        /// <summary>
        /// Reservation Number
        /// </summary>
        [DataMember]
        public string ReservationNumber = "";

        /// <summary>
        /// Selected Preferences
        /// </summary>
        [DataMember]
        public PreferenceCollection SelectedPreferences;

        #region Constructor

        /// <summary>
        /// Initializes an instance of the UpdateRoomPreferencesRequest class.
        /// </summary>
        public UpdateRoomPreferencesRequest ()
        {
            // Built in code, the request carries an empty preference collection rather than null;
            // a deserialized request whose message omits SelectedPreferences has it null, since
            // DataContractSerializer skips this constructor.
            SelectedPreferences = new PreferenceCollection();
        }

        #endregion

    }

    #endregion

}
