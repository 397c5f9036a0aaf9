/*
 * Maps booking documents to and from XML through XmlSerializer: a bookings root holding booking
 * elements, each with rooms, a customer with contact and address, and a distributor. Typed
 * properties such as Currency, Date or TotalAmount are marked XmlIgnore and convert to and from a
 * paired string property, so the serializer only sees invariant-culture text in fixed formats.
 * Most constructors take nullable arguments and clear the matching Specified flag for a null one,
 * which keeps that attribute or element out of the output. Static GetBrisavel...TestObject methods
 * build sample creation, cancellation, modification and pending-bookings documents, and Equals
 * hands comparison to UnitTestHelper.AreObjectsEqual.
 */
using LormeRa;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using System.Xml.Serialization;

namespace Structure
{
	#region BrisavelMessage
	/// <summary>
	/// One booking. XmlRootAttribute names it booking when it is serialized on its own; inside
	/// BrisavelBookings the XmlElementAttribute on Bookings gives the same element name.
	/// </summary>
	[Serializable()]
	[XmlRootAttribute("booking")]
	public class BrisavelBooking
	{
		//-------- ATTRIBUTES ---------------
		[XmlIgnore()]
		public bool _OnlyForXmlCurrencySpecified = true;
		/// <summary>
		/// The flags start true, so a booking with every value set writes all of them, and only a
		/// null constructor argument turns one off. XmlSerializer pairs a bool named XxxSpecified
		/// with the member Xxx, so this flag governs the string _OnlyForXmlDate rather than Date.
		/// </summary>
		[XmlIgnore()]
		public bool _OnlyForXmlDateSpecified = true;
		[XmlIgnore()]
		public bool _OnlyForXmlDueAmountSpecified = true;
		[XmlIgnore()]
		public bool _OnlyForXmlLastModificationDateSpecified = true;
		[XmlIgnore()]
		public bool _OnlyForXmlOriginIdSpecified = true;
		[XmlIgnore()]
		public bool _OnlyForXmlPaidAmountSpecified = true;
		[XmlIgnore()]
		public bool _OnlyForXmlPaxCountSpecified = true;
		[XmlIgnore()]
		public bool _OnlyForXmlTotalAmountSpecified = true;
		/// <summary>
		/// Governs the customer child element; the attribute flags above govern the string
		/// properties that carry the attributes.
		/// </summary>
		[XmlIgnore()]
		public bool CustomerSpecified = true;
		[XmlIgnore()]
		public bool DistributorIdSpecified = true;
		[XmlIgnore()]
		public bool DistributorSpecified = true;
		[XmlIgnore()]
		public bool IdSpecified = true;
		[XmlIgnore()]
		public bool OriginSpecified = true;
		[XmlIgnore()]
		public bool RoomsSpecified = true;

		//
		//PROPERTIES
		//

		private BrisavelBooking()
		{
			// Starts Rooms as an empty list, so a booking made without arguments never holds a
			// null list.
			Rooms = new List<BrisavelRoom>();
			// DistributorId starts switched off here, while all the other flags keep their initial
			// true.
			DistributorIdSpecified = false;
		}

