using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace priviLia
{
    /// <summary>
    /// Contract containing values that are expected of each response implementing this contract.
    /// </summary>
    [DataContract(Name = "ResponseCommonProperties")]
    [XmlInclude(typeof(GetAirlinePartnerListResponse))]
    [XmlInclude(typeof(UpdateReservationAirlineProgramResponse))]
    [XmlInclude(typeof(GetCustomerAirlineProgramsResponse))]
    [XmlInclude(typeof(CancelLateCheckOutResponse))]
    [XmlInclude(typeof(ConfirmArrivalResponse))]
    [XmlInclude(typeof(GetVersionResponse))]
    [XmlInclude(typeof(UpdateContactDetailsResponse))]
    [XmlInclude(typeof(UpdateInvoiceAddressResponse))]
    [XmlInclude(typeof(GetKeyLockCodeResponse))]
    [XmlInclude(typeof(UpdateCustomerProfileResponse))]
    [XmlInclude(typeof(CancelEarlyCheckInResponse))]
    [XmlInclude(typeof(GetNonReservationProductsListResponse))]
    [XmlInclude(typeof(GetMessagesResponse))]
    [XmlInclude(typeof(GetRoomTypesForDatesResponse))]
    [XmlInclude(typeof(PostPaymentTicketResponse))]
    [XmlInclude(typeof(UpdateReservationForLateCheckOutResponse))]
    [XmlInclude(typeof(CreateWakeUpCallResponse))]
    [XmlInclude(typeof(GetAllSpecialOffersResponse))]
    [XmlInclude(typeof(GetRoutineInstructionsResponse))]
    [XmlInclude(typeof(UpdateNumberOfPersonsResponse))]
    [XmlInclude(typeof(SplitFolioResponse))]
    [XmlInclude(typeof(UpdateKeyLockCodeResponse))]
    [XmlInclude(typeof(CloseFoliosResponse))]
    [XmlInclude(typeof(UpdateReservationForEarlyCheckInResponse))]
    [XmlInclude(typeof(AllocateRoomResponse))]
    [XmlInclude(typeof(GetRoomAvailabilityResponse))]
    [XmlInclude(typeof(SetEstimatedArrivalTimeResponse))]
    [XmlInclude(typeof(GetSearchCriteriaResponse))]
    [XmlInclude(typeof(MergeFoliosResponse))]
    [XmlInclude(typeof(PostNonReservationPaymentResponse))]
    [XmlInclude(typeof(UpdateLoyaltyCardInformationResponse))]
    [XmlInclude(typeof(UnAllocateRoomResponse))]
    [XmlInclude(typeof(CreateReservationResponse))]
    [XmlInclude(typeof(GetRoomPreferenceCodesResponse))]
    [XmlInclude(typeof(GetTitlesAvailableResponse))]
    [XmlInclude(typeof(CancelCheckinResponse))]
    [XmlInclude(typeof(UpdateRoomPreferencesResponse))]
    [XmlInclude(typeof(ConfirmDepartureResponse))]
    [XmlInclude(typeof(GetWakeUpCallsResponse))]
    [XmlInclude(typeof(GetHotelParametersResponse))]
    [XmlInclude(typeof(GetPaymentTypesResponse))]
    [XmlInclude(typeof(GetReservationResponse))]
    [XmlInclude(typeof(ScheduleCheckoutResponse))]
    [XmlInclude(typeof(GetLoyaltyCardInformationResponse))]
    [XmlInclude(typeof(GetRoomsStatusResponse))]
    [XmlInclude(typeof(GetBusinessDateResponse))]
    [XmlInclude(typeof(GetInvoicesResponse))]
    [XmlInclude(typeof(CancelWakeUpCallsResponse))]
    [XmlInclude(typeof(NotifyKeyDeliveryresponse))]
    [XmlInclude(typeof(UpdateStayDurationResponse))]
    [XmlInclude(typeof(CancelReservationResponse))]
    [XmlInclude(typeof(GetLoyaltyCardTypesResponse))]
    [XmlInclude(typeof(GetProductsListResponse))]
    [XmlInclude(typeof(GetRoomPreferencesResponse))]
    [XmlInclude(typeof(GetRoomTypesResponse))]
    [XmlInclude(typeof(PostPaymentResponse))]
    [XmlInclude(typeof(PostProductsResponse))]
    [XmlInclude(typeof(GetNumberOfReservationsResponse))]
    [XmlInclude(typeof(GetSupportedFunctionsResponse))]
    [XmlInclude(typeof(GetRoomTypesImmediateAvailabilityResponse))]
    [XmlInclude(typeof(GetSpecialOffersResponse))]
    [XmlInclude(typeof(PostNonReservationProductsResponse))]
    [XmlInclude(typeof(UpdateCreditCardInformationResponse))]
    [XmlInclude(typeof(UpdateRoomTypeResponse))]
    public class ResponseCommonProperties
    {
        /// <summary>
        /// Indicates if the request succeeded or not.
        /// </summary>
        [DataMember]
        public int ErrorId;

        /// <summary>
        /// Kiosk ID of the server that processed the request.
        /// </summary>
        [DataMember]
        public string KioskId = "";

        /// <summary>
        /// Kiosk type of the server that processed the request.
        /// </summary>
        [DataMember]
        public string KioskType = "";

        /// <summary>
        /// Contains the error message if needed.
        /// </summary>
        [DataMember]
        public string Message = "";

        /// <summary>
        /// Copy of the sequence ID from the request.
        /// </summary>
        [DataMember]
        public string SequenceId = "";

        /// <summary>
        /// Indicates if the request has successiful but with warning.
        /// </summary>
        [DataMember]
        public int WarningId;

    }
}
