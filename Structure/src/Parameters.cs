/*
 * Holds the arguments of a request and maps them to and from XML through XmlSerializer. Each
 * public constructor fills its own subset of values. Where a constructor clears a matching
 * Specified flag, XmlSerializer follows its naming convention and leaves that element out of the
 * output. ActionType, StartDate and EndDate wrap the _OnlyForXml backing members, so only their
 * int and string forms reach the XML.
 */
using LormeRa;
using static LormeRa.Constant;
using System;
using System.Globalization;
using System.Xml.Serialization;

namespace Structure
{
	[Serializable()]
	[XmlRootAttribute("Parameters")]
	public class Parameters
	{
		//-------- ATTRIBUTES ---------------
		[XmlIgnore()]
		public bool _OnlyForXmlActionTypeSpecified = true;
		[XmlIgnore()]
		public bool _OnlyForXmlEndDateSpecified = true;
		[XmlIgnore()]
		public bool _OnlyForXmlStartDateSpecified = true;
		[XmlIgnore()]
		public bool ComputeBlockFlagSpecified = true;
		[XmlIgnore()]
		public bool GhRecordNoSpecified = true;
		[XmlIgnore()]
		public bool ParentLinkSpecified = true;
		[XmlIgnore()]
		public bool RecordNoSpecified = true;


		//-------- CONSTRUCTOR -----------
		private Parameters() { }
		
		/// <summary>
		/// Only ActionType is set here, and every other flag is cleared, so the XML carries just
		/// the ActionType element.
		/// </summary>
		public Parameters(ActionType actionType)
		{
			ActionType = actionType;

			RecordNoSpecified = false;
			ParentLinkSpecified = false;
			_OnlyForXmlStartDateSpecified = false;
			_OnlyForXmlEndDateSpecified = false;
			GhRecordNoSpecified = false;
			ComputeBlockFlagSpecified = false;
		}
		
		public Parameters(
			 ActionType actionType, 
			 int recordNo, 
			 int parentLink,
			 DateTime startDate,
			 DateTime endDate,
			 int ghRecordNo,
			 int computeBlockFlag)
		{
			ActionType = actionType;
			RecordNo = recordNo;
			ParentLink = parentLink;
			StartDate = startDate;
			EndDate = endDate;
			GhRecordNo = ghRecordNo;
			ComputeBlockFlag = computeBlockFlag;
		}

		/// <summary>
		/// No dates are taken, so both date flags are cleared and their elements are omitted;
		/// StartDate and EndDate then read back as DateTime.MinValue.
		/// </summary>
		public Parameters(
			 ActionType actionType,
			 int recordNo,
			 int parentLink,
			 int ghRecordNo,
			 int computeBlockFlag)
		{
			ActionType = actionType;
			RecordNo = recordNo;
			ParentLink = parentLink;
			_OnlyForXmlStartDateSpecified = false;
			_OnlyForXmlEndDateSpecified = false;
			GhRecordNo = ghRecordNo;
			ComputeBlockFlag = computeBlockFlag;
		}

		//---- PROPERTIES -------
		[XmlElementAttribute("ActionType")]
		public int _OnlyForXmlActionType { get; set; }

		[XmlIgnore()]
		public ActionType ActionType
		{
			get
			{
				// The enum travels as its integer value, so an unknown number read from XML
				// becomes an undefined enum value rather than an error.
				return (ActionType)_OnlyForXmlActionType;
			}

			set
			{
				_OnlyForXmlActionType = (int)value;
			}
		}


		[XmlElementAttribute("RecordNo")]
		public int RecordNo { get; set; }

		// Used for creating reservation
		[XmlElementAttribute("ParentLink")]
		public int ParentLink { get; set; }

		[XmlElementAttribute("StartDate")]
		public string _OnlyForXmlStartDate { get; set; }
		[XmlIgnore()]
		public DateTime StartDate
		{
			get
			{
				// A missing StartDate element leaves the string null, which reads as
				// DateTime.MinValue; text not exactly in yyyy-MM-dd form makes ParseExact throw
				// FormatException.
				if (_OnlyForXmlStartDate != null)
					return DateTime.ParseExact(_OnlyForXmlStartDate, "yyyy-MM-dd", CultureInfo.InvariantCulture);
				return DateTime.MinValue;
			}

			set
			{
				// Time of day is dropped: setting 2014-01-25 14:30 stores "2014-01-25", which
				// reads back as midnight.
				_OnlyForXmlStartDate = value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
			}
		}

		[XmlElementAttribute("EndDate")]
		public string _OnlyForXmlEndDate { get; set; }

		[XmlIgnore()]
		public DateTime EndDate
		{
			get
			{
				// Same null and format rules as StartDate.
				if (_OnlyForXmlEndDate != null)
					return DateTime.ParseExact(_OnlyForXmlEndDate, "yyyy-MM-dd", CultureInfo.InvariantCulture);
				return DateTime.MinValue;
			}

			set
			{
				_OnlyForXmlEndDate = value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
			}
		}

		// MEMO
		[XmlElementAttribute("GhRecordNo")]
		public int GhRecordNo { get; set; }

		// MEMO
		[XmlElementAttribute("ComputeBlockFlag")]
		public int ComputeBlockFlag { get; set; }

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public override bool Equals(Object obj)
		{
			return UnitTestHelper.AreObjectsEqual(obj as Parameters, this);
		}
	}
}
