using System.Data;
using hAPIFendevan;
using hAPIFendevan.FendevanNotifications.Database;
using System;
using System.ServiceModel;

namespace HWebAPIWCF
{
    /// <summary>
    /// Service contract for WCF.
    /// </summary>
    [ServiceContract]
    public interface IHWebAPIWCF
    {
        /// <summary>
        /// Cancel reservation
        /// </summary>
        /// <param name="xmlHotelString">Request string xml containing the UId, Module information and the additional data.</param>
        [OperationContract]
        [FaultContract(typeof(WCFFaultException))]
        string CancelReservation(string xmlHotelString, string xmlTranformedRequestString, string xmlCrsRequestString);

        /// <summary>
        /// Create reservation
        /// </summary>
        /// <param name="xmlHotelString">Request string xml containing the UId, Module information and the additional data.</param>
        /// <returns>Returns an xml list containing the result of the operation.</returns> 
        [OperationContract]
        [FaultContract(typeof(WCFFaultException))]
        string CreateReservation(string xmlHotelString, string xmlRequestString, string xmlCRSRequestString);

        /// <summary>
        /// Retrieve data from the CRM for a specific document
        /// </summary>
        /// <param name="dataRequestXml">General request information as hotel and cashier</param>
        /// <param name="crmDataRequestXml">Request information's for the CRM document required to be retrieved</param>
        /// <returns>Dataset containing the result of the operation.</returns> 
        [OperationContract]
        [FaultContract(typeof(WCFFaultException))]
        DataSet CRMPull(string dataRequestXml, string crmDataRequestXml);

        /// <summary>
        /// Send data to the CRM for a specific document
        /// </summary>
        /// <param name="dataRequestXml">General request information as hotel and cashier</param>
        /// <param name="crmDataRequestXml">Request information's for the CRM document required to be sent</param>
        /// <returns>Returns an xml list containing the result of the operation.</returns>
        [OperationContract]
        [FaultContract(typeof(WCFFaultException))]
        string CRMPush(string dataRequestXml, string crmDataRequestXml);

        /// <summary>
        /// Get guest information from a full profile search
        /// </summary>
        /// <param name="dataRequestXml">General request information as hotel and cashier</param>
        /// <param name="guestProfileXml">Request information's for the CRM document required to be sent</param>
        /// <returns>Returns string containing the result of the operation.</returns>
        [OperationContract]
        [FaultContract(typeof(WCFFaultException))]
        string GetGuestProfile(string dataRequestXml, string guestProfileXml);

        /// <summary>
        /// Returns the information log for a specific interface
        /// </summary>
        /// <param name="interfaceLogRequestXml">Information on the process required</param>
        /// <returns>String containing the result of the operation.</returns>
        [OperationContract]
        [FaultContract(typeof(WCFFaultException))]
        string GetInterfaceLogResponse(string interfaceLogRequestXml);

        /// <summary>
        /// Sets the OTA property availability
        /// </summary>
        /// <param name="dataRequestXml">General request information as hotel and cashier information</param>
        /// <returns>String containing the result of the operation.</returns>
        [OperationContract]
        [FaultContract(typeof(WCFFaultException))]
        string GetOTAHotelInvCountNotifRQ(string dataRequestXml);

        /// <summary>
        /// Sets the OTA rate plan property availability
        /// </summary>
        ///<param name="dataRequestXml">General request information as hotel and cashier information</param>
        /// <returns>String containing the result of the operation.</returns>
        [OperationContract]
        [FaultContract(typeof(WCFFaultException))]
        string GetOTAHotelRateAmountNotifRQ(string dataRequestXml);

        /// <summary>
        /// Gets the setup request
        /// </summary>
        /// <param name="setupRequestXml">The information for the hotel and property</param>
        /// <returns>String containing the result of the operation.</returns>
        [OperationContract]
        [FaultContract(typeof(WCFFaultException))]
        string GetSetupResponse(string setupRequestXml);

