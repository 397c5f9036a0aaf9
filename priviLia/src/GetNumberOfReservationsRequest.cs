using System;
using System.Runtime.Serialization;

namespace priviLia
{
    #region Get Number of Reservations Contract

    /// <summary>
    /// Web service data contract for the number of reservations call. 
    /// </summary>
    [DataContract(Name="GetNumberOfReservationsRequest")]
    public class GetNumberOfReservationsRequest : RequestCommonProperties
    {

        #region Properties

        /// <summary>
        /// Reservation Status
        /// </summary>
        [DataMember]
        public ReservationStatusEnum ReservationStatus = ReservationStatusEnum.DueIn;

        /// <summary>
        /// Target Date
        /// </summary>
        [DataMember]
        public DateTime TargetDate = DateTime.Now;

        #endregion

    }

    #endregion

}