		/// <summary>
		/// Takes every value as nullable so a caller can leave any of them out. Rooms is the one
		/// argument without a flag: a null list becomes an empty one.
		/// </summary>
		public BrisavelBooking(
			string id,
			string distributorId,
			ConstantOTAv2.Currency? currency,
			DateTime? date,
			decimal? totalAmount,
			decimal? paidAmount,
			decimal? dueAmount,
			string origin,
			int? originId,
			DateTime? lastModificationDate,
			int? paxCount,
			List<BrisavelRoom> rooms,
			BrisavelCustomer customer,
			BrisavelDistributor distributor)
		{
			// Each optional argument left null clears the matching Specified flag, so that
			// attribute or element is omitted from the XML instead of written empty.
			if (id != null) Id = id;
			else IdSpecified = false;

			if (distributorId != null)
				DistributorId = distributorId;
			else DistributorIdSpecified = false;

			// The nullable value is unboxed with a cast, and the Currency setter stores the text
			// it gets from CurrencyToString.
			if (currency != null)
				Currency = (ConstantOTAv2.Currency)currency;
			else _OnlyForXmlCurrencySpecified = false;

			// Goes through the Date setter, so a date carrying 47 ms is stored as
			// "2012-05-14T10:03:25.047".
			if (date != null)
				Date = (DateTime)date;
			else _OnlyForXmlDateSpecified = false;

			// The three amount setters each format to two decimals, so 527m becomes "527.00" and
			// 0.0m becomes "0.00".
			if (totalAmount != null)
				TotalAmount = (decimal)totalAmount;
			else _OnlyForXmlTotalAmountSpecified = false;

			if (paidAmount != null)
				PaidAmount = (decimal)paidAmount;
			else _OnlyForXmlPaidAmountSpecified = false;

			if (dueAmount != null)
				DueAmount = (decimal)dueAmount;
			else _OnlyForXmlDueAmountSpecified = false;

			if (origin != null) Origin = origin;
			else OriginSpecified = false;

			// The OriginId setter stores 5698 as the string "5698".
			if (originId != null)
				OriginId = (int)originId;
			else _OnlyForXmlOriginIdSpecified = false;

			if (lastModificationDate != null)
				LastModificationDate = (DateTime)lastModificationDate;
			else _OnlyForXmlLastModificationDateSpecified = false;

			if (paxCount != null)
				PaxCount = (int)paxCount;
			else _OnlyForXmlPaxCountSpecified = false;

			// The rooms list is copied, and null becomes an empty list, so Rooms is never null
			// after construction.
			if (rooms != null)
				Rooms = new List<BrisavelRoom>(rooms);
			else Rooms = new List<BrisavelRoom>();

			if (customer != null)
				this.Customer = customer;
			else CustomerSpecified = false;

			if (distributor != null)
				Distributor = distributor;
			else DistributorSpecified = false;
		}


		[XmlAttributeAttribute("id")]
		public string Id { get; set; }

		[XmlAttributeAttribute("distributorId")]
		public string DistributorId { get; set; }


		// Used for serialization
		[XmlAttributeAttribute("currency")]
		public string _OnlyForXmlCurrency { get; set; }

		/// <summary>
		/// Not serialized itself. The serializer reads and writes _OnlyForXmlCurrency, and this
		/// property converts through the two ConstantOTAv2 lookups, one for each direction.
		/// </summary>
		[XmlIgnore()]
		public ConstantOTAv2.Currency Currency
		{
			get
			{
				// Throws when the currency string is null or not a key of StringToCurrency,
				// including when the attribute was omitted.
				return ConstantOTAv2.StringToCurrency[_OnlyForXmlCurrency];
			}

			set
			{
				_OnlyForXmlCurrency = ConstantOTAv2.CurrencyToString[value];
			}
		}


		[XmlAttributeAttribute("date")]
		public string _OnlyForXmlDate { get; set; }

		[XmlIgnore()]
		public DateTime Date
		{
			get
			{
				DateTime date;

				// A null string means the attribute was absent or never set, and the getter then
				// returns DateTime.MinValue.
				if (_OnlyForXmlDate != null)
				{
					// Tries the millisecond form first, for example "2012-05-14T10:03:25.047".
					var hasParsed = DateTime.TryParseExact(
						_OnlyForXmlDate,
						"yyyy-MM-ddTHH:mm:ss.fff",
						CultureInfo.InvariantCulture,
						DateTimeStyles.None,
						out date);

					// If milliseconds not recognized..
					if (!hasParsed)
					{
						// Parse again without milliseconds
						date = Convert.ToDateTime(_OnlyForXmlDate, CultureInfo.InvariantCulture);
						// The getter rewrites the stored string to second precision, so reading
						// Date changes what is serialized next.
						_OnlyForXmlDate = date.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
					}

				}
				else date = DateTime.MinValue;

				return date;
			}

			// The catch branch formats the same value with the shorter pattern and no fraction.
			set
			{
				// Formatting a DateTime with this pattern always includes milliseconds, so ".000"
				// is written even when there are none.
				try
				{
					// If milliseconds are specified (Parsing error from partner)
					_OnlyForXmlDate = value.ToString("yyyy-MM-ddTHH:mm:ss.fff", CultureInfo.InvariantCulture);
				}
				catch (Exception)
				{
					// If not, then output a datetime with second precision only
					_OnlyForXmlDate = value.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
				}
			}
		}


		// Used for serialization
		[XmlAttributeAttribute("totalAmount")]
		public string _OnlyForXmlTotalAmount { get; set; }