        /// <summary>
        /// Get Guest Folio Reservation Response
        /// </summary>
        /// <param name="xmlHotelString">Request string xml containing the UId, Module information and the additional data.</param>
        /// <returns>Returns string containing the result of the operation.</returns>
        [OperationContract]
        [FaultContract(typeof(WCFFaultException))]
        string GuestFolioReservationResponse(string xmlHotelString, string xmlGuestFolioReservation, string xmlLogRequest);

        /// <summary>
        /// Get Guest Folio Reservation Request
        /// </summary>
        /// <param name="xmlHotelString">Request string xml containing the UId, Module information</param>
        /// <returns>Returns string containing the result of the operation.</returns>
        [OperationContract]
        [FaultContract(typeof(WCFFaultException))]
        string GuestFolioReservationRequest(string xmlHotelString);

        /// <summary>
        /// Log request
        /// </summary>
        /// <param name="logRequestXml">Request string xml containing the UId, Module information and the additional data.</param>
        /// <param name="XMLFile">The file which can be stored in the logging as a file</param>
        /// <returns>String containing the result of the operation.</returns>
        [OperationContract]
        [FaultContract(typeof(WCFFaultException))]
        string LogRequest(string logRequestXml, string XMLFile);

        /// <summary>
        /// Get the mailing group
        /// </summary>
        /// <param name="xmlHotelString">General request information as hotel and cashier information</param>
        /// <param name="xmlRequestString">Mailing request information</param>
        /// <returns>Returns string containing the result of the operation.</returns>
        [OperationContract]
        [FaultContract(typeof(WCFFaultException))]
        string MailingGroupRequest(string xmlHotelString, string xmlRequestString);

        /// <summary>
        /// Get Mailing Member Request
        /// </summary>
        /// <param name="xmlHotelString">Request string xml containing the UId, Module information</param>
        /// <returns>Returns string containing the result of the operation.</returns>
        [OperationContract]
        [FaultContract(typeof(WCFFaultException))]
        string MailingMemberRequest(string xmlHotelString);

        /// <summary>
        /// Get Mailing Member Response
        /// </summary>
        /// <param name="xmlHotelString">Request string xml containing the UId, Module information and the additional data.</param>
        /// <returns>Returns string containing the result of the operation.</returns>
        [OperationContract]
        [FaultContract(typeof(WCFFaultException))]
        string MailingMemberResponse(string xmlHotelString, string xmlMailingMember, string xmlLogRequest);

        /// <summary>
        /// Read configuration file
        /// </summary>
        /// <returns>Returns string containing the result of the operation.</returns>
        [OperationContract]
        [FaultContract(typeof(WCFFaultException))]
        string ReadConfiguration();

        /// <summary>
        /// Functions which returns different sets of data and/or know the time to wait before going on.
        /// </summary>
        /// <param name="dataRequestXml">ogRequest xml containing the module, hotel etc.</param>
        /// <param name="roomcheckingDataRequestXml">Function to be executed</param>
        /// <returns>String containing the result of the operation.</returns>
        [OperationContract]
        [FaultContract(typeof(WCFFaultException))]
        string RoomcheckingRequest(string dataRequestXml, string roomcheckingDataRequestXml);

        /// <summary>
        /// Set guest profile information
        /// </summary>
        /// <param name="dataRequestXml">ogRequest xml containing the module, hotel etc.</param>
        /// <param name="guestProfileXml">Guest information to be sent</param>
        /// <returns>String containing the result of the operation.</returns>
        [OperationContract]
        [FaultContract(typeof(WCFFaultException))]
        string SetGuestProfile(string dataRequestXml, string guestProfileXml);

        /// <summary>
        /// Compute gift card validity
        /// </summary>
        /// <param name="dataRequestXml">Including in additional data the gift card code with the subject code coming from WooCommerce.</param>
        /// <param name="wooCommerceResponse">Response from the WooCommerce API</param>
        /// <returns>DateTime containing the date of validity for the current gift card.</returns> 
        [OperationContract]
        [FaultContract(typeof(WCFFaultException))]
        DateTime ComputeGiftCard(string dataRequestXml, string wooCommerceResponse);

