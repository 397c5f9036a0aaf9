/*
 * Defines XML-serializable data classes for parts of a hotel reservation message: payments and
 * guarantees, guest counts, name/value extensions, reservation ids, global reservation info and
 * guest profiles with names, phones and emails. Each public constructor stores every non-null
 * argument, copying lists into new List instances, and for each null argument clears the matching
 * XmlIgnore'd Specified flag so XmlSerializer leaves that attribute or element out; every flag
 * otherwise starts true. Private parameterless constructors set no values, and in the list-holding
 * classes they pre-create the lists. Objects nest: ResGlobalInfo holds Guarantee, RequiredPayment
 * and ProfileInfo lists, which lead down through GuaranteeAccepted, AcceptedPayment and Profile to
 * PaymentCard and Customer. Every class hands Equals to UnitTestHelper.AreObjectsEqual, while
 * GetHashCode keeps the inherited object hash.
 */
namespace Structure
{
	using System.Collections.Generic;
	using System.Xml.Serialization;
	using System;
	using Newtonsoft.Json;
	using LormeRa;
	using Constant = LormeRa.ConstantOTAv1;
	
	#pragma warning disable 1591
	
		/// <remarks/>
		[System.Serializable()]
		[System.Xml.Serialization.XmlRoot("AcceptedPayment")]
		public class AcceptedPayment 
		{
	        /// <remarks/>
	        [System.Xml.Serialization.XmlIgnore()]
	        public bool PaymentCardSpecified = true;
	        /// <remarks/>
	        [System.Xml.Serialization.XmlIgnore()]
	        public bool RphSpecified = true;

	        /// <summary>
	        /// Sets nothing, so both Specified flags stay true while Rph and PaymentCard stay null.
	        /// </summary>
	        private AcceptedPayment ()
	        {
	        }

	        /// <summary>
	        /// Stores each non-null argument and clears the matching Specified flag for each null
	        /// one; an empty string still counts as given. Example: new AcceptedPayment("1", null)
	        /// leaves Rph as "1", PaymentCard null and PaymentCardSpecified false, so only the RPH
	        /// attribute is written.
	        /// </summary>
	        public AcceptedPayment (string rph, PaymentCard paymentCard)
	        {
	            // Setting Rph later through its setter does not flip RphSpecified back to true;
	            // both must be set, or the value stays out of the XML.
	            if (rph != null) Rph = rph;
				else RphSpecified = false;
	            if (paymentCard != null) PaymentCard = paymentCard;
				else PaymentCardSpecified = false;
	        }
	
			/// <remarks/>
			[System.Xml.Serialization.XmlAttribute("RPH")]
			public string Rph {get;set;}

			/// <remarks/>
			[System.Xml.Serialization.XmlElement("PaymentCard")]
			public PaymentCard PaymentCard {get;set;}
			
			/// <summary>
			/// Returns the inherited object hash, which does not look at Rph or PaymentCard.
			/// </summary>
			public override int GetHashCode()
			{
				return base.GetHashCode();
			}
			
			/// <summary>
			/// The as-cast turns any argument that is not an AcceptedPayment into null before it
			/// reaches UnitTestHelper.AreObjectsEqual, where the actual comparison happens.
			/// </summary>
			public override bool Equals(object obj)
	        {
	            return UnitTestHelper.AreObjectsEqual(obj as AcceptedPayment, this);
	        }
		}
	
		/// <remarks/>
		[System.Serializable()]
		[System.Xml.Serialization.XmlRoot("RequiredPayment")]
		public class RequiredPayment 
		{
	        /// <remarks/>
	        [System.Xml.Serialization.XmlIgnore()]
	        public bool AcceptedPaymentsSpecified = true;
	        
	        /// <summary>
	        /// Creates an empty list so AcceptedPayments is non-null even though no argument set
	        /// it; the Specified flag stays true.
	        /// </summary>
	        private RequiredPayment ()
	        {
				AcceptedPayments = new List<AcceptedPayment> ();

	        }
	
	        /// <summary>
	        /// A non-null list is copied into a new List, so later Add or Remove calls on the
	        /// caller's list do not change this object; the elements themselves are shared
	        /// references.
	        /// </summary>
	        public RequiredPayment (List<AcceptedPayment> acceptedPayments)
	        {
				if(acceptedPayments != null)
	            {
					AcceptedPayments = new List<AcceptedPayment>(acceptedPayments);
				}
	            else
	            {
					// A null argument still leaves an empty list rather than null, and the cleared
					// AcceptedPaymentsSpecified keeps XmlSerializer from writing an empty
					// AcceptedPayments wrapper element.
					AcceptedPayments = new List<AcceptedPayment> ();
					AcceptedPaymentsSpecified = false;
	            }
	        }
			
			/// <remarks/>
			[System.Xml.Serialization.XmlArray("AcceptedPayments")]
			public List<AcceptedPayment> AcceptedPayments {get;set;}

			public override int GetHashCode()
			{
				return base.GetHashCode();
			}
			
			/// <summary>
			/// Same as-cast delegation as in AcceptedPayment, typed to RequiredPayment.
			/// </summary>
			public override bool Equals(object obj)
	        {
	            return UnitTestHelper.AreObjectsEqual(obj as RequiredPayment, this);
	        }
		}
	
