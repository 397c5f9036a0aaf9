/*
 * Defines the data-only message types the service exchanges. A base class carries the hotel, kiosk
 * and sequence identifiers, and every request class here inherits it. The request classes add
 * their own reservation, room, folio or payment fields, and shared records such as customers,
 * addresses, payment results, cards and filters are nested inside those requests. No type holds
 * behaviour: constructors only create empty lists and nested objects, so callers can fill them
 * without null checks. String fields start as empty strings, every DateTime field starts at the
 * local time the object was built, and enum fields start at a fixed member.
 */
namespace priviLia
{
    #region Airline partner codes Request processing

    /// <summary>
    /// Common operations and identifiers used in web requests
    /// </summary>
    [System.Runtime.Serialization.DataContract(Name = "RequestCommonProperties", Namespace = "")]
    [System.Xml.Serialization.XmlInclude(typeof(GetAirlinePartnerListRequest))]
    [System.Xml.Serialization.XmlInclude(typeof(UpdateReservationAirlineProgramRequest))]
    [System.Xml.Serialization.XmlInclude(typeof(GetCustomerAirlineProgramsRequest))]
    [System.Xml.Serialization.XmlInclude(typeof(CancelLateCheckOutRequest))]
    [System.Xml.Serialization.XmlInclude(typeof(ConfirmArrivalRequest))]
    [System.Xml.Serialization.XmlInclude(typeof(GetVersionRequest))]
    [System.Xml.Serialization.XmlInclude(typeof(UpdateContactDetailsRequest))]
    [System.Xml.Serialization.XmlInclude(typeof(UpdateInvoiceAddressRequest))]
    [System.Xml.Serialization.XmlInclude(typeof(GetKeyLockCodeRequest))]
    [System.Xml.Serialization.XmlInclude(typeof(UpdateCustomerProfileRequest))]
    [System.Xml.Serialization.XmlInclude(typeof(CancelEarlyCheckInRequest))]
    [System.Xml.Serialization.XmlInclude(typeof(GetNonReservationProductsListRequest))]
    [System.Xml.Serialization.XmlInclude(typeof(GetMessagesRequest))]
    [System.Xml.Serialization.XmlInclude(typeof(GetRoomTypesForDatesRequest))]
    [System.Xml.Serialization.XmlInclude(typeof(PostPaymentTicketRequest))]
    [System.Xml.Serialization.XmlInclude(typeof(UpdateReservationForLateCheckOutRequest))]
    [System.Xml.Serialization.XmlInclude(typeof(CreateWakeUpCallRequest))]
    [System.Xml.Serialization.XmlInclude(typeof(GetAllSpecialOffersRequest))]
    [System.Xml.Serialization.XmlInclude(typeof(GetRoutineInstructionsRequest))]
    [System.Xml.Serialization.XmlInclude(typeof(UpdateNumberOfPersonsRequest))]
    [System.Xml.Serialization.XmlInclude(typeof(SplitFolioRequest))]
    [System.Xml.Serialization.XmlInclude(typeof(UpdateKeyLockCodeRequest))]
    [System.Xml.Serialization.XmlInclude(typeof(CloseFoliosRequest))]
    [System.Xml.Serialization.XmlInclude(typeof(UpdateReservationForEarlyCheckInRequest))]
    [System.Xml.Serialization.XmlInclude(typeof(AllocateRoomRequest))]
    [System.Xml.Serialization.XmlInclude(typeof(GetRoomAvailabilityRequest))]
    [System.Xml.Serialization.XmlInclude(typeof(SetEstimatedArrivalTimeRequest))]
    [System.Xml.Serialization.XmlInclude(typeof(GetSearchCriteriaRequest))]
    [System.Xml.Serialization.XmlInclude(typeof(MergeFoliosRequest))]
    [System.Xml.Serialization.XmlInclude(typeof(PostNonReservationPaymentRequest))]
    [System.Xml.Serialization.XmlInclude(typeof(UpdateLoyaltyCardInformationRequest))]
    [System.Xml.Serialization.XmlInclude(typeof(UnAllocateRoomRequest))]
    [System.Xml.Serialization.XmlInclude(typeof(CreateReservationRequest))]
    [System.Xml.Serialization.XmlInclude(typeof(GetRoomPreferenceCodesRequest))]
    [System.Xml.Serialization.XmlInclude(typeof(GetTitlesAvailableRequest))]
    [System.Xml.Serialization.XmlInclude(typeof(CancelCheckinRequest))]
    [System.Xml.Serialization.XmlInclude(typeof(UpdateRoomPreferencesRequest))]
    [System.Xml.Serialization.XmlInclude(typeof(ConfirmDepartureRequest))]
    [System.Xml.Serialization.XmlInclude(typeof(GetWakeUpCallsRequest))]
    [System.Xml.Serialization.XmlInclude(typeof(GetHotelParametersRequest))]
    [System.Xml.Serialization.XmlInclude(typeof(GetPaymentTypesRequest))]
    [System.Xml.Serialization.XmlInclude(typeof(GetReservationRequest))]
    [System.Xml.Serialization.XmlInclude(typeof(ScheduleCheckoutRequest))]
    [System.Xml.Serialization.XmlInclude(typeof(GetLoyaltyCardInformationRequest))]
    [System.Xml.Serialization.XmlInclude(typeof(GetRoomsStatusRequest))]
    [System.Xml.Serialization.XmlInclude(typeof(GetBusinessDateRequest))]
    [System.Xml.Serialization.XmlInclude(typeof(GetInvoicesRequest))]
    [System.Xml.Serialization.XmlInclude(typeof(CancelWakeUpCallsRequest))]
    [System.Xml.Serialization.XmlInclude(typeof(NotifyKeyDeliveryRequest))]
    [System.Xml.Serialization.XmlInclude(typeof(UpdateStayDurationRequest))]
    [System.Xml.Serialization.XmlInclude(typeof(CancelReservationRequest))]
    [System.Xml.Serialization.XmlInclude(typeof(GetLoyaltyCardTypesRequest))]
    [System.Xml.Serialization.XmlInclude(typeof(GetProductsListRequest))]
    [System.Xml.Serialization.XmlInclude(typeof(GetRoomPreferencesRequest))]
    [System.Xml.Serialization.XmlInclude(typeof(GetRoomTypesRequest))]
    [System.Xml.Serialization.XmlInclude(typeof(PostPaymentRequest))]
    [System.Xml.Serialization.XmlInclude(typeof(PostProductsRequest))]
    [System.Xml.Serialization.XmlInclude(typeof(GetNumberOfReservationsRequest))]
    [System.Xml.Serialization.XmlInclude(typeof(GetSupportedFunctionsRequest))]
    [System.Xml.Serialization.XmlInclude(typeof(GetRoomTypesImmediateAvailabilityRequest))]
    [System.Xml.Serialization.XmlInclude(typeof(GetSpecialOffersRequest))]
    [System.Xml.Serialization.XmlInclude(typeof(PostNonReservationProductsRequest))]
    [System.Xml.Serialization.XmlInclude(typeof(UpdateCreditCardInformationRequest))]
    [System.Xml.Serialization.XmlInclude(typeof(UpdateRoomTypeRequest))]
    public class RequestCommonProperties
    {
        // These four identifiers are inherited by every request class in this file, so each call
        // carries them without redeclaring them. The XmlInclude list above lets XmlSerializer
        // recognise a derived request when the declared type is this base. A new request class
        // serialized through a base-typed member must be added to that list, or XmlSerializer
        // throws an InvalidOperationException when it meets the unknown type.
        // DataContractSerializer writes these base members before the members of the derived
        // class.
        [System.Runtime.Serialization.DataMember]
        public string HotelID = "";
        // DataMember sets no Name, so each member's wire name is the field name itself. Renaming
        // KioskId or KioskType changes the element clients must send, while renaming the class
        // does not, because the contract Name is fixed in the attribute.
        [System.Runtime.Serialization.DataMember]
        public string KioskId = "";
        // The empty-string initialisers hold only when a constructor runs. XmlSerializer calls the
        // parameterless constructor, but DataContractSerializer creates instances without running
        // initialisers or constructors. Under DataContractSerializer, a member missing from the
        // payload arrives as null rather than empty.
        [System.Runtime.Serialization.DataMember]
        public string KioskType = "";
        // SequenceId is a plain string, so this type enforces no ordering or uniqueness between
        // requests.
        [System.Runtime.Serialization.DataMember]
        public string SequenceId = "";

    }

