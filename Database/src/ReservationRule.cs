/*
 * Holds one reservation rule as mutable data: a sequence number, a start and end date, optional
 * limits on stay length, deposit and overbooking, flags for which guest and booking details are
 * required, and an update stamp. Every property reads and writes its own field directly. The
 * constructor sets all of them in one call, in parameter order, without checking ranges or that
 * the start precedes the end. Options up to GroupingCode can be null to mean "not set", while
 * every flag after it is a plain short that always holds a number.
 */
using System;


namespace Database
{
	/// <summary>
	/// Data storage for ReservationRule.
	/// </summary>
	public sealed class ReservationRule
	{
		/// <summary>
		/// SeqNo is stored as given; nothing in this class keeps it unique among rules.
		/// </summary>
		private int seqNo;
		public int SeqNo
		{
			get
			{
				return this.seqNo;
			}
			set
			{
				this.seqNo = value;
			}
		}
		/// <summary>
		/// StartDate and EndDate are non-nullable, so every rule carries both dates, and the class
		/// never compares them.
		/// </summary>
		private DateTime startDate;
		public DateTime StartDate
		{
			get
			{
				return this.startDate;
			}
			set
			{
				this.startDate = value;
			}
		}
		private DateTime endDate;
		public DateTime EndDate
		{
			get
			{
				return this.endDate;
			}
			set
			{
				this.endDate = value;
			}
		}
		/// <summary>
		/// Kept as a nullable short with no interpretation here: the code that reads it decides
		/// which bits matter, and null stays distinct from zero.
		/// </summary>
		private short? effectiveNightsBitmap;
		public short? EffectiveNightsBitmap
		{
			get
			{
				return this.effectiveNightsBitmap;
			}
			set
			{
				this.effectiveNightsBitmap = value;
			}
		}
		/// <summary>
		/// HotelDescriptions keeps the caller's array reference, so editing its elements after
		/// construction changes this rule as well.
		/// </summary>
		private string[] hotelDescriptions;
		public string[] HotelDescriptions
		{
			get
			{
				return this.hotelDescriptions;
			}
			set
			{
				this.hotelDescriptions = value;
			}
		}
		private short? minimumStayNights;
		public short? MinimumStayNights
		{
			get
			{
				return this.minimumStayNights;
			}
			set
			{
				this.minimumStayNights = value;
			}
		}
		/// <summary>
		/// MinimumDepositAmount and MinimumDepositPercentage are independent nullable decimals;
		/// both, one or neither may be set, and the class does not reconcile them or limit the
		/// percentage to any range.
		/// </summary>
		private decimal? minimumDepositAmount;
		public decimal? MinimumDepositAmount
		{
			get
			{
				return this.minimumDepositAmount;
			}
			set
			{
				this.minimumDepositAmount = value;
			}
		}
		private decimal? minimumDepositPercentage;
		public decimal? MinimumDepositPercentage
		{
			get
			{
				return this.minimumDepositPercentage;
			}
			set
			{
				this.minimumDepositPercentage = value;
			}
		}
		/// <summary>
		/// MinimumDepositNights sits beside the amount and percentage as a third nullable deposit
		/// value, again with no link enforced between them.
		/// </summary>
		private short? minimumDepositNights;
		public short? MinimumDepositNights
		{
			get
			{
				return this.minimumDepositNights;
			}
			set
			{
				this.minimumDepositNights = value;
			}
		}
		private short? guaranteeRequired;
		public short? GuaranteeRequired
		{
			get
			{
				return this.guaranteeRequired;
			}
			set
			{
				this.guaranteeRequired = value;
			}
		}
		private short? overbookingAmount;
		public short? OverbookingAmount
		{
			get
			{
				return this.overbookingAmount;
			}
			set
			{
				this.overbookingAmount = value;
			}
		}
		private short? roomRequired;
		public short? RoomRequired
		{
			get
			{
				return this.roomRequired;
			}
			set
			{
				this.roomRequired = value;
			}
		}
		/// <summary>
		/// Because the element type is int?, single slots can be null as well as the whole array,
		/// so a reader has to check both levels.
		/// </summary>
		private int?[] confirmationLetters;
		public int?[] ConfirmationLetters
		{
			get
			{
				return this.confirmationLetters;
			}
			set
			{
				this.confirmationLetters = value;
			}
		}
		/// <summary>
		/// UpdateDate and UpdateTime keep the date and time of the last change as two separate
		/// values, the same split as LogDate and LogTime; nothing here fills them in, so the code
		/// that changes a rule must set them and UpdateBy itself.
		/// </summary>
		private DateTime? updateDate;
		public DateTime? UpdateDate
		{
			get
			{
				return this.updateDate;
			}
			set
			{
				this.updateDate = value;
			}
		}
		private DateTime? updateTime;
		public DateTime? UpdateTime
		{
			get
			{
				return this.updateTime;
			}
			set
			{
				this.updateTime = value;
			}
		}
		private int? updateBy;
		public int? UpdateBy
		{
			get
			{
				return this.updateBy;
			}
			set
			{
				this.updateBy = value;
			}
		}
		/// <summary>
		/// This and the other nullable ...Required flags up to ConfirmationLetterRequired can hold
		/// null, which a reader can tell apart from any numeric setting.
		/// </summary>
		private short? checkInTimeRequired;
		public short? CheckInTimeRequired
		{
			get
			{
				return this.checkInTimeRequired;
			}
			set
			{
				this.checkInTimeRequired = value;
			}
		}
		/// <summary>
		/// CheckCutTimeRequired is a separate nullable flag from CheckInTimeRequired; each is
		/// stored and read on its own.
		/// </summary>
		private short? checkCutTimeRequired;
		public short? CheckCutTimeRequired
		{
			get
			{
				return this.checkCutTimeRequired;
			}
			set
			{
				this.checkCutTimeRequired = value;
			}
		}
		private short? telephone1Required;
		public short? Telephone1Required
		{
			get
			{
				return this.telephone1Required;
			}
			set
			{
				this.telephone1Required = value;
			}
		}
		private short? travelAgentRequired;
		public short? TravelAgentRequired
		{
			get
			{
				return this.travelAgentRequired;
			}
			set
			{
				this.travelAgentRequired = value;
			}
		}
		private short? cityIdRequired;
		public short? CityIdRequired
		{
			get
			{
				return this.cityIdRequired;
			}
			set
			{
				this.cityIdRequired = value;
			}
		}
		private short? confirmationLetterRequired;
		public short? ConfirmationLetterRequired
		{
			get
			{
				return this.confirmationLetterRequired;
			}
			set
			{
				this.confirmationLetterRequired = value;
			}
		}
		/// <summary>
		/// GroupingCode is a reference string and may be null or empty; it is the last option that
		/// may be null, as every property after it is a plain short.
		/// </summary>
		private string groupingCode;
		public string GroupingCode
		{
			get
			{
				return this.groupingCode;
			}
			set
			{
				this.groupingCode = value;
			}
		}
		/// <summary>
		/// From here through ProvinceRequired each flag is a non-nullable short, so a rule always
		/// holds a number for it, and there is no way to mark one as unset.
		/// </summary>
		private short applyClosedBanquetRooms;
		public short ApplyClosedBanquetRooms
		{
			get
			{
				return this.applyClosedBanquetRooms;
			}
			set
			{
				this.applyClosedBanquetRooms = value;
			}
		}
		private short groupRequired;
		public short GroupRequired
		{
			get
			{
				return this.groupRequired;
			}
			set
			{
				this.groupRequired = value;
			}
		}
		private short discountRequired;
		public short DiscountRequired
		{
			get
			{
				return this.discountRequired;
			}
			set
			{
				this.discountRequired = value;
			}
		}
		private short packageRequired;
		public short PackageRequired
		{
			get
			{
				return this.packageRequired;
			}
			set
			{
				this.packageRequired = value;
			}
		}
		private short languageRequired;
		public short LanguageRequired
		{
			get
			{
				return this.languageRequired;
			}
			set
			{
				this.languageRequired = value;
			}
		}
		private short salutationRequired;
		public short SalutationRequired
		{
			get
			{
				return this.salutationRequired;
			}
			set
			{
				this.salutationRequired = value;
			}
		}
		/// <summary>
		/// SexeRequired is kept under that name in the field, property and constructor parameter
		/// alike, so a rename must change all three.
		/// </summary>
		private short sexeRequired;
		public short SexeRequired
		{
			get
			{
				return this.sexeRequired;
			}
			set
			{
				this.sexeRequired = value;
			}
		}
		private short companyRequired;
		public short CompanyRequired
		{
			get
			{
				return this.companyRequired;
			}
			set
			{
				this.companyRequired = value;
			}
		}
		private short addressRequired;
		public short AddressRequired
		{
			get
			{
				return this.addressRequired;
			}
			set
			{
				this.addressRequired = value;
			}
		}
		private short telephone2Required;
		public short Telephone2Required
		{
			get
			{
				return this.telephone2Required;
			}
			set
			{
				this.telephone2Required = value;
			}
		}
		private short faxRequired;
		public short FaxRequired
		{
			get
			{
				return this.faxRequired;
			}
			set
			{
				this.faxRequired = value;
			}
		}
		private short emailRequired;
		public short EmailRequired
		{
			get
			{
				return this.emailRequired;
			}
			set
			{
				this.emailRequired = value;
			}
		}
		private short cityLedgerRequired;
		public short CityLedgerRequired
		{
			get
			{
				return this.cityLedgerRequired;
			}
			set
			{
				this.cityLedgerRequired = value;
			}
		}
		private short postalCodeRequired;
		public short PostalCodeRequired
		{
			get
			{
				return this.postalCodeRequired;
			}
			set
			{
				this.postalCodeRequired = value;
			}
		}
		private short countryRequired;
		public short CountryRequired
		{
			get
			{
				return this.countryRequired;
			}
			set
			{
				this.countryRequired = value;
			}
		}
		private short provinceRequired;
		public short ProvinceRequired
		{
			get
			{
				return this.provinceRequired;
			}
			set
			{
				this.provinceRequired = value;
			}
		}
		/// <summary>
		/// The constructor takes all 39 values by position, and many neighbouring parameters share
		/// the type short or short?, so swapping two compiles without error and silently moves a
		/// setting. For example, passing discountRequired and packageRequired in reverse order
		/// stores each value in the other's field.
		/// </summary>
		public ReservationRule(int seqNo, DateTime startDate, DateTime endDate, short? effectiveNightsBitmap, string[] hotelDescriptions, short? minimumStayNights, decimal? minimumDepositAmount, decimal? minimumDepositPercentage, short? minimumDepositNights, short? guaranteeRequired, short? overbookingAmount, short? roomRequired, int?[] confirmationLetters, DateTime? updateDate, DateTime? updateTime, int? updateBy, short? checkInTimeRequired, short? checkCutTimeRequired, short? telephone1Required, short? travelAgentRequired, short? cityIdRequired, short? confirmationLetterRequired, string groupingCode, short applyClosedBanquetRooms, short groupRequired, short discountRequired, short packageRequired, short languageRequired, short salutationRequired, short sexeRequired, short companyRequired, short addressRequired, short telephone2Required, short faxRequired, short emailRequired, short cityLedgerRequired, short postalCodeRequired, short countryRequired, short provinceRequired)
		{
			// Each argument is stored unchanged and arrays are kept by reference, so the caller
			// and the rule share the same hotelDescriptions and confirmationLetters elements.
			this.seqNo = seqNo;
			this.startDate = startDate;
			this.endDate = endDate;
			this.effectiveNightsBitmap = effectiveNightsBitmap;
			this.hotelDescriptions = hotelDescriptions;
			this.minimumStayNights = minimumStayNights;
			this.minimumDepositAmount = minimumDepositAmount;
			this.minimumDepositPercentage = minimumDepositPercentage;
			this.minimumDepositNights = minimumDepositNights;
			this.guaranteeRequired = guaranteeRequired;
			this.overbookingAmount = overbookingAmount;
			this.roomRequired = roomRequired;
			this.confirmationLetters = confirmationLetters;
			this.updateDate = updateDate;
			this.updateTime = updateTime;
			this.updateBy = updateBy;
			this.checkInTimeRequired = checkInTimeRequired;
			this.checkCutTimeRequired = checkCutTimeRequired;
			this.telephone1Required = telephone1Required;
			this.travelAgentRequired = travelAgentRequired;
			this.cityIdRequired = cityIdRequired;
			this.confirmationLetterRequired = confirmationLetterRequired;
			this.groupingCode = groupingCode;
			// The non-nullable flags are assigned here in the same order as their parameters, so
			// any new flag needs a field, a property, a parameter and an assignment in matching
			// places.
			this.applyClosedBanquetRooms = applyClosedBanquetRooms;
			this.groupRequired = groupRequired;
			this.discountRequired = discountRequired;
			this.packageRequired = packageRequired;
			this.languageRequired = languageRequired;
			this.salutationRequired = salutationRequired;
			this.sexeRequired = sexeRequired;
			this.companyRequired = companyRequired;
			this.addressRequired = addressRequired;
			this.telephone2Required = telephone2Required;
			this.faxRequired = faxRequired;
			this.emailRequired = emailRequired;
			this.cityLedgerRequired = cityLedgerRequired;
			this.postalCodeRequired = postalCodeRequired;
			this.countryRequired = countryRequired;
			this.provinceRequired = provinceRequired;
		}
		
	}
}