		/// <remarks/>
		[System.Serializable()]
		[System.Xml.Serialization.XmlRoot("GuestCounts")]
		public class GuestCounts 
		{
	        /// <remarks/>
	        [System.Xml.Serialization.XmlIgnore()]
	        public bool GuestCountSpecified = true;
	        /// <remarks/>
	        [System.Xml.Serialization.XmlIgnore()]
	        public bool IsPerRoomSpecified = true;
	
	        private GuestCounts ()
	        {
				// Pre-created list; GuestCount is mapped with XmlElement, so each item becomes a
				// sibling GuestCount element with no wrapper.
				GuestCount = new List<GuestCount> ();
	
	        }
	
	        /// <summary>
	        /// IsPerRoom is kept as a string attribute, so any text, including an empty one, is
	        /// written as given; only null clears IsPerRoomSpecified.
	        /// </summary>
	        public GuestCounts (string isPerRoom,List<GuestCount> guestCount)
	        {
	            if (isPerRoom != null) IsPerRoom = isPerRoom;
				else IsPerRoomSpecified = false;
				if(guestCount != null)
	            {
					GuestCount = new List<GuestCount>(guestCount);
				}
	            else
	            {
					// Null input gives an empty list and a false GuestCountSpecified, so a null
					// argument and an empty list both yield zero GuestCount items but differ in
					// the flag.
					GuestCount = new List<GuestCount> ();
					GuestCountSpecified = false;
	            }
	        }
	
			/// <remarks/>
			[System.Xml.Serialization.XmlAttribute("IsPerRoom")]
			public string IsPerRoom {get;set;}

			/// <remarks/>
			[System.Xml.Serialization.XmlElement("GuestCount")]
			public List<GuestCount> GuestCount {get;set;}
			
			public override int GetHashCode()
			{
				return base.GetHashCode();
			}
			
			public override bool Equals(object obj)
	        {
	            return UnitTestHelper.AreObjectsEqual(obj as GuestCounts, this);
	        }
		}
	
		/// <remarks/>
		[System.Serializable()]
		[System.Xml.Serialization.XmlRoot("Extension")]
		public class Extension 
		{
	        /// <remarks/>
	        [System.Xml.Serialization.XmlIgnore()]
	        public bool NameSpecified = true;
	        /// <remarks/>
	        [System.Xml.Serialization.XmlIgnore()]
	        public bool ValueSpecified = true;
	        
	        /// <summary>
	        /// Leaves Name and Value null and both flags true.
	        /// </summary>
	        private Extension ()
	        {
	        }
	
	        /// <summary>
	        /// Both values become attributes of one Extension element; for example new
	        /// Extension("a", null) writes Name but no Value attribute, because ValueSpecified is
	        /// false.
	        /// </summary>
	        public Extension (string name, string value)
	        {
	            if (name != null) Name = name;
				else NameSpecified = false;
	            if (value != null) Value = value;
				else ValueSpecified = false;
	        }
	
			/// <remarks/>
			[System.Xml.Serialization.XmlAttribute("Name")]
			public string Name {get;set;}

			/// <remarks/>
			[System.Xml.Serialization.XmlAttribute("Value")]
			public string Value {get;set;}
			
			public override int GetHashCode()
			{
				return base.GetHashCode();
			}
			
			public override bool Equals(object obj)
	        {
	            return UnitTestHelper.AreObjectsEqual(obj as Extension, this);
	        }
		}
	
		/// <remarks/>
		[System.Serializable()]
		[System.Xml.Serialization.XmlRoot("TPA_Extension")]
		public class TpaExtension 
		{
	        /// <remarks/>
	        [System.Xml.Serialization.XmlIgnore()]
	        public bool ExtensionsSpecified = true;
	        /// <remarks/>
	        [System.Xml.Serialization.XmlIgnore()]
	        public bool IdSpecified = true;
	
	        /// <summary>
	        /// Pre-creates Extensions so it is never null after this path; the flags stay true.
	        /// </summary>
	        private TpaExtension ()
	        {
				Extensions = new List<Extension> ();
           
	        }
	
	        /// <summary>
	        /// Id maps to the ID attribute of a TPA_Extension root, and each Extension is written
	        /// as a repeated child element without an enclosing list element.
	        /// </summary>
	        public TpaExtension (string id, List<Extension> extensions)
	        {
	            if (id != null) Id = id;
				else IdSpecified = false;
				if(extensions != null)
	            {
					Extensions = new List<Extension>(extensions);
				}
	            else
	            {
					// With no list, Extensions is still empty and non-null, and the cleared
					// ExtensionsSpecified marks it as absent.
					Extensions = new List<Extension> ();
					
					ExtensionsSpecified = false;
	            }
	        }
	
			/// <remarks/>
			[System.Xml.Serialization.XmlAttribute("ID")]
			public string Id {get;set;}

			/// <remarks/>
			[System.Xml.Serialization.XmlElement("Extension")]
			public List<Extension> Extensions {get;set;}
			
			public override int GetHashCode()
			{
				return base.GetHashCode();
			}
			
			public override bool Equals(object obj)
	        {
	            return UnitTestHelper.AreObjectsEqual(obj as TpaExtension, this);
	        }
		}
	
