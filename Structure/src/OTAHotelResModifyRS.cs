/*
 * Models the hotel reservation modify response for XML serialization in three shapes, chosen by
 * constructor: success, success with warnings, and failure with errors. Each shape may also carry
 * an Interface and a schema location, which XmlSerializer does not write. Success shapes set
 * Success to an empty string, while error shapes clear its flag. IsSuccess combines that flag with
 * the error count. No constructor leaves HotelReservations, Errors or Warnings null, and each
 * list's Specified flag decides whether it is written. Static fixtures produce one instance of
 * each shape for tests, compared through UnitTestHelper.
 */
namespace Structure
{
#pragma warning disable 1591

	using System;
	using System.Xml.Serialization;
	using System.Collections.Generic;
	using LormeRa;

	[Serializable()]
	[XmlRoot("OTA_HotelResModifyRS")]
	public class OTAHotelResModifyRS
	{
		/// <summary>
		/// Starts with empty lists. The Errors and Warnings flags are false, while
		/// HotelReservationsSpecified and the Success flag keep their initial true.
		/// </summary>
		private OTAHotelResModifyRS()
		{
			HotelReservations = new List<HotelReservation>();
			Errors = new List<Error>();
			ErrorsSpecified = false;
			Warnings = new List<Warning>();
			WarningsSpecified = false;
		}

		public OTAHotelResModifyRS(string echoToken, string timeStamp, string target, string version, Pos pos)
		{
			this.EchoToken = echoToken;
			this.TimeStamp = timeStamp;
			this.Target = target;
			this.Version = version;
			this.Pos = pos;
			// No reservations are supplied, so the list is empty and its flag is false, which
			// keeps the element out of the output.
			this.HotelReservations = new List<HotelReservation>();
			this.HotelReservationsSpecified = false;
			this._OnlyForXmlSuccess = string.Empty;
			this.Errors = new List<Error>();
			this.ErrorsSpecified = false;
			this.Warnings = new List<Warning>();
			this.WarningsSpecified = false;
		}

		public OTAHotelResModifyRS(string echoToken, string timeStamp, string target, string version, Pos pos, List<HotelReservation> hotelReservations)
		{
			this.EchoToken = echoToken;
			this.TimeStamp = timeStamp;
			this.Target = target;
			this.Version = version;
			this.Pos = pos;
			// The reservations are copied into a new list, and HotelReservationsSpecified keeps
			// its initial true. The HotelReservations element is therefore written even when null
			// was passed and an empty list was substituted.
			if (hotelReservations != null)
				this.HotelReservations = new List<HotelReservation>(hotelReservations);
			else
				this.HotelReservations = new List<HotelReservation>();
			this._OnlyForXmlSuccess = string.Empty;
			this.Errors = new List<Error>();
			this.ErrorsSpecified = false;
			this.Warnings = new List<Warning>();
			this.WarningsSpecified = false;
		}

		public OTAHotelResModifyRS(Interface interface_, string echoToken, string timeStamp, string target, string version, Pos pos)
		{
			// Only constructors taking an Interface set this location; the others leave
			// schemaLocation null.
			this.Interface = interface_;

			//schemaLocation
			this.schemaLocation = "http://www.opentravel.org/OTA/2003/05 OTA_HotelResModifyRS.xsd";

			this.EchoToken = echoToken;
			this.TimeStamp = timeStamp;
			this.Target = target;
			this.Version = version;
			this.Pos = pos;
			this.HotelReservations = new List<HotelReservation>();
			this.HotelReservationsSpecified = false;
			this._OnlyForXmlSuccess = string.Empty;
			this.Errors = new List<Error>();
			this.ErrorsSpecified = false;
			this.Warnings = new List<Warning>();
			this.WarningsSpecified = false;
		}