    /// <summary>
    /// Airline program instance
    /// </summary>
    [System.Runtime.Serialization.DataContract(Name = "AirlineProgramPackage")]
    public class AirlineProgramPackage
    {
        /// <summary>
        /// ProgramCode and ProgramNumber are the only two members, and
        /// UpdateReservationAirlineProgramRequest nests one instance as ProgramToUpdate. This
        /// contract sets no Namespace, so its XML namespace is the serializer's default, derived
        /// from the CLR namespace. RequestCommonProperties names its namespace explicitly instead,
        /// and changing either setting changes what clients must send.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string ProgramCode = "";
        [System.Runtime.Serialization.DataMember]
        public string ProgramNumber = "";
    }

    /// <summary>
    /// Address record for Custmoer profile
    /// </summary>
    [System.Runtime.Serialization.DataContract(Name = "Address")]
    public class Address
    {
        /// <summary>
        /// AddressLines is a list, so one address can carry any number of free-form lines in order.
        /// Every other member is a single string.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public System.Collections.Generic.List<string> AddressLines;
        [System.Runtime.Serialization.DataMember]
        public string AddressId = "";
        [System.Runtime.Serialization.DataMember]
        public string City = "";
        [System.Runtime.Serialization.DataMember]
        public string CompanyName = "";
        [System.Runtime.Serialization.DataMember]
        public string CompanyRegistrationNumber = "";
        [System.Runtime.Serialization.DataMember]
        public string Country = "";
        [System.Runtime.Serialization.DataMember]
        public string CountyStateProvince = "";
        /// <summary>
        /// PostCode, like Country and CountyStateProvince, is free text here; nothing in this type
        /// checks its format against the country.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string PostCode = "";