		/// <remarks/>
		[System.Serializable()]
		[System.Xml.Serialization.XmlRoot("HotelReservationID")]
		public class HotelReservationId 
		{
	        /// <remarks/>
	        [System.Xml.Serialization.XmlIgnore()]
	        public bool _OnlyForXmlResStatusSpecified = true;
	        /// <remarks/>
	        [System.Xml.Serialization.XmlIgnore()]
	        public bool IndexNumberSpecified = true;
	        /// <remarks/>
	        [System.Xml.Serialization.XmlIgnore()]
	        public bool ResIdDateSpecified = true;
	        /// <remarks/>
	        [System.Xml.Serialization.XmlIgnore()]
	        public bool ResIdSourceSpecified = true;
	        /// <remarks/>
	        [System.Xml.Serialization.XmlIgnore()]
	        public bool ResIdTypeSpecified = true;
	        /// <remarks/>
	        [System.Xml.Serialization.XmlIgnore()]
	        public bool ResIdValueSpecified = true;
	        
	        /// <summary>
	        /// Leaves all six Specified flags true and every string null.
	        /// </summary>
	        private HotelReservationId ()
	        {
	
	
	        }
	       
			/// <summary>
			/// Form for type, value, source and date. It never touches IndexNumber or ResStatus, so
			/// IndexNumberSpecified is cleared explicitly, while _OnlyForXmlResStatusSpecified
			/// stays true with _OnlyForXmlResStatus still null.
			/// </summary>
			public HotelReservationId (string resIdType, string resIdValue, string resIdSource, string resIdDate)
	        {
	            if (resIdType != null) ResIdType = resIdType;
				else ResIdTypeSpecified = false;
	            if (resIdValue != null) ResIdValue = resIdValue;
				else ResIdValueSpecified = false;
	            if (resIdSource != null) ResIdSource = resIdSource;
				else ResIdSourceSpecified = false;
	            if (resIdDate != null) ResIdDate = resIdDate;
				else ResIdDateSpecified = false;
	            // IndexNumber has no parameter here, so this constructor always clears its flag.
	            IndexNumberSpecified = false;
	        }
					
	        /// <summary>
	        /// Form for type, value, index number and status; ResIdSource and ResIdDate have no
	        /// parameters here and are always marked unspecified.
	        /// </summary>
	        public HotelReservationId (string resIdType, string resIdValue, string indexNumber, Constant.ResStatus? resStatus)
	        {
	            if (resIdType != null) ResIdType = resIdType;
				else ResIdTypeSpecified = false;
	            if (resIdValue != null) ResIdValue= resIdValue;
				else ResIdValueSpecified = false;
	            ResIdSourceSpecified = false;
	            ResIdDateSpecified = false;
	            if (indexNumber != null) IndexNumber= indexNumber;
				else IndexNumberSpecified = false;
	            // A non-null status goes through the ResStatus setter, which stores its text form
	            // in _OnlyForXmlResStatus; a null status clears _OnlyForXmlResStatusSpecified,
	            // whose name matches _OnlyForXmlResStatus, the member XmlSerializer actually
	            // writes.
	            if (resStatus  != null) ResStatus= resStatus.Value;
				else _OnlyForXmlResStatusSpecified = false;
	        }

			/// <remarks/>
			[System.Xml.Serialization.XmlAttribute("ResID_Type")]
			public string ResIdType {get;set;}

			/// <remarks/>
			[System.Xml.Serialization.XmlAttribute("ResID_Value")]
			public string ResIdValue {get;set;}

			/// <remarks/>
			[System.Xml.Serialization.XmlAttribute("ResID_Source")]
			public string ResIdSource {get;set;}

			/// <remarks/>
			[System.Xml.Serialization.XmlAttribute("ResID_Date")]
			public string ResIdDate {get;set;}

			/// <remarks/>
			[System.Xml.Serialization.XmlAttribute("IndexNumber")]
			public string IndexNumber {get;set;}

			/// <remarks/>
			[System.Xml.Serialization.XmlAttribute("ResStatus")]
			public string _OnlyForXmlResStatus {get;set;}
			
			/// <summary>
			/// ResStatus itself is XmlIgnore'd; it is a typed view over the _OnlyForXmlResStatus
			/// string, which carries the ResStatus attribute.
			/// </summary>
			[System.Xml.Serialization.XmlIgnore()]
			public Constant.ResStatus ResStatus {
				get {
					// Null, empty or whitespace text returns the default value of
					// Constant.ResStatus without a lookup; any other text is looked up in
					// Constant.StringToResStatus, so it must be a key of that map.
					return !string.IsNullOrWhiteSpace(_OnlyForXmlResStatus) ? 
						Constant.StringToResStatus[_OnlyForXmlResStatus] : new Constant.ResStatus();
				}
				set {
					// Writing converts through Constant.ResStatusToString, so reading back returns
					// the same value only if the two maps agree for it; the setter does not touch
					// _OnlyForXmlResStatusSpecified.
					_OnlyForXmlResStatus = Constant.ResStatusToString[value];
				}
			}
			
			public override int GetHashCode()
			{
				return base.GetHashCode();
			}
			
			public override bool Equals(object obj)
	        {
	            return UnitTestHelper.AreObjectsEqual(obj as HotelReservationId, this);
	        }
		}
	
		/// <remarks/>
		[System.Serializable()]
		[System.Xml.Serialization.XmlRoot("PaymentCard")]
		public class PaymentCard 
		{
	        /// <remarks/>
	        [System.Xml.Serialization.XmlIgnore()]
	        public bool CardCodeSpecified = true;
	        /// <remarks/>
	        [System.Xml.Serialization.XmlIgnore()]
	        public bool CardHolderNameSpecified = true;
	        /// <remarks/>
	        [System.Xml.Serialization.XmlIgnore()]
	        public bool CardNumberSpecified = true;
	        /// <remarks/>
	        [System.Xml.Serialization.XmlIgnore()]
	        public bool CardTypeSpecified = true;
	        /// <remarks/>
	        [System.Xml.Serialization.XmlIgnore()]
	        public bool ExpireDateSpecified = true;
	        /// <remarks/>
	        [System.Xml.Serialization.XmlIgnore()]
	        public bool SeriesCodeSpecified = true;
	
