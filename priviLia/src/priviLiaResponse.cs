/*
 * Defines the data contracts a service returns for each operation, together with the nested value
 * types and the ArrayOf wrapper classes that give a list its own named element. Each response
 * class extends ResponseCommonProperties and adds only what its operation returns. Several
 * response classes add nothing and carry only the inherited content. Initializers and constructors
 * give strings, lists and nested objects a non-null starting value, so code that fills a response
 * can add to its lists straight away. Receipt.Contents is the one member left null.
 * DataContractSerializer builds incoming instances without running constructors or initializers,
 * so a member missing from a received payload stays null or default rather than empty.
 */
using System;
using System.Runtime.Serialization;


namespace priviLia
{
	/// <summary>
	/// Carries the number assigned to a newly created reservation. If the sender never sets
	/// ReservationNumber, the empty-string default is what gets serialized.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Name="CreateReservationResponse")]
	public class CreateReservationResponse : ResponseCommonProperties
	{
		/// <summary>
		/// A DataMember with no Name is serialized under the field name exactly as written, so
		/// renaming a field changes the wire contract. The serializer writes inherited members
		/// first, then this class's members in alphabetical order.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string ReservationNumber="";
		public CreateReservationResponse()
		{
		}
	}


	/// <summary>
	/// Returns the room preference codes as a flat list. ArrayOfRoomPreference wraps the same item
	/// type when a list needs its own named element.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Name="GetRoomPreferenceCodesResponse")]
	public class GetRoomPreferenceCodesResponse : ResponseCommonProperties
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Collections.Generic.List<RoomPreference> Preferences=null;
		public GetRoomPreferenceCodesResponse()
		{
			// The list is created here so a sender can Add items without a null check. Replacing
			// the list instead of adding to it is also fine, since nothing else holds a reference
			// to it.
			Preferences = new System.Collections.Generic.List<RoomPreference>();
		}
	}


	/// <summary>
	/// Titles are grouped by country: each CountryTitles entry holds a country code and its
	/// TitleSpecification items. A consumer looks up the country first and then walks that
	/// country's titles.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Name="GetTitlesAvailableResponse")]
	public class GetTitlesAvailableResponse : ResponseCommonProperties
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Collections.Generic.List<CountryTitles> AvailableTitles=null;
		public GetTitlesAvailableResponse()
		{
			AvailableTitles = new System.Collections.Generic.List<CountryTitles>();
		}
	}


	/// <summary>
	/// CountryCode defaults to "" and Titles to an empty list, so a freshly built entry serializes
	/// as a country with no titles rather than failing.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Name="CountryTitles")]
	public class CountryTitles
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string CountryCode="";
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Collections.Generic.List<TitleSpecification> Titles=null;
		public CountryTitles()
		{
			Titles = new System.Collections.Generic.List<TitleSpecification>();
		}
	}


	/// <summary>
	/// Describes one title, with default name and salutation strings, per-language Translation
	/// lists and a TitlePMSCode. The serializer orders these members alphabetically:
	/// DefaultSalutation, DefaultTitleName, NameTranslations, SalutationTranslations, TitlePMSCode.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Name="TitleSpecification")]
	public class TitleSpecification
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Collections.Generic.List<Translation> NameTranslations=null;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Collections.Generic.List<Translation> SalutationTranslations=null;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string DefaultSalutation="";
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string DefaultTitleName="";
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string TitlePMSCode="";
		public TitleSpecification()
		{
			// The order in which these lists are created has no effect on serialization, which
			// always follows alphabetical member order.
			SalutationTranslations = new System.Collections.Generic.List<Translation>();
			NameTranslations = new System.Collections.Generic.List<Translation>();
		}
	}


	/// <summary>
	/// Adds no members of its own, so the serialized body holds only what ResponseCommonProperties
	/// declares.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Name="CancelCheckinResponse")]
	public class CancelCheckinResponse : ResponseCommonProperties
	{
		public CancelCheckinResponse()
		{
		}
	}


	/// <summary>
	/// Returns the reservation as it stands after its room preferences have been changed.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Name="UpdateRoomPreferencesResponse")]
	public class UpdateRoomPreferencesResponse : ResponseCommonProperties
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Reservation UpdatedReservation=null;
		public UpdateRoomPreferencesResponse()
		{
			// The placeholder Reservation keeps the member non-null on the sending side. A
			// receiver should still check for null, because deserialization does not run this
			// constructor.
			UpdatedReservation = new Reservation();
		}
	}


	/// <summary>
	/// Returns the receipt text for a departure together with a list of ConfirmInformation entries.
	/// The list starts empty when the sender adds none.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Name="ConfirmDepartureResponse")]
	public class ConfirmDepartureResponse : ResponseCommonProperties
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string PaymentReceipt="";
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Collections.Generic.List<ConfirmInformation> ConfirmationDetails=null;
		public ConfirmDepartureResponse()
		{
			ConfirmationDetails = new System.Collections.Generic.List<ConfirmInformation>();
		}
	}


	/// <summary>
	/// Wraps the list of wake-up calls. An operation that finds no calls returns the empty list
	/// created in the constructor.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Name="GetWakeUpCallsResponse")]
	public class GetWakeUpCallsResponse : ResponseCommonProperties
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Collections.Generic.List<WakeUpCall> WakeUpCalls=null;
		public GetWakeUpCallsResponse()
		{
			WakeUpCalls = new System.Collections.Generic.List<WakeUpCall>();
		}
	}


	/// <summary>
	/// One scheduled call: when it rings, the identifier it is known by, and the room it is for.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Name="WakeUpCall")]
	public class WakeUpCall
	{
		/// <summary>
		/// The default is the local time at construction, with DateTime.Kind set to Local. A sender
		/// that forgets to assign it therefore sends "now" rather than a minimum date, and the
		/// serialized value carries the local offset.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public DateTime WakeUpDate=DateTime.Now;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string WakeUpCallID="";
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string RoomNumber="";
		public WakeUpCall()
		{
		}
	}


	/// <summary>
	/// Bundles three independent parts in one reply: static hotel text in ResortInfo, weekly
	/// closing plans in KioskPlannings, and the list of nearby attractions. Each part is created
	/// here, so a partly filled reply still serializes all three.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Name="GetHotelParametersResponse")]
	public class GetHotelParametersResponse : ResponseCommonProperties
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public ResortInfo HotelInfo=null;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public KioskPlannings KioskPlanning=null;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Collections.Generic.List<AttractionInfo> AttractionsNearHotel=null;
		public GetHotelParametersResponse()
		{
			HotelInfo = new ResortInfo();
			KioskPlanning = new KioskPlannings();
			AttractionsNearHotel = new System.Collections.Generic.List<AttractionInfo>();
		}
	}


	/// <summary>
	/// Holds one DayPlannings per weekday. The fields are declared in no calendar order, and the
	/// serializer writes them alphabetically regardless: Friday, Monday, Saturday, Sunday,
	/// Thursday, Tuesday, Wednesday. A received payload must follow that same order for each member
	/// to bind.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Name="KioskPlannings")]
	public class KioskPlannings
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public DayPlannings Saturday=null;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public DayPlannings Sunday=null;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public DayPlannings Thursday=null;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public DayPlannings Wednesday=null;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public DayPlannings Friday=null;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public DayPlannings Monday=null;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public DayPlannings Tuesday=null;
		/// <summary>
		/// All seven days are created, so any day can be read or filled without a null check on the
		/// sending side.
		/// </summary>
		public KioskPlannings()
		{
			Sunday = new DayPlannings();
			Saturday = new DayPlannings();
			Friday = new DayPlannings();
			Thursday = new DayPlannings();
			Wednesday = new DayPlannings();
			Tuesday = new DayPlannings();
			Monday = new DayPlannings();
		}
	}


	/// <summary>
	/// For one day, keeps separate closing settings for three transaction kinds: check-in,
	/// check-out and walk-in. Each is a TransactionClosed instance.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Name="DayPlannings")]
	public class DayPlannings
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public TransactionClosed CheckinPlannings=null;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public TransactionClosed CheckoutPlannings=null;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public TransactionClosed WalkinPlannings=null;
		public DayPlannings()
		{
			CheckoutPlannings = new TransactionClosed();
			CheckinPlannings = new TransactionClosed();
			WalkinPlannings = new TransactionClosed();
		}
	}


	/// <summary>
	/// ClosedIsEnabled defaults to false, and ClosingIntervals starts empty. Intervals can be
	/// present while the flag is false, and nothing in this class ties the two together.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Name="TransactionClosed")]
	public class TransactionClosed
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public bool ClosedIsEnabled=false;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Collections.Generic.List<TimeInterval> ClosingIntervals=null;
		public TransactionClosed()
		{
			ClosingIntervals = new System.Collections.Generic.List<TimeInterval>();
		}
	}


	/// <summary>
	/// A From/Until pair of timestamps, used in TransactionClosed.ClosingIntervals and wrapped by
	/// ArrayOfTimeInterval.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Name="TimeInterval")]
	public class TimeInterval
	{
		/// <summary>
		/// Both defaults are read from DateTime.Now separately, so Until can be a few ticks later
		/// than From. This class does not check that From precedes Until.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public DateTime From=DateTime.Now;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public DateTime Until=DateTime.Now;
		public TimeInterval()
		{
		}
	}


	/// <summary>
	/// Plain text hotel data: a door code, a parking code, the resort name and ten numbered
	/// information lines. Every value starts as an empty string.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Name="ResortInfo")]
	public class ResortInfo
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string HotelDoorCode="";
		/// <summary>
		/// The two-digit numbering keeps the alphabetical member order matching the numeric order.
		/// InfoLine09 sorts before InfoLine10, whereas InfoLine9 would sort after InfoLine10.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string InfoLine01="";
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string InfoLine02="";
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string InfoLine03="";
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string InfoLine04="";
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string InfoLine05="";
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string InfoLine06="";
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string InfoLine07="";
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string InfoLine08="";
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string InfoLine09="";
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string InfoLine10="";
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string ParkingCode="";
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string ResortName="";
		public ResortInfo()
		{
		}
	}


	/// <summary>
	/// Describes one nearby attraction with contact details, text fields, a type and a list of
	/// preview Image items.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Name="AttractionInfo")]
	public class AttractionInfo
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Address="";
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Description="";
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string DictionaryCode="";
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Email="";
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Name="";
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Collections.Generic.List<Image> PreviewPhotos=null;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string PromotionalInfo="";
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string RatesAndFares="";
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Schedule="";
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Telephone="";
		/// <summary>
		/// New instances start as AttractionType.Other, so an attraction the sender never
		/// classifies still has a defined type.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public AttractionType Type=AttractionType.Other;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Website="";
		public AttractionInfo()
		{
			PreviewPhotos = new System.Collections.Generic.List<Image>();
		}
	}


	/// <summary>
	/// Wraps the list of accepted payment types, each one a code paired with a description.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Name="GetPaymentTypesResponse")]
	public class GetPaymentTypesResponse : ResponseCommonProperties
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Collections.Generic.List<PaymentTypeInfo> PaymentTypes=null;
		public GetPaymentTypesResponse()
		{
			PaymentTypes = new System.Collections.Generic.List<PaymentTypeInfo>();
		}
	}


	/// <summary>
	/// Pairs a payment type code with its display description. Both start empty.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Name="PaymentTypeInfo")]
	public class PaymentTypeInfo
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string PaymentTypeCode="";
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string PaymentTypeDescription="";
		public PaymentTypeInfo()
		{
		}
	}


	/// <summary>
	/// Returns matching reservations as a list. No match yields an empty list from the sender, but
	/// a receiver may see null if the element is absent.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Name="GetReservationResponse")]
	public class GetReservationResponse : ResponseCommonProperties
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Collections.Generic.List<Reservation> Reservations=null;
		public GetReservationResponse()
		{
			Reservations = new System.Collections.Generic.List<Reservation>();
		}
	}


	/// <summary>
	/// Adds no members, so the reply consists only of what ResponseCommonProperties declares.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Name="ScheduleCheckoutResponse")]
	public class ScheduleCheckoutResponse : ResponseCommonProperties
	{
		public ScheduleCheckoutResponse()
		{
		}
	}


	/// <summary>
	/// Returns the customer linked to a loyalty card in CustomerDetails, which is pre-created as an
	/// empty Customer.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Name="GetLoyaltyCardInformationResponse")]
	public class GetLoyaltyCardInformationResponse : ResponseCommonProperties
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Customer CustomerDetails=null;
		public GetLoyaltyCardInformationResponse()
		{
			CustomerDetails = new Customer();
		}
	}


	/// <summary>
	/// Returns one RoomInfo per room in the Rooms list.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Name="GetRoomsStatusResponse")]
	public class GetRoomsStatusResponse : ResponseCommonProperties
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Collections.Generic.List<RoomInfo> Rooms=null;
		public GetRoomsStatusResponse()
		{
			Rooms = new System.Collections.Generic.List<RoomInfo>();
		}
	}


	/// <summary>
	/// Returns the business date the service reports. The DateTime.Now default means an unset value
	/// serializes as the sender's local clock time, not as the business date.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Name="GetBusinessDateResponse")]
	public class GetBusinessDateResponse : ResponseCommonProperties
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public DateTime BusinessDate=DateTime.Now;
		public GetBusinessDateResponse()
		{
		}
	}


	/// <summary>
	/// Returns invoice documents as a list of Receipt items, each pairing a folio identifier with
	/// raw contents.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Name="GetInvoicesResponse")]
	public class GetInvoicesResponse : ResponseCommonProperties
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Collections.Generic.List<Receipt> Receipts=null;
		public GetInvoicesResponse()
		{
			Receipts = new System.Collections.Generic.List<Receipt>();
		}
	}


	/// <summary>
	/// Holds one document: FolioId names the folio, and Contents holds its bytes.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Name="Receipt")]
	public class Receipt
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string FolioId="";
		/// <summary>
		/// This is the only reference member left null by default. DataContractSerializer writes a
		/// byte array as base64 text, so large documents grow by about a third on the wire.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public byte[] Contents=null;
		public Receipt()
		{
		}
	}


	/// <summary>
	/// Adds no members. The result is conveyed only through the inherited properties.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Name="CancelWakeUpCallsResponse")]
	public class CancelWakeUpCallsResponse : ResponseCommonProperties
	{
		public CancelWakeUpCallsResponse()
		{
		}
	}


	/// <summary>
	/// The contract name keeps the lowercase "response" exactly as written, and the serialized
	/// element name follows it.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Name="NotifyKeyDeliveryresponse")]
	public class NotifyKeyDeliveryresponse : ResponseCommonProperties
	{
		public NotifyKeyDeliveryresponse()
		{
		}
	}


	/// <summary>
	/// Returns the reservation after its stay has been changed, pre-created so the member is never
	/// null on the sender.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Name="UpdateStayDurationResponse")]
	public class UpdateStayDurationResponse : ResponseCommonProperties
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Reservation UpdatedReservation=null;
		public UpdateStayDurationResponse()
		{
			UpdatedReservation = new Reservation();
		}
	}


	/// <summary>
	/// Adds no members of its own.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Name="CancelReservationResponse")]
	public class CancelReservationResponse : ResponseCommonProperties
	{
		public CancelReservationResponse()
		{
		}
	}


	/// <summary>
	/// Wraps the list of loyalty card types, each one a Code with a Description.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Name="GetLoyaltyCardTypesResponse")]
	public class GetLoyaltyCardTypesResponse : ResponseCommonProperties
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Collections.Generic.List<LoyaltyCardType> LoyaltyCardTypes=null;
		public GetLoyaltyCardTypesResponse()
		{
			LoyaltyCardTypes = new System.Collections.Generic.List<LoyaltyCardType>();
		}
	}


	[System.Runtime.Serialization.DataContractAttribute(Name="LoyaltyCardType")]
	public class LoyaltyCardType
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Code="";
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Description="";
		public LoyaltyCardType()
		{
		}
	}


	/// <summary>
	/// Returns the available Product items in ProductsList.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Name="GetProductsListResponse")]
	public class GetProductsListResponse : ResponseCommonProperties
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Collections.Generic.List<Product> ProductsList=null;
		public GetProductsListResponse()
		{
			ProductsList = new System.Collections.Generic.List<Product>();
		}
	}


	/// <summary>
	/// Returns PreferenceCollection groups, unlike GetRoomPreferenceCodesResponse, which returns a
	/// flat RoomPreference list.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Name="GetRoomPreferencesResponse")]
	public class GetRoomPreferencesResponse : ResponseCommonProperties
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Collections.Generic.List<PreferenceCollection> AvailablePreferences=null;
		public GetRoomPreferencesResponse()
		{
			AvailablePreferences = new System.Collections.Generic.List<PreferenceCollection>();
		}
	}


	/// <summary>
	/// Returns RoomTypeInfo items as a single list, with none of the status grouping used by
	/// GetRoomTypesImmediateAvailabilityResponse.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Name="GetRoomTypesResponse")]
	public class GetRoomTypesResponse : ResponseCommonProperties
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Collections.Generic.List<RoomTypeInfo> RoomTypes=null;
		public GetRoomTypesResponse()
		{
			RoomTypes = new System.Collections.Generic.List<RoomTypeInfo>();
		}
	}


	/// <summary>
	/// Returns the reservation after products are posted to it.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Name="PostProductsResponse")]
	public class PostProductsResponse : ResponseCommonProperties
	{
		/// <summary>
		/// Unlike the other Reservation members, this one has no inline initializer. The
		/// constructor assigns it instead, with the same result.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Reservation Reservation;
		public PostProductsResponse()
		{
			this.Reservation = new Reservation();
		}
	}


	/// <summary>
	/// A plain count. Zero is both the default and a valid answer, so a missing element reads the
	/// same as no reservations.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Name="GetNumberOfReservationsResponse")]
	public class GetNumberOfReservationsResponse : ResponseCommonProperties
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public int ReservationsCount=0;
		public GetNumberOfReservationsResponse()
		{
		}
	}


	/// <summary>
	/// Lists the function names the service reports as supported, as plain strings. The list starts
	/// empty.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Name="GetSupportedFunctionsResponse")]
	public class GetSupportedFunctionsResponse : ResponseCommonProperties
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Collections.Generic.List<string> SupportedFunctions=null;
		public GetSupportedFunctionsResponse()
		{
			SupportedFunctions = new System.Collections.Generic.List<string>();
		}
	}


	/// <summary>
	/// Sorts room types into six status lists (clean, dirty, inspected, occupied, out of order,
	/// reserved) and adds the language and business date of the reply. Serialized member order is
	/// alphabetical: BusinessDate, CleanRooms, DirtyRooms, InspectedRooms, LanguageCode,
	/// OccupiedRooms, OutOfOrderRooms, ReservedRooms.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Name="GetRoomTypesImmediateAvailabilityResponse")]
	public class GetRoomTypesImmediateAvailabilityResponse : ResponseCommonProperties
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Collections.Generic.List<RoomTypeInfo> CleanRooms=null;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Collections.Generic.List<RoomTypeInfo> DirtyRooms=null;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Collections.Generic.List<RoomTypeInfo> InspectedRooms=null;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Collections.Generic.List<RoomTypeInfo> OccupiedRooms=null;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Collections.Generic.List<RoomTypeInfo> OutOfOrderRooms=null;
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Collections.Generic.List<RoomTypeInfo> ReservedRooms=null;
		/// <summary>
		/// Language code of the reply text. It is empty unless the sender sets it.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string LanguageCode="";
		/// <summary>
		/// Defaults to local time at construction, as in GetBusinessDateResponse.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public DateTime BusinessDate=DateTime.Now;
		public GetRoomTypesImmediateAvailabilityResponse()
		{
			OutOfOrderRooms = new System.Collections.Generic.List<RoomTypeInfo>();
			ReservedRooms = new System.Collections.Generic.List<RoomTypeInfo>();
			InspectedRooms = new System.Collections.Generic.List<RoomTypeInfo>();
			OccupiedRooms = new System.Collections.Generic.List<RoomTypeInfo>();
			DirtyRooms = new System.Collections.Generic.List<RoomTypeInfo>();
			CleanRooms = new System.Collections.Generic.List<RoomTypeInfo>();
		}
	}


	/// <summary>
	/// Wraps the list of SpecialOffer items.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Name="GetSpecialOffersResponse")]
	public class GetSpecialOffersResponse : ResponseCommonProperties
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Collections.Generic.List<SpecialOffer> SpecialOffers=null;
		public GetSpecialOffersResponse()
		{
			SpecialOffers = new System.Collections.Generic.List<SpecialOffer>();
		}
	}


	/// <summary>
	/// Returns a ProofOfPurchaseCode for products posted without a reservation. It stays empty if
	/// the sender sets none.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Name="PostNonReservationProductsResponse")]
	public class PostNonReservationProductsResponse : ResponseCommonProperties
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string ProofOfPurchaseCode="";
		public PostNonReservationProductsResponse()
		{
		}
	}


	/// <summary>
	/// Returns the reservation after its credit card data has been changed.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Name="UpdateCreditCardInformationResponse")]
	public class UpdateCreditCardInformationResponse : ResponseCommonProperties
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Reservation UpdatedReservation=null;
		public UpdateCreditCardInformationResponse()
		{
			UpdatedReservation = new Reservation();
		}
	}


	/// <summary>
	/// Returns the reservation after its room type has been changed, assigned in the constructor as
	/// in PostProductsResponse.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Name="UpdateRoomTypeResponse")]
	public class UpdateRoomTypeResponse : ResponseCommonProperties
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Reservation Reservation;
		public UpdateRoomTypeResponse()
		{
			this.Reservation = new Reservation();
		}
	}


	/// <summary>
	/// Carries two strings, Destination and Origin, both empty by default. No other type here
	/// refers to this class.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Name="IPKv3Header")]
	public class IPKv3Header
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Destination="";
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Origin="";
		public IPKv3Header()
		{
		}
	}


	/// <summary>
	/// Each ArrayOf class wraps exactly one list member, named after its item type. That gives the
	/// list an outer element of the class's contract name, an inner element of the field's name,
	/// and then the items. Renaming the field changes the inner element name.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Name="ArrayOfTranslation")]
	public class ArrayOfTranslation
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Collections.Generic.List<Translation> Translation;
		public ArrayOfTranslation()
		{
			this.Translation = new System.Collections.Generic.List<Translation>();
		}
	}


	[System.Runtime.Serialization.DataContractAttribute(Name="ArrayOfRoomPreference")]
	public class ArrayOfRoomPreference
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Collections.Generic.List<RoomPreference> RoomPreference;
		public ArrayOfRoomPreference()
		{
			this.RoomPreference = new System.Collections.Generic.List<RoomPreference>();
		}
	}


	[System.Runtime.Serialization.DataContractAttribute(Name="ArrayOfString")]
	public class ArrayOfString
	{
		/// <summary>
		/// The @ prefix lets the C# keyword serve as a field name. The serialized member name is
		/// "string", without the @.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Collections.Generic.List<string> @string;
		public ArrayOfString()
		{
			@string = new System.Collections.Generic.List<string>();
		}
	}


	[System.Runtime.Serialization.DataContractAttribute(Name="ArrayOfAddress")]
	public class ArrayOfAddress
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Collections.Generic.List<Address> Address;
		public ArrayOfAddress()
		{
			this.Address = new System.Collections.Generic.List<Address>();
		}
	}


	/// <summary>
	/// Wraps a list of Folio items. Only the name of the item type is known from the code shown
	/// here.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Name="ArrayOfFolio")]
	public class ArrayOfFolio
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Collections.Generic.List<Folio> Folio;
		public ArrayOfFolio()
		{
			this.Folio = new System.Collections.Generic.List<Folio>();
		}
	}


	[System.Runtime.Serialization.DataContractAttribute(Name="ArrayOfFolioLine")]
	public class ArrayOfFolioLine
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Collections.Generic.List<FolioLine> FolioLine;
		public ArrayOfFolioLine()
		{
			this.FolioLine = new System.Collections.Generic.List<FolioLine>();
		}
	}


	/// <summary>
	/// Wraps a list of MultipleVATItem items in the same one-member pattern.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Name="ArrayOfMultipleVATItem")]
	public class ArrayOfMultipleVATItem
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Collections.Generic.List<MultipleVATItem> MultipleVATItem;
		public ArrayOfMultipleVATItem()
		{
			this.MultipleVATItem = new System.Collections.Generic.List<MultipleVATItem>();
		}
	}


	[System.Runtime.Serialization.DataContractAttribute(Name="ArrayOfVatInfo")]
	public class ArrayOfVatInfo
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Collections.Generic.List<VatInfo> VatInfo;
		public ArrayOfVatInfo()
		{
			this.VatInfo = new System.Collections.Generic.List<VatInfo>();
		}
	}


	[System.Runtime.Serialization.DataContractAttribute(Name="ArrayOfSplitInstruction")]
	public class ArrayOfSplitInstruction
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Collections.Generic.List<SplitInstruction> SplitInstruction;
		public ArrayOfSplitInstruction()
		{
			this.SplitInstruction = new System.Collections.Generic.List<SplitInstruction>();
		}
	}


	/// <summary>
	/// Wraps PredictedCharge items. As with every wrapper here, the list is created in the
	/// constructor and starts empty.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Name="ArrayOfPredictedCharge")]
	public class ArrayOfPredictedCharge
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Collections.Generic.List<PredictedCharge> PredictedCharge;
		public ArrayOfPredictedCharge()
		{
			this.PredictedCharge = new System.Collections.Generic.List<PredictedCharge>();
		}
	}


	[System.Runtime.Serialization.DataContractAttribute(Name="ArrayOfCustomer")]
	public class ArrayOfCustomer
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Collections.Generic.List<Customer> Customer;
		public ArrayOfCustomer()
		{
			this.Customer = new System.Collections.Generic.List<Customer>();
		}
	}


	[System.Runtime.Serialization.DataContractAttribute(Name="ArrayOfProductUpdateInfo")]
	public class ArrayOfProductUpdateInfo
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Collections.Generic.List<ProductUpdateInfo> ProductUpdateInfo;
		public ArrayOfProductUpdateInfo()
		{
			this.ProductUpdateInfo = new System.Collections.Generic.List<ProductUpdateInfo>();
		}
	}


	[System.Runtime.Serialization.DataContractAttribute(Name="ArrayOfSpecialOffer")]
	public class ArrayOfSpecialOffer
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Collections.Generic.List<SpecialOffer> SpecialOffer;
		public ArrayOfSpecialOffer()
		{
			this.SpecialOffer = new System.Collections.Generic.List<SpecialOffer>();
		}
	}


	[System.Runtime.Serialization.DataContractAttribute(Name="ArrayOfRoomTypeInfo")]
	public class ArrayOfRoomTypeInfo
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Collections.Generic.List<RoomTypeInfo> RoomTypeInfo;
		public ArrayOfRoomTypeInfo()
		{
			this.RoomTypeInfo = new System.Collections.Generic.List<RoomTypeInfo>();
		}
	}


	/// <summary>
	/// Wraps TimeInterval items. TransactionClosed keeps its intervals in a plain list instead of
	/// using this wrapper.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Name="ArrayOfTimeInterval")]
	public class ArrayOfTimeInterval
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Collections.Generic.List<TimeInterval> TimeInterval;
		public ArrayOfTimeInterval()
		{
			this.TimeInterval = new System.Collections.Generic.List<TimeInterval>();
		}
	}


	[System.Runtime.Serialization.DataContractAttribute(Name="ArrayOfPreferenceCollection")]
	public class ArrayOfPreferenceCollection
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Collections.Generic.List<PreferenceCollection> PreferenceCollection;
		public ArrayOfPreferenceCollection()
		{
			this.PreferenceCollection = new System.Collections.Generic.List<PreferenceCollection>();
		}
	}


	[System.Runtime.Serialization.DataContractAttribute(Name="ArrayOfProduct")]
	public class ArrayOfProduct
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Collections.Generic.List<Product> Product;
		public ArrayOfProduct()
		{
			this.Product = new System.Collections.Generic.List<Product>();
		}
	}


	[System.Runtime.Serialization.DataContractAttribute(Name="ArrayOfLoyaltyCardType")]
	public class ArrayOfLoyaltyCardType
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Collections.Generic.List<LoyaltyCardType> LoyaltyCardType;
		public ArrayOfLoyaltyCardType()
		{
			this.LoyaltyCardType = new System.Collections.Generic.List<LoyaltyCardType>();
		}
	}


	[System.Runtime.Serialization.DataContractAttribute(Name="ArrayOfTitleSpecification")]
	public class ArrayOfTitleSpecification
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Collections.Generic.List<TitleSpecification> TitleSpecification;
		public ArrayOfTitleSpecification()
		{
			this.TitleSpecification = new System.Collections.Generic.List<TitleSpecification>();
		}
	}


	/// <summary>
	/// Wraps Image items. AttractionInfo.PreviewPhotos uses a plain list of the same type.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Name="ArrayOfImage")]
	public class ArrayOfImage
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Collections.Generic.List<Image> Image;
		public ArrayOfImage()
		{
			this.Image = new System.Collections.Generic.List<Image>();
		}
	}


	/// <summary>
	/// Wraps Receipt items. GetInvoicesResponse.Receipts holds the same items directly.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Name="ArrayOfReceipt")]
	public class ArrayOfReceipt
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Collections.Generic.List<Receipt> Receipt;
		public ArrayOfReceipt()
		{
			this.Receipt = new System.Collections.Generic.List<Receipt>();
		}
	}


	[System.Runtime.Serialization.DataContractAttribute(Name="ArrayOfRoomInfo")]
	public class ArrayOfRoomInfo
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Collections.Generic.List<RoomInfo> RoomInfo;
		public ArrayOfRoomInfo()
		{
			this.RoomInfo = new System.Collections.Generic.List<RoomInfo>();
		}
	}


	/// <summary>
	/// Wraps Reservation items. GetReservationResponse.Reservations holds the same items directly.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Name="ArrayOfReservation")]
	public class ArrayOfReservation
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Collections.Generic.List<Reservation> Reservation;
		public ArrayOfReservation()
		{
			this.Reservation = new System.Collections.Generic.List<Reservation>();
		}
	}


	[System.Runtime.Serialization.DataContractAttribute(Name="ArrayOfPaymentTypeInfo")]
	public class ArrayOfPaymentTypeInfo
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Collections.Generic.List<PaymentTypeInfo> PaymentTypeInfo;
		public ArrayOfPaymentTypeInfo()
		{
			this.PaymentTypeInfo = new System.Collections.Generic.List<PaymentTypeInfo>();
		}
	}


	/// <summary>
	/// Wraps AttractionInfo items. GetHotelParametersResponse.AttractionsNearHotel holds the same
	/// items directly.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Name="ArrayOfAttractionInfo")]
	public class ArrayOfAttractionInfo
	{
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Collections.Generic.List<AttractionInfo> AttractionInfo;
		public ArrayOfAttractionInfo()
		{
			this.AttractionInfo = new System.Collections.Generic.List<AttractionInfo>();
		}
	}
}
