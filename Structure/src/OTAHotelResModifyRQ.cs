/*
 * Defines XmlSerializer-mapped types for an OTA_HotelResModifyRQ message and several nested parts:
 * company, locale, service, price and reservation-ID types. Each type follows the same pattern. A
 * private parameterless constructor serves deserialization, and a public constructor stores each
 * non-null argument and clears a matching XmlIgnore'd Specified flag for each null one.
 * XmlSerializer reads those flags to decide which members to write, so a null constructor argument
 * drops that member from the output. Where the wire form differs from the typed form, a public
 * _OnlyForXml property carries the serialized value and an ignored typed property converts to and
 * from it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Globalization; // Used for CultureInfo.InvariantCulture

namespace Structure
{
	/// <summary>
	/// The top-level modify request has string attributes on the root element, one POS child
	/// element and a HotelReservations wrapper that holds the reservation list.
	/// </summary>
	[System.Serializable()]
	[System.Xml.Serialization.XmlRoot("OTA_HotelResModifyRQ")]
	public class OTAHotelResModifyRQ
	{
		#region Override methods

		/// <summary>
		/// Returns the default identity-based hash from System.Object, so no field value takes part
		/// in it.
		/// </summary>
		public override int GetHashCode()
		{
            return base.GetHashCode();
        }

		/// <summary>
		/// Casts with as, so an argument of any other type reaches the helper as null.
		/// LormeRa.UnitTestHelper.AreObjectsEqual decides what counts as equal.
		/// </summary>
		public override bool Equals(System.Object obj)
		{
            return LormeRa.UnitTestHelper.AreObjectsEqual(obj as Structure.OTAHotelResModifyRQ, this);
        }

        #endregion



		#region Xml Functions

		/// <summary>
		/// Each XmlIgnore'd bool named after a member follows the XmlSerializer XxxSpecified
		/// convention: when it is false, that member is left out of the output. All flags start
		/// true, so an instance made by the parameterless constructor writes every non-null member.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool EchoTokenSpecified = true;
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool HotelReservationsSpecified = true;
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool PosSpecified = true;
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool PrimaryLangIdSpecified = true;
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ResStatusSpecified = true;
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool TargetSpecified = true;
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool TimeStampSpecified = true;
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool VersionSpecified = true;

		// Required for serialization
		private OTAHotelResModifyRQ()
		{
			// Create the constructor with defaults
			HotelReservations = new List<Structure.HotelReservation>();
		}

		/// <summary>
		/// Every argument is optional. A non-null value is stored and its flag stays true; a null
		/// one leaves the property unset and clears the flag. A list argument is copied into a new
		/// List, so later changes to the caller's list do not reach this object.
		/// </summary>
		public OTAHotelResModifyRQ(string timeStamp, string target, string echoToken, string primaryLangId, string version,
			string resStatus, Structure.Pos pos, List<Structure.HotelReservation> hotelReservations)
		{
			if(timeStamp != null) { TimeStamp = timeStamp; } else { TimeStampSpecified = false; }
			if(target != null) { Target = target; } else { TargetSpecified = false; }
			if(echoToken != null) { EchoToken = echoToken; } else { EchoTokenSpecified = false; }
			if(primaryLangId != null) { PrimaryLangId = primaryLangId; } else { PrimaryLangIdSpecified = false; }
			if(version != null) { Version = version; } else { VersionSpecified = false; }
			if(resStatus != null) { ResStatus = resStatus; } else { ResStatusSpecified = false; }
			if(pos != null) { Pos = pos; } else { PosSpecified = false; }
			// A null list still becomes an empty list, so HotelReservations is non-null after
			// either constructor. An empty but non-null argument keeps the flag true, so the
			// wrapper element is still written, with no items.
			if(hotelReservations != null) { HotelReservations = new List<Structure.HotelReservation>(hotelReservations); } else { HotelReservations = new List<Structure.HotelReservation>(); HotelReservationsSpecified = false; }
		}

		[System.Xml.Serialization.XmlAttribute()]
		public string TimeStamp { get; set; }

		[System.Xml.Serialization.XmlAttribute()]
		public string Target { get; set; }

		[System.Xml.Serialization.XmlAttribute()]
		public string EchoToken { get; set; }

		/// <summary>
		/// The serialized attribute name is PrimaryLangID, which differs in case from the property
		/// name.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute("PrimaryLangID")]
		public string PrimaryLangId { get; set; }

		[System.Xml.Serialization.XmlAttribute()]
		public string Version { get; set; }

		[System.Xml.Serialization.XmlAttribute()]
		public string ResStatus { get; set; }

		/// <summary>
		/// Written as a single POS child element. It is skipped when PosSpecified is false or the
		/// value is null.
		/// </summary>
		[System.Xml.Serialization.XmlElement("POS")]
		public Structure.Pos Pos { get; set; }

		/// <summary>
		/// XmlArray puts all items inside one HotelReservations wrapper element. By contrast,
		/// XmlElement on a list writes repeated elements with no wrapper.
		/// </summary>
		[System.Xml.Serialization.XmlArray("HotelReservations")]
		public List<Structure.HotelReservation> HotelReservations { get; set; }

		#endregion


		#region Take from StructureWithMakeXml class

		/// <summary>
		/// Builds a complete sample request with one reservation that holds two room stays, one
		/// guest profile, a comment, a required payment and a reservation ID. It returns the result
		/// through the public constructor, so the null-to-flag rule applies at the top level too.
		/// </summary>
		public static OTAHotelResModifyRQ GetTestObject()
		{
			// TimeStamp is a plain string, so this text is written exactly as given, offset
			// included; nothing here parses or checks it.
			string timeStamp = "2013-06-17T12:27:15+00:00";
			string target = "Production";
			string echoToken = "xmlota-4c1a14eebcb4a";
			string primaryLangId = "en-us";
			// Kept as a string so that its trailing zeros survive serialization unchanged.
			string version = "1.003";
			// POS is built inside-out: the requestor ID goes into Source, and Source goes into
			// Pos.
			Structure.Pos pos = new Structure.Pos(new Structure.Source(new Structure.RequestorId("Talmevan")));
			List<Structure.HotelReservation> hotelReservations = new List<Structure.HotelReservation>();
			// Arguments passed as null mark parts this sample leaves out. The second RoomStay
			// passes null for the guest-reference and extension lists. Each Rate pairs a per-day
			// Base with a Total; for example, 200.00 across its five days gives the 1000.00 Total.
			// Integer values such as GuestCount's first argument go through Convert.ToString with
			// InvariantCulture, which gives "10" and "8" regardless of the machine's culture.
			hotelReservations.Add(new Structure.HotelReservation(
					"true",
					"2013-06-17T12:27:15+00:00",
					"Talmevan",
					new UniqueId("14", "Dup793536oHCDEMO", null),
					new List<Structure.RoomStay>()
					{
						new Structure.RoomStay(
							new Structure.BasicPropertyInfo("Excelsior_Palace", null, "xyz"),
							new List<Structure.ResGuestRph>()
							{
								new Structure.ResGuestRph("1")
							},
							new List<Structure.TpaExtension>() { new Structure.TpaExtension("Talmevan", new List<Structure.Extension>() { new Structure.Extension("BedType", "Queen"), new Structure.Extension("ChannelName", "Booking") })},
							null,
							new List<Structure.RoomType>()
							{
								new Structure.RoomType("1", "Standard", null, "true")
							},
							new List<Structure.RatePlan>()
							{
								new Structure.RatePlan("RACK", null, null)
							},
							new List<Structure.RoomRate>()
							{
								new Structure.RoomRate(
									new DateTime(2013, 08, 01),
									new DateTime(2013, 08, 07),
									"Standard",
									"1",
									"RACK",
									new List<Structure.Rate>()
									{
										new Structure.Rate(
											new DateTime(2013, 08, 01),
											new DateTime(2013, 08, 01),
											LormeRa.Constant.TimeUnit.Day,
											1,
											new Structure.Base(
												"195.00",
												"2",
												"CAD",
												"false"
											),
											new Structure.Total(
												"195.00",
												null,
												"2",
												"CAD",
												"false"
											)
										),
										new Structure.Rate(
											new DateTime(2013, 08, 02),
											new DateTime(2013, 08, 06),
											LormeRa.Constant.TimeUnit.Day,
											1,
											new Structure.Base(
												"200.00",
												"2",
												"CAD",
												"false"
											),
											new Structure.Total(
												"1000.00",
												null,
												"2",
												"CAD",
												"false"
											)
										)
									}
								)
							},
							new Structure.GuestCounts(
								"true",
								new List<Structure.GuestCount>() 
								{ new Structure.GuestCount(Convert.ToString(10,  CultureInfo.InvariantCulture), "2") }
							),
							new Structure.TimeSpan(
								new DateTime(2013, 08, 01),
								new DateTime(2013, 08, 07)
							),
							new Structure.Total(
								null,
								"1300.00",
								"2",
								"CAD",
								null
							)
						),
						new Structure.RoomStay(
							new Structure.BasicPropertyInfo("Excelsior_Palace", null, "xyz"),
							null,
							null,
							null,
							new List<Structure.RoomType>()
							{
								new Structure.RoomType("1", "Superior", null, "true")
							},
							new List<Structure.RatePlan>()
							{
								new Structure.RatePlan("RACK", null, null)
							},
							new List<Structure.RoomRate>()
							{
								new Structure.RoomRate(
									new DateTime(2013, 08, 01),
									new DateTime(2013, 08, 07),
									"Deluxe",
									"1",
									"RACK",
									new List<Structure.Rate>()
									{
										new Structure.Rate(
											new DateTime(2013, 08, 01),
											new DateTime(2013, 08, 02),
											LormeRa.Constant.TimeUnit.Day,
											1,
											new Structure.Base(
												"150.00",
												"2",
												"CAD",
												"false"
											),
											new Structure.Total(
												"300.00",
												null,
												"2",
												"CAD",
												"false"
											)
										),
										new Structure.Rate(
											new DateTime(2013, 08, 03),
											new DateTime(2013, 08, 06),
											LormeRa.Constant.TimeUnit.Day,
											1,
											new Structure.Base(
												"180.00",
												"2",
												"CAD",
												"false"
											),
											new Structure.Total(
												"720.00",
												null,
												"2",
												"CAD",
												"false"
											)
										)
									}
								)
							},
							new Structure.GuestCounts(
								"true",
								new List<Structure.GuestCount>()
								{ 
									new Structure.GuestCount(Convert.ToString(10,  CultureInfo.InvariantCulture), "3"),
									new Structure.GuestCount(Convert.ToString(8,  CultureInfo.InvariantCulture), "1")
								}
							),
							new Structure.TimeSpan(
								new DateTime(2013, 08, 01),
								new DateTime(2013, 08, 07)
							),
							new Structure.Total(
								null,
								"1100.00",
								"2",
								"CAD",
								null
							)
						)
					},
					new List<ResGuest>()
					{
						new ResGuest(
							"1",
							Convert.ToString(10, CultureInfo.InvariantCulture),
							new List<ProfileInfo>()
							{
								new ProfileInfo(
									null,
									new Structure.Profile(
										"1",
										new Structure.Customer(
											null,
											new Structure.PersonName(
												null,
												null,
												"Jean",
												"Dupont",
												"Mr."
											),
											new List<Structure.Telephone>() { new Structure.Telephone(null, null, null, "12345678", null, "1", null), new Structure.Telephone(null, null, null, "87654321", null, "3", null) },
											new Structure.Address(
												new List<string>() { "10 rue de l'exemple", "NO 4720" },
												"Paris",
												"75008",
												new CountryName("FR", "France"),
												"Talmevan"
											),
											new Structure.Email("1", "jdupont@mail.example")
										),
										null
									)
								)
							}
						)
					},
					new Structure.ResGlobalInfo(
						new List<Structure.Comment>()
						{
							new Structure.Comment(
								null,
								new Structure.Text(
									null,
									"Test multi room booking with various prices per day."
								)
							)
						},
						null,
						null,
						new List<Structure.RequiredPayment>()
						{
							new Structure.RequiredPayment(
								new List<Structure.AcceptedPayment>()
								{
									new Structure.AcceptedPayment(
										"1",
										new Structure.PaymentCard(
											null,
											"VI",
											"2013-01-01",
											"4111111111111111",
											"123",
											"Jean Dupont"
										)
									)
								}
							)
						},
						new Structure.HotelReservationIds(
							null,
							new List<HotelReservationId>() { new HotelReservationId("14", "Dup793536oHCDEMO", "Talmevan", "2013-06-17T12:27:15+00:00")} 
						)
					)
				)
			);

			// ResStatus is passed as null, so ResStatusSpecified becomes false and the ResStatus
			// attribute is not written. The hotelReservations list is copied, not shared with the
			// returned object.
			return new OTAHotelResModifyRQ(timeStamp, target, echoToken, primaryLangId, version, null, pos, hotelReservations);
		}

		#endregion
	}

	/// <summary>
	/// XmlRoot names the element only when an instance is serialized as the document root. When
	/// nested, as inside CompanyInfo, the parent's XmlElement attribute supplies the element name.
	/// </summary>
	[System.Serializable()]
	[System.Xml.Serialization.XmlRoot("CompanyName")]
	public class CompanyName
	{
		#region Override methods

		public override int GetHashCode()
		{
			return base.GetHashCode();
        }

		/// <summary>
		/// Uses the same structural comparison as the other types. The cast is to CompanyName, so
		/// any other type arrives as null.
		/// </summary>
		public override bool Equals(System.Object obj)
		{
			return LormeRa.UnitTestHelper.AreObjectsEqual(obj as Structure.CompanyName, this);
        }

        #endregion



		#region Xml Functions

		/// <summary>
		/// There is one flag per member, and the public constructor clears each flag whose argument
		/// is null.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool CodeContextSpecified = true;
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool CodeSpecified = true;
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool CompanyShortNameSpecified = true;
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool TextSpecified = true;
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool TravelSectorSpecified = true;

		// Required for serialization
		private CompanyName()
		{
			// Create the constructor with defaults
		}

		/// <summary>
		/// The parameter order differs from the property declaration order, and all five are
		/// strings. Two swapped arguments at a call site still compile, but they land in the wrong
		/// attributes.
		/// </summary>
		public CompanyName(string codeContext, string companyShortName, string travelSector, string code, string text)
		{
			if(codeContext != null) { CodeContext = codeContext; } else { CodeContextSpecified = false; }
			if(companyShortName != null) { CompanyShortName = companyShortName; } else { CompanyShortNameSpecified = false; }
			if(travelSector != null) { TravelSector = travelSector; } else { TravelSectorSpecified = false; }
			if(code != null) { Code = code; } else { CodeSpecified = false; }
			if(text != null) { Text = text; } else { TextSpecified = false; }
		}

		[System.Xml.Serialization.XmlAttribute()]
		public string CodeContext { get; set; }

		[System.Xml.Serialization.XmlAttribute()]
		public string CompanyShortName { get; set; }

		[System.Xml.Serialization.XmlAttribute()]
		public string TravelSector { get; set; }

		[System.Xml.Serialization.XmlAttribute()]
		public string Code { get; set; }

		/// <summary>
		/// XmlText makes this the element's character content rather than an attribute, so the
		/// company name appears between the CompanyName tags and the other members appear as
		/// attributes.
		/// </summary>
		[System.Xml.Serialization.XmlText]
		public string Text { get; set; }

		#endregion
	}

	/// <summary>
	/// Holds either address and email or a business locale. Each public constructor clears the
	/// other group's flags, so an instance built through them writes only one of the two shapes.
	/// </summary>
	[System.Serializable()]
	[System.Xml.Serialization.XmlRoot("CompanyInfo")]
	public class CompanyInfo
	{
		#region Override methods

		public override int GetHashCode()
		{
            return base.GetHashCode();
        }

		/// <summary>
		/// Same pattern as the other types, typed to CompanyInfo.
		/// </summary>
		public override bool Equals(System.Object obj)
		{
            return LormeRa.UnitTestHelper.AreObjectsEqual(obj as Structure.CompanyInfo, this);
        }

        #endregion

		
		#region Xml Functions

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool AddressSpecified = true;
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool BusinessLocaleSpecified = true;
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool CompanyNameSpecified = true;
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool EmailSpecified = true;
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool TelephoneSpecified = true;

		// Required for serialization
		private CompanyInfo()
		{
			// Starts with an empty list, so Telephone is non-null on an instance made by this
			// constructor.
			Telephone = new List<Structure.Telephone>();
		}

		// Constructor without businessLocale property
		public CompanyInfo(Structure.CompanyName companyName, List<Structure.Telephone> telephone, Structure.Address address, Structure.Email email)
		{
			// BusinessLocale is never assigned in this overload, and its flag is forced false
			// after the other assignments. This shape therefore never writes a BusinessLocale
			// element.
			if(companyName != null) { CompanyName = companyName; } else { CompanyNameSpecified = false; }
			// The telephone list is copied; null gives an empty list with its flag cleared.
			if(telephone != null) { Telephone = new List<Structure.Telephone>(telephone); } else { Telephone = new List<Structure.Telephone>(); TelephoneSpecified = false; }
			if(address != null) { Address = address; } else { AddressSpecified = false; }
			if(email != null) { Email = email; } else { EmailSpecified = false; }
			BusinessLocaleSpecified = false;
		}

		// Constructor without address and email property
		public CompanyInfo(Structure.CompanyName companyName, List<Structure.Telephone> telephone, Structure.BusinessLocale businessLocale)
		{
			if(companyName != null) { CompanyName = companyName; } else { CompanyNameSpecified = false; }
			if(telephone != null) { Telephone = new List<Structure.Telephone>(telephone); } else { Telephone = new List<Structure.Telephone>(); TelephoneSpecified = false; }
			// Address and Email are not parameters of this overload, so their flags are cleared
			// unconditionally and those elements are never written.
			AddressSpecified = false;
			EmailSpecified = false;
			if(businessLocale != null) { BusinessLocale = businessLocale; } else { BusinessLocaleSpecified = false; }
		}

		[System.Xml.Serialization.XmlElement("CompanyName")]
		public CompanyName CompanyName { get; set; }

		/// <summary>
		/// XmlElement on a list writes one TelephoneInfo element per item, with no wrapper, and an
		/// empty list writes nothing.
		/// </summary>
		[System.Xml.Serialization.XmlElement("TelephoneInfo")]
		public List<Structure.Telephone> Telephone { get; set; }

		[System.Xml.Serialization.XmlElement("Address")]
		public Structure.Address Address { get; set; }

		[System.Xml.Serialization.XmlElement("Email")]
		public Structure.Email Email { get; set; }

		[System.Xml.Serialization.XmlElement("BusinessLocale")]
		public Structure.BusinessLocale BusinessLocale { get; set; }

		#endregion
	}

	[System.Serializable()]
	[System.Xml.Serialization.XmlRoot("BusinessLocale")]
	public class BusinessLocale
	{
		#region Override methods

		public override int GetHashCode()
		{
            return base.GetHashCode();
        }

		public override bool Equals(System.Object obj)
		{
            return LormeRa.UnitTestHelper.AreObjectsEqual(obj as Structure.BusinessLocale, this);
        }

        #endregion

		
		#region Xml Functions

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool AddressLineSpecified = true;
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool CityNameSpecified = true;
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool CountryNameSpecified = true;
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool DefaultIndSpecified = true;
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool FormattedIndSpecified = true;
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool PostalCodeSpecified = true;
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool StateProvSpecified = true;
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool TypeSpecified = true;

		// Required for serialization
		private BusinessLocale()
		{
			// Create the constructor with defaults
			AddressLine = new List<string>();
		}

		/// <summary>
		/// FormattedInd and DefaultInd are taken as strings and written verbatim as attributes;
		/// nothing here checks that they hold boolean text.
		/// </summary>
		public BusinessLocale(string type, string formattedInd, string defaultInd, List<string> addressLine, string cityName,
			string postalCode, Structure.StateProv stateProv, Structure.CountryName countryName)
		{
			if(type != null) { Type = type; } else { TypeSpecified = false; }
			if(formattedInd != null) { FormattedInd = formattedInd; } else { FormattedIndSpecified = false; }
			if(defaultInd != null) { DefaultInd = defaultInd; } else { DefaultIndSpecified = false; }
			// The address lines are copied, and each string becomes its own AddressLine element in
			// list order.
			if(addressLine != null) { AddressLine = new List<string>(addressLine); } else { AddressLine = new List<string>(); AddressLineSpecified = false; }
			if(cityName != null) { CityName = cityName; } else { CityNameSpecified = false; }
			if(postalCode != null) { PostalCode = postalCode; } else { PostalCodeSpecified = false; }
			if(stateProv != null) { StateProv = stateProv; } else { StateProvSpecified = false; }
			if(countryName != null) { CountryName = countryName; } else { CountryNameSpecified = false; }
		}

		[System.Xml.Serialization.XmlAttribute()]
		public string Type { get; set; }

		[System.Xml.Serialization.XmlAttribute()]
		public string FormattedInd { get; set; }

		[System.Xml.Serialization.XmlAttribute()]
		public string DefaultInd { get; set; }

		/// <summary>
		/// Repeated AddressLine elements with no wrapper, following XmlElement list semantics.
		/// </summary>
		[System.Xml.Serialization.XmlElement("AddressLine")]
		public List<string> AddressLine { get; set; }

		[System.Xml.Serialization.XmlElement("CityName")]
		public string CityName { get; set; }

		[System.Xml.Serialization.XmlElement("PostalCode")]
		public string PostalCode { get; set; }

		/// <summary>
		/// A nested StateProv element. Its own flags decide whether its code attribute and text are
		/// written.
		/// </summary>
		[System.Xml.Serialization.XmlElement("StateProv")]
		public Structure.StateProv StateProv { get; set; }

		[System.Xml.Serialization.XmlElement("CountryName")]
		public Structure.CountryName CountryName { get; set; }

		#endregion
	}

	[System.Serializable()]
	[System.Xml.Serialization.XmlRoot("StateProv")]
	public class StateProv
	{
		#region Override methods

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public override bool Equals(System.Object obj)
		{
			return LormeRa.UnitTestHelper.AreObjectsEqual(obj as Structure.StateProv, this);
		}

		#endregion
		
		#region Xml Functions

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool StateCodeSpecified = true;
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool TextSpecified = true;

		// Required for serialization
		private StateProv()
		{
			// Create the constructor with defaults
		}

		/// <summary>
		/// Each part may be null independently. With both null, a StateProv element that its parent
		/// still includes has neither attribute nor text.
		/// </summary>
		public StateProv(string stateCode, string text)
		{
			if(stateCode != null) { StateCode = stateCode; } else { StateCodeSpecified = false; }
			if(text != null) { Text = text; } else { TextSpecified = false; }
		}

		[System.Xml.Serialization.XmlAttribute()]
		public string StateCode { get; set; }

		/// <summary>
		/// Written as the element's character content, next to the StateCode attribute.
		/// </summary>
		[System.Xml.Serialization.XmlText]
		public string Text { get; set; }

		#endregion
	}

	[System.Serializable()]
	[System.Xml.Serialization.XmlRoot("RatePlanInclusions")]
	public class RatePlanInclusions
	{
		#region Override methods

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public override bool Equals(System.Object obj)
		{
			return LormeRa.UnitTestHelper.AreObjectsEqual(obj as Structure.RatePlanInclusions, this);
		}

		#endregion
	
		#region Xml Functions

		/// <summary>
		/// Named after _OnlyForXmlTaxInclusive, the serialized property, so this flag decides
		/// whether the TaxInclusive attribute is written; TaxInclusive itself is ignored by the
		/// serializer.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool _OnlyForXmlTaxInclusiveSpecified = true;

		// Required for serialization
		private RatePlanInclusions()
		{
			// Create the constructor with defaults
		}

		/// <summary>
		/// A null argument leaves _OnlyForXmlTaxInclusive null and clears the flag. A value goes
		/// through the TaxInclusive setter, which stores its text form.
		/// </summary>
		public RatePlanInclusions(bool? taxInclusive)
		{
			if(taxInclusive.HasValue) { TaxInclusive = taxInclusive.Value; } else { _OnlyForXmlTaxInclusiveSpecified = false; }
		}

		/// <summary>
		/// Holds the attribute's raw text and has to stay public for XmlSerializer to map it.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute("TaxInclusive")]
		public string _OnlyForXmlTaxInclusive { get; set; }
		
		/// <summary>
		/// Reads true only for the exact lowercase text "true"; "True", "1", any other text or null
		/// all read as false. Writing stores "true" or "false". Setting it later does not turn the
		/// flag back on.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool TaxInclusive { get { return _OnlyForXmlTaxInclusive == "true"; } set { _OnlyForXmlTaxInclusive = value ? "true" : "false"; } }

		#endregion
	}

	[System.Serializable()]
	[System.Xml.Serialization.XmlRoot("ServiceRPH")]
	public class ServiceRPH
	{
		#region Override methods

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public override bool Equals(System.Object obj)
		{
			return LormeRa.UnitTestHelper.AreObjectsEqual(obj as Structure.ServiceRPH, this);
        }

        #endregion

		#region Xml Functions

		/// <summary>
		/// Paired with _OnlyForXmlRph, the serialized member, so clearing it drops the Rph
		/// attribute.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool _OnlyForXmlRphSpecified = true;

		// Required for serialization
		private ServiceRPH()
		{
			// Create the constructor with defaults
		}

		public ServiceRPH(int? rph)
		{
			// A null argument leaves the backing text null, so Rph reads 0 while the flag is
			// false.
			if(rph.HasValue) { Rph = rph.Value; } else { _OnlyForXmlRphSpecified = false; }
		}

		/// <summary>
		/// The attribute is named Rph and holds the integer as invariant-culture text.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute("Rph")]
		public string _OnlyForXmlRph { get; set; }

		/// <summary>
		/// Reading: null text gives 0; otherwise Convert.ToInt32 with InvariantCulture parses it,
		/// so "7" gives 7. Non-numeric text throws FormatException, and text beyond Int32 range
		/// throws OverflowException. Writing stores the invariant string, for example 12 becomes
		/// "12". A stored 0 and a missing attribute look the same through Rph.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public int Rph { get { return _OnlyForXmlRph != null ? Convert.ToInt32(_OnlyForXmlRph, CultureInfo.InvariantCulture) : 0; } set { _OnlyForXmlRph = Convert.ToString(value, CultureInfo.InvariantCulture); } }

		#endregion
	}

	[System.Serializable()]
	[System.Xml.Serialization.XmlRoot("ServiceDetails")]
	public class ServiceDetails
	{
		#region Override methods

		public override int GetHashCode()
		{
			return base.GetHashCode();
        }

		public override bool Equals(System.Object obj)
		{
			return LormeRa.UnitTestHelper.AreObjectsEqual(obj as Structure.ServiceDetails, this);
        }

        #endregion

		#region Xml Functions

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool CommentsSpecified = true;
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool TimeSpanSpecified = true;

		// Required for serialization
		private ServiceDetails()
		{
			// Create the constructor with defaults
			Comments = new List<Structure.Comment>();
		}

		/// <summary>
		/// A null comment list becomes an empty list with CommentsSpecified cleared; a null
		/// timeSpan just clears its flag. The two assignments are independent of each other.
		/// </summary>
		public ServiceDetails(Structure.TimeSpan timeSpan, List<Structure.Comment> comments)
		{
			if(comments != null) { Comments = new List<Structure.Comment>(comments); } else { Comments = new List<Structure.Comment>(); CommentsSpecified = false; }
			if(timeSpan != null) { TimeSpan = timeSpan; } else { TimeSpanSpecified = false; }
		}

		[System.Xml.Serialization.XmlElement("TimeSpan")]
		public Structure.TimeSpan TimeSpan { get; set; }

		/// <summary>
		/// Comments are wrapped in a single Comments element. A non-null empty list with the flag
		/// still true writes an empty wrapper.
		/// </summary>
		[System.Xml.Serialization.XmlArray("Comments")]
		public List<Structure.Comment> Comments { get; set; }

		#endregion
	}

	[System.Serializable()]
	[System.Xml.Serialization.XmlRoot("Price")]
	public class Price
	{
		#region Override methods

		public override int GetHashCode()
		{
			return base.GetHashCode();
        }

		public override bool Equals(System.Object obj)
		{
			return LormeRa.UnitTestHelper.AreObjectsEqual(obj as Structure.Price, this);
        }

        #endregion

		#region Xml Functions

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool BaseSpecified = true;
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool TotalSpecified = true;

		// Required for serialization
		private Price()
		{
			// Create the constructor with defaults
		}

		/// <summary>
		/// Builds a Base-only shape: TotalSpecified is cleared whatever the argument, so at most
		/// Base is written.
		/// </summary>
		public Price(Structure.Base priceBase)
		{
			if(priceBase != null) { Base = priceBase; } else { BaseSpecified = false; }
			TotalSpecified = false;
		}

		/// <summary>
		/// Builds a Total-only shape. Both overloads take one reference-type argument, so a call
		/// with a bare null literal is ambiguous and needs a cast to choose one.
		/// </summary>
		public Price(Structure.Total total)
		{
			BaseSpecified = false;
			if(total != null) { Total = total; } else { TotalSpecified = false; }
		}

		[System.Xml.Serialization.XmlElement("Base")]
		public Structure.Base Base { get; set; }

		[System.Xml.Serialization.XmlElement("Total")]
		public Structure.Total Total { get; set; }

		#endregion
	}

	[System.Serializable()]
	[System.Xml.Serialization.XmlRoot("Service")]
	public class Service
	{
		#region Override methods

		public override int GetHashCode()
		{
			return base.GetHashCode();
        }

		public override bool Equals(System.Object obj)
		{
			return LormeRa.UnitTestHelper.AreObjectsEqual(obj as Structure.Service, this);
        }

        #endregion

		#region Xml Functions

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool _OnlyForXmlServicePricingTypeSpecified = true;
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool PriceSpecified = true;
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool QuantitySpecified = true;
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ServiceDetailsSpecified = true;
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ServiceInventoryCodeSpecified = true;
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ServiceRPHSpecified = true;

		// Required for serialization
		private Service()
		{
			// Create the constructor with defaults
		}

		/// <summary>
		/// Value-type arguments are nullable, so absence can be told apart from a real value. With
		/// null, the int property stays 0 and its flag is cleared, which keeps that 0 out of the
		/// XML.
		/// </summary>
		public Service(string serviceInventoryCode, int? quantity, LormeRa.ConstantOTAv2.ServicePricingType ? servicePricingType, Structure.Price price, Structure.ServiceDetails serviceDetails, int? serviceRPH)
		{
			if(serviceInventoryCode != null) { ServiceInventoryCode = serviceInventoryCode; } else { ServiceInventoryCodeSpecified = false; }
			if(quantity.HasValue) { Quantity = quantity.Value; } else { QuantitySpecified = false; }
			if(servicePricingType.HasValue) { ServicePricingType = servicePricingType.Value; } else { _OnlyForXmlServicePricingTypeSpecified = false; }
			if(price != null) { Price = price; } else { PriceSpecified = false; }
			if(serviceDetails != null) { ServiceDetails = serviceDetails; } else { ServiceDetailsSpecified = false; }
			// Stored directly as an int attribute here, unlike the ServiceRPH type, which keeps
			// the number as text.
			if(serviceRPH.HasValue) { ServiceRPH = serviceRPH.Value; } else { ServiceRPHSpecified = false; }
		}

		/// <summary>
		/// As a non-nullable int, it always has a value, so only ServiceRPHSpecified keeps a
		/// default 0 from being written.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute("ServiceRPH")]
		public int ServiceRPH { get; set; }

		[System.Xml.Serialization.XmlAttribute()]
		public string ServiceInventoryCode { get; set; }

		/// <summary>
		/// The same applies here: a null quantity leaves 0 behind, and QuantitySpecified is what
		/// omits it.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		public int Quantity { get; set; }

		/// <summary>
		/// Holds the enum's integer value as written to XML. A value of 0 means nothing has been
		/// stored through the setter, or 0 was read from the input.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute("ServicePricingType")]
		public int _OnlyForXmlServicePricingType { get; set; }
		/// <summary>
		/// Reading maps a stored 0 to enum value 4 and casts any other integer through unchanged,
		/// so 0 gives 4 and 2 gives 2. An enum member whose integer is 0 therefore reads back as 4
		/// after being set. Writing stores the enum's integer as is.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public LormeRa.ConstantOTAv2.ServicePricingType ServicePricingType { get { return (LormeRa.ConstantOTAv2.ServicePricingType)(_OnlyForXmlServicePricingType != 0 ? _OnlyForXmlServicePricingType : 4); } set { _OnlyForXmlServicePricingType = (int)value; } }

		/// <summary>
		/// A nested Price element. Its constructor choice determines whether Base or Total appears
		/// inside.
		/// </summary>
		[System.Xml.Serialization.XmlElement("Price")]
		public Price Price { get; set; }

		[System.Xml.Serialization.XmlElement("ServiceDetails")]
		public ServiceDetails ServiceDetails { get; set; }

		#endregion
	}

	[System.Serializable()]
	[System.Xml.Serialization.XmlRoot("HotelReservationIDs")]
	public class HotelReservationIds
	{
		#region Override methods

		public override int GetHashCode()
		{
			return base.GetHashCode();
        }

		public override bool Equals(System.Object obj)
		{
			// Same structural comparison pattern, typed to HotelReservationIds.
			return LormeRa.UnitTestHelper.AreObjectsEqual(obj as Structure.HotelReservationIds, this);
        }

        #endregion

		#region Xml Functions

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool HotelReservationIdSpecified = true;
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ResResponseTypeSpecified = true;

		// Required for serialization
		private HotelReservationIds()
		{
			// Create the constructor with defaults
			HotelReservationId = new List<HotelReservationId>();
		}

		/// <summary>
		/// A null ID list becomes an empty list with the flag cleared; a non-null list is copied,
		/// so the caller's later edits do not show here.
		/// </summary>
		public HotelReservationIds(string resResponseType, List<HotelReservationId> hotelReservationId)
		{
			if(resResponseType != null) { ResResponseType = resResponseType; } else { ResResponseTypeSpecified = false; }
			if(hotelReservationId != null) { HotelReservationId = new List<Structure.HotelReservationId>(hotelReservationId); } else { HotelReservationId = new List<Structure.HotelReservationId>(); HotelReservationIdSpecified = false; }
		}

		[System.Xml.Serialization.XmlAttribute()]
		public string ResResponseType { get; set; }

		/// <summary>
		/// Each item becomes its own HotelReservationID element directly under HotelReservationIDs,
		/// with no further wrapper, and an empty list writes no items.
		/// </summary>
		[System.Xml.Serialization.XmlElement("HotelReservationID")]
		public List<Structure.HotelReservationId> HotelReservationId { get; set; }

		#endregion
	}
}