	        /// <summary>
	        /// Leaves every card field null and all six flags true.
	        /// </summary>
	        private PaymentCard ()
	        {
	
	
	        }
	
	        /// <summary>
	        /// Takes type, code, expiry, number, series code and holder name in that order, all as
	        /// strings, so argument position alone decides which field a value lands in; each null
	        /// argument clears only its own flag.
	        /// </summary>
	        public PaymentCard (string cardType, string cardCode, string expireDate, string cardNumber, string seriesCode, string cardHolderName)
	        {
	            if (cardType != null) CardType = cardType;
				else CardTypeSpecified = false;
	            if (cardCode != null) CardCode = cardCode;
				else CardCodeSpecified = false;
	            if (expireDate != null) ExpireDate = expireDate;
				else ExpireDateSpecified = false;
	            if (cardNumber != null) CardNumber = cardNumber;
				else CardNumberSpecified = false;
	            if (seriesCode != null) SeriesCode = seriesCode;
				else SeriesCodeSpecified = false;
	            // CardHolderName is mapped as a child element, unlike the other five values, which
	            // are attributes of PaymentCard.
	            if (cardHolderName != null) CardHolderName = cardHolderName;
				else CardHolderNameSpecified = false;
	        }
	
			/// <remarks/>
			[System.Xml.Serialization.XmlAttribute("CardType")]
			public string CardType {get;set;}

			/// <remarks/>
			[System.Xml.Serialization.XmlAttribute("CardCode")]
			public string CardCode {get;set;}

			/// <remarks/>
			[System.Xml.Serialization.XmlAttribute("ExpireDate")]
			public string ExpireDate {get;set;}

			/// <remarks/>
			[System.Xml.Serialization.XmlAttribute("CardNumber")]
			public string CardNumber {get;set;}

			/// <remarks/>
			[System.Xml.Serialization.XmlAttribute("SeriesCode")]
			public string SeriesCode {get;set;}

			/// <remarks/>
			[System.Xml.Serialization.XmlElement("CardHolderName")]
			public string CardHolderName {get;set;}
			
			public override int GetHashCode()
			{
				return base.GetHashCode();
			}
			
			public override bool Equals(object obj)
	        {
	            return UnitTestHelper.AreObjectsEqual(obj as PaymentCard, this);
	        }
		}
	
		/// <remarks/>
		[System.Serializable()]
		[System.Xml.Serialization.XmlRoot("GuaranteeAccepted")]
		public class GuaranteeAccepted 
		{
	        /// <remarks/>
	        [System.Xml.Serialization.XmlIgnore()]
	        public bool PaymentCardSpecified = true;
	        /// <remarks/>
	        [System.Xml.Serialization.XmlIgnore()]
	        public bool PaymentTransactionTypeCodeSpecified = true;
	
	        private GuaranteeAccepted ()
	        {
	
	
	        }
	
	        /// <summary>
	        /// The transaction type code becomes an attribute and the card a nested PaymentCard
	        /// element; the card object is stored by reference, not copied.
	        /// </summary>
	        public GuaranteeAccepted (string paymentTransactionTypeCode, PaymentCard paymentCard)
	        {
	            if (paymentTransactionTypeCode != null) PaymentTransactionTypeCode = paymentTransactionTypeCode;
				else PaymentTransactionTypeCodeSpecified = false;
	            if (paymentCard != null) PaymentCard= paymentCard;
				else PaymentCardSpecified = false;
	        }
	
			/// <remarks/>
			[System.Xml.Serialization.XmlAttribute("PaymentTransactionTypeCode")]
			public string PaymentTransactionTypeCode {get;set;}

			/// <remarks/>
			[System.Xml.Serialization.XmlElement("PaymentCard")]
			public PaymentCard PaymentCard {get;set;}
			
			public override int GetHashCode()
			{
				return base.GetHashCode();
			}
			
			public override bool Equals(object obj)
	        {
	            return UnitTestHelper.AreObjectsEqual(obj as GuaranteeAccepted, this);
	        }
		}
	
		/// <remarks/>
		[System.Serializable()]
		[System.Xml.Serialization.XmlRoot("Guarantee")]
		public class Guarantee 
		{
	        /// <remarks/>
	        [System.Xml.Serialization.XmlIgnore()]
	        public bool GuaranteesAcceptedSpecified = true;
	        
	        /// <summary>
	        /// Pre-creates GuaranteesAccepted so the list is non-null; the flag stays true.
	        /// </summary>
	        private Guarantee ()
	        {
				GuaranteesAccepted = new List<GuaranteeAccepted> ();

	        }
	
	        /// <summary>
	        /// Copies a non-null list; a null one gives an empty list with
	        /// GuaranteesAcceptedSpecified false, which keeps the GuaranteesAccepted wrapper
	        /// element out of the XML.
	        /// </summary>
	        public Guarantee (List<GuaranteeAccepted> guaranteesAccepted)
	        {
				if(guaranteesAccepted != null)
	            {
					GuaranteesAccepted = new List<GuaranteeAccepted>(guaranteesAccepted);
				}
	            else
	            {
					GuaranteesAccepted = new List<GuaranteeAccepted> ();
					GuaranteesAcceptedSpecified = false;
	            }
	        }
			