		public OTAHotelResModifyRS(string echoToken, string timeStamp, string target, string version, Pos pos, List<Warning> warnings)
		{
			this.EchoToken = echoToken;
			this.TimeStamp = timeStamp;
			this.Target = target;
			this.Version = version;
			this.Pos = pos;
			this.HotelReservations = new List<HotelReservation>();
			this.HotelReservationsSpecified = false;
			this._OnlyForXmlSuccess = string.Empty;
			this.Errors = new List<Error>();
			this.ErrorsSpecified = false;
			// The warnings are copied so the caller's list stays independent, and
			// WarningsSpecified keeps its initial true so the element is written.
			if (warnings != null)
				this.Warnings = new List<Warning>(warnings);
			else
				this.Warnings = new List<Warning>();
		}

		public OTAHotelResModifyRS(string echoToken, string timeStamp, string target, string version, Pos pos, List<HotelReservation> hotelReservations, List<Warning> warnings)
		{
			this.EchoToken = echoToken;
			this.TimeStamp = timeStamp;
			this.Target = target;
			this.Version = version;
			this.Pos = pos;
			// This shape carries both reservations and warnings. Both lists are copied and both
			// flags stay true, while Errors is empty and suppressed.
			if (hotelReservations != null)
				this.HotelReservations = new List<HotelReservation>(hotelReservations);
			else
				this.HotelReservations = new List<HotelReservation>();
			this._OnlyForXmlSuccess = string.Empty;
			this.Errors = new List<Error>();
			this.ErrorsSpecified = false;
			if (warnings != null)
				this.Warnings = new List<Warning>(warnings);
			else
				this.Warnings = new List<Warning>();
		}

		public OTAHotelResModifyRS(Interface interface_, string echoToken, string timeStamp, string target, string version, Pos pos, List<Warning> warnings)
		{
			this.Interface = interface_;

			//schemaLocation
			this.schemaLocation = "http://www.opentravel.org/OTA/2003/05 OTA_HotelResModifyRS.xsd";

			this.EchoToken = echoToken;
			this.TimeStamp = timeStamp;
			this.Target = target;
			this.Version = version;
			this.Pos = pos;
			this.HotelReservations = new List<HotelReservation>();
			this.HotelReservationsSpecified = false;
			this._OnlyForXmlSuccess = string.Empty;
			this.Errors = new List<Error>();
			this.ErrorsSpecified = false;
			if (warnings != null)
				this.Warnings = new List<Warning>(warnings);
			else
				this.Warnings = new List<Warning>();
		}

		public OTAHotelResModifyRS(string echoToken, string timeStamp, string target, string version, Pos pos, List<Error> errors)
		{
			this.EchoToken = echoToken;
			this.TimeStamp = timeStamp;
			this.Target = target;
			this.Version = version;
			this.Pos = pos;
			this.HotelReservations = new List<HotelReservation>();
			this.HotelReservationsSpecified = false;
			// No Success element: its value stays null and its flag false, so IsSuccess is false
			// whatever the errors list holds.
			this._OnlyForXmlSuccessSpecified = false;
			// The errors are copied, and ErrorsSpecified keeps its initial true, so the Errors
			// element is written even when null was passed.
			if (errors != null)
				this.Errors = new List<Error>(errors);
			else
				this.Errors = new List<Error>();
			this.Warnings = new List<Warning>();
			this.WarningsSpecified = false;
		}

		public OTAHotelResModifyRS(string echoToken, string timeStamp, string target, string version, Pos pos, List<HotelReservation> hotelReservations, List<Error> errors)
		{
			this.EchoToken = echoToken;
			this.TimeStamp = timeStamp;
			this.Target = target;
			this.Version = version;
			this.Pos = pos;
			this.HotelReservations = new List<HotelReservation>();
			this.HotelReservationsSpecified = false;
			this._OnlyForXmlSuccessSpecified = false;
			if (errors != null)
				this.Errors = new List<Error>(errors);
			else
				this.Errors = new List<Error>();
			this.Warnings = new List<Warning>();
			this.WarningsSpecified = false;
		}