        /// <summary>
        /// Runs for new Address() and under XmlSerializer, creating an empty AddressLines so
        /// callers can Add lines straight away. DataContractSerializer skips it, so a deserialized
        /// Address whose payload lacked AddressLines has a null list there.
        /// </summary>
        public Address()
        {
            this.AddressLines = new System.Collections.Generic.List<string>();
        }

    }
    /// <summary>
    /// Customer profile
    /// </summary>
    [System.Runtime.Serialization.DataContract(Name = "Customer")]
    public class Customer
    {
        /// <summary>
        /// Addresses and the four contact lists let one customer hold several of each, e.g. two
        /// mobile numbers and three emails. All five lists are created empty in the constructor.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public System.Collections.Generic.List<Address> Addresses;
        [System.Runtime.Serialization.DataMember]
        public System.Collections.Generic.List<string> Email;
        [System.Runtime.Serialization.DataMember]
        public System.Collections.Generic.List<string> Fax;
        [System.Runtime.Serialization.DataMember]
        public System.Collections.Generic.List<string> MobilePhone;
        [System.Runtime.Serialization.DataMember]
        public System.Collections.Generic.List<string> Phone;
        /// <summary>
        /// The airline partner is stored as three flat strings rather than an
        /// AirlineProgramPackage, so a Customer carries one partner entry in this form.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string AirlinePartnerCode = "";
        [System.Runtime.Serialization.DataMember]
        public string AirlinePartnerName = "";
        [System.Runtime.Serialization.DataMember]
        public string AirlinePartnerNumber = "";
        /// <summary>
        /// BirthDate is a non-nullable DateTime initialised to DateTime.Now, so a profile whose
        /// birth date was never set still carries a value. A Customer built at 14:05 on some day
        /// reports that day and time as its birth date.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public System.DateTime BirthDate = System.DateTime.Now;
        [System.Runtime.Serialization.DataMember]
        public string BirthPlace = "";
        [System.Runtime.Serialization.DataMember]
        public string CustomerClass = "";
        [System.Runtime.Serialization.DataMember]
        public string CustomerID = "";
        [System.Runtime.Serialization.DataMember]
        public string FirstName = "";
        /// <summary>
        /// Gender defaults to GenderEnum.Male, so an untouched Customer reports Male, the same as
        /// one set to it explicitly.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public GenderEnum Gender = GenderEnum.Male;
        [System.Runtime.Serialization.DataMember]
        public string LastName = "";
        [System.Runtime.Serialization.DataMember]
        public string Nationality = "";
        [System.Runtime.Serialization.DataMember]
        public string NewsletterSubscription = "";
        [System.Runtime.Serialization.DataMember]
        public string Occupation = "";
        [System.Runtime.Serialization.DataMember]
        public string PassportNumber = "";
        [System.Runtime.Serialization.DataMember]
        public string PreferredCommunicationMeans = "";
        /// <summary>
        /// ReservationNumber links the profile to a reservation; UpdateCustomerProfileRequest and
        /// ConfirmArrivalRequest also carry their own ReservationNumber next to the nested
        /// Customer.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string ReservationNumber = "";
        [System.Runtime.Serialization.DataMember]
        public string SecondName = "";
        [System.Runtime.Serialization.DataMember]
        public string SecretWord = "";
        [System.Runtime.Serialization.DataMember]
        public string SocialSecurityNumber = "";
        [System.Runtime.Serialization.DataMember]
        public string Title = "";

        /// <summary>
        /// Field initialisers run before this body, so by the time the five lists are created every
        /// scalar member already holds its default.
        /// </summary>
        public Customer()
        {
            this.Addresses = new System.Collections.Generic.List<Address>();
            this.MobilePhone = new System.Collections.Generic.List<string>();
            this.Fax = new System.Collections.Generic.List<string>();
            this.Email = new System.Collections.Generic.List<string>();
            this.Phone = new System.Collections.Generic.List<string>();
        }
    }

    /// <summary>
    /// Resort specific room preferences
    /// </summary>
    [System.Runtime.Serialization.DataContract(Name = "RoomPreference")]
    public class RoomPreference
    {
        /// <summary>
        /// Description and PreferenceCode are the whole record; PreferenceCollection groups
        /// instances of it for a room allocation.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Description = "";
        [System.Runtime.Serialization.DataMember]
        public string PreferenceCode = "";
    }

    /// <summary>
    /// Set of selected preferences for the aggregated preferences
    /// </summary>
    [System.Runtime.Serialization.DataContract(Name = "PreferenceCollection")]
    public class PreferenceCollection
    {
        /// <summary>
        /// Preferences holds the selected RoomPreference entries. AllocateRoomRequest nests one
        /// collection, so an allocation may carry any number of them, including none when the list
        /// is left empty.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public System.Collections.Generic.List<RoomPreference> Preferences;