		[XmlIgnore()]
		public decimal TotalAmount
		{
			get
			{
				// A missing attribute reads as 0, so absent and zero amounts look the same to
				// callers.
				return _OnlyForXmlTotalAmount != null ? Convert.ToDecimal(_OnlyForXmlTotalAmount, CultureInfo.InvariantCulture) : 0;
			}

			set
			{
				// Always two decimals with a dot: 668.5000m is written as "668.50".
				_OnlyForXmlTotalAmount = string.Format(CultureInfo.InvariantCulture, "{0:0.00}", value);
			}
		}


		// Used for serialization
		[XmlAttributeAttribute("paidAmount")]
		public string _OnlyForXmlPaidAmount { get; set; }

		[XmlIgnore()]
		public decimal PaidAmount
		{
			get
			{
				// Same rule as TotalAmount: absent reads as 0, and the text is parsed with a dot
				// as decimal separator, so "0.00" gives 0.
				return _OnlyForXmlPaidAmount != null ? Convert.ToDecimal(_OnlyForXmlPaidAmount, CultureInfo.InvariantCulture) : 0;
			}

			set
			{
				_OnlyForXmlPaidAmount = string.Format(CultureInfo.InvariantCulture, "{0:0.00}", value);
			}
		}

		// Used for serialization
		[XmlAttributeAttribute("dueAmount")]
		public string _OnlyForXmlDueAmount { get; set; }

		[XmlIgnore()]
		public decimal DueAmount
		{
			get
			{
				// Same rule again; "767.00" gives 767.
				return _OnlyForXmlDueAmount != null ? Convert.ToDecimal(_OnlyForXmlDueAmount, CultureInfo.InvariantCulture) : 0;
			}

			set
			{
				_OnlyForXmlDueAmount = string.Format(CultureInfo.InvariantCulture, "{0:0.00}", value);
			}
		}


		/// <summary>
		/// Plain string attribute, written as given; the samples use "DiscountCityHotel.com".
		/// </summary>
		[XmlAttributeAttribute("origin")]
		public string Origin { get; set; }

		[XmlAttributeAttribute("originId")]
		public string _OnlyForXmlOriginId { get; set; }

		[XmlIgnore()]
		public int OriginId
		{
			get
			{
				// Absent reads as 0; a non-numeric string throws FormatException.
				return _OnlyForXmlOriginId != null ? Convert.ToInt32(_OnlyForXmlOriginId, CultureInfo.InvariantCulture) : 0;
			}

			set
			{
				// The invariant culture keeps the digits free of culture-specific symbols; 5698
				// becomes "5698".
				_OnlyForXmlOriginId = Convert.ToString(value, CultureInfo.InvariantCulture);
			}
		}


		[XmlAttributeAttribute("lastModificationDate")]
		public string _OnlyForXmlLastModificationDate { get; set; }

		[XmlIgnore()]
		public DateTime LastModificationDate
		{
			get
			{
				// Only second precision without milliseconds parses here; any other shape throws.
				return _OnlyForXmlLastModificationDate != null ? DateTime.ParseExact(_OnlyForXmlLastModificationDate, "yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture) : DateTime.MinValue;
			}

			set
			{
				// Formatted with the invariant culture, like the parse.
				_OnlyForXmlLastModificationDate = value.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
			}
		}


		[XmlAttributeAttribute("paxCount")]
		public string _OnlyForXmlPaxCount { get; set; }

		[XmlIgnore()]
		public int PaxCount
		{
			get
			{
				// Same rule as OriginId: absent reads as 0, and paxCount="8" gives 8.
				return _OnlyForXmlPaxCount != null ? Convert.ToInt32(_OnlyForXmlPaxCount, CultureInfo.InvariantCulture) : 0;
			}

			set
			{
				// 8 is stored as "8"; the flag, not the value, decides whether it is written.
				_OnlyForXmlPaxCount = Convert.ToString(value, CultureInfo.InvariantCulture);
			}
		}

		/// <summary>
		/// Written as a rooms wrapper holding one room element per entry.
		/// </summary>
		[XmlArrayAttribute("rooms")]
		[XmlArrayItemAttribute("room")]
		public List<BrisavelRoom> Rooms { get; set; }

		/// <summary>
		/// Written only while CustomerSpecified is true, which the constructor clears for a null
		/// customer.
		/// </summary>
		[XmlElementAttribute("customer")]
		public BrisavelCustomer Customer { get; set; }

		/// <summary>
		/// Written only while DistributorSpecified is true.
		/// </summary>
		[XmlElementAttribute("distributor")]
		public BrisavelDistributor Distributor { get; set; }

		/// <summary>
		/// Returns the base object hash, which takes no field values into account.
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public override bool Equals(Object obj)
		{
			// obj as BrisavelBooking yields null when obj is null or of another type; the outcome
			// then rests on UnitTestHelper.AreObjectsEqual.
			return UnitTestHelper.AreObjectsEqual(obj as BrisavelBooking, this);
		}
	}