			/// <remarks/>
			[System.Xml.Serialization.XmlArray("GuaranteesAccepted")]
			public List<GuaranteeAccepted> GuaranteesAccepted {get;set;}

			public override int GetHashCode()
			{
				return base.GetHashCode();
			}
			
			public override bool Equals(object obj)
	        {
	            return UnitTestHelper.AreObjectsEqual(obj as Guarantee, this);
	        }
		}
	
		/// <remarks/>
		[System.Serializable()]
		[System.Xml.Serialization.XmlRoot("ResGlobalInfo")]
		public class ResGlobalInfo 
		{
	        /// <remarks/>
	        [System.Xml.Serialization.XmlIgnore()]
	        public bool CommentsSpecified = true;
	        /// <remarks/>
	        [System.Xml.Serialization.XmlIgnore()]
	        public bool GuaranteeSpecified = true;
	        /// <remarks/>
	        [System.Xml.Serialization.XmlIgnore()]
	        public bool HotelReservationIdsSpecified = true;
	        /// <remarks/>
	        [System.Xml.Serialization.XmlIgnore()]
	        public bool ProfilesSpecified = true;
	        /// <remarks/>
	        [System.Xml.Serialization.XmlIgnore()]
	        public bool RequiredPaymentsSpecified = true;
	        /// <remarks/>
	        [System.Xml.Serialization.XmlIgnore()]
	        public bool TotalSpecified = true;
	        
	        /// <summary>
	        /// Pre-creates Comments, RequiredPayments and Profiles; Guarantee, Total and
	        /// HotelReservationIds stay null, and all flags stay true.
	        /// </summary>
	        private ResGlobalInfo ()
	        {
				Comments = new List<Comment> ();
 				RequiredPayments = new List<RequiredPayment> ();

				Profiles = new List<ProfileInfo> ();
	        }
	
	        /// <summary>
	        /// Variant without profiles: Profiles is always an empty list with ProfilesSpecified
	        /// false, and every other argument follows the usual rule of storing non-null values
	        /// and clearing the flag for null ones.
	        /// </summary>
	        public ResGlobalInfo (List<Comment> comments, Guarantee guarantee, Total total, List<RequiredPayment> requiredPayments, HotelReservationIds hotelReservationIds) //ProfileInfo excluded
	        {
				// Comments is copied into a new list, so the caller can change its own list
				// afterwards without affecting this object.
				if(comments != null)
	            {
					Comments = new List<Comment>(comments);
				}
	            else
	            {
					Comments = new List<Comment> ();
					CommentsSpecified = false;
	            }
	            // Guarantee and Total are single child elements stored by reference; a null one
	            // only clears its own flag and leaves the property null.
	            if (guarantee != null) Guarantee = guarantee;
				else GuaranteeSpecified = false;
	            if (total != null) Total = total;
				else TotalSpecified = false;
				// Both steps are needed: the flag keeps the Profiles wrapper out of the XML, and
				// the empty list keeps Profiles non-null for code that reads it or adds to it.
				ProfilesSpecified = false;
				Profiles= new List<ProfileInfo> ();	
				if(requiredPayments != null)
	            {
					RequiredPayments = new List<RequiredPayment>(requiredPayments);
				}
	            else
	            {
					RequiredPayments = new List<RequiredPayment> ();
					RequiredPaymentsSpecified = false;
	            }
	            if (hotelReservationIds != null) HotelReservationIds = hotelReservationIds;
				else HotelReservationIdsSpecified = false;
	        }
			
			/// <summary>
			/// Full variant that also takes profiles; passing null for profiles ends in the same
			/// state as the five-argument constructor.
			/// </summary>
			public ResGlobalInfo (List<Comment> comments, Guarantee guarantee, Total total, List<RequiredPayment> requiredPayments, List<ProfileInfo> profiles, HotelReservationIds hotelReservationIds)
	        {
				if(comments != null)
	            {
					Comments = new List<Comment>(comments);
				}
	            else
	            {
					Comments = new List<Comment> ();
					CommentsSpecified = false;
	            }
	            if (guarantee != null) Guarantee = guarantee;
				else GuaranteeSpecified = false;
	            if (total != null) Total = total;
				else TotalSpecified = false;
				// RequiredPayments is copied here and, per the attributes on the property below,
				// written under a DepositPayments wrapper with one RequiredPayment element per
				// item.
				if(requiredPayments != null)
	            {
					RequiredPayments = new List<RequiredPayment>(requiredPayments);
				}
	            else
	            {
					RequiredPayments = new List<RequiredPayment> ();
					RequiredPaymentsSpecified = false;
	            }
				if(profiles != null)
	            {
					Profiles = new List<ProfileInfo>(profiles);
				}
	            else
	            {
					Profiles = new List<ProfileInfo> ();
					ProfilesSpecified = false;
	            }
	            // HotelReservationIds is stored by reference and written as a single
	            // HotelReservationIDs element.
	            if (hotelReservationIds != null) HotelReservationIds = hotelReservationIds;
				else HotelReservationIdsSpecified = false;
	        }
			
			/// <remarks/>
			[System.Xml.Serialization.XmlArray("Comments")]
			public List<Comment> Comments {get;set;}

			/// <remarks/>
			[System.Xml.Serialization.XmlElement("Guarantee")]
			public Guarantee Guarantee {get;set;}

