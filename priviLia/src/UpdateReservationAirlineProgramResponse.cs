using System.Runtime.Serialization;

namespace priviLia
{
    #region Update Reservation Airline Program Response

    /// <summary>
    /// Web service data contract the update reservation airline program call. 
    /// </summary>
    [DataContract(Name = "UpdateReservationAirlineProgramResponse")]
    public class UpdateReservationAirlineProgramResponse : ResponseCommonProperties
    {

    }

    #endregion

}