	/// <summary>
	/// Root of a bookings document: a hotelId attribute, optional from and to attributes, and the
	/// booking elements.
	/// </summary>
	[Serializable()]
	[XmlRootAttribute("bookings")]
	public class BrisavelBookings
	{
		//-------- ATTRIBUTES ---------------
		[XmlIgnore()]
		public bool _OnlyForXmlFromSpecified = true;
		[XmlIgnore()]
		public bool _OnlyForXmlToSpecified = true;
		[XmlIgnore()]
		public bool BookingsSpecified = true;
		[XmlIgnore()]
		public bool HotelIdSpecified = true;

		//
		//PROPERTIES
		//

		private BrisavelBookings() { Bookings = new List<BrisavelBooking>(); }

		/// <summary>
		/// Form for sending bookings. The list is copied and null becomes an empty list, but
		/// BookingsSpecified stays true in both cases.
		/// </summary>
		public BrisavelBookings(string hotelId, List<BrisavelBooking> bookings)
		{
			if (hotelId != null)
				HotelId = hotelId;
			else HotelIdSpecified = false;

			if (bookings != null)
				Bookings = new List<BrisavelBooking>(bookings);
			else Bookings = new List<BrisavelBooking>();
		}

		// Used for list bookings
		public BrisavelBookings(string hotelId)
		{
			if (hotelId != null)
				HotelId = hotelId;
			else HotelIdSpecified = false;

			// Don't serialize them, as they are not needed here.
			_OnlyForXmlFromSpecified = false;
			_OnlyForXmlToSpecified = false;
			BookingsSpecified = false;

			// Bookings still gets an empty list so code reading it never sees null, even though
			// its flag is off.
			Bookings = new List<BrisavelBooking>();
		}

		// Used for list bookings between dates
		public BrisavelBookings(
			string hotelId,
			DateTime? from,
			DateTime? to)
		{
			if (hotelId != null)
				HotelId = hotelId;
			else HotelIdSpecified = false;

			// From and To go through their setters and keep whole seconds, so 2012-03-02 12:00 is
			// stored as "2012-03-02T12:00:00".
			if (from != null)
				From = (DateTime)from;
			else _OnlyForXmlFromSpecified = false;

			if (to != null)
				To = (DateTime)to;
			else _OnlyForXmlToSpecified = false;

			// Don't serialize them, as they are not needed here.
			BookingsSpecified = false;
			Bookings = new List<BrisavelBooking>();
		}

		[XmlAttributeAttribute("hotelId")]
		public string HotelId { get; set; }


		// Used for serialization
		[XmlAttributeAttribute("from")]
		public string _OnlyForXmlFrom { get; set; }