        /// <summary>
        /// Creates the empty list so callers can append preferences without first checking for
        /// null.
        /// </summary>
        public PreferenceCollection()
        {
            this.Preferences = new System.Collections.Generic.List<RoomPreference>();
        }
    }
    /// <summary>
    /// Result of a payment transaction
    /// </summary>
    [System.Runtime.Serialization.DataContract(Name = "TransactionResult")]
    public class TransactionResult
    {
        /// <summary>
        /// Amount has no initialiser, so it is 0 until set. It is a decimal, which keeps currency
        /// values exact: 0.1 plus 0.2 gives exactly 0.3, which double would not.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public decimal Amount;
        /// <summary>
        /// CreditCard is created in the constructor, so a new TransactionResult holds an empty
        /// CreditCardInfo rather than null.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public CreditCardInfo CreditCard;
        /// <summary>
        /// Receipt holds the printed receipt as a list of text lines, kept in the order they were
        /// added.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public System.Collections.Generic.List<string> Receipt;
        [System.Runtime.Serialization.DataMember]
        public string ApprovalCode = "";
        /// <summary>
        /// Date and Time each read DateTime.Now in their own initialiser, Date first in declaration
        /// order. A fresh result has both at nearly the same moment, and each holds a full date and
        /// time.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public System.DateTime Date = System.DateTime.Now;
        [System.Runtime.Serialization.DataMember]
        public string Folio = "";
        [System.Runtime.Serialization.DataMember]
        public System.DateTime Time = System.DateTime.Now;
        [System.Runtime.Serialization.DataMember]
        public string TransactionID = "";
        /// <summary>
        /// Type defaults to PaymentTransactionType.SALE, so a result built without setting it
        /// reports a sale.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public PaymentTransactionType Type = PaymentTransactionType.SALE;
        /// <summary>
        /// Builds the empty Receipt list and the nested CreditCardInfo; the scalar members already
        /// hold their initial values when this body runs.
        /// </summary>
        public TransactionResult()
        {
            this.Receipt = new System.Collections.Generic.List<string>();
            CreditCard = new CreditCardInfo();
        }
    }
    /// <summary>
    /// Credit card information
    /// </summary>
    [System.Runtime.Serialization.DataContract(Name = "CreditCardInfo")]
    public class CreditCardInfo
    {
        /// <summary>
        /// Every card member, ExpireDate included, is a string, so this type parses nothing. Any
        /// format for the number or expiry date is up to whoever fills or reads them.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string CardNumber = "";
        [System.Runtime.Serialization.DataMember]
        public string CVV_Code = "";
        [System.Runtime.Serialization.DataMember]
        public string ExpireDate = "";
        [System.Runtime.Serialization.DataMember]
        public string HolderName = "";
        /// <summary>
        /// Track2 sits beside CardNumber and ExpireDate, and this type does not relate them, so a
        /// caller may fill either form or both.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Track2 = "";
        [System.Runtime.Serialization.DataMember]
        public string Type = "";
    }

    /// <summary>
    /// Filter criteria for reservation searches
    /// </summary>
    [System.Runtime.Serialization.DataContract(Name = "ReservationFilter")]
    public class ReservationFilter
    {
        /// <summary>
        /// Every member except SecondName pairs a DefaultValue attribute with an equal initialiser.
        /// XmlSerializer omits a member whose value equals its DefaultValue, and on reading it
        /// leaves an omitted member at its initialiser, so the two must stay equal. If
        /// NameIsExactMatch had DefaultValue(true) and initialiser false, a true value would not be
        /// written and would read back as false.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [System.ComponentModel.DefaultValue(false)]
        public bool NameIsExactMatch = false;
        /// <summary>
        /// The search fields are independent strings, each starting empty. Nothing in this type
        /// requires a particular one to be filled or forbids filling several.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [System.ComponentModel.DefaultValue("")]
        public string CreditCardNumber = "";
        [System.Runtime.Serialization.DataMember]
        [System.ComponentModel.DefaultValue("")]
        public string CustomerID = "";
        [System.Runtime.Serialization.DataMember]
        [System.ComponentModel.DefaultValue("")]
        public string CustomerName = "";
        [System.Runtime.Serialization.DataMember]
        [System.ComponentModel.DefaultValue("")]
        public string Email = "";
        [System.Runtime.Serialization.DataMember]
        [System.ComponentModel.DefaultValue("")]
        public string FirstName = "";
        [System.Runtime.Serialization.DataMember]
        [System.ComponentModel.DefaultValue("")]
        public string LastName = "";
        [System.Runtime.Serialization.DataMember]
        [System.ComponentModel.DefaultValue("")]
        public string LoyaltyCardNumber = "";
        [System.Runtime.Serialization.DataMember]
        [System.ComponentModel.DefaultValue("")]
        public string PassportNumber = "";
        [System.Runtime.Serialization.DataMember]
        [System.ComponentModel.DefaultValue("")]
        public string Phone = "";
        [System.Runtime.Serialization.DataMember]
        [System.ComponentModel.DefaultValue("")]
        public string ReservationNumber = "";
        [System.Runtime.Serialization.DataMember]
        [System.ComponentModel.DefaultValue("")]
        public string RoomNumber = "";
        /// <summary>
        /// SecondName has no DefaultValue, so XmlSerializer writes it even when it is empty, while
        /// the neighbouring empty fields are left out of the XML.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string SecondName = "";
        [System.Runtime.Serialization.DataMember]
        [System.ComponentModel.DefaultValue("")]
        public string SecretWord = "";
        /// <summary>
        /// TargetReservationType uses ReservationType.CheckIn in both the attribute and the
        /// initialiser. A filter built without setting it carries CheckIn and, under XmlSerializer,
        /// omits the member.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [System.ComponentModel.DefaultValue(ReservationType.CheckIn)]
        public ReservationType TargetReservationType = ReservationType.CheckIn;
    }

