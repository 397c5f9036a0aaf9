/*
 * Carries one reservation rule as plain settable properties over private fields. A constructor
 * fills every field in one step, taking the values in field order. Neither the properties nor the
 * constructor check or normalise anything, so a start after an end, negative amounts or
 * out-of-range flags are stored as given. Arrays are held by reference, so the caller that
 * supplied them and this object see the same elements.
 */
using System;
using Database;

namespace Traitement
{
	/// <summary>
	/// Sealed, with no parameterless constructor, so instances come only from the full constructor.
	/// </summary>
	public sealed class ReservationRuleStructure
	{
        /// <summary>
        /// Non-nullable, like the two dates below, so every rule carries a value for them.
        /// </summary>
        private int seqNo;
        /// <summary>
        /// The constructor requires both dates; nothing checks them or compares them with each
        /// other.
        /// </summary>
        private DateTime startDate;
        private DateTime endDate;
        /// <summary>
        /// Nullable, so a rule can leave it unset; no value is checked here.
        /// </summary>
        private short? effectiveNightsBitmap;
        /// <summary>
        /// Shared array reference: elements changed through the caller's array also change here.
        /// </summary>
        private string[] hotelDescriptions;
        private short? minimumStayNights;
        /// <summary>
        /// Amount and percentage are independent nullable values; nothing ties them together or
        /// fixes the scale of the percentage.
        /// </summary>
        private decimal? minimumDepositAmount;
        private decimal? minimumDepositPercentage;
        private short? minimumDepositNights;
        private short? guaranteeRequired;
        private short? overbookingAmount;
        private short? roomRequired;
        /// <summary>
        /// Both the array and each of its elements may be null, since the element type is int?.
        /// </summary>
        private int?[] confirmationLetters;
        /// <summary>
        /// The date and time of the last update are separate nullable values; either may be set
        /// without the other.
        /// </summary>
        private DateTime? updateDate;
        private DateTime? updateTime;
        private int? updateBy;
        /// <summary>
        /// The flags from here to confirmationLetterRequired are short? and can be left unset.
        /// </summary>
        private short? checkInTimeRequired;
        private short? checkCutTimeRequired;
        private short? telephone1Required;
        private short? travelAgentRequired;
        private short? cityIdRequired;
        private short? confirmationLetterRequired;
        /// <summary>
        /// Reference type, so it may be null.
        /// </summary>
        private string groupingCode;
        /// <summary>
        /// From here to the end the flags are plain short, so a missing value can only be 0, never
        /// null.
        /// </summary>
        private short applyClosedBanquetRooms;
        private short groupRequired;
        private short discountRequired;
        private short packageRequired;
        private short languageRequired;
        private short salutationRequired;
        private short sexeRequired;
        private short companyRequired;
        private short addressRequired;
        private short telephone2Required;
        private short faxRequired;
        private short emailRequired;
        private short cityLedgerRequired;
        private short postalCodeRequired;
        private short countryRequired;
        private short provinceRequired;

		/// <summary>
		/// Each property reads and writes its field directly, with no checks or side effects.
		/// </summary>
		public int SeqNo
		{
            get { return seqNo; }
            set { seqNo = value; }
		}

		/// <summary>
		/// Setting StartDate and EndDate separately allows a state where the start is after the
		/// end; no check catches it.
		/// </summary>
		public DateTime StartDate
		{
            get { return startDate; }
            set { startDate = value; }
		}

		public DateTime EndDate
		{
            get { return endDate; }
            set { endDate = value; }
		}

        /// <summary>
        /// Null passes straight through; no default is substituted.
        /// </summary>
        public short? EffectiveNightsBitmap
        {
            get { return effectiveNightsBitmap; }
            set { effectiveNightsBitmap = value; }
        }

        /// <summary>
        /// Returns the stored array itself, so a caller can change its elements in place.
        /// </summary>
        public string[] HotelDescriptions
        {
            get { return hotelDescriptions; }
            set { hotelDescriptions = value; }
        }

        /// <summary>
        /// MinimumStayNights and MinimumDepositNights accept any short, including zero or negative
        /// values.
        /// </summary>
        public short? MinimumStayNights
        {
            get { return minimumStayNights; }
            set { minimumStayNights = value; }
        }

        public decimal? MinimumDepositAmount
        {
            get { return minimumDepositAmount; }
            set { minimumDepositAmount = value; }
        }

        public decimal? MinimumDepositPercentage
        {
            get { return minimumDepositPercentage; }
            set { minimumDepositPercentage = value; }
        }

        public short? MinimumDepositNights
        {
            get { return minimumDepositNights; }
            set { minimumDepositNights = value; }
        }

        public short? GuaranteeRequired
        {
            get { return guaranteeRequired; }
            set { guaranteeRequired = value; }
        }

        public short? OverbookingAmount
        {
            get { return overbookingAmount; }
            set { overbookingAmount = value; }
        }

        public short? RoomRequired
        {
            get { return roomRequired; }
            set { roomRequired = value; }
        }

        /// <summary>
        /// Same as HotelDescriptions: the live array is returned and replaced by reference.
        /// </summary>
        public int?[] ConfirmationLetters
        {
            get { return confirmationLetters; }
            set { confirmationLetters = value; }
        }