			/// <remarks/>
			[System.Xml.Serialization.XmlElement("Total")]
			public Total Total {get;set;}

			/// <remarks/>
			[System.Xml.Serialization.XmlArray("Profiles")]
			public List<ProfileInfo> Profiles {get;set;}

			/// <remarks/>
			[System.Xml.Serialization.XmlArray("DepositPayments")]
			[System.Xml.Serialization.XmlArrayItem("RequiredPayment")]
			public List<RequiredPayment> RequiredPayments {get;set;}

			/// <remarks/>
			[System.Xml.Serialization.XmlElement("HotelReservationIDs")]
			public HotelReservationIds HotelReservationIds {get;set;}
			
			public override int GetHashCode()
			{
				return base.GetHashCode();
			}
			
			public override bool Equals(object obj)
	        {
	            return UnitTestHelper.AreObjectsEqual(obj as ResGlobalInfo, this);
	        }
		}
	
		/// <remarks/>
		[System.Serializable()]
		[System.Xml.Serialization.XmlRoot("Email")]
		public class Email 
		{
	        /// <remarks/>
	        [System.Xml.Serialization.XmlIgnore()]
	        public bool EmailTypeSpecified = true;
	        /// <remarks/>
	        [System.Xml.Serialization.XmlIgnore()]
	        public bool TextSpecified = true;
	
	        /// <summary>
	        /// Leaves EmailType and Text null with both flags true.
	        /// </summary>
	        private Email ()
	        {
	
	
	        }
	
	        /// <summary>
	        /// Text is mapped with XmlText, so it becomes the element's content and EmailType its
	        /// attribute; a null text clears TextSpecified.
	        /// </summary>
	        public Email (string emailType, string text)
	        {
	            if (emailType != null) EmailType = emailType;
				else EmailTypeSpecified = false;
	            if (text != null) Text = text;
				else TextSpecified = false;
	        }

			/// <remarks/>
			[System.Xml.Serialization.XmlAttribute("EmailType")]
			public string EmailType {get;set;}

			/// <remarks/>
			[System.Xml.Serialization.XmlText()]
			public string Text {get;set;}
			
			public override int GetHashCode()
			{
				return base.GetHashCode();
			}
			
			public override bool Equals(object obj)
	        {
	            return UnitTestHelper.AreObjectsEqual(obj as Email, this);
	        }
		}
	
		/// <remarks/>
		[System.Serializable()]
		[System.Xml.Serialization.XmlRoot("CountryName")]
		public class CountryName 
		{
	        /// <remarks/>
	        [System.Xml.Serialization.XmlIgnore()]
	        public bool CodeSpecified = true;
	        /// <remarks/>
	        [System.Xml.Serialization.XmlIgnore()]
	        public bool TextSpecified = true;
	
	        private CountryName ()
	        {
	
	
	        }
	
	        /// <summary>
	        /// Same layout as Email: Code is written as an attribute and Text as the element
	        /// content.
	        /// </summary>
	        public CountryName (string code, string text)
	        {
	            if (code != null) Code = code;
				else CodeSpecified = false;
	            if (text != null) Text = text;
				else TextSpecified = false;
	        }

			/// <remarks/>
			[System.Xml.Serialization.XmlAttribute("Code")]
			public string Code {get;set;}

			/// <remarks/>
			[System.Xml.Serialization.XmlText()]
			public string Text {get;set;}
			
			public override int GetHashCode()
			{
				return base.GetHashCode();
			}
			
			public override bool Equals(object obj)
	        {
	            return UnitTestHelper.AreObjectsEqual(obj as CountryName, this);
	        }
		}
	
		/// <remarks/>
		[System.Serializable()]
		[System.Xml.Serialization.XmlRoot("Telephone")]
		public class Telephone 
		{
	        /// <remarks/>
	        [System.Xml.Serialization.XmlIgnore()]
	        public bool AreaCityCodeSpecified = true;
	        /// <remarks/>
	        [System.Xml.Serialization.XmlIgnore()]
	        public bool CountryAccessCodeSpecified = true;
	        /// <remarks/>
	        [System.Xml.Serialization.XmlIgnore()]
	        public bool ExtensionSpecified = true;
	        /// <remarks/>
	        [System.Xml.Serialization.XmlIgnore()]
	        public bool FormattedIndSpecified = true;
	        /// <remarks/>
	        [System.Xml.Serialization.XmlIgnore()]
	        public bool PhoneNumberSpecified = true;
	        /// <remarks/>
	        [System.Xml.Serialization.XmlIgnore()]
	        public bool PhoneTechTypeSpecified = true;
	        /// <remarks/>
	        [System.Xml.Serialization.XmlIgnore()]
	        public bool PhoneUseTypeSpecified = true;
	
	        private Telephone ()
	        {
	
	
	        }
	