    /// <summary>
    /// Loyalty card info
    /// </summary>
    [System.Runtime.Serialization.DataContract(Name = "LoyaltyCardInfo")]
    public class LoyaltyCardInfo
    {
        /// <summary>
        /// ExpirationDate is a string here, not a DateTime, unlike the date members of the request
        /// types. No date arithmetic or parsing happens in this type.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string CardNumber = "";
        [System.Runtime.Serialization.DataMember]
        public string CardType = "";
        [System.Runtime.Serialization.DataMember]
        public string ExpirationDate = "";
        [System.Runtime.Serialization.DataMember]
        public string OwnerName = "";
        /// <summary>
        /// Track and Track1 to Track3 are four separate strings with no link between them; filling
        /// one leaves the others empty.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Track = "";
        [System.Runtime.Serialization.DataMember]
        public string Track1 = "";
        [System.Runtime.Serialization.DataMember]
        public string Track2 = "";
        [System.Runtime.Serialization.DataMember]
        public string Track3 = "";

    }

    /// <summary>
    /// Used to update non reservation based quantity of products
    /// </summary>
    [System.Runtime.Serialization.DataContract(Name = "ProductUpdateInfo")]
    public class ProductUpdateInfo
    {
        /// <summary>
        /// NumberOfNights and Quantity have no initialisers, so both are 0 until set. Quantity is
        /// decimal, so fractions such as 1.5 are representable, while NumberOfNights holds whole
        /// nights only.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int NumberOfNights;
        [System.Runtime.Serialization.DataMember]
        public decimal Quantity;
        [System.Runtime.Serialization.DataMember]
        public string PMSCode = "";
        /// <summary>
        /// StartDate starts at the moment the object is built, so an update sent without setting it
        /// carries the current local time.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public System.DateTime StartDate = System.DateTime.Now;
    }

    /// <summary>
    /// Displays the list of valid airline partners for the hotel
    /// </summary>
    [System.Runtime.Serialization.DataContract(Name = "GetAirlinePartnerListRequest")]
    public class GetAirlinePartnerListRequest : RequestCommonProperties
    {
    }

    /// <summary>
    /// Details for Shift4 configuration
    /// </summary>
    [System.Runtime.Serialization.DataContract(Name = "Shift4Details")]
    public class Shift4Details
    {
        /// <summary>
        /// The three device members are independent strings, each starting empty.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string DeviceExtension = "";
        [System.Runtime.Serialization.DataMember]
        public string DeviceGuid = "";
        [System.Runtime.Serialization.DataMember]
        public string DeviceService = "";
    }

    /// <summary>
    /// Used to update airline program details for a reservation
    /// </summary>
    [System.Runtime.Serialization.DataContract(Name = "UpdateReservationAirlineProgramRequest")]
    public class UpdateReservationAirlineProgramRequest : RequestCommonProperties
    {
        /// <summary>
        /// ProgramToUpdate is created in the constructor, so a new request already holds an
        /// AirlineProgramPackage with empty ProgramCode and ProgramNumber that callers can fill
        /// directly.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public AirlineProgramPackage ProgramToUpdate;
        /// <summary>
        /// CustomerID and ReservationNumber both start empty, and this type does not require either
        /// one.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string CustomerID = "";
        [System.Runtime.Serialization.DataMember]
        public string ReservationNumber = "";

        public UpdateReservationAirlineProgramRequest()
        {
            ProgramToUpdate = new AirlineProgramPackage();
        }
    }

    /// <summary>
    /// Used to get the airline programs associated to a partner and ID
    /// </summary>
    [System.Runtime.Serialization.DataContract(Name = "GetCustomerAirlineProgramsRequest")]
    public class GetCustomerAirlineProgramsRequest : RequestCommonProperties
    {
        /// <summary>
        /// The same two identifiers as in UpdateReservationAirlineProgramRequest, but with no
        /// program to change, only the lookup keys.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string CustomerID = "";
        [System.Runtime.Serialization.DataMember]
        public string ReservationNumber = "";
    }

    /// <summary>
    /// To reinstate check out time to original checkout
    /// </summary>
    [System.Runtime.Serialization.DataContract(Name = "CancelLateCheckOutRequest")]
    public class CancelLateCheckOutRequest : RequestCommonProperties
    {
        [System.Runtime.Serialization.DataMember]
        public string ReservationNumber = "";
    }

    /// <summary>
    /// Used to confirm Arrival for an reservation after the assignment of a room
    /// </summary>
    [System.Runtime.Serialization.DataContract(Name = "ConfirmArrivalRequest")]
    public class ConfirmArrivalRequest : RequestCommonProperties
    {
        /// <summary>
        /// Customer is created in the constructor, so callers fill the members of that instance,
        /// including its five empty lists.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public Customer Customer;
        /// <summary>
        /// IsWebCheckIn and PostAllRevenueAtCI have no initialisers, so both are false until set.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public bool IsWebCheckIn;
        [System.Runtime.Serialization.DataMember]
        public bool PostAllRevenueAtCI;
        /// <summary>
        /// Transaction carries zero or more payment results, each with its own amount, card and
        /// receipt. The list is empty after construction.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public System.Collections.Generic.List<TransactionResult> Transaction;
        /// <summary>
        /// PaymentHandledBy defaults to PaymentHandler.PMS, the same default as in
        /// PostNonReservationPaymentRequest, so a request that never sets it states PMS.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public PaymentHandler PaymentHandledBy = PaymentHandler.PMS;
        [System.Runtime.Serialization.DataMember]
        public string ReservationNumber = "";