        /// <summary>
        /// Compute gift card validity V2
        /// </summary>
        /// <param name="dataRequestXml">Including in additional data the gift card code with the subject code coming from WooCommerce.</param>
        /// <param name="wooCommerceResponse">Response from the WooCommerce API</param>
        /// <returns>DateTime containing the date of validity for the current gift card.</returns> 
        [OperationContract]
        [FaultContract(typeof(WCFFaultException))]
        DateTime ComputeGiftCardV2(string dataRequestXml, string wooCommerceResponse);

        /// <summary>
        /// Update the DIM with a new business date
        /// </summary>
        /// <param name="dataRequestXml">General request information as hotel and cashier</param>
        /// <param name="newDate">The new business date</param>
        /// <returns>Returns a boolean whether the modification has been done properly or not</returns> 
        [OperationContract]
        [FaultContract(typeof(WCFFaultException))]
        bool SetWooCommerceDateSynchronization(string dataRequestXml, DateTime newDate);

        /// <summary>
        /// Compute YIELD
        /// </summary>
        /// <param name="dataRequestXml">General request information as hotel and cashier</param>
        /// <param name="yieldRequest">The additional data required to compute the YIELD</param>
        /// <returns>Returns a order which needs to be applied on the selling price</returns> 
        [OperationContract]
        [FaultContract(typeof(WCFFaultException))]
        string ComputeYield(string dataRequestXml, string yieldRequest);

        /// <summary>
        /// Get the business date.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WCFFaultException))]
        DateTime GetBusinessDate(string dataRequestXml);

        /// <summary>
        /// Get the pending notifications.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WCFFaultException))]
        FendevanNotificationResponse GetNotifications(string dataRequestXml);

        /// <summary>
        /// Insert the time of the last check for the notifications in the database.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WCFFaultException))]
        bool InsertLastNotificationDateTime(string dataRequestXml, DateTime lastNotification);

        /// <summary>
        /// Get hotel parameters.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WCFFaultException))]
        string GetHotelParameters(string dataRequestXml);

        /// <summary>
        /// Get how many rooms available for reservation.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WCFFaultException))]
        int GetRoomAvailability(string dataRequestXml, string roomNbr);

        /// <summary>
        /// Get how many rooms available for immediate selling.
        /// </summary>
        /// <returns>Mainly a list of roomType/rate code with availability and price.</returns>
        [OperationContract]
        [FaultContract(typeof(WCFFaultException))]
        string GetRoomTypesImmediateAvailability(string dataRequestXml, string getRoomTypesImmediateAvailabilityRequestString);

        /// <summary>
        /// Get the key lock codes.
        /// </summary>
        /// <returns>Returns a JObject containing the key lock codes for the current checkin.</returns> 
        [OperationContract]
        [FaultContract(typeof(WCFFaultException))]
        string GetKeyLockCode(string dataRequestXml, string getKeyLockCodeRequestString);

        /// <summary>
        /// Get payment types
        /// </summary>
        /// <returns>Returns a legacy xml containing all the various Arian payment methods.</returns>
        [OperationContract]
        [FaultContract(typeof(WCFFaultException))]
        string GetPaymentTypes(string dataRequestXml);

        /// <summary>
        /// Get available titles
        /// </summary>
        /// <returns>Returns a USALI list containing the various titles that the guests can use</returns> 
        [OperationContract]
        [FaultContract(typeof(WCFFaultException))]
        string GetTitlesAvailable(string dataRequestXml);

        /// <summary>
        /// Retrieve a reservation from the kiosk.
        /// </summary>
        /// <returns>Returns an xml list containing the result of the operation.</returns> 
        [OperationContract]
        [FaultContract(typeof(WCFFaultException))]
        string FendevanGetReservation(string dataRequestXml, string filter);

