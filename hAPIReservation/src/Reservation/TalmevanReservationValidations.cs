using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using CommonDatabase;
using LormeRa;
using static LormeRa.Constant;
using Structure;
using hAPIReservation.CommonContract;

// ReSharper disable once CheckNamespace
namespace hAPIReservation.Reservation
{
	/// <summary>
	/// Reservation validations and save reservations into database
	/// </summary>
	public class TalmevanReservationValidations : IReservationValidations
	{
		private readonly ICommonDatabase database;
		private readonly ICommonLogManager contractLogManager;
		private readonly CommonReservationValidations commonReservationValidations;

		private OTAHotelResNotifRQ oTAHotelResNotifRQ;
		private readonly CommonReservationManagement resaManagement;
		private List<string> crsReservationComments = new List<string>();
		private readonly List<string> crsGlobalCommentList = new List<string>();
		private readonly InformationContractLog informationContractLog;
		/// <summary>
		/// Constructor of class TalmevanReservationValidations
		/// </summary>
		/// <param name="logManager">Pass log manager</param>
		/// <param name="databaseReservation"> database</param>
		/// <param name="resaManagement">Pass CommonReservationManagement object</param>
		/// <param name="informationContractLog">Pass InformationContractLog object</param>
		public TalmevanReservationValidations(ICommonLogManager logManager,  ICommonDatabase databaseReservation, CommonReservationManagement resaManagement, InformationContractLog informationContractLog)
		{
			if(logManager == null || databaseReservation == null || resaManagement == null || informationContractLog == null)
				throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.Change_contract_not_initialized_correctly) + " logManager/databaseReservation/resaManagement/informationContractLog");

			contractLogManager = logManager;
			database = databaseReservation;