        /// <summary>
        /// Creates the Transaction list before the Customer; the order has no effect, since neither
        /// depends on the other.
        /// </summary>
        public ConfirmArrivalRequest()
        {
            Transaction = new System.Collections.Generic.List<TransactionResult>();
            this.Customer = new Customer();
        }
    }

    /// <summary>
    /// Used to get the version of the server
    /// </summary>
    [System.Runtime.Serialization.DataContract(Name = "GetVersionRequest")]
    public class GetVersionRequest : RequestCommonProperties
    {

    }
    /// <summary>
    /// Used to update contact details in a company reservation
    /// </summary>
    [System.Runtime.Serialization.DataContract(Name = "UpdateContactDetailsRequest")]
    public class UpdateContactDetailsRequest : RequestCommonProperties
    {
        /// <summary>
        /// AlternativeIdentifier and ReservationNumber are both plain strings starting empty; the
        /// type does not say which one must be supplied.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string AlternativeIdentifier = "";
        [System.Runtime.Serialization.DataMember]
        public string EmailAddress = "";
        [System.Runtime.Serialization.DataMember]
        public string MobilePhone = "";
        [System.Runtime.Serialization.DataMember]
        public string Password = "";
        [System.Runtime.Serialization.DataMember]
        public string ReservationNumber = "";
    }

    /// <summary>
    /// Used to update the invoice address of folios associated to the guest in the PMS
    /// </summary>
    [System.Runtime.Serialization.DataContract(Name = "UpdateInvoiceAddressRequest")]
    public class UpdateInvoiceAddressRequest : RequestCommonProperties
    {
        /// <summary>
        /// EmailAddresses is a list, so one invoice update can carry several addresses. NewAddress
        /// is a single Address built in the constructor, with its own empty AddressLines list.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public System.Collections.Generic.List<string> EmailAddresses;
        [System.Runtime.Serialization.DataMember]
        public Address NewAddress;
        /// <summary>
        /// FolioId names one folio, while ReservationNumber names the reservation that owns it.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string FolioId = "";
        [System.Runtime.Serialization.DataMember]
        public string ReservationNumber = "";

        /// <summary>
        /// Creates both nested objects so an update can be filled member by member without null
        /// checks.
        /// </summary>
        public UpdateInvoiceAddressRequest()
        {
            EmailAddresses = new System.Collections.Generic.List<string>();
            NewAddress = new Address();
        }
    }

    /// <summary>
    /// To preview the key lock code of the room assigned to a reservation
    /// </summary>
    [System.Runtime.Serialization.DataContract(Name = "GetKeyLockCodeRequest")]
    public class GetKeyLockCodeRequest : RequestCommonProperties
    {
        /// <summary>
        /// ReservationNumber and RoomNumber both start empty; the same pair, plus the new code,
        /// appears in UpdateKeyLockCodeRequest.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string ReservationNumber = "";
        [System.Runtime.Serialization.DataMember]
        public string RoomNumber = "";
    }

    /// <summary>
    /// To update the customer profile
    /// </summary>
    [System.Runtime.Serialization.DataContract(Name = "UpdateCustomerProfileRequest")]
    public class UpdateCustomerProfileRequest : RequestCommonProperties
    {
        /// <summary>
        /// Customer is created in the constructor, so the request starts with a full, empty profile
        /// whose BirthDate is the construction time.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public Customer Customer;
        [System.Runtime.Serialization.DataMember]
        public string ReservationNumber = "";

        public UpdateCustomerProfileRequest()
        {
            this.Customer = new Customer();
        }
    }

    /// <summary>
    /// To cancel early check-in
    /// </summary>
    [System.Runtime.Serialization.DataContract(Name = "CancelEarlyCheckInRequest")]
    public class CancelEarlyCheckInRequest : RequestCommonProperties
    {
        [System.Runtime.Serialization.DataMember]
        public string ReservationNumber = "";
    }

    /// <summary>
    /// To get all the non reservation based products
    /// </summary>
    [System.Runtime.Serialization.DataContract(Name = "GetNonReservationProductsListRequest")]
    public class GetNonReservationProductsListRequest : RequestCommonProperties
    {
        /// <summary>
        /// LanguageCode is a free string with no format check here; GetRoomTypesForDatesRequest
        /// carries the same member.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string LanguageCode = "";
    }

    /// <summary>
    /// To get the messages for the reservations matching the filter
    /// </summary>
    [System.Runtime.Serialization.DataContract(Name = "GetMessagesRequest")]
    public class GetMessagesRequest : RequestCommonProperties
    {
        /// <summary>
        /// Two filters combine here: Filter selects reservations through ReservationFilter, and
        /// MessageFilter is an enum that defaults to MessageFilter.All.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public ReservationFilter Filter;
        [System.Runtime.Serialization.DataMember]
        public MessageFilter MessageFilter = MessageFilter.All;

