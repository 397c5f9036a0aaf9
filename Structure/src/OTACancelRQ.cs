/*
 * Models a cancel request for XML serialization: string arguments become attributes and object
 * arguments become child elements of the OTA_CancelRQ root. The public constructor stores each
 * non-null argument. For each null argument it clears the matching Specified flag, so
 * XmlSerializer leaves that attribute or element out. All flags start true from their
 * initializers. Two static fixtures build sample requests, and Equals hands comparison to
 * UnitTestHelper.
 */
namespace Structure
{
#pragma warning disable 1591

	using System;
	using System.Xml.Serialization;
	using LormeRa;

	[Serializable()]
	[XmlRoot("OTA_CancelRQ")]
	public class OTACancelRQ
	{
		/// <summary>
		/// Leaves every property null and every Specified flag at its initial true.
		/// </summary>
		private OTACancelRQ()
		{
		}

		public OTACancelRQ(Interface interface_, string timeStamp, string target, string echoToken, string primaryLangID, string version, Pos pos, UniqueId uniqueId, BasicPropertyInfo basicPropertyInfo, Verification verification)
		{
			// Interface is XmlIgnore and never serialized, so it is stored as given, null
			// included, and has no flag.
			this.Interface = interface_;

			// The same pattern repeats for each optional value: a null argument leaves the
			// property null and sets its flag false. For example, passing null for target gives
			// TargetSpecified false and no Target attribute in the output.
			if (timeStamp != null)
				this.TimeStamp = timeStamp;
			else
				this.TimeStampSpecified = false;

			if (target != null)
				this.Target = target;
			else
				this.TargetSpecified = false;

			if (echoToken != null)
				this.EchoToken = echoToken;
			else
				this.EchoTokenSpecified = false;

			if (primaryLangID != null)
				this.PrimaryLangId = primaryLangID;
			else
				this.PrimaryLangIdSpecified = false;

			if (version != null)
				this.Version = version;
			else
				this.VersionSpecified = false;

			if (pos != null)
				this.Pos = pos;
			else
				this.PosSpecified = false;

			if (uniqueId != null)
				this.UniqueId = uniqueId;
			else
				this.UniqueIdSpecified = false;

			if (basicPropertyInfo != null)
				this.BasicPropertyInfo = basicPropertyInfo;
			else
				this.BasicPropertyInfoSpecified = false;

			if (verification != null)
				this.Verification = verification;
			else
				this.VerificationSpecified = false;
		}

		[XmlIgnore()]
		public Interface Interface { get; set; }

		[XmlAttribute("TimeStamp")]
		public string TimeStamp { get; set; }

		[XmlIgnore()]
		public bool TimeStampSpecified = true;

		[XmlAttribute("Target")]
		public string Target { get; set; }

		[XmlIgnore()]
		public bool TargetSpecified = true;

		[XmlAttribute("EchoToken")]
		public string EchoToken { get; set; }

		[XmlIgnore()]
		public bool EchoTokenSpecified = true;

		[XmlAttribute("PrimaryLangID")]
		public string PrimaryLangId { get; set; }

		[XmlIgnore()]
		public bool PrimaryLangIdSpecified = true;

		[XmlAttribute("Version")]
		public string Version { get; set; }

		[XmlIgnore()]
		public bool VersionSpecified = true;

		[XmlElement("POS")]
		public Pos Pos { get; set; }

		[XmlIgnore()]
		public bool PosSpecified = true;

		[XmlElement("UniqueID")]
		public UniqueId UniqueId { get; set; }

		[XmlIgnore()]
		public bool UniqueIdSpecified = true;

		[XmlElement("BasicPropertyInfo")]
		public BasicPropertyInfo BasicPropertyInfo { get; set; }

		[XmlIgnore()]
		public bool BasicPropertyInfoSpecified = true;

		[XmlElement("Verification")]
		public Verification Verification { get; set; }

		[XmlIgnore()]
		public bool VerificationSpecified = true;

		/// <summary>
		/// Returns a OTACancelRQ object suitable for testing using timestamps and ids as Talmevan sends it.
		/// </summary>
		public static OTACancelRQ GetTalmevanTestObject()
		{
			// Fixture with all nine serialized values supplied, so every Specified flag stays
			// true.
			return new OTACancelRQ(null, "2014-02-18T11:43:24+01:00", "Production", "xmlota-4d5e4d4c537bb", "en-us", "1.003", new Pos(new Source(new RequestorId("Talmevan"))), new UniqueId("14", "915160038", null), new BasicPropertyInfo("Sample-Hotel", null, null), new Verification(new PersonName(null, null, "", "jane sample", null)));
		}

		/// <summary>
		/// Returns a OTACancelRQ object suitable for testing using timestamps and ids as Talmevan can transform it.
		/// </summary>
		public static OTACancelRQ GetTransformedTestObject()
		{
			// Target, PrimaryLangID, POS, BasicPropertyInfo and Verification are passed as null,
			// so those five flags become false. Only TimeStamp, EchoToken, Version and UniqueID
			// remain to be serialized.
			return new OTACancelRQ(null, "2014-02-18T11:43:24+01:00", null, "xmlota-4d5e4d4c537bb", null, "1.000", null, new UniqueId("14", "915160038", null), null, null);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public override bool Equals(object obj)
		{
			// When obj is not an OTACancelRQ, the as cast passes null to AreObjectsEqual.
			return UnitTestHelper.AreObjectsEqual(obj as OTACancelRQ, this);
		}
	}

#pragma warning restore 1591
}