        /// <summary>
        /// Sets the allocation method for a reservation to Automatical.
        /// </summary>
        /// <param name="dataRequestXml">A dataRequestXml containing all needed hotel and GLA parameters.</param>
        /// <param name="allocateRoomRequestString">A allocateRoomRequestString with the reservation details.</param>
        /// <returns>Returns a result string containing the status of the operation.</returns> 
        [OperationContract]
        [FaultContract(typeof(WCFFaultException))]
        string AllocateRoom(string dataRequestXml, string allocateRoomRequestString);

        /// <summary>
        /// Get products available for sale.
        /// </summary>
        /// <param name="dataRequestXml">A dataRequestXml containing all needed hotel parameters.</param>
        /// <param name="getProductsListRequestString">Optional parameters to filter the products result.</param>
        /// <returns>Returns a string containing the products available for selling.</returns> 
        [OperationContract]
        [FaultContract(typeof(WCFFaultException))]
        string GetProductsList(string dataRequestXml, string getProductsListRequestString);

        /// <summary>
        /// Asks a property for close the folios.
        /// </summary>
        /// <param name="dataRequestXml">DataRequestXml containing all needed hotel parameters.</param>
        /// <param name="closeFoliosRequestString">CloseFoliosRequestString containing all the details fot he operation.</param>
        /// <returns>Returns a result string containing the status of the operation.</returns>
        [OperationContract]
        [FaultContract(typeof(WCFFaultException))]
        string CloseFolios(string dataRequestXml, string closeFoliosRequestString);

        /// <summary>
        /// Confirms a departure.
        /// </summary>
        /// <param name="dataRequestXml">DataRequestXml containing all needed hotel parameters.</param>
        /// <param name="confirmDepartureRequestString">confirmDepartureRequestString containing all the details fot he operation.</param>
        /// <returns>Returns a result string containing the status of the operation.</returns> 
        [OperationContract]
        [FaultContract(typeof(WCFFaultException))]
        string ConfirmDeparture(string dataRequestXml, string confirmDepartureRequestString);

        /// <summary>
        /// Updates an invoice address for a guest of a given reservation.
        /// </summary>
        /// <param name="dataRequestXml">A dataRequestXml containing all needed hotel and GLA parameters and the CUId</param>
        /// <param name="updateInvoiceAddressRequestString">A updateInvoiceAddressRequestString with the updated address details.</param>
        /// <returns>Returns the code whether the operation didn't succeed or succeeded.</returns> 
        [OperationContract]
        [FaultContract(typeof(WCFFaultException))]
        int UpdateAddress(string dataRequestXml, string updateInvoiceAddressRequestString);

        /// <summary>
        /// Confirm Arrival.
        /// </summary>
        /// <param name="dataRequestXml">A dataRequestXml containing all needed hotel and GLA parameters and the CUId.</param>
        /// <param name="confirmArrivalRequestString">A confirmArrivalRequestString for this check in and the Reservation Number</param>
        /// <returns>Returns the status for the Arrival confirmation.</returns> 
        [OperationContract]
        [FaultContract(typeof(WCFFaultException))]
        string ConfirmArrival(string dataRequestXml, string confirmArrivalRequestString);

        /// <summary>
        /// Updates the estimated time of arrival for a given reservation.
        /// </summary>
        /// <param name="dataRequestXml">A dataRequestXml containing all needed hotel and GLA parameters.</param>
        /// <param name="reservationNumber">The reservation number for which the ETA is provided.</param>
        /// <param name="timeOfArrival">The guest's future estimated time of arrival.</param>
        /// <returns>Returns whether the update succeeded or not.</returns> 
        [OperationContract]
        [FaultContract(typeof(WCFFaultException))]
        bool SetEstimatedArrival(string dataRequestXml, string reservationNumber, DateTime timeOfArrival);

