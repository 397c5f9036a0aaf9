/*
 * Keeps the state of one reservation request for the classes that validate and save it. The
 * constructor requires a log manager, an interface item and a database. LoadHotelInfo must run
 * next: it fills HotelInfo, creates the contract log, and sets Interface, SubHotelNo and Origin
 * from the hotel, then hands the protocol to the shared InterfaceItem. SetXMLRequest stores the
 * parsed notification, and LogReservation then reads that request directly, so it must come after
 * both calls. The two public lists gather reservation groups, one taken from the request and one
 * from the database, and ToString prints only the database groups.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using CommonDatabase;
using static LormeRa.Constant;
using Structure;

// ReSharper disable once CheckNamespace
namespace hAPIReservation.Reservation
{
	/// <summary>
	/// Class to manage common reservation
	/// </summary>
	public class CommonReservationManagement
	{
		/// <summary>
		/// Contains the xml interface object
		/// </summary>
		public Structure.Interface Interface;
		/// <summary>
		/// The object of the request from the message
		/// </summary>
		private OTAHotelResNotifRQ oTAHotelResNotifRQ;
		/// <summary>
		/// Contains the database object
		/// </summary>
		private readonly ICommonDatabase database;

		/// <summary>
		/// Contains the log manager object
		/// </summary>
		public ICommonLogManager CommonLogManager { get; }
		/// <summary>
		/// Contains the interface database object
		/// </summary>
		public IInterfaceItem InterfaceItem { get; }
		/// <summary>
		/// Request type
		/// </summary>
		public RequestEnum Request = RequestEnum.Exact;
		/// <summary>
		/// Contains the hotel information
		/// </summary>
		public HotelInfo HotelInfo = new HotelInfo();
		/// <summary>
		/// Gets the sub hotel number
		/// </summary>
		public int SubHotelNo { get; private set; }
		/// <summary>
		/// Gets the origin code
		/// </summary>
		public int Origin { get; private set; }

		/// <summary>
		/// Reservation list
		/// </summary>
		public List<OTAReservation.OTAReservationGroupItem> OTAReservationGroupList = new List<OTAReservation.OTAReservationGroupItem>();

		/// <summary>
		/// Reservation list
		/// </summary>
		public List<ReservationGroupItem> DBReservationGroupList = new List<ReservationGroupItem>();
		/// <summary>
		/// Stays null until LoadHotelInfo assigns it, and every entry that LogReservation writes is
		/// logged against it.
		/// </summary>
		private InformationContractLog informationContractLog;

		/// <summary>
		/// Creates an instance of the CommonReservationManagement Type
		/// </summary>
		/// <param name="logManager">Pass log manager</param>
		/// <param name="iInterfaceItem">Pass interface</param>
		/// <param name="databaseReservation"> hapi_reservation database</param>
		public CommonReservationManagement(ICommonLogManager logManager, IInterfaceItem iInterfaceItem, ICommonDatabase databaseReservation)
		{
			// Throwing on any null argument here lets the other members use these three objects
			// without checking them again.
			if(logManager == null || iInterfaceItem == null || databaseReservation == null)
				throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.save_reservation_manager_not_initialize));

			InterfaceItem = iInterfaceItem;
			CommonLogManager = logManager;
			database = databaseReservation;
		}

		/// <summary>
		/// Load hotel information
		/// </summary>
		/// <param name="webAPIConfig">The hotel's personal information</param>
		/// <param name="hotel">The hotel information</param>
		/// <param name="informationContractLog">Receives the created information contract log</param>
		public void LoadHotelInfo(HWebApiConfig webAPIConfig, Hotel hotel, ref InformationContractLog informationContractLog)
		{
			// The sender hotel built from the configuration is used twice, to load HotelInfo and
			// as the hotel argument of SetInterface.
			var senderHotel = CommonDatabase.CommonContract.GetHotel(webAPIConfig, hotel);

			HotelInfo.Get(hotel, senderHotel, CommonLogManager, database);
			// The new log goes back to the caller through the ref parameter and is also kept in
			// the field, so the caller and LogReservation write to the same object.
			informationContractLog = new InformationContractLog(database, HotelInfo, hotel);
			this.informationContractLog = informationContractLog; // store db log
			
			database.ClearObjectChange();

			// Interface must be assigned before SubHotelNo and Origin, because both of them are
			// read from it.
			Interface = hotel.Interface;

			// SubHotelNo has a private setter and is set nowhere else, so it stays 0 when the
			// interface has no sub hotel.
			if(Interface.SubHotel != null)
				SubHotelNo = Interface.SubHotel.HotelNo;

			// Origin is taken from the interface stored just above, not from the hotel argument.
			Origin = CommonDatabase.CommonContract.GetOrigin(Interface);

			SetInterface(senderHotel, hotel.Interface.Protocol);
		}

		/// <summary>
		/// Set the objects values from XML
		/// </summary>
		/// <param name="xmlCreateReservationRequest">The create reservation request</param>
		public void SetXMLRequest(OTAHotelResNotifRQ xmlCreateReservationRequest)
		{
			// Only keeps the reference and does not validate it. LogReservation reads this field
			// directly, so this call must come first.
			oTAHotelResNotifRQ = xmlCreateReservationRequest;
		}

		/// <summary>
		/// Log the CRS request
		/// </summary>
		public void LogReservation()
		{
			// The counter is declared outside the reservation loop, so room stays are numbered
			// across the whole request. For example, two reservations with 2 and 1 room stays are
			// logged as 1, 2 and 3.
			var countRoomStays = 0;
			// Each section of the XML is logged only when its Specified flag is set and its value
			// is non-null. When either is missing, that section is skipped without an error.
			if (oTAHotelResNotifRQ.EchoTokenSpecified && oTAHotelResNotifRQ.EchoToken != null)
			{
				// The inner ternary repeats the outer check, so the message gets the echo token
				// followed by "_" and the request log type.
				CommonLogManager.LogProblem(informationContractLog, string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.booking_engine_message_crs, new object[] { (oTAHotelResNotifRQ.EchoTokenSpecified ? oTAHotelResNotifRQ.EchoToken ?? string.Empty : string.Empty) + "_" + XmlLogType.ResReq }), ErrorOrigin.Process);
				CommonLogManager.LogProblem(informationContractLog, string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.booking_engine_message_echo_token, new object[] { (oTAHotelResNotifRQ.EchoTokenSpecified ? oTAHotelResNotifRQ.EchoToken ?? string.Empty : string.Empty) }), ErrorOrigin.Process);
			}

			if (oTAHotelResNotifRQ.HotelReservationsSpecified && oTAHotelResNotifRQ.HotelReservations != null)
			{
				foreach (var hotelReservation in oTAHotelResNotifRQ.HotelReservations)
				{
					// When the unique id is missing at any level, the literal "''" is logged so
					// the entry still shows a value.
					CommonLogManager.LogProblem(informationContractLog, string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.booking_engine_message_crs_number_generated,
						new object[]
						{
							hotelReservation.UniqueIdSpecified && hotelReservation.UniqueId != null 
							&& hotelReservation.UniqueId.IdSpecified && hotelReservation.UniqueId.Id != null
							? hotelReservation.UniqueId.Id : "''"
						}), ErrorOrigin.Process);

					// Log room stays
					if (hotelReservation.RoomStaysSpecified && hotelReservation.RoomStays != null)
						CommonLogManager.LogProblem(informationContractLog, string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.booking_engine_message_res_global_info, new object[] { hotelReservation.RoomStays.Count }), ErrorOrigin.Process);
					
					//Log res guests
					if (hotelReservation.ResGuestsSpecified && hotelReservation.ResGuests != null)
					{
						foreach (var resGuest in hotelReservation.ResGuests)
						{
							// The profile counter is reset for each guest, so numbering starts
							// again at 1 for every ResGuest.
							int counterProfile = 0;

							if (resGuest.ProfilesSpecified && resGuest.Profiles != null)
							{
								CommonLogManager.LogProblem(informationContractLog, string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.booking_engine_message_profiles, new object[] { resGuest.Profiles.Count }), ErrorOrigin.Process);

								foreach (var profileInfo in resGuest.Profiles)
								{
									// Numbered entries are written only when a guest has more than
									// one profile. For example, three profiles log 1, 2 and 3,
									// while a single profile logs the one-profile message instead.
									if (resGuest.Profiles.Count > 1)
										CommonLogManager.LogProblem(informationContractLog, string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.booking_engine_message_profile_number, new object[] { ++counterProfile }), ErrorOrigin.Process);
									else
										CommonLogManager.LogProblem(informationContractLog, string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.booking_engine_message_profiles_one), ErrorOrigin.Process);

									// Both the profile and its customer must be present. Otherwise
									// only the profile header above is logged for this entry.
									if (profileInfo.ProfileSpecified && profileInfo.Profile != null && profileInfo.Profile.CustomerSpecified && profileInfo.Profile.Customer != null)
									{
										var customer = profileInfo.Profile.Customer;

										if (customer.PersonNameSpecified && customer.PersonName != null)
										{
											PersonName personName = customer.PersonName;

											// A value that is empty or only whitespace is logged
											// as "''", so the entry shows a visible placeholder
											// rather than a blank.
											if (personName.GivenNameSpecified && personName.GivenName != null)
												CommonLogManager.LogProblem(informationContractLog, string.Empty, DictionaryMessages.GetMessage(
													DictionaryMessages.ProcessMessageId.booking_engine_message_guest_name,
													new object[]
													{
														(!string.IsNullOrWhiteSpace( personName.GivenName)
													    ? personName.GivenName : "''")
													}), 
													ErrorOrigin.Process);

											if (personName.SurnameSpecified && personName.Surname != null)
												CommonLogManager.LogProblem(informationContractLog, string.Empty, DictionaryMessages.GetMessage(
														DictionaryMessages.ProcessMessageId.booking_engine_message_guest_last_name,
													new object[]
													{
														(!string.IsNullOrWhiteSpace(personName.Surname)
														? personName.Surname : "''")
													}),
													   ErrorOrigin.Process);
										}

										if (customer.AddressSpecified && customer.Address != null)
										{
											Address address = customer.Address;

											if (address.AddressLineSpecified && address.AddressLine != null)
											{
												// Each address line gets its own log entry, in list
												// order.
												foreach (var lineAddress in address.AddressLine)
													CommonLogManager.LogProblem(informationContractLog, string.Empty,
														DictionaryMessages.GetMessage(
															DictionaryMessages.ProcessMessageId
																.booking_engine_message_address,
															new object[]
															{
																(!string.IsNullOrWhiteSpace(lineAddress)
																	? lineAddress
																	: "''")
															}),
														ErrorOrigin.Process);
											}

											if (address.CityNameSpecified && address.CityName != null)
												CommonLogManager.LogProblem(informationContractLog, string.Empty, DictionaryMessages.GetMessage(
													DictionaryMessages.ProcessMessageId.booking_engine_message_guest_city,
													new object[]
													{
														(!string.IsNullOrWhiteSpace(address.CityName) ? address.CityName :
														"''")
													}), 
													ErrorOrigin.Process);

											// The country is logged by its code, and only when the
											// country element and its code are both present.
											if (address.CountryNameSpecified && address.CountryName != null && address.CountryName.CodeSpecified && address.CountryName.Code != null)
												CommonLogManager.LogProblem(informationContractLog, string.Empty, DictionaryMessages.GetMessage(
													DictionaryMessages.ProcessMessageId.booking_engine_message_guest_country,
													new object[]
													{
														(!string.IsNullOrWhiteSpace(address.CountryName.Code) ?
														address.CountryName.Code : "''")
													}), 
													ErrorOrigin.Process);

											if (address.PostalCodeSpecified && address.PostalCode != null)
												CommonLogManager.LogProblem(informationContractLog, string.Empty, DictionaryMessages.GetMessage(
													DictionaryMessages.ProcessMessageId.booking_engine_message_guest_zip,
													new object[]
													{
														(!string.IsNullOrWhiteSpace(address.PostalCode) ?
														address.PostalCode : "''")
													}), 
													ErrorOrigin.Process);
										}

										if (customer.TelephoneSpecified && customer.Telephone != null)
										{
											foreach (var telephone in customer.Telephone)
											{
												if (telephone.PhoneNumberSpecified && telephone.PhoneNumber != null)
													CommonLogManager.LogProblem(informationContractLog, string.Empty, DictionaryMessages.GetMessage(
														DictionaryMessages.ProcessMessageId.booking_engine_message_guest_phone,
														new object[]
														{
															(!string.IsNullOrWhiteSpace(telephone.PhoneNumber) ?
															telephone.PhoneNumber : "''")
														}),
														 ErrorOrigin.Process);
											}
										}

										// The birth date is a string and is logged as received,
										// without being parsed as a date.
										if (customer.BirthDateSpecified && customer.BirthDate != null)
											CommonLogManager.LogProblem(informationContractLog, string.Empty, DictionaryMessages.GetMessage(
												DictionaryMessages.ProcessMessageId.booking_engine_message_guest_birthdate,
												new object[]
												{
													(!string.IsNullOrWhiteSpace(profileInfo.Profile.Customer.BirthDate) ?
													profileInfo.Profile.Customer.BirthDate : "''")
												}),
												ErrorOrigin.Process);

										if (customer.EmailSpecified && customer.Email != null)
										{
											Email email = customer.Email;

											// The email is logged only when the email element and
											// its text are both present.
											if (email.TextSpecified && email.Text != null)
												CommonLogManager.LogProblem(informationContractLog, string.Empty, DictionaryMessages.GetMessage(
													DictionaryMessages.ProcessMessageId.booking_engine_message_guest_email,
													new object[]
													{
														(!string.IsNullOrWhiteSpace(email.Text) ? email.Text : "''")
													}), 
													ErrorOrigin.Process);
										}
									}
								}
							}
						}
					}

					// Log information about the room stays
					if (hotelReservation.RoomStaysSpecified && hotelReservation.RoomStays != null)
					{
						// The room stay details are logged after all guest details of the same
						// reservation; the number of room stays was already logged before the
						// guests.
						foreach (var roomStay in hotelReservation.RoomStays)
						{
							// Pre-increment makes the first room stay number 1 rather than 0.
							CommonLogManager.LogProblem(informationContractLog, string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.booking_engine_message_room_stay, new object[] { ++countRoomStays }), ErrorOrigin.Process);

							if (roomStay.TimeSpanSpecified && roomStay.TimeSpan != null)
							{
								// A date is skipped unless its XML flag is set and it differs from
								// default(DateTime). Formatting with the invariant culture keeps
								// the yyyy-MM-dd text the same whatever the thread culture is.
								if (roomStay.TimeSpan._OnlyForXmlStartDateSpecified && roomStay.TimeSpan.StartDate != new DateTime())
									CommonLogManager.LogProblem(informationContractLog, string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.booking_engine_message_arrival_date, new object[] { roomStay.TimeSpan.StartDate.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) }), ErrorOrigin.Process);

								if (roomStay.TimeSpan._OnlyForXmlEndDateSpecified && roomStay.TimeSpan.EndDate != new DateTime())
									CommonLogManager.LogProblem(informationContractLog, string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.booking_engine_message_departure_date, new object[] { roomStay.TimeSpan.EndDate.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) }), ErrorOrigin.Process);
							}

							if (roomStay.RoomTypesSpecified && roomStay.RoomTypes != null)
							{
								foreach (var room in roomStay.RoomTypes)
								{
									// Null room type entries are skipped, so a list containing
									// nulls does not stop the logging.
									if (room != null && room.RoomTypeCodeSpecified && room.RoomTypeCode != null)
										CommonLogManager.LogProblem(informationContractLog, string.Empty, DictionaryMessages.GetMessage(
											DictionaryMessages.ProcessMessageId.booking_engine_message_room_type_code,
											new object[]
											{
												(!string.IsNullOrWhiteSpace(room.RoomTypeCode) ? room.RoomTypeCode :
												"''")
											}), 
											ErrorOrigin.Process);
								}
							}

							if (roomStay.RatePlansSpecified && roomStay.RatePlans != null)
							{
								foreach (var ratePlan in roomStay.RatePlans)
								{
									// Rate plans follow the same rules as room types: null entries
									// are skipped and blank codes are logged as "''".
									if (ratePlan != null && ratePlan.RatePlanCodeSpecified && ratePlan.RatePlanCode != null)
										CommonLogManager.LogProblem(informationContractLog, string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.booking_engine_message_rate_plan_code,
											new object[]
											{
												(!string.IsNullOrWhiteSpace(ratePlan.RatePlanCode) ? ratePlan.RatePlanCode :
												"''")
											}), 
											ErrorOrigin.Process);
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Get the reservations states
		/// </summary>
		/// <returns>Reservations states</returns>
		public override string ToString()
		{
			// Each group is followed by a newline, so an empty list returns an empty string.
			string reservationString = string.Empty;

			foreach (var reservation in DBReservationGroupList)
				reservationString += reservation + Environment.NewLine;

			return reservationString;
		}

		/// <summary>
		/// Check if the room stays has no status type
		/// </summary>
		/// <param name="roomStays">List of room stay</param>
		/// <returns>True if it does not have any status, otherwise returns false</returns>
		private bool IsResStatusNull(List<RoomStay> roomStays)
		{
			// Returns true as soon as any room stay lacks the ResStatus flag, not only when all of
			// them lack it. An empty list returns false.
			foreach (var roomStay in roomStays)
				if (!roomStay._OnlyForXmlResStatusSpecified)
					return true;

			return false;
		}

		/// <summary>
		/// Set interface
		/// </summary>
		/// <param name="hotel">Hotel information</param>
		/// <param name="protocol">The interface protocol</param>
		private void SetInterface(Hotel hotel, Protocol protocol)
		{
			// Only the protocol is forwarded. The interface item is the one other classes reach
			// through the InterfaceItem property.
			InterfaceItem.Get(protocol);
		}
			
	}
}