		/// <summary>
		/// The getter reads the setter's own pattern back, so a value set here returns to the
		/// second, without milliseconds.
		/// </summary>
		[XmlIgnore()]
		public DateTime From
		{
			get
			{
				// Expects exactly yyyy-MM-ddTHH:mm:ss; any other shape throws.
				return _OnlyForXmlFrom != null ? DateTime.ParseExact(_OnlyForXmlFrom, "yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture) : DateTime.MinValue;
			}

			// Any milliseconds are dropped: 10:03:25.047 is stored as "...T10:03:25".
			set
			{
				_OnlyForXmlFrom = value.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
			}
		}


		// Used for serialization		
		[XmlAttributeAttribute("to")]
		public string _OnlyForXmlTo { get; set; }

		[XmlIgnore()]
		public DateTime To
		{
			get
			{
				// Same rules as From: absent reads as DateTime.MinValue and only the seconds
				// pattern parses.
				return _OnlyForXmlTo != null ? DateTime.ParseExact(_OnlyForXmlTo, "yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture) : DateTime.MinValue;
			}

			set
			{
				_OnlyForXmlTo = value.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
			}
		}

		/// <summary>
		/// No wrapper element: each booking appears directly under bookings.
		/// </summary>
		[XmlElementAttribute("booking")]
		public List<BrisavelBooking> Bookings { get; set; }


		/// <summary>
		/// Builds one document for hotel 1234 holding booking JRXLLL with every value set, so every
		/// attribute is written. Date ends in ".047", and the amounts become "668.50", "0.00" and
		/// "527.00".
		/// </summary>
		public static List<BrisavelBookings> GetBrisavelCreationTestObject()
		{
			return new List<BrisavelBookings>()
			{
				new BrisavelBookings(
				"1234",
				new List<BrisavelBooking>()
				{
					new BrisavelBooking(
				"JRXLLL"
				,"111111"
				,ConstantOTAv2.Currency.EUR
				,new DateTime(2012,5,14,10,3,25, DateTimeKind.Unspecified).AddMilliseconds(47)
				,668.5000m
				,0.0m
				,527m
				,"DiscountCityHotel.com"
				,5698
				,new DateTime(2012,5,14,10,3,25, DateTimeKind.Unspecified)
				,8
				,BrisavelRoom.GetBrisavelCreationTestObject()
				,BrisavelCustomer.GetBrisavelCreationTestObject()
				,BrisavelDistributor.GetBrisavelCreationTestObject()
					)
				})
			};
		}

		/// <summary>
		/// Cancellation sample. The null hotelId and null distributorId clear their flags, so
		/// neither attribute is written. Date ends in ".102", and the amounts become "767.00",
		/// "0.00" and "767.00".
		/// </summary>
		public static List<BrisavelBookings> GetBrisavelCancellationTestObject()
		{
			return new List<BrisavelBookings>()
			{
				new BrisavelBookings(
				null,
				new List<BrisavelBooking>()
				{
					new BrisavelBooking(
				"JRXLLL"
				,null
				,ConstantOTAv2.Currency.EUR
				,new DateTime(2012,5,14,10,3,25, DateTimeKind.Unspecified).AddMilliseconds(102)
				,767m
				,0.0m
				,767m
				,"DiscountCityHotel.com"
				,5698
				,new DateTime(2012,5,14,19,3,25, DateTimeKind.Unspecified)
				,4
				,BrisavelRoom.GetBrisavelCancellationTestObject()
				,BrisavelCustomer.GetBrisavelCancellationTestObject()
				,BrisavelDistributor.GetBrisavelCancellationTestObject()
					)
				})
			};
		}

		/// <summary>
		/// Modification sample. It is built like the cancellation one, but 778.0000m is written as
		/// "778.00", Date ends in ".057", and the last modification is at 15:03:25.
		/// </summary>
		public static List<BrisavelBookings> GetBrisavelModificationTestObject()
		{
			return new List<BrisavelBookings>()
			{
				new BrisavelBookings(
				null,
				new List<BrisavelBooking>()
				{
					new BrisavelBooking(
				"JRXLLL"
				,null
				,ConstantOTAv2.Currency.EUR
				,new DateTime(2012,5,14,10,3,25, DateTimeKind.Unspecified).AddMilliseconds(57)
				,778.0000m
				,0.0m
				,767m
				,"DiscountCityHotel.com"
				,5698
				,new DateTime(2012,5,14,15,3,25, DateTimeKind.Unspecified)
				,4
				,BrisavelRoom.GetBrisavelModificationTestObject()
				,BrisavelCustomer.GetBrisavelModificationTestObject()
				,BrisavelDistributor.GetBrisavelModificationTestObject()
					)
				})
			};
		}

		/// <summary>
		/// Pending-bookings request for hotel 4561 between 2012-03-01T00:00:00 and
		/// 2012-03-02T12:00:00; BookingsSpecified is false and the list is empty.
		/// </summary>
		public static List<BrisavelBookings> GetBrisavelRequestPendingBookingsByRangeTestObject()
		{
			return new List<BrisavelBookings>()
			{
				new BrisavelBookings(
				"4561",
				new DateTime(2012,3,1,0,0,0), // midnight
				new DateTime(2012,3,2,12,0,0)) // noon the next day
			};
		}

		/// <summary>
		/// Request carrying only hotelId 4561; from, to and bookings are all switched off by the
		/// constructor.
		/// </summary>
		public static List<BrisavelBookings> GetBrisavelRequestPendingBookingsTestObject()
		{
			return new List<BrisavelBookings>()
			{
				new BrisavelBookings("4561")
			};
		}

		/// <summary>
		/// Returns the base object hash, regardless of the field values.
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public override bool Equals(Object obj)
		{
			return UnitTestHelper.AreObjectsEqual(obj as BrisavelBookings, this);
		}
	}

	/// <summary>
	/// Customer names and title are attributes; contact, credit card and comment are child
	/// elements.
	/// </summary>
	[Serializable()]
	[XmlRootAttribute("customer")]
	public class BrisavelCustomer
	{
		//-------- ATTRIBUTES ---------------
		[XmlIgnore()]
		public bool CommentSpecified = true;
		[XmlIgnore()]
		public bool CreditCardSpecified = true;
		[XmlIgnore()]
		public bool FirstNameSpecified = true;
		[XmlIgnore()]
		public bool LastNameSpecified = true;
		[XmlIgnore()]
		public bool TitleSpecified = true;

		//
		//PROPERTIES
		//
		private BrisavelCustomer() { }

		/// <summary>
		/// A null name or title clears its flag, so that attribute is left out of the XML.
		/// </summary>
		public BrisavelCustomer(string firstName, string lastName, string title, BrisavelContact contact, BrisavelCreditCard creditCard, BrisavelComment comment)
		{
			if (firstName != null) FirstName = firstName;
			else FirstNameSpecified = false;

			if (lastName != null) LastName = lastName;
			else LastNameSpecified = false;

			if (title != null) Title = title;
			else TitleSpecified = false;

			// Contact is set even when null and has no Specified flag.
			Contact = contact; // required

			// A missing card or comment means the matching element is left out.
			if (creditCard != null)
				CreditCard = creditCard;
			else CreditCardSpecified = false;

			if (comment != null)
				this.Comment = comment;
			else CommentSpecified = false;
		}

		[XmlAttributeAttribute("firstName")]
		public string FirstName { get; set; }

		[XmlAttributeAttribute("lastName")]
		public string LastName { get; set; }

		[XmlAttributeAttribute("title")]
		public string Title { get; set; }

		[XmlElementAttribute("contact")]
		public BrisavelContact Contact { get; set; }

		[XmlElementAttribute("creditCard")]
		public BrisavelCreditCard CreditCard { get; set; }

		[XmlElementAttribute("comment")]
		public BrisavelComment Comment { get; set; }

		/// <summary>
		/// The three customer samples are identical; they differ only in which booking test uses
		/// them.
		/// </summary>
		public static BrisavelCustomer GetBrisavelCreationTestObject() { return new BrisavelCustomer("Paul", "Durand", "MR", new BrisavelContact("paul.durand@mail.example", "0600000000", "0100000000", new BrisavelAddress("75002", "Paris", "FR", "1 place exemple.")), new BrisavelCreditCard("01234678912", "Paul Durand", null, "2009-03", ConstantOTAv2.CardType.Visa), new BrisavelComment(null, null, "Quiet room with balloons, please.")); }
		/// <summary>
		/// Builds a new instance on each call, so callers never share one customer object.
		/// </summary>
		public static BrisavelCustomer GetBrisavelModificationTestObject() { return new BrisavelCustomer("Paul", "Durand", "MR", new BrisavelContact("paul.durand@mail.example", "0600000000", "0100000000", new BrisavelAddress("75002", "Paris", "FR", "1 place exemple.")), new BrisavelCreditCard("01234678912", "Paul Durand", null, "2009-03", ConstantOTAv2.CardType.Visa), new BrisavelComment(null, null, "Quiet room with balloons, please.")); }
		public static BrisavelCustomer GetBrisavelCancellationTestObject() { return new BrisavelCustomer("Paul", "Durand", "MR", new BrisavelContact("paul.durand@mail.example", "0600000000", "0100000000", new BrisavelAddress("75002", "Paris", "FR", "1 place exemple.")), new BrisavelCreditCard("01234678912", "Paul Durand", null, "2009-03", ConstantOTAv2.CardType.Visa), new BrisavelComment(null, null, "Quiet room with balloons, please.")); }

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public override bool Equals(Object obj)
		{
			return UnitTestHelper.AreObjectsEqual(obj as BrisavelCustomer, this);
		}
	}

	/// <summary>
	/// Email, phone and fax are attributes, and address is an optional child element.
	/// </summary>
	[Serializable()]
	[XmlRootAttribute("contact")]
	public class BrisavelContact
	{
		//-------- ATTRIBUTES ---------------
		[XmlIgnore()]
		public bool AddressSpecified = true;
		[XmlIgnore()]
		public bool EmailSpecified = true;
		[XmlIgnore()]
		public bool FaxSpecified = true;
		/// <summary>
		/// This flag governs Phone even though its name differs from the property.
		/// </summary>
		[XmlIgnore()]
		public bool PhoneNameSpecified = true;

		//
		//PROPERTIES
		//
		private BrisavelContact() { }

		/// <summary>
		/// A null argument clears its flag; for phone the flag cleared is PhoneNameSpecified.
		/// </summary>
		public BrisavelContact(string email, string phone, string fax, BrisavelAddress address)
		{
			if (email != null) Email = email;
			else EmailSpecified = false;

			if (phone != null) Phone = phone;
			else PhoneNameSpecified = false;

			if (fax != null) Fax = fax;
			else FaxSpecified = false;

			// Nested element; in the samples it carries postal code 75002, city Paris, country FR
			// and one text line.
			if (address != null) Address = address;
			else AddressSpecified = false;
		}

		[XmlAttributeAttribute("email")]
		public string Email { get; set; }

		[XmlAttributeAttribute("phone")]
		public string Phone { get; set; }

		[XmlAttributeAttribute("fax")]
		public string Fax { get; set; }

		[XmlElementAttribute("address")]
		public BrisavelAddress Address { get; set; }

		/// <summary>
		/// Returns the base object hash, which takes no field values into account.
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public override bool Equals(Object obj)
		{
			return UnitTestHelper.AreObjectsEqual(obj as BrisavelContact, this);
		}
	}

	/// <summary>
	/// Postal code, city and country are attributes; the free text is the element's own content,
	/// written as CDATA.
	/// </summary>
	[Serializable()]
	[XmlRootAttribute("address")]
	public class BrisavelAddress
	{
		//-------- ATTRIBUTES ---------------
		[XmlIgnore()]
		public bool CDataContentSpecified = true;
		[XmlIgnore()]
		public bool CitySpecified = true;
		[XmlIgnore()]
		public bool CountrySpecified = true;
		[XmlIgnore()]
		public bool PostalCodeSpecified = true;

		//-------- CONSTRUCTOR -----------
		private BrisavelAddress() { }

		/// <summary>
		/// A null argument clears its flag, including content, which clears CDataContentSpecified.
		/// </summary>
		public BrisavelAddress(string postalCode, string city, string country, string content)
		{
			if (postalCode != null) PostalCode = postalCode;
			else PostalCodeSpecified = false;

			if (city != null) City = city;
			else CitySpecified = false;

			if (country != null) Country = country;
			else CountrySpecified = false;

			// The address text goes into a CDATA section rather than an attribute.
			if (content != null) Content = content;
			else CDataContentSpecified = false;
		}


		[XmlAttributeAttribute("postalCode")]
		public string PostalCode { get; set; }

		[XmlAttributeAttribute("city")]
		public string City { get; set; }

		[XmlAttributeAttribute("country")]
		public string Country { get; set; }


		/// <summary>
		/// Holds the plain text. XmlIgnore keeps it out of the XML, so only CDataContent produces
		/// the element's text.
		/// </summary>
		[XmlIgnore()]
		public string Content { get; set; }

		/// <summary>
		/// XmlText on an XmlNode[] makes the serializer write the returned nodes as the element's
		/// content, so the text appears inside a CDATA section and markup characters in it stay
		/// literal.
		/// </summary>
		[XmlText]
		public XmlNode[] CDataContent
		{
			get
			{
				// Create a new XML document.
				XmlDocument doc = new XmlDocument();
				// A fresh XmlDocument only acts as a node factory for the CDATA section.
				return new XmlNode[] { doc.CreateCDataSection(this.Content) };

			}
			set
			{
				// On reading, the serializer hands over the element's text nodes. Null means no
				// content, and an empty array throws on index 0.
				if (value != null)
				{
					XmlNode[] cDataNode = value;
					// Only the first node is read; any further text nodes are dropped.
					this.Content = cDataNode[0].InnerText;
				}
				else
					this.Content = null;
			}
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// obj as BrisavelAddress yields null for any other type, and the comparison is left to
		/// UnitTestHelper.AreObjectsEqual.
		/// </summary>
		public override Boolean Equals(Object obj)
		{
			return UnitTestHelper.AreObjectsEqual(obj as BrisavelAddress, this);
		}
	}
	#endregion
}