        /// <summary>
        /// Updates the guests' number in a guest reservation for a specific room.
        /// </summary>
        /// <param name="dataRequestXml">A dataRequestXml containing all needed hotel and GLA parameters and the CUId.</param>
        /// <param name="reservationNumber">The reservation number for which the persons will be updated.</param>
        /// <param name="adults">New number of adults.</param>
        /// <param name="children">New number of children.</param>
        /// <returns>Returns the room status.</returns> 
        [OperationContract]
        [FaultContract(typeof(WCFFaultException))]
        string UpdateNumberOfPersons(string dataRequestXml, string reservationNumber, int adults, int children);

        /// <summary>
        /// Updates a guest profile for a given reservation.
        /// </summary>
        /// <param name="dataRequestXml">A dataRequestXml containing all needed hotel and GLA parameters and the CUId.</param>
        /// <param name="updateCustomerProfileRequestString">A updateCustomerProfileRequestString with the updated guest details.</param>
        /// <returns>Returns an allocation or validation status.</returns> 
        [OperationContract]
        [FaultContract(typeof(WCFFaultException))]
        string UpdateCustomerProfile(string dataRequestXml, string updateCustomerProfileRequestString);

        /// <summary>
        /// Updates the email, phone numbers of a given reservation.
        /// </summary>
        /// <param name="dataRequestXml">A dataRequestXml containing all needed hotel and GLA parameters.</param>
        /// <param name="updateContactDetailsRequestString">A updateContactDetailsRequestString with the updated details.</param>
        /// <returns>Returns whether the modification succeeded or not.</returns> 
        [OperationContract]
        [FaultContract(typeof(WCFFaultException))]
        string UpdateContactDetails(string dataRequestXml, string updateContactDetailsRequestString);

        /// <summary>
        /// Get the search criteria for the kiosk
        /// </summary>
        /// <param name="dataRequestXml">A dataRequestXml containing all needed hotel and GLA parameters.</param>
        /// <returns>Returns a json containing the requested fields.</returns> 
        [OperationContract]
        [FaultContract(typeof(WCFFaultException))]
        string GetSearchCriteria(string dataRequestXml);

        /// <summary>
        /// Updates a credit card information for a checkin.
        /// </summary>
        /// <param name="dataRequestXml">A dataRequestXml containing all needed hotel and GLA parameters.</param>
        /// <param name="CreditCardInfo">A JObject with the reservation's Id and the information with the card</param>
        /// <returns>Returns the room status.</returns> 
        [OperationContract]
        [FaultContract(typeof(WCFFaultException))]
        string UpdateCreditCardInformation(string dataRequestXml, string CreditCardInfo);

        /// <summary>
        /// Post a payment to the property.
        /// </summary>
        /// <param name="dataRequestXml">A dataRequestXml containing all needed hotel and GLA parameters</param>
        /// <param name="postPaymentJsonRequest">A JObject with the payment details</param>
        /// <returns>Returns the room status.</returns> 
        [OperationContract]
        [FaultContract(typeof(WCFFaultException))]
        string PostPayment(string dataRequestXml, string postPaymentJsonRequest);

        /// <summary>
        /// Posts products to the property.
        /// </summary>
        /// <param name="dataRequestXml">A dataRequestXml containing all needed hotel and GLA parameters</param>
        /// <param name="postProductsRequestString">A JObject with the products details</param>
        /// <returns>Returns a JObject with the status of the operation.</returns> 
        [OperationContract]
        [FaultContract(typeof(WCFFaultException))]
        string PostProducts(string dataRequestXml, string postProductsRequestString);

        /// <summary>
        /// Get Eva plannings for the kiosk
        /// </summary>
        /// <param name="dataRequestXml">A dataRequestXml containing all needed hotel and GLA parameters.</param>
        /// <returns>Returns a json containing the planning.</returns> 
        [OperationContract]
        [FaultContract(typeof(WCFFaultException))]
        string GetKioskPlannings(string dataRequestXml);