			this.resaManagement = resaManagement;
			this.informationContractLog = informationContractLog;
			commonReservationValidations = new CommonReservationValidations(logManager, databaseReservation, informationContractLog);
		}

		/// <summary>
		/// CommonReservationValidations gets the object of CommonReservationValidations
		/// </summary>
		public ICommonReservationValidations CommonReservationValidations => commonReservationValidations;

		/// <summary>
		/// Load reservations
		/// </summary>
		public void LoadReservations()
		{
			// Nothing is loaded unless ValidateAllCRSNumber has stored a request first.
			if (oTAHotelResNotifRQ == null)
				return;

			foreach (var hotelReservation in oTAHotelResNotifRQ.HotelReservations)
			{
				if(!commonReservationValidations.ValidateCRSNumber(hotelReservation))
					continue;

				if(oTAHotelResNotifRQ.ResStatus == null)
					continue;

				var crsNumber = string.Empty;
				if (hotelReservation.UniqueIdSpecified && hotelReservation.UniqueId != null)
				{
					if (hotelReservation.UniqueId.IdSpecified && hotelReservation.UniqueId.Id != null)
					{
						crsNumber = hotelReservation.UniqueId.Id;
						informationContractLog.ConfirmationNumber = crsNumber;
					}
				}
				
				switch (oTAHotelResNotifRQ.ResStatus)
				{
					case "Book":
						AddReservationGroupItem(crsNumber, false);
						// Get appends the group just loaded, so the last entry in
						// DBReservationGroupList belongs to this booking number; any loaded
						// reservation means a "Book" for this number already exists, and the
						// booking is skipped after a warning.
						if(resaManagement.DBReservationGroupList[resaManagement.DBReservationGroupList.Count - 1].ReservationList.Count > 0)
						{
							contractLogManager.LogProblem(informationContractLog, new Warning(string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.WarningMessageId.reservation_already_exists)), true);
							continue;
						}
						break;
					case "Modify":
						AddReservationGroupItem(crsNumber, true);
						// A "Modify" whose booking number already has reservations switches the
						// shared request to Update; this also changes how later bookings in the
						// same message are validated, since hold types are checked only while the
						// request is Exact.
						if (resaManagement.DBReservationGroupList[resaManagement.DBReservationGroupList.Count - 1].ReservationList.Count > 0)
							resaManagement.Request = RequestEnum.Update;
						break;
				}

				ValidateCRSReservation(hotelReservation);
			}
		}

		/// <summary>
		/// Validate all the data used in reservation
		/// </summary>
		/// <param name="hotelReservation">Compare data to this OTA Hotel reservation</param>
		/// <returns>True if no error was found, false if any error was found</returns>
		public bool ValidateCRSReservation(HotelReservation hotelReservation)
		{
			string id = null, uniqueIdType = null;

			// Validation of data from CRS
			CreditCardItem creditCardItem = new CreditCardItem(database, contractLogManager, informationContractLog);
			creditCardItem = commonReservationValidations.ValidateCreditCard(hotelReservation, resaManagement.InterfaceItem);

			List<hAPIReservation.CommonContract.ContactItem> contactItemList = commonReservationValidations.ValidateContact(hotelReservation, creditCardItem, resaManagement.InterfaceItem,
				resaManagement.HotelInfo, resaManagement.InterfaceItem.DBInterfaceRecord.DESK_FOLIO_CODE);

			// Get global comments
			commonReservationValidations.GetGlobalComments(hotelReservation, crsGlobalCommentList);
			
			//Get unique id and unique id type
			if (hotelReservation.UniqueIdSpecified && hotelReservation.UniqueId != null && hotelReservation.UniqueId.IdSpecified) 
				id = hotelReservation.UniqueId.Id;

			if (hotelReservation.UniqueIdSpecified && hotelReservation.UniqueId != null && hotelReservation.UniqueId.TypeSpecified) 
				uniqueIdType = hotelReservation.UniqueId.Type;

			// The group is added before the room stays are checked, so a reservation with no room
			// stays still leaves an empty group behind and this method returns false.
			resaManagement.OTAReservationGroupList.Add(new OTAReservation.OTAReservationGroupItem(id, uniqueIdType, creditCardItem, contactItemList, hotelReservation.Services));

			// Get Room Stays
			if (!hotelReservation.RoomStaysSpecified || hotelReservation.RoomStays == null) 
				return false;

			foreach(RoomStay roomStay in hotelReservation.RoomStays)
			{
				short numberOfAdults, numberOfChildren, numberOfInfants;

				// Validation of data from CRS
				commonReservationValidations.GetNumberOfPerson(roomStay, out numberOfAdults, out numberOfChildren, out numberOfInfants);

				if (roomStay.RoomRatesSpecified && roomStay.RoomRates != null && roomStay.RoomRates.Count > 0 && roomStay.RoomRates[0] != null)
				{
					hAPIReservation.CommonContract.RoomTypeItem roomTypeItem = new hAPIReservation.CommonContract.RoomTypeItem(database, contractLogManager);
					RoomRateItem roomRateItem = new RoomRateItem(database, contractLogManager, informationContractLog);
					HoldTypeItem holdTypeItem = new HoldTypeItem(database, contractLogManager, informationContractLog);

					// A new list per room stay, so each reservation item keeps its own comments
					// rather than sharing one list.
					crsReservationComments = new List<string>();

					DateTime arrivalDate = new DateTime(); DateTime departureDate = new DateTime();
					if (!commonReservationValidations.ValidateTimeSpan(ref arrivalDate, ref departureDate, roomStay.TimeSpan, resaManagement.HotelInfo))
						continue;

					if (!commonReservationValidations.ValidateRoomTypeCode(ref roomTypeItem, roomStay.RoomRates[0].RoomTypeCodeSpecified && roomStay.RoomRates[0].RoomTypeCode != null ? roomStay.RoomRates[0].RoomTypeCode : null, resaManagement.Origin, resaManagement.SubHotelNo))
						continue;

					if (!commonReservationValidations.ValidateRoomRateCode(ref roomRateItem, arrivalDate, departureDate, roomStay.RoomRates[0], resaManagement.HotelInfo, resaManagement.Origin, resaManagement.SubHotelNo, null))
						continue;

					// Hold type validation runs only for Exact requests; after a "Modify" has
					// matched existing reservations, the request is Update and this check is
					// skipped.
					if(resaManagement.Request.Equals(RequestEnum.Exact))
						if (!commonReservationValidations.ValidateHoldTypeCode(ref holdTypeItem, string.Empty, resaManagement.InterfaceItem, resaManagement.Interface, resaManagement.HotelInfo))
							continue;

					// Get room stay comments
					commonReservationValidations.GetRoomStayComments(roomStay, crsGlobalCommentList, crsReservationComments);

					// Room stays are added to the group appended above in this call, so that group
					// must stay the last one in OTAReservationGroupList until the loop ends.
					resaManagement.OTAReservationGroupList[resaManagement.OTAReservationGroupList.Count - 1].OTAReservationItemList.Add(new OTAReservation.OTAReservationItem(
						arrivalDate, departureDate, string.Empty, numberOfAdults, numberOfChildren, numberOfInfants,
						roomTypeItem, roomRateItem, holdTypeItem, crsReservationComments, roomStay, string.Empty));
				}
				else
				{
					// A room stay without a usable first room rate aborts the whole request,
					// unlike the validation failures above, which only skip that room stay.
					throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.booking_engine_reservation_rate_plan_mandatory));
				}
			}
			
			return true;
		}

		/// <summary>
		/// Validate res status
		/// </summary>
		public void ValidateResStatus()
		{
			if (oTAHotelResNotifRQ.ResStatus == null || !oTAHotelResNotifRQ.ResStatus.Equals("Book") && !oTAHotelResNotifRQ.ResStatus.Equals("Modify"))
				throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.booking_engine_stay_status_not_supported));
		}

		/// <summary>
		/// Validate all the crs numbers
		/// </summary>
		/// <param name="oTAHotelResNotifRQ">OTA Hotel notification request to be validated</param>
		public void ValidateAllCRSNumber(OTAHotelResNotifRQ oTAHotelResNotifRQ)
		{
			if(oTAHotelResNotifRQ == null)
				throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.general_xml_format_wrong));

			// The request is stored here, and LoadReservations and MaskCreditCardInformation both
			// read it, so this must be called first.
			this.oTAHotelResNotifRQ = oTAHotelResNotifRQ;

			foreach (var hotelReservation in this.oTAHotelResNotifRQ.HotelReservations)
			{
				int result;
				// Every reservation must carry both an id and a type, and the type must parse to
				// 14 with no sign, spaces or separators; one bad reservation rejects the whole
				// message.
				if (!hotelReservation.UniqueIdSpecified || hotelReservation.UniqueId == null || !hotelReservation.UniqueId.IdSpecified || hotelReservation.UniqueId.Id == null || !hotelReservation.UniqueId.TypeSpecified || hotelReservation.UniqueId.Type == null || 
					!int.TryParse(hotelReservation.UniqueId.Type, NumberStyles.None, CultureInfo.InvariantCulture, out result) || result != 14)
				{
					contractLogManager.LogProblem(informationContractLog, new Error("315", DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.booking_engine_crs_number_mandatory)), true);

					throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.booking_engine_crs_number_mandatory));
				}
			}

			// The status is checked only after every booking number has passed.
			ValidateResStatus();
		}

		/// <summary>
		/// Returns the xml passed by parameter with the credit card data masked
		/// </summary>
		/// <param name="xmlMessage">The message that will be masked</param>
		/// <param name="isCRS">Inform whether the message is the OTA or the CRS request</param>
		/// <returns>The message with the credit card data masked</returns>
		public string MaskCreditCardInformation(string xmlMessage, bool isCRS)
		{
			XmlDocument xmlDocument = null;
			if (isCRS)
			{
				xmlDocument = new XmlDocument();
				xmlDocument.LoadXml(xmlMessage);

				xmlMessage = GetSoapResponse(xmlDocument);
			}

			OTAHotelResNotifRQ oTAHotelResNotifRQ = null;
			OTAHotelResModifyRQ oTAHotelResModifyRQ = null;

			// The stored request's status picks the type used to read the message, so the message
			// being masked must have the same status as the request that was validated.
			if (this.oTAHotelResNotifRQ.ResStatus.Equals("Book"))
				oTAHotelResNotifRQ = XMLManager.ReadXML<OTAHotelResNotifRQ>(xmlMessage);
			else if (this.oTAHotelResNotifRQ.ResStatus.Equals("Modify"))
				oTAHotelResModifyRQ = XMLManager.ReadXML<OTAHotelResModifyRQ>(xmlMessage);
			else
				throw new NotSupportedException("ResStatus type not supported");

			// With neither request read, the loop runs over an empty list and the message is
			// returned without being rewritten.
			foreach (var hotelReservation in oTAHotelResNotifRQ != null ? oTAHotelResNotifRQ.HotelReservations : oTAHotelResModifyRQ != null ? oTAHotelResModifyRQ.HotelReservations : new List<HotelReservation>())
			{
				if (hotelReservation.ResGlobalInfoSpecified && hotelReservation.ResGlobalInfo != null)
				{
					if (hotelReservation.ResGlobalInfo.GuaranteeSpecified && hotelReservation.ResGlobalInfo.Guarantee != null)
					{
						foreach (var guaranteesAccepted in hotelReservation.ResGlobalInfo.Guarantee.GuaranteesAccepted)
						{
							if (guaranteesAccepted.PaymentCardSpecified && guaranteesAccepted.PaymentCard != null)
								MaskCreditCardInformation(guaranteesAccepted.PaymentCard);
						}
					}
					if (hotelReservation.ResGlobalInfo.RequiredPayments != null)
					{
						// Required payment cards are masked whether or not a guarantee is present.
						foreach (var requiredPayment in hotelReservation.ResGlobalInfo.RequiredPayments)
						{
							foreach (var AcceptedPayment in requiredPayment.AcceptedPayments)
							{
								if (AcceptedPayment.PaymentCardSpecified && AcceptedPayment.PaymentCard != null)
									MaskCreditCardInformation(AcceptedPayment.PaymentCard);
							}
						}
					}
				}
			}

			if (oTAHotelResNotifRQ != null)
				xmlMessage = XMLManager.WriteXML(oTAHotelResNotifRQ, "", true);
			else if (oTAHotelResModifyRQ != null)
				xmlMessage = XMLManager.WriteXML(oTAHotelResModifyRQ, "", true);

			// For a CRS message the masked body goes back into the original SOAP envelope and the
			// result is indented; otherwise the reserialized OTA XML is returned as is.
			return isCRS ? ConvertToIndentedXml(ReplaceSoapNode(xmlDocument, xmlMessage)) : xmlMessage;
		}

		/// <summary>
		/// Add AddReservationGroupItem
		/// </summary>
		/// <param name="id">Pass Id</param>
		/// <param name="loadChildRecord">True to load record of reservation</param>
		private void AddReservationGroupItem(string id, bool loadChildRecord)
		{
			ReservationGroupItem reservationGroupItem = new ReservationGroupItem(database, contractLogManager, informationContractLog);
			reservationGroupItem.Get(id, loadChildRecord);
			resaManagement.DBReservationGroupList.Add(reservationGroupItem);
		}

		/// <summary>
		/// Get soap body from response
		/// </summary>
		/// <param name="soapResonseXMLDocument">Soap response</param>
		/// <returns>Soap body</returns>
		private string GetSoapResponse(XmlDocument soapResonseXMLDocument)
		{
			var soapBody = string.Empty;

			if (soapResonseXMLDocument != null)
			{
				// The tag name is matched with its literal "soap-env" prefix, so an envelope that
				// uses another prefix yields an empty body.
				XmlNodeList soapResonseXMLDocumentNodes = soapResonseXMLDocument.GetElementsByTagName("soap-env:Body");

				if (soapResonseXMLDocumentNodes != null && soapResonseXMLDocumentNodes.Count > 0)
					soapBody = soapResonseXMLDocumentNodes[0].InnerXml;
			}

			return soapBody;
		}

		/// <summary>
		/// Replace the soap node with the given message
		/// </summary>
		/// <param name="soapResonseXMLDocument">XmlDocument to have its node replaced</param>
		/// <param name="xmlNode">Node to be added in the XmlDocument</param>
		/// <returns>The xml message</returns>
		private string ReplaceSoapNode(XmlDocument soapResonseXMLDocument, string xmlNode)
		{
			var soapMessage = string.Empty;

			if (soapResonseXMLDocument != null)
			{
				XmlNodeList xmlNodeList = soapResonseXMLDocument.GetElementsByTagName("soap-env:Envelope");

				if (xmlNodeList != null && xmlNodeList.Count > 0 && xmlNodeList[0].ChildNodes.Count > 0)
				{
					// The body is the envelope's "soap-env:Body" child, or its last child node when
					// no child carries that name, so a header is not required.
					(xmlNodeList[0]["soap-env:Body"] ?? xmlNodeList[0].LastChild).InnerXml = GetXmlNode(System.Xml.Linq.XElement.Parse(xmlNode)).InnerXml;
					soapMessage = xmlNodeList[0].OuterXml;
				}
			}

			return soapMessage;
		}


		/// <summary>
		/// Gets the xml node
		/// </summary>
		/// <param name="element">The type XmlElement to be transformed</param>
		/// <returns>The new object XmlNode</returns>
		private XmlNode GetXmlNode(System.Xml.Linq.XElement element)
		{
			using (var xmlReader = element.CreateReader())
			{
				var xmlDocument = new XmlDocument();
				xmlDocument.Load(xmlReader);

				return xmlDocument;
			}
		}

		/// <summary>
		/// Makes the xml indented
		/// </summary>
		/// <param name="xml">The xml to be indented</param>
		/// <returns>The ident xml</returns>
		private string ConvertToIndentedXml(string xml)
		{
			var doc = new XmlDocument();
			doc.LoadXml(xml);
			using (var stringWriter = new System.IO.StringWriter(new System.Text.StringBuilder()))
			using (var xmlTextWriter = new XmlTextWriter(stringWriter) { Formatting = Formatting.Indented })
			{
				doc.Save(xmlTextWriter);

				return stringWriter.ToString();
			}
		}

		/// <summary>
		/// Mask the payment card information
		/// </summary>
		/// <param name="paymentCard">The payment card</param>
		private void MaskCreditCardInformation(PaymentCard paymentCard)
		{
			if (paymentCard.CardNumberSpecified && paymentCard.CardNumber != null)
				paymentCard.CardNumber = MaskCreditCardNumber(paymentCard.CardNumber);

			if (paymentCard.ExpireDateSpecified && paymentCard.ExpireDate != null)
				paymentCard.ExpireDate = MaskExpireDate(paymentCard.ExpireDate);

			// The security code is replaced by as many 'X' characters as it had; an empty code
			// stays empty.
			if (paymentCard.SeriesCodeSpecified && paymentCard.SeriesCode != null)
				paymentCard.SeriesCode = string.Empty.PadLeft(paymentCard.SeriesCode.Length, 'X');
		}

		/// <summary>
		/// Mask the credit card number
		/// </summary>
		/// <param name="creditCardNumber">The credit card number</param>
		/// <returns>The masked crerdit card number</returns>
		private string MaskCreditCardNumber(string creditCardNumber)
		{
			var creditCardMasked = string.Empty;

			// Numbers of eight characters or fewer come back as an empty string, so no digit is
			// kept at all.
			if (creditCardNumber.Length > 8)
			{
				var fourEnd = creditCardNumber.Length - 4;
				// The first four and last four characters are kept and the rest become '*'; for
				// example, 4111222233334444 becomes 4111********4444.
				for (int i = 0; i < creditCardNumber.Length; i++)
				{
					if (i > 3 && i < fourEnd)
						creditCardMasked += "*";
					else
						creditCardMasked += creditCardNumber[i];
				}
			}

			return creditCardMasked;
		}

		/// <summary>
		/// Mask the credit card expdate
		/// </summary>
		/// <param name="expireDate">The expire date</param>
		/// <returns>The masked expire date</returns>
		private string MaskExpireDate(string expireDate)
		{
			// Only the digits become 'X' and separators remain, so "12/25" becomes "XX/XX".
			return expireDate.Replace('0', 'X').Replace('1', 'X').Replace('2', 'X').Replace('3', 'X').Replace('4', 'X').Replace('5', 'X').Replace('6', 'X').Replace('7', 'X').Replace('8', 'X').Replace('9', 'X');
		}
	}
}