		public OTAHotelResModifyRS(Interface interface_, string echoToken, string timeStamp, string target, string version, Pos pos, List<Error> errors)
		{
			this.Interface = interface_;

			//schemaLocation
			this.schemaLocation = "http://www.opentravel.org/OTA/2003/05 OTA_HotelResModifyRS.xsd";

			this.EchoToken = echoToken;
			this.TimeStamp = timeStamp;
			this.Target = target;
			this.Version = version;
			this.Pos = pos;
			this.HotelReservations = new List<HotelReservation>();
			this.HotelReservationsSpecified = false;
			// This is the same error shape as the constructor without an Interface, with the
			// Interface and schema location also recorded.
			this._OnlyForXmlSuccessSpecified = false;
			if (errors != null)
				this.Errors = new List<Error>(errors);
			else
				this.Errors = new List<Error>();
			this.Warnings = new List<Warning>();
			this.WarningsSpecified = false;
		}

		[XmlIgnore()]
		public Interface Interface { get; set; }

		[XmlIgnore()]
		public string schemaLocation { get; set; }

		[XmlAttribute("EchoToken")]
		public string EchoToken { get; set; }

		[XmlAttribute("TimeStamp")]
		public string TimeStamp { get; set; }

		[XmlAttribute("Target")]
		public string Target { get; set; }

		[XmlAttribute("Version")]
		public string Version { get; set; }

		[XmlElement("POS")]
		public Pos Pos { get; set; }

		[XmlArray("HotelReservations")]
		public List<HotelReservation> HotelReservations { get; set; }

		/// <summary>
		/// Starts true. Constructors that take no reservations set it false.
		/// </summary>
		[XmlIgnore()]
		public bool HotelReservationsSpecified = true;

		/// <summary>
		/// Written as an empty Success element when set to an empty string. In error shapes it is
		/// left null and its flag is false.
		/// </summary>
		[XmlElement("Success")]
		public string _OnlyForXmlSuccess { get; set; }

		[XmlIgnore()]
		public bool _OnlyForXmlSuccessSpecified = true;

		[XmlArray("Errors")]
		public List<Error> Errors { get; set; }

		[XmlIgnore()]
		public bool ErrorsSpecified = true;

		[XmlArray("Warnings")]
		public List<Warning> Warnings { get; set; }

		[XmlIgnore()]
		public bool WarningsSpecified = true;

		/// <summary>
		/// For example, the warning fixture gives true &amp;&amp; !false = true, while the error
		/// fixture gives false &amp;&amp; !true = false.
		/// </summary>
		public bool IsSuccess()
		{
			return this._OnlyForXmlSuccessSpecified && !this.ContainsError();
		}

		public bool ContainsError()
		{
			// Relies on Errors being non-null, which every constructor ensures.
			return this.Errors.Count > 0;
		}

		public bool ContainsWarning()
		{
			return this.Warnings.Count > 0;
		}

		public static OTAHotelResModifyRS GetSuccessTestObject()
		{
			OTAHotelResModifyRS object1;
			// Plain success fixture: no reservations, errors or warnings, so only the Success
			// element accompanies POS.
			object1 = new OTAHotelResModifyRS(null, null, null, null, new Pos(new Source(new RequestorId("Talmevan"))));
			return object1;
		}

		public static OTAHotelResModifyRS GetWarningTestObject()
		{
			OTAHotelResModifyRS object1;
			// Two warnings and no errors, so ContainsWarning and IsSuccess are both true.
			object1 = new OTAHotelResModifyRS(null, null, null, null, new Pos(new Source(new RequestorId("Talmevan"))), new List<Warning>() { new Warning("53", "No price exists for the tariff"), new Warning("61", "Invalid currency code") });
			return object1;
		}

		public static OTAHotelResModifyRS GetErrorTestObject()
		{
			OTAHotelResModifyRS object1;
			// One error, so ContainsError is true and IsSuccess is false. With no reservations,
			// HotelReservationsSpecified is false.
			object1 = new OTAHotelResModifyRS(null, null, null, null, new Pos(new Source(new RequestorId("Talmevan"))), new List<Error>() { new Error("315", "Required data missing:  confirmation number") });
			return object1;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public override bool Equals(object obj)
		{
			return UnitTestHelper.AreObjectsEqual(obj as OTAHotelResModifyRS, this);
		}
	}

#pragma warning restore 1591
}