        public GetMessagesRequest()
        {
            Filter = new ReservationFilter();
        }

    }

    /// <summary>
    /// To get the Room types for the date provided
    /// </summary>
    [System.Runtime.Serialization.DataContract(Name = "GetRoomTypesForDatesRequest")]
    public class GetRoomTypesForDatesRequest : RequestCommonProperties
    {
        /// <summary>
        /// NumberOfAdults and NumberOfChildren start at 0, and nothing here enforces a minimum or
        /// maximum.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int NumberOfAdults = 0;
        [System.Runtime.Serialization.DataMember]
        public int NumberOfChildren = 0;
        /// <summary>
        /// EndDate and StartDate read the clock separately in declaration order, EndDate first. An
        /// untouched request therefore has EndDate equal to or a few ticks before StartDate, so
        /// both must be set to get a real span, e.g. StartDate on one day and EndDate three days
        /// later.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public System.DateTime EndDate = System.DateTime.Now;
        [System.Runtime.Serialization.DataMember]
        public string LanguageCode = "";
        [System.Runtime.Serialization.DataMember]
        public System.DateTime StartDate = System.DateTime.Now;
    }

    /// <summary>
    /// To post the payment receipt. Used when the payment is handled by the web 
    /// and the receipt need to be posted to the PMS
    /// </summary>
    [System.Runtime.Serialization.DataContract(Name = "PostPaymentTicketRequest")]
    public class PostPaymentTicketRequest : RequestCommonProperties
    {
        /// <summary>
        /// Receipt holds the receipt lines in order. FolioID here is capitalised differently from
        /// FolioId in UpdateInvoiceAddressRequest, and since wire names follow field names, the two
        /// messages use different element names.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public System.Collections.Generic.List<string> Receipt;
        [System.Runtime.Serialization.DataMember]
        public string FolioID = "";
        [System.Runtime.Serialization.DataMember]
        public string ReservationNumber = "";

        public PostPaymentTicketRequest()
        {
            this.Receipt = new System.Collections.Generic.List<string>();
        }
    }

    /// <summary>
    /// To update late check out options for the reservation provided
    /// </summary>
    [System.Runtime.Serialization.DataContract(Name = "UpdateReservationForLateCheckOutRequest")]
    public class UpdateReservationForLateCheckOutRequest : RequestCommonProperties
    {
        [System.Runtime.Serialization.DataMember]
        public string ReservationNumber = "";
    }

    /// <summary>
    /// To create wake up call for the room
    /// </summary>
    [System.Runtime.Serialization.DataContract(Name = "CreateWakeUpCallRequest")]
    public class CreateWakeUpCallRequest : RequestCommonProperties
    {
        /// <summary>
        /// DateOfCall defaults to construction time, so a request sent without setting it asks for
        /// a call at the current moment.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public System.DateTime DateOfCall = System.DateTime.Now;
        [System.Runtime.Serialization.DataMember]
        public string ReservationNumber = "";
        [System.Runtime.Serialization.DataMember]
        public string RoomNumber = "";
    }

    /// <summary>
    /// To fetch all the special offers available
    /// </summary>
    [System.Runtime.Serialization.DataContract(Name = "GetAllSpecialOffersRequest")]
    public class GetAllSpecialOffersRequest : RequestCommonProperties
    {
    }

    /// <summary>
    /// To preview the routine instructions
    /// </summary>
    [System.Runtime.Serialization.DataContract(Name = "GetRoutineInstructionsRequest")]
    public class GetRoutineInstructionsRequest : RequestCommonProperties
    {
    }

    /// <summary>
    /// To update the number of persons associated to a reservation
    /// </summary>
    [System.Runtime.Serialization.DataContract(Name = "UpdateNumberOfPersonsRequest")]
    public class UpdateNumberOfPersonsRequest : RequestCommonProperties
    {
        /// <summary>
        /// Adults and Children are ints that start at 0; no range is enforced here, so any values
        /// set are sent as given.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int Adults = 0;
        [System.Runtime.Serialization.DataMember]
        public int Children = 0;
        [System.Runtime.Serialization.DataMember]
        public string ReservationNumber = "";
    }
    /// <summary>
    /// To split a folio for a reservation
    /// </summary>
    [System.Runtime.Serialization.DataContract(Name = "SplitFolioRequest")]
    public class SplitFolioRequest : RequestCommonProperties
    {
        /// <summary>
        /// RoutineInstruction is a free string; GetRoutineInstructionsRequest adds no members
        /// beyond the common identifiers.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string ReservationNumber = "";
        [System.Runtime.Serialization.DataMember]
        public string RoutineInstruction = "";
    }

    /// <summary>
    /// To update the key lock code of a room
    /// </summary>
    [System.Runtime.Serialization.DataContract(Name = "UpdateKeyLockCodeRequest")]
    public class UpdateKeyLockCodeRequest : RequestCommonProperties
    {
        /// <summary>
        /// NewKeyLockCode is a plain string, sent together with the reservation and room it applies
        /// to.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string NewKeyLockCode = "";
        [System.Runtime.Serialization.DataMember]
        public string ReservationNumber = "";
        [System.Runtime.Serialization.DataMember]
        public string RoomNumber = "";
    }

