namespace LogViewerHAPI.HWebAPIService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="HWebAPIService.IHWebAPIWCF")]
    public interface IHWebAPIWCF {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHWebAPIWCF/CancelReservation", ReplyAction="http://tempuri.org/IHWebAPIWCF/CancelReservationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WCFFaultException), Action="http://tempuri.org/IHWebAPIWCF/CancelReservationWCFFaultExceptionFault", Name="WCFFaultException", Namespace="http://schemas.datacontract.org/2004/07/HWebAPIWCF")]
        string CancelReservation(string xmlHotelString, string xmlTranformedRequestString, string xmlCrsRequestString);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHWebAPIWCF/CreateReservation", ReplyAction="http://tempuri.org/IHWebAPIWCF/CreateReservationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WCFFaultException), Action="http://tempuri.org/IHWebAPIWCF/CreateReservationWCFFaultExceptionFault", Name="WCFFaultException", Namespace="http://schemas.datacontract.org/2004/07/HWebAPIWCF")]
        string CreateReservation(string xmlHotelString, string xmlRequestString, string xmlCRSRequestString);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHWebAPIWCF/CRMPull", ReplyAction="http://tempuri.org/IHWebAPIWCF/CRMPullResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WCFFaultException), Action="http://tempuri.org/IHWebAPIWCF/CRMPullWCFFaultExceptionFault", Name="WCFFaultException", Namespace="http://schemas.datacontract.org/2004/07/HWebAPIWCF")]
        System.Data.DataSet CRMPull(string dataRequestXml, string crmDataRequestXml);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHWebAPIWCF/CRMPush", ReplyAction="http://tempuri.org/IHWebAPIWCF/CRMPushResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WCFFaultException), Action="http://tempuri.org/IHWebAPIWCF/CRMPushWCFFaultExceptionFault", Name="WCFFaultException", Namespace="http://schemas.datacontract.org/2004/07/HWebAPIWCF")]
        string CRMPush(string dataRequestXml, string crmDataRequestXml);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHWebAPIWCF/GetGuestProfile", ReplyAction="http://tempuri.org/IHWebAPIWCF/GetGuestProfileResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WCFFaultException), Action="http://tempuri.org/IHWebAPIWCF/GetGuestProfileWCFFaultExceptionFault", Name="WCFFaultException", Namespace="http://schemas.datacontract.org/2004/07/HWebAPIWCF")]
        string GetGuestProfile(string dataRequestXml, string guestProfileXml);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHWebAPIWCF/GetInterfaceLogResponse", ReplyAction="http://tempuri.org/IHWebAPIWCF/GetInterfaceLogResponseResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WCFFaultException), Action="http://tempuri.org/IHWebAPIWCF/GetInterfaceLogResponseWCFFaultExceptionFault", Name="WCFFaultException", Namespace="http://schemas.datacontract.org/2004/07/HWebAPIWCF")]
        string GetInterfaceLogResponse(string interfaceLogRequestXml);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHWebAPIWCF/GetOTAHotelInvCountNotifRQ", ReplyAction="http://tempuri.org/IHWebAPIWCF/GetOTAHotelInvCountNotifRQResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WCFFaultException), Action="http://tempuri.org/IHWebAPIWCF/GetOTAHotelInvCountNotifRQWCFFaultExceptionFault", Name="WCFFaultException", Namespace="http://schemas.datacontract.org/2004/07/HWebAPIWCF")]
        string GetOTAHotelInvCountNotifRQ(string dataRequestXml);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHWebAPIWCF/GetOTAHotelRateAmountNotifRQ", ReplyAction="http://tempuri.org/IHWebAPIWCF/GetOTAHotelRateAmountNotifRQResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WCFFaultException), Action="http://tempuri.org/IHWebAPIWCF/GetOTAHotelRateAmountNotifRQWCFFaultExceptionFault", Name="WCFFaultException", Namespace="http://schemas.datacontract.org/2004/07/HWebAPIWCF")]
        string GetOTAHotelRateAmountNotifRQ(string dataRequestXml);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHWebAPIWCF/GetSetupResponse", ReplyAction="http://tempuri.org/IHWebAPIWCF/GetSetupResponseResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WCFFaultException), Action="http://tempuri.org/IHWebAPIWCF/GetSetupResponseWCFFaultExceptionFault", Name="WCFFaultException", Namespace="http://schemas.datacontract.org/2004/07/HWebAPIWCF")]
        string GetSetupResponse(string setupRequestXml);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHWebAPIWCF/GuestFolioReservationResponse", ReplyAction="http://tempuri.org/IHWebAPIWCF/GuestFolioReservationResponseResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WCFFaultException), Action="http://tempuri.org/IHWebAPIWCF/GuestFolioReservationResponseWCFFaultExceptionFault", Name="WCFFaultException", Namespace="http://schemas.datacontract.org/2004/07/HWebAPIWCF")]
        string GuestFolioReservationResponse(string xmlHotelString, string xmlGuestFolioReservation, string xmlLogRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHWebAPIWCF/GuestFolioReservationRequest", ReplyAction="http://tempuri.org/IHWebAPIWCF/GuestFolioReservationRequestResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WCFFaultException), Action="http://tempuri.org/IHWebAPIWCF/GuestFolioReservationRequestWCFFaultExceptionFault", Name="WCFFaultException", Namespace="http://schemas.datacontract.org/2004/07/HWebAPIWCF")]
        string GuestFolioReservationRequest(string xmlHotelString);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHWebAPIWCF/LogRequest", ReplyAction="http://tempuri.org/IHWebAPIWCF/LogRequestResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WCFFaultException), Action="http://tempuri.org/IHWebAPIWCF/LogRequestWCFFaultExceptionFault", Name="WCFFaultException", Namespace="http://schemas.datacontract.org/2004/07/HWebAPIWCF")]
        string LogRequest(string logRequestXml, string XMLFile);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHWebAPIWCF/MailingGroupRequest", ReplyAction="http://tempuri.org/IHWebAPIWCF/MailingGroupRequestResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WCFFaultException), Action="http://tempuri.org/IHWebAPIWCF/MailingGroupRequestWCFFaultExceptionFault", Name="WCFFaultException", Namespace="http://schemas.datacontract.org/2004/07/HWebAPIWCF")]
        string MailingGroupRequest(string xmlHotelString, string xmlRequestString);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHWebAPIWCF/MailingMemberRequest", ReplyAction="http://tempuri.org/IHWebAPIWCF/MailingMemberRequestResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WCFFaultException), Action="http://tempuri.org/IHWebAPIWCF/MailingMemberRequestWCFFaultExceptionFault", Name="WCFFaultException", Namespace="http://schemas.datacontract.org/2004/07/HWebAPIWCF")]
        string MailingMemberRequest(string xmlHotelString);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHWebAPIWCF/MailingMemberResponse", ReplyAction="http://tempuri.org/IHWebAPIWCF/MailingMemberResponseResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WCFFaultException), Action="http://tempuri.org/IHWebAPIWCF/MailingMemberResponseWCFFaultExceptionFault", Name="WCFFaultException", Namespace="http://schemas.datacontract.org/2004/07/HWebAPIWCF")]
        string MailingMemberResponse(string xmlHotelString, string xmlMailingMember, string xmlLogRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHWebAPIWCF/ReadConfiguration", ReplyAction="http://tempuri.org/IHWebAPIWCF/ReadConfigurationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WCFFaultException), Action="http://tempuri.org/IHWebAPIWCF/ReadConfigurationWCFFaultExceptionFault", Name="WCFFaultException", Namespace="http://schemas.datacontract.org/2004/07/HWebAPIWCF")]
        string ReadConfiguration();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHWebAPIWCF/RoomcheckingRequest", ReplyAction="http://tempuri.org/IHWebAPIWCF/RoomcheckingRequestResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WCFFaultException), Action="http://tempuri.org/IHWebAPIWCF/RoomcheckingRequestWCFFaultExceptionFault", Name="WCFFaultException", Namespace="http://schemas.datacontract.org/2004/07/HWebAPIWCF")]
        string RoomcheckingRequest(string dataRequestXml, string roomcheckingDataRequestXml);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHWebAPIWCF/SetGuestProfile", ReplyAction="http://tempuri.org/IHWebAPIWCF/SetGuestProfileResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WCFFaultException), Action="http://tempuri.org/IHWebAPIWCF/SetGuestProfileWCFFaultExceptionFault", Name="WCFFaultException", Namespace="http://schemas.datacontract.org/2004/07/HWebAPIWCF")]
        string SetGuestProfile(string dataRequestXml, string guestProfileXml);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHWebAPIWCF/ComputeGiftCard", ReplyAction="http://tempuri.org/IHWebAPIWCF/ComputeGiftCardResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WCFFaultException), Action="http://tempuri.org/IHWebAPIWCF/ComputeGiftCardWCFFaultExceptionFault", Name="WCFFaultException", Namespace="http://schemas.datacontract.org/2004/07/HWebAPIWCF")]
        bool ComputeGiftCard(string dataRequestXml, string wooCommerceResponse);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHWebAPIWCF/GetBusinessDate", ReplyAction="http://tempuri.org/IHWebAPIWCF/GetBusinessDateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WCFFaultException), Action="http://tempuri.org/IHWebAPIWCF/GetBusinessDateWCFFaultExceptionFault", Name="WCFFaultException", Namespace="http://schemas.datacontract.org/2004/07/HWebAPIWCF")]
        System.DateTime GetBusinessDate(string dataRequestXml);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHWebAPIWCF/GetNotifications", ReplyAction="http://tempuri.org/IHWebAPIWCF/GetNotificationsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WCFFaultException), Action="http://tempuri.org/IHWebAPIWCF/GetNotificationsWCFFaultExceptionFault", Name="WCFFaultException", Namespace="http://schemas.datacontract.org/2004/07/HWebAPIWCF")]
        FendevanNotificationResponse GetNotifications(string dataRequestXml);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHWebAPIWCF/InsertLastNotificationDateTime", ReplyAction="http://tempuri.org/IHWebAPIWCF/InsertLastNotificationDateTimeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WCFFaultException), Action="http://tempuri.org/IHWebAPIWCF/InsertLastNotificationDateTimeWCFFaultExceptionFault", Name="WCFFaultException", Namespace="http://schemas.datacontract.org/2004/07/HWebAPIWCF")]
        bool InsertLastNotificationDateTime(string dataRequestXml, System.DateTime lastNotification);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHWebAPIWCF/GetHotelParameters", ReplyAction="http://tempuri.org/IHWebAPIWCF/GetHotelParametersResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WCFFaultException), Action="http://tempuri.org/IHWebAPIWCF/GetHotelParametersWCFFaultExceptionFault", Name="WCFFaultException", Namespace="http://schemas.datacontract.org/2004/07/HWebAPIWCF")]
        string GetHotelParameters(string dataRequestXml);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHWebAPIWCF/GetRoomAvailability", ReplyAction="http://tempuri.org/IHWebAPIWCF/GetRoomAvailabilityResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WCFFaultException), Action="http://tempuri.org/IHWebAPIWCF/GetRoomAvailabilityWCFFaultExceptionFault", Name="WCFFaultException", Namespace="http://schemas.datacontract.org/2004/07/HWebAPIWCF")]
        int GetRoomAvailability(string dataRequestXml, System.DateTime startDate, int nightsNbr, string roomNbr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHWebAPIWCF/GetPaymentTypes", ReplyAction="http://tempuri.org/IHWebAPIWCF/GetPaymentTypesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WCFFaultException), Action="http://tempuri.org/IHWebAPIWCF/GetPaymentTypesWCFFaultExceptionFault", Name="WCFFaultException", Namespace="http://schemas.datacontract.org/2004/07/HWebAPIWCF")]
        string GetPaymentTypes(string dataRequestXml);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHWebAPIWCF/GetTitlesAvailable", ReplyAction="http://tempuri.org/IHWebAPIWCF/GetTitlesAvailableResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WCFFaultException), Action="http://tempuri.org/IHWebAPIWCF/GetTitlesAvailableWCFFaultExceptionFault", Name="WCFFaultException", Namespace="http://schemas.datacontract.org/2004/07/HWebAPIWCF")]
        string GetTitlesAvailable(string dataRequestXml);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHWebAPIWCF/FendevanGetReservation", ReplyAction="http://tempuri.org/IHWebAPIWCF/FendevanGetReservationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WCFFaultException), Action="http://tempuri.org/IHWebAPIWCF/FendevanGetReservationWCFFaultExceptionFault", Name="WCFFaultException", Namespace="http://schemas.datacontract.org/2004/07/HWebAPIWCF")]
        string FendevanGetReservation(string dataRequestXml, string filter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHWebAPIWCF/AllocateRoom", ReplyAction="http://tempuri.org/IHWebAPIWCF/AllocateRoomResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WCFFaultException), Action="http://tempuri.org/IHWebAPIWCF/AllocateRoomWCFFaultExceptionFault", Name="WCFFaultException", Namespace="http://schemas.datacontract.org/2004/07/HWebAPIWCF")]
        string AllocateRoom(string dataRequestXml, string allocateRoomRequestString);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHWebAPIWCF/GetProductsList", ReplyAction="http://tempuri.org/IHWebAPIWCF/GetProductsListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WCFFaultException), Action="http://tempuri.org/IHWebAPIWCF/GetProductsListWCFFaultExceptionFault", Name="WCFFaultException", Namespace="http://schemas.datacontract.org/2004/07/HWebAPIWCF")]
        string GetProductsList(string dataRequestXml, string getProductsListRequestString);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHWebAPIWCF/CloseFolios", ReplyAction="http://tempuri.org/IHWebAPIWCF/CloseFoliosResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WCFFaultException), Action="http://tempuri.org/IHWebAPIWCF/CloseFoliosWCFFaultExceptionFault", Name="WCFFaultException", Namespace="http://schemas.datacontract.org/2004/07/HWebAPIWCF")]
        string CloseFolios(string dataRequestXml, string closeFoliosRequestString);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHWebAPIWCF/ConfirmDeparture", ReplyAction="http://tempuri.org/IHWebAPIWCF/ConfirmDepartureResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WCFFaultException), Action="http://tempuri.org/IHWebAPIWCF/ConfirmDepartureWCFFaultExceptionFault", Name="WCFFaultException", Namespace="http://schemas.datacontract.org/2004/07/HWebAPIWCF")]
        string ConfirmDeparture(string dataRequestXml, string confirmDepartureRequestString);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHWebAPIWCF/UpdateAddress", ReplyAction="http://tempuri.org/IHWebAPIWCF/UpdateAddressResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WCFFaultException), Action="http://tempuri.org/IHWebAPIWCF/UpdateAddressWCFFaultExceptionFault", Name="WCFFaultException", Namespace="http://schemas.datacontract.org/2004/07/HWebAPIWCF")]
        int UpdateAddress(string dataRequestXml, string updateInvoiceAddressRequestString);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHWebAPIWCF/ConfirmArrival", ReplyAction="http://tempuri.org/IHWebAPIWCF/ConfirmArrivalResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WCFFaultException), Action="http://tempuri.org/IHWebAPIWCF/ConfirmArrivalWCFFaultExceptionFault", Name="WCFFaultException", Namespace="http://schemas.datacontract.org/2004/07/HWebAPIWCF")]
        string ConfirmArrival(string dataRequestXml, string confirmArrivalRequestString);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHWebAPIWCF/SetEstimatedArrival", ReplyAction="http://tempuri.org/IHWebAPIWCF/SetEstimatedArrivalResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WCFFaultException), Action="http://tempuri.org/IHWebAPIWCF/SetEstimatedArrivalWCFFaultExceptionFault", Name="WCFFaultException", Namespace="http://schemas.datacontract.org/2004/07/HWebAPIWCF")]
        bool SetEstimatedArrival(string dataRequestXml, string reservationNumber, System.DateTime timeOfArrival);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHWebAPIWCF/UpdateNumberOfPersons", ReplyAction="http://tempuri.org/IHWebAPIWCF/UpdateNumberOfPersonsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WCFFaultException), Action="http://tempuri.org/IHWebAPIWCF/UpdateNumberOfPersonsWCFFaultExceptionFault", Name="WCFFaultException", Namespace="http://schemas.datacontract.org/2004/07/HWebAPIWCF")]
        string UpdateNumberOfPersons(string dataRequestXml, string reservationNumber, int adults, int children);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHWebAPIWCF/UpdateCustomerProfile", ReplyAction="http://tempuri.org/IHWebAPIWCF/UpdateCustomerProfileResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WCFFaultException), Action="http://tempuri.org/IHWebAPIWCF/UpdateCustomerProfileWCFFaultExceptionFault", Name="WCFFaultException", Namespace="http://schemas.datacontract.org/2004/07/HWebAPIWCF")]
        string UpdateCustomerProfile(string dataRequestXml, string updateCustomerProfileRequestString);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHWebAPIWCF/UpdateContactDetails", ReplyAction="http://tempuri.org/IHWebAPIWCF/UpdateContactDetailsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WCFFaultException), Action="http://tempuri.org/IHWebAPIWCF/UpdateContactDetailsWCFFaultExceptionFault", Name="WCFFaultException", Namespace="http://schemas.datacontract.org/2004/07/HWebAPIWCF")]
        string UpdateContactDetails(string dataRequestXml, string updateContactDetailsRequestString);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHWebAPIWCF/GetSearchCriteria", ReplyAction="http://tempuri.org/IHWebAPIWCF/GetSearchCriteriaResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WCFFaultException), Action="http://tempuri.org/IHWebAPIWCF/GetSearchCriteriaWCFFaultExceptionFault", Name="WCFFaultException", Namespace="http://schemas.datacontract.org/2004/07/HWebAPIWCF")]
        string GetSearchCriteria(string dataRequestXml);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHWebAPIWCF/UpdateCreditCardInformation", ReplyAction="http://tempuri.org/IHWebAPIWCF/UpdateCreditCardInformationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WCFFaultException), Action="http://tempuri.org/IHWebAPIWCF/UpdateCreditCardInformationWCFFaultExceptionFault", Name="WCFFaultException", Namespace="http://schemas.datacontract.org/2004/07/HWebAPIWCF")]
        string UpdateCreditCardInformation(string dataRequestXml, string CreditCardInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHWebAPIWCF/PostPayment", ReplyAction="http://tempuri.org/IHWebAPIWCF/PostPaymentResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WCFFaultException), Action="http://tempuri.org/IHWebAPIWCF/PostPaymentWCFFaultExceptionFault", Name="WCFFaultException", Namespace="http://schemas.datacontract.org/2004/07/HWebAPIWCF")]
        string PostPayment(string dataRequestXml, string postPaymentJsonRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHWebAPIWCF/PostProducts", ReplyAction="http://tempuri.org/IHWebAPIWCF/PostProductsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WCFFaultException), Action="http://tempuri.org/IHWebAPIWCF/PostProductsWCFFaultExceptionFault", Name="WCFFaultException", Namespace="http://schemas.datacontract.org/2004/07/HWebAPIWCF")]
        string PostProducts(string dataRequestXml, string postProductsRequestString);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHWebAPIWCF/GetKioskPlannings", ReplyAction="http://tempuri.org/IHWebAPIWCF/GetKioskPlanningsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WCFFaultException), Action="http://tempuri.org/IHWebAPIWCF/GetKioskPlanningsWCFFaultExceptionFault", Name="WCFFaultException", Namespace="http://schemas.datacontract.org/2004/07/HWebAPIWCF")]
        string GetKioskPlannings(string dataRequestXml);
    }
}
