/*
 * Models the cancel response for XML serialization in three shapes, chosen by constructor:
 * success, success with warnings, and failure with errors. Success shapes set the Success element
 * to an empty string so it is written as an empty element. Error shapes clear its Specified flag
 * instead, and IsSuccess reads that flag back. Constructors that take an Interface also record it
 * and a schema location, and XmlSerializer writes neither. Every constructor leaves Errors and
 * Warnings non-null, which ContainsError and ContainsWarning depend on.
 */
namespace Structure
{
#pragma warning disable 1591

	using System;
	using System.Xml.Serialization;
	using System.Collections.Generic;
	using LormeRa;

	[Serializable()]
	[XmlRoot("OTA_CancelRS")]
	public class OTACancelRS
	{
		/// <summary>
		/// Starts with empty Errors and Warnings lists whose flags are false, while
		/// _OnlyForXmlSuccessSpecified keeps its initial true.
		/// </summary>
		private OTACancelRS()
		{
			Errors = new List<Error>();
			ErrorsSpecified = false;
			Warnings = new List<Warning>();
			WarningsSpecified = false;
		}

		public OTACancelRS(string echoToken, string timeStamp, string target, string version, Pos pos)
		{
			this.EchoToken = echoToken;
			this.TimeStamp = timeStamp;
			this.Target = target;
			this.Version = version;
			this.Pos = pos;
			// An empty Success string marks the plain success shape; Errors and Warnings stay
			// empty and are suppressed.
			this._OnlyForXmlSuccess = string.Empty;
			this.Errors = new List<Error>();
			this.ErrorsSpecified = false;
			this.Warnings = new List<Warning>();
			this.WarningsSpecified = false;
		}

		public OTACancelRS(Interface interface_, string echoToken, string timeStamp, string target, string version, Pos pos)
		{
			this.Interface = interface_;

			//schemaLocation
			this.schemaLocation = "http://www.opentravel.org/OTA/2003/05 OTA_CancelRS.xsd";

			this.EchoToken = echoToken;
			this.TimeStamp = timeStamp;
			this.Target = target;
			this.Version = version;
			this.Pos = pos;
			this._OnlyForXmlSuccess = string.Empty;
			this.Errors = new List<Error>();
			this.ErrorsSpecified = false;
			this.Warnings = new List<Warning>();
			this.WarningsSpecified = false;
		}

		public OTACancelRS(string echoToken, string timeStamp, string target, string version, Pos pos, List<Warning> warnings)
		{
			this.EchoToken = echoToken;
			this.TimeStamp = timeStamp;
			this.Target = target;
			this.Version = version;
			this.Pos = pos;
			this._OnlyForXmlSuccess = string.Empty;
			this.Errors = new List<Error>();
			this.ErrorsSpecified = false;
			// The warnings list is copied, so later changes to the caller's list do not reach this
			// object. WarningsSpecified keeps its initial true, so Warnings is serialized even
			// when null was passed and an empty list was substituted.
			if (warnings != null)
				this.Warnings = new List<Warning>(warnings);
			else
				this.Warnings = new List<Warning>();
		}

		public OTACancelRS(Interface interface_, string echoToken, string timeStamp, string target, string version, Pos pos, List<Warning> warnings)
		{
			this.Interface = interface_;

			//schemaLocation
			this.schemaLocation = "http://www.opentravel.org/OTA/2003/05 OTA_CancelRS.xsd";

			this.EchoToken = echoToken;
			this.TimeStamp = timeStamp;
			this.Target = target;
			this.Version = version;
			this.Pos = pos;
			this._OnlyForXmlSuccess = string.Empty;
			this.Errors = new List<Error>();
			this.ErrorsSpecified = false;
			if (warnings != null)
				this.Warnings = new List<Warning>(warnings);
			else
				this.Warnings = new List<Warning>();
		}

		public OTACancelRS(string echoToken, string timeStamp, string target, string version, Pos pos, List<Error> errors)
		{
			this.EchoToken = echoToken;
			this.TimeStamp = timeStamp;
			this.Target = target;
			this.Version = version;
			this.Pos = pos;
			// Leaves _OnlyForXmlSuccess null and its flag false, so no Success element is written.
			// IsSuccess then returns false even when errors is null or empty. ErrorsSpecified
			// keeps its initial true.
			this._OnlyForXmlSuccessSpecified = false;
			if (errors != null)
				this.Errors = new List<Error>(errors);
			else
				this.Errors = new List<Error>();
			this.Warnings = new List<Warning>();
			this.WarningsSpecified = false;
		}

		public OTACancelRS(Interface interface_, string echoToken, string timeStamp, string target, string version, Pos pos, List<Error> errors)
		{
			this.Interface = interface_;

			//schemaLocation
			this.schemaLocation = "http://www.opentravel.org/OTA/2003/05 OTA_CancelRS.xsd";

			this.EchoToken = echoToken;
			this.TimeStamp = timeStamp;
			this.Target = target;
			this.Version = version;
			this.Pos = pos;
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

		/// <summary>
		/// Marked XmlIgnore, so it is never written as an attribute by this class.
		/// </summary>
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
		/// Requires both the Success flag and an empty error list. A response built with warnings
		/// gives true &amp;&amp; !false = true. One built through the error constructor with an
		/// empty list gives false &amp;&amp; !false = false.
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

		public static OTACancelRS GetSuccessTestObject()
		{
			OTACancelRS object1;
			// Fixture for the plain success shape: IsSuccess is true, and ContainsError and
			// ContainsWarning are false.
			object1 = new OTACancelRS(null, null, null, null, new Pos(new Source(new RequestorId("Talmevan"))));
			return object1;
		}

		public static OTACancelRS GetWarningTestObject()
		{
			OTACancelRS object1;
			// Fixture for the warning shape: one warning and no errors, so IsSuccess and
			// ContainsWarning both return true.
			object1 = new OTACancelRS(null, null, null, null, new Pos(new Source(new RequestorId("Talmevan"))), new List<Warning>() { new Warning("95", "Booking already cancelled") });
			return object1;
		}

		public static OTACancelRS GetErrorTestObject()
		{
			OTACancelRS object1;
			// Fixture for the error shape: one error, so ContainsError is true and IsSuccess is
			// false.
			object1 = new OTACancelRS(null, null, null, null, new Pos(new Source(new RequestorId("Talmevan"))), new List<Error>() { new Error("95", "Booking already cancelled") });
			return object1;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public override bool Equals(object obj)
		{
			return UnitTestHelper.AreObjectsEqual(obj as OTACancelRS, this);
		}
	}

#pragma warning restore 1591
}