    /// <summary>
    /// Used when payment is handled by PMS and to close all the foilios provided
    /// </summary>
    [System.Runtime.Serialization.DataContract(Name = "CloseFoliosRequest")]
    public class CloseFoliosRequest : RequestCommonProperties
    {
        /// <summary>
        /// FoliosToClose lists folio identifiers and is empty after construction, so a request sent
        /// unchanged names no folio.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public System.Collections.Generic.List<string> FoliosToClose;
        [System.Runtime.Serialization.DataMember]
        public string ReservationNumber = "";

        public CloseFoliosRequest()
        {
            FoliosToClose = new System.Collections.Generic.List<string>();
        }
    }
    /// <summary>
    /// To update Early checkin options
    /// </summary>
    [System.Runtime.Serialization.DataContract(Name = "UpdateReservationForEarlyCheckInRequest")]
    public class UpdateReservationForEarlyCheckInRequest : RequestCommonProperties
    {
        [System.Runtime.Serialization.DataMember]
        public string ReservationNumber = "";
    }

    /// <summary>
    /// To allocate a room for an arrival
    /// </summary>
    [System.Runtime.Serialization.DataContract(Name = "AllocateRoomRequest")]
    public class AllocateRoomRequest : RequestCommonProperties
    {
        /// <summary>
        /// IsWebCheckIn is explicitly false and RoomNumber starts empty, so a request built without
        /// setting them names no room.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public bool IsWebCheckIn = false;
        [System.Runtime.Serialization.DataMember]
        public PreferenceCollection Preferences;
        [System.Runtime.Serialization.DataMember]
        public string ReservationNumber = "";
        [System.Runtime.Serialization.DataMember]
        public string RoomNumber = "";

        /// <summary>
        /// Creates the PreferenceCollection, which in turn creates its own empty Preferences list.
        /// </summary>
        public AllocateRoomRequest()
        {
            Preferences = new PreferenceCollection();
        }
    }

    /// <summary>
    /// To get the state of availablity for the stay and room number provided
    /// </summary>
    [System.Runtime.Serialization.DataContract(Name = "GetRoomAvailabilityRequest")]
    public class GetRoomAvailabilityRequest : RequestCommonProperties
    {
        /// <summary>
        /// NumberOfNights has no initialiser, so it is 0 until set; StartDate is the construction
        /// time.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int NumberOfNights;
        [System.Runtime.Serialization.DataMember]
        public string RoomNumber = "";
        [System.Runtime.Serialization.DataMember]
        public System.DateTime StartDate = System.DateTime.Now;
    }

    /// <summary>
    /// To update the ETA of a reservation
    /// </summary>
    [System.Runtime.Serialization.DataContract(Name = "SetEstimatedArrivalTimeRequest")]
    public class SetEstimatedArrivalTimeRequest : RequestCommonProperties
    {
        [System.Runtime.Serialization.DataMember]
        public string ReservationNumber = "";
        /// <summary>
        /// TimeOfArrival is a full DateTime defaulting to construction time, so both its date part
        /// and time part are sent.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public System.DateTime TimeOfArrival = System.DateTime.Now;
    }

    /// <summary>
    /// To fetch the search fillter criteria of the hotel
    /// </summary>
    [System.Runtime.Serialization.DataContract(Name = "GetSearchCriteriaRequest")]
    public class GetSearchCriteriaRequest : RequestCommonProperties
    {
    }

    /// <summary>
    /// To merge all the folios for a reservation
    /// </summary>
    [System.Runtime.Serialization.DataContract(Name = "MergeFoliosRequest")]
    public class MergeFoliosRequest : RequestCommonProperties
    {
        /// <summary>
        /// ReservationNumber is the only member added to the common identifiers.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string ReservationNumber = "";
    }
    /// <summary>
    /// To post a non reservation payment
    /// </summary>
    [System.Runtime.Serialization.DataContract(Name = "PostNonReservationPaymentRequest")]
    public class PostNonReservationPaymentRequest : RequestCommonProperties
    {
        /// <summary>
        /// Amount is a decimal that stays 0 until set.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public decimal Amount;
        [System.Runtime.Serialization.DataMember]
        public CreditCardInfo CreditCard;
        /// <summary>
        /// LoyaltyCard and CreditCard are both created in the constructor, so after construction
        /// both exist even when only one is filled.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public LoyaltyCardInfo LoyaltyCard;
        [System.Runtime.Serialization.DataMember]
        public System.Collections.Generic.List<string> Receipt;
        /// <summary>
        /// PaymentHandledBy defaults to PaymentHandler.PMS unless the caller changes it.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public PaymentHandler PaymentHandledBy = PaymentHandler.PMS;

        /// <summary>
        /// Builds the Receipt list and both card objects; their order does not matter, since none
        /// depends on another.
        /// </summary>
        public PostNonReservationPaymentRequest()
        {
            this.Receipt = new System.Collections.Generic.List<string>();
            LoyaltyCard = new LoyaltyCardInfo();
            CreditCard = new CreditCardInfo();
        }
    }
    #endregion
}