        /// <summary>
        /// Sets the end time of a given guest's room for a specific reservation.
        /// </summary>
        /// <param name="dataRequestXml">A dataRequestXml containing all needed hotel and GLA parameters and the CUId.</param>
        /// <param name="updateRoomPreferencesRequestString">A updateRoomPreferencesRequestString with the stay end time.</param>
        /// <returns>Returns whether the updated succeeded or not.</returns> 
        [OperationContract]
        [FaultContract(typeof(WCFFaultException))]
        string UpdateRoomPreferences(string dataRequestXml, string updateRoomPreferencesRequestString);

        /// <summary>
        /// Updates the room type preferences for a given reservation.
        /// </summary>
        /// <param name="dataRequestXml">A dataRequestXml containing all needed hotel and GLA parameters and the CUId.</param>
        /// <param name="updateRoomTypeRequestString">A updateRoomTypeRequestString with the modification details.</param>
        /// <returns>Returns whether the updated succeeded or not.</returns> 
        [OperationContract]
        [FaultContract(typeof(WCFFaultException))]
        string UpdateRoomType(string dataRequestXml, string updateRoomTypeRequestString);

        /// <summary>
        /// Gets messages by criterias.
        /// </summary>
        /// <param name="dataRequestXml">A dataRequestXml containing all needed hotel and GLA parameters.</param>
        /// <param name="getMessagesRequestString">A getMessagesRequestString with the request criterias.</param>
        /// <returns>Returns an object reprensenting the message lists.</returns>
        [OperationContract]
        [FaultContract(typeof(WCFFaultException))]
        string GetMessages(string dataRequestXml, string getMessagesRequestString);

        /// <summary>
        /// Gets subscribed interfaces.
        /// </summary>
        /// <param name="dataRequestXml">A dataRequestXml containing all needed hotel parameters.</param>
        /// <param name="protocol">The protocol of the returned interfaces</param>
        /// <returns>Returns an object listing the interfaces.</returns>
        [OperationContract]
        [FaultContract(typeof(WCFFaultException))]
        string GetInterface(string dataRequestXml, int protocol);

        /// <summary>
        /// Cancel reservation
        /// </summary>
        /// <param name="dataRequestXml">A dataRequestXml containing all needed hotel parameters.</param>
        /// <param name="cancelReservationRequestString">A cancelReservationRequestString with the reservation details.</param>
        /// <returns>Returns a result string containing the status of the operation or the error message.</returns>
        [OperationContract]
        [FaultContract(typeof(WCFFaultException))]
        string FendevanCancelReservation(string dataRequestXml, string cancelReservationRequestString);

        /// <summary>
        /// Create reservation
        /// </summary>
        /// <param name="dataRequestXml">A dataRequestXml containing all needed hotel parameters.</param>
        /// <param name="createReservationRequestString">A createReservationRequestString with the reservation details.</param>
        /// <returns>Returns a string containing the new reservation details.</returns>
        [OperationContract]
        [FaultContract(typeof(WCFFaultException))]
        string FendevanCreateReservation(string dataRequestXml, string createReservationRequestString);

        /// <summary>
        /// Sets the allocation method for a reservation to Manual.
        /// </summary>
        /// <param name="dataRequestXml">A dataRequestXml containing all needed hotel and GLA parameters.</param>
        /// <param name="unAllocateRoomRequestString">A unAllocateRoomRequestString with the reservation details.</param>
        /// <returns>Returns the room type for the chosen reservation.</returns>
        [OperationContract]
        [FaultContract(typeof(WCFFaultException))]
        string UnAllocateRoom(string dataRequestXml, string unAllocateRoomRequestString);

        /// <summary>
        /// Cancel arrival.
        /// </summary>
        /// <param name="dataRequestXml">A dataRequestXml containing all needed hotel and GLA parameters and the CUId.</param>
        /// <param name="cancelCheckinRequestString">A cancelCheckinRequestString for this check in and the Reservation Number</param>
        /// <returns>Returns the status for the Arrival cancellation.</returns>
        [OperationContract]
        [FaultContract(typeof(WCFFaultException))]
        string CancelCheckin(string dataRequestXml, string cancelCheckinRequestString);
    }
}
