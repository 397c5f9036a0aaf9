using System;
using System.Runtime.Serialization;

namespace priviLia
{
    #region Schedule Checkout Contract

    /// <summary>
    /// Web service data contract for the schedule check-out call. 
    /// </summary>
    [DataContract(Name="ScheduleCheckoutRequest")]
    public class ScheduleCheckoutRequest : RequestCommonProperties
    {

        /// <summary>
        /// Address for emailing or faxing the invoice
        /// </summary>
        [DataMember]
        public string Address = "";

        /// <summary>
        /// Billing Type
        /// </summary>
        [DataMember]
        public BillingType BillingType = BillingType.Email;

        /// <summary>
        /// Customer Reservation Number
        /// </summary>
        [DataMember]
        public string ReservationNumber = "";

    }

    #endregion

}