	        /// <summary>
	        /// Seven optional attributes, each stored when non-null and flagged absent when null;
	        /// all are strings, so FormattedInd is written as whatever text is passed, with no
	        /// boolean conversion.
	        /// </summary>
	        public Telephone (string formattedInd, string countryAccessCode, string areaCityCode, string phoneNumber, string extension, string phoneTechType, string phoneUseType)
	        {
	            if (formattedInd != null) FormattedInd = formattedInd;
				else FormattedIndSpecified = false;
	            if (countryAccessCode != null) CountryAccessCode = countryAccessCode;
				else CountryAccessCodeSpecified = false;
	            if (areaCityCode != null) AreaCityCode = areaCityCode;
				else AreaCityCodeSpecified = false;
	            if (phoneNumber != null) PhoneNumber = phoneNumber;
				else PhoneNumberSpecified = false;
	            // Inside this class, Extension names the string property, not the Extension class
	            // declared above.
	            if (extension != null) Extension= extension;
				else ExtensionSpecified = false;
	            if (phoneTechType != null) PhoneTechType = phoneTechType;
				else PhoneTechTypeSpecified = false;
	            if (phoneUseType != null) PhoneUseType = phoneUseType;
				else PhoneUseTypeSpecified = false;
	        }

			/// <remarks/>
			[System.Xml.Serialization.XmlAttribute("FormattedInd")]
			public string FormattedInd {get;set;}
	        
			/// <remarks/>
			[System.Xml.Serialization.XmlAttribute("CountryAccessCode")]
			public string CountryAccessCode {get;set;}

			/// <remarks/>
			[System.Xml.Serialization.XmlAttribute("AreaCityCode")]
			public string AreaCityCode {get;set;}

			/// <remarks/>
			[System.Xml.Serialization.XmlAttribute("PhoneNumber")]
			public string PhoneNumber {get;set;}

			/// <remarks/>
			[System.Xml.Serialization.XmlAttribute("Extension")]
			public string Extension {get;set;}

			/// <remarks/>
			[System.Xml.Serialization.XmlAttribute("PhoneTechType")]
			public string PhoneTechType {get;set;}

			/// <remarks/>
			[System.Xml.Serialization.XmlAttribute("PhoneUseType")]
			public string PhoneUseType {get;set;}
			
			public override int GetHashCode()
			{
				return base.GetHashCode();
			}
			
			public override bool Equals(object obj)
	        {
	            return UnitTestHelper.AreObjectsEqual(obj as Telephone, this);
	        }
		}
	
		/// <remarks/>
		[System.Serializable()]
		[System.Xml.Serialization.XmlRoot("PersonName")]
		public class PersonName 
		{
	        /// <remarks/>
	        [System.Xml.Serialization.XmlIgnore()]
	        public bool GivenNameSpecified = true;
	        /// <remarks/>
	        [System.Xml.Serialization.XmlIgnore()]
	        public bool MiddleNameSpecified = true;
	        /// <remarks/>
	        [System.Xml.Serialization.XmlIgnore()]
	        public bool NamePrefixSpecified = true;
	        /// <remarks/>
	        [System.Xml.Serialization.XmlIgnore()]
	        public bool NameTitleSpecified = true;
	        /// <remarks/>
	        [System.Xml.Serialization.XmlIgnore()]
	        public bool SurnameSpecified = true;
	
	        /// <summary>
	        /// Leaves all five name parts null and their flags true.
	        /// </summary>
	        private PersonName ()
	        {
	
	
	
	
	
	        }
	
	        /// <summary>
	        /// Each name part becomes its own child element, in the order prefix, middle, given,
	        /// surname, title; since all five are strings, argument order is the only thing tying a
	        /// value to its element.
	        /// </summary>
	        public PersonName (string namePrefix, string middleName, string givenName, string surname, string nameTitle)
	        {
	            if (namePrefix != null) NamePrefix = namePrefix;
				else NamePrefixSpecified = false;
	            if (middleName != null) MiddleName = middleName;
				else MiddleNameSpecified = false;
	            if (givenName != null) GivenName = givenName;
				else GivenNameSpecified = false;
	            if (surname != null) Surname = surname;
				else SurnameSpecified = false;
	            if (nameTitle != null) NameTitle = nameTitle;
				else NameTitleSpecified = false;
	        }

			/// <remarks/>
			[System.Xml.Serialization.XmlElement("NamePrefix")]
			public string NamePrefix {get;set;}

			/// <remarks/>
			[System.Xml.Serialization.XmlElement("MiddleName")]
			public string MiddleName {get;set;}

			/// <remarks/>
			[System.Xml.Serialization.XmlElement("GivenName")]
			public string GivenName {get;set;}

			/// <remarks/>
			[System.Xml.Serialization.XmlElement("Surname")]
			public string Surname {get;set;}

			/// <remarks/>
			[System.Xml.Serialization.XmlElement("NameTitle")]
			public string NameTitle {get;set;}
			
			public override int GetHashCode()
			{
				return base.GetHashCode();
			}
			
			public override bool Equals(object obj)
	        {
	            return UnitTestHelper.AreObjectsEqual(obj as PersonName, this);
	        }
		}
	
		/// <remarks/>
		[System.Serializable()]
		[System.Xml.Serialization.XmlRoot("Customer")]
		public class Customer 
		{
	        /// <remarks/>
	        [System.Xml.Serialization.XmlIgnore()]
	        public bool AddressSpecified = true;
	        /// <remarks/>
	        [System.Xml.Serialization.XmlIgnore()]
	        public bool BirthDateSpecified = true;
	        /// <remarks/>
	        [System.Xml.Serialization.XmlIgnore()]
	        public bool EmailSpecified = true;
	        /// <remarks/>
	        [System.Xml.Serialization.XmlIgnore()]
	        public bool PersonNameSpecified = true;
	        /// <remarks/>
	        [System.Xml.Serialization.XmlIgnore()]
	        public bool TelephoneSpecified = true;
	