        /// <summary>
        /// UpdateDate, UpdateTime and UpdateBy are only stored; nothing here fills them in when
        /// another property changes.
        /// </summary>
        public DateTime? UpdateDate
        {
            get { return updateDate; }
            set { updateDate = value; }
        }

        public DateTime? UpdateTime
        {
            get { return updateTime; }
            set { updateTime = value; }
        }

        public int? UpdateBy
        {
            get { return updateBy; }
            set { updateBy = value; }
        }

        /// <summary>
        /// The short? flags can be null, 0 or any other short; this class gives no meaning to any
        /// of them.
        /// </summary>
        public short? CheckInTimeRequired
        {
            get { return checkInTimeRequired; }
            set { checkInTimeRequired = value; }
        }

        public short? CheckCutTimeRequired
        {
            get { return checkCutTimeRequired; }
            set { checkCutTimeRequired = value; }
        }

        public short? Telephone1Required
        {
            get { return telephone1Required; }
            set { telephone1Required = value; }
        }

        public short? TravelAgentRequired
        {
            get { return travelAgentRequired; }
            set { travelAgentRequired = value; }
        }

        public short? CityIdRequired
        {
            get { return cityIdRequired; }
            set { cityIdRequired = value; }
        }

        public short? ConfirmationLetterRequired
        {
            get { return confirmationLetterRequired; }
            set { confirmationLetterRequired = value; }
        }

        /// <summary>
        /// May return null when the rule was built with null.
        /// </summary>
        public string GroupingCode
        {
            get { return groupingCode; }
            set { groupingCode = value; }
        }

        /// <summary>
        /// Unlike the short? flags above, this property and the ones after it cannot report an
        /// unset value.
        /// </summary>
        public short ApplyClosedBanquetRooms
        {
            get { return applyClosedBanquetRooms; }
            set { applyClosedBanquetRooms = value; }
        }

        public short GroupRequired
        {
            get { return groupRequired; }
            set { groupRequired = value; }
        }

        public short DiscountRequired
        {
            get { return discountRequired; }
            set { discountRequired = value; }
        }

        public short PackageRequired
        {
            get { return packageRequired; }
            set { packageRequired = value; }
        }

        public short LanguageRequired
        {
            get { return languageRequired; }
            set { languageRequired = value; }
        }

        public short SalutationRequired
        {
            get { return salutationRequired; }
            set { salutationRequired = value; }
        }

        public short SexeRequired
        {
            get { return sexeRequired; }
            set { sexeRequired = value; }
        }

        public short CompanyRequired
        {
            get { return companyRequired; }
            set { companyRequired = value; }
        }

        public short AddressRequired
        {
            get { return addressRequired; }
            set { addressRequired = value; }
        }

        public short Telephone2Required
        {
            get { return telephone2Required; }
            set { telephone2Required = value; }
        }

        public short FaxRequired
        {
            get { return faxRequired; }
            set { faxRequired = value; }
        }

        public short EmailRequired
        {
            get { return emailRequired; }
            set { emailRequired = value; }
        }

        public short CityLedgerRequired
        {
            get { return cityLedgerRequired; }
            set { cityLedgerRequired = value; }
        }

        public short PostalCodeRequired
        {
            get { return postalCodeRequired; }
            set { postalCodeRequired = value; }
        }

        public short CountryRequired
        {
            get { return countryRequired; }
            set { countryRequired = value; }
        }

        public short ProvinceRequired
        {
            get { return provinceRequired; }
            set { provinceRequired = value; }
        }

        /// <summary>
        /// Takes all 39 values in the same order as the fields. Adjacent parameters often share a
        /// type, so callers must keep the order exactly, because a swap compiles silently.
        /// </summary>
        public ReservationRuleStructure(int seqNo, DateTime startDate, DateTime endDate, short? effectiveNightsBitmap, string[] hotelDescriptions, short? minimumStayNights, decimal? minimumDepositAmount, decimal? minimumDepositPercentage, short? minimumDepositNights, short? guaranteeRequired, short? overbookingAmount, short? roomRequired, int?[] confirmationLetters, DateTime? updateDate, DateTime? updateTime, int? updateBy, short? checkInTimeRequired, short? checkCutTimeRequired, short? telephone1Required, short? travelAgentRequired, short? cityIdRequired, short? confirmationLetterRequired, string groupingCode, short applyClosedBanquetRooms, short groupRequired, short discountRequired, short packageRequired, short languageRequired, short salutationRequired, short sexeRequired, short companyRequired, short addressRequired, short telephone2Required, short faxRequired, short emailRequired, short cityLedgerRequired, short postalCodeRequired, short countryRequired, short provinceRequired)
        {
            this.seqNo = seqNo;
            this.startDate = startDate;
            this.endDate = endDate;
            this.effectiveNightsBitmap = effectiveNightsBitmap;
            // The array reference is kept, not copied.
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
            // The assignments are independent of each other, so their order here does not matter.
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
            // Nothing runs after the assignments, so the object is complete when the constructor
            // returns.
            this.provinceRequired = provinceRequired;
        }
	}
}