	        /// <summary>
	        /// Pre-creates the Telephone list; every other member stays null.
	        /// </summary>
	        private Customer ()
	        {
	
	
				Telephone = new List<Telephone> ();
	
	        }
	
	        /// <summary>
	        /// BirthDate is kept as a string attribute with no parsing; PersonName, Address and
	        /// Email are stored by reference as single child elements.
	        /// </summary>
	        public Customer (string birthDate, PersonName personName, List<Telephone> telephone, Address address, Email email)
	        {
	            if (birthDate != null) BirthDate = birthDate;
				else BirthDateSpecified = false;
	            if (personName != null) PersonName = personName;
				else PersonNameSpecified = false;
				// Telephone uses XmlElement, so each phone is a direct Telephone child of Customer
				// with no wrapper element; a non-null list is copied as in the other classes.
				if(telephone != null)
	            {
					Telephone = new List<Telephone>(telephone);
				}
	            else
	            {
					Telephone = new List<Telephone> ();
					TelephoneSpecified = false;
	            }
	            if (address != null) Address = address;
				else AddressSpecified = false;
	            if (email != null) Email = email;
				else EmailSpecified = false;
	        }

			/// <remarks/>
			[System.Xml.Serialization.XmlAttribute("BirthDate")]
			public string BirthDate {get;set;}

			/// <remarks/>
			[System.Xml.Serialization.XmlElement("PersonName")]
			public PersonName PersonName {get;set;}

			/// <remarks/>
			[System.Xml.Serialization.XmlElement("Telephone")]
			public List<Telephone> Telephone {get;set;}

			/// <remarks/>
			[System.Xml.Serialization.XmlElement("Address")]
			public Address Address {get;set;}

			/// <remarks/>
			[System.Xml.Serialization.XmlElement("Email")]
			public Email Email {get;set;}
			
			public override int GetHashCode()
			{
				return base.GetHashCode();
			}
			
			public override bool Equals(object obj)
	        {
	            return UnitTestHelper.AreObjectsEqual(obj as Customer, this);
	        }
		}
	
		/// <remarks/>
		[System.Serializable()]
		[System.Xml.Serialization.XmlRoot("Profile")]
		public class Profile 
		{
	        /// <remarks/>
	        [System.Xml.Serialization.XmlIgnore()]
	        public bool CompanyInfoSpecified = true;
	        /// <remarks/>
	        [System.Xml.Serialization.XmlIgnore()]
	        public bool CustomerSpecified = true;
	        /// <remarks/>
	        [System.Xml.Serialization.XmlIgnore()]
	        public bool ProfileTypeSpecified = true;
	
	        /// <summary>
	        /// Leaves ProfileType, Customer and CompanyInfo null with their flags true.
	        /// </summary>
	        private Profile ()
	        {
	
	
	        }
	
	        /// <summary>
	        /// ProfileType becomes an attribute; Customer and CompanyInfo are separate optional
	        /// child elements, and either or both may be null, which clears their flag.
	        /// </summary>
	        public Profile (string profileType, Customer customer, CompanyInfo companyInfo)
	        {
	            if (profileType != null) ProfileType = profileType;
				else ProfileTypeSpecified = false;
	            if (customer != null) Customer = customer;
				else CustomerSpecified = false;
	            if (companyInfo != null) CompanyInfo = companyInfo;
				else CompanyInfoSpecified = false;
	        }

			/// <remarks/>
			[System.Xml.Serialization.XmlAttribute("ProfileType")]
			public string ProfileType {get;set;}

			/// <remarks/>
			[System.Xml.Serialization.XmlElement("Customer")]
			public Customer Customer {get;set;}

			/// <remarks/>
			[System.Xml.Serialization.XmlElement("CompanyInfo")]
			public CompanyInfo CompanyInfo {get;set;}
			
			public override int GetHashCode()
			{
				return base.GetHashCode();
			}
			
			public override bool Equals(object obj)
	        {
	            return UnitTestHelper.AreObjectsEqual(obj as Profile, this);
	        }
		}
	
		/// <remarks/>
		[System.Serializable()]
		[System.Xml.Serialization.XmlRoot("ProfileInfo")]
		public class ProfileInfo 
		{
	        /// <remarks/>
	        [System.Xml.Serialization.XmlIgnore()]
	        public bool ProfileSpecified = true;
	        /// <remarks/>
	        [System.Xml.Serialization.XmlIgnore()]
	        public bool UniqueIdSpecified = true;
	        
	        private ProfileInfo ()
	        {
	
	
	        }
	
	        /// <summary>
	        /// Pairs a UniqueID element with a Profile element; ResGlobalInfo holds objects of this
	        /// type in its Profiles list.
	        /// </summary>
	        public ProfileInfo (UniqueId uniqueId, Profile profile)
	        {
	            if (uniqueId != null) UniqueId = uniqueId;
				else UniqueIdSpecified = false;
	            if (profile != null) Profile = profile;
				else ProfileSpecified = false;
	        }

			/// <remarks/>
			[System.Xml.Serialization.XmlElement("UniqueID")]
			public UniqueId UniqueId {get;set;}

			/// <remarks/>
			[System.Xml.Serialization.XmlElement("Profile")]
			public Profile Profile {get;set;}
			
			public override int GetHashCode()
			{
				return base.GetHashCode();
			}
			
			public override bool Equals(object obj)
	        {
	            return UnitTestHelper.AreObjectsEqual(obj as ProfileInfo, this);
	        }
		}
	
	#pragma warning restore 1591
}
