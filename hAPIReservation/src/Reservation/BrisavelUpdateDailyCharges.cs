/*
 * Turns the services attached to one OTA room stay into DAILY_CHARGE records, each paired with a
 * DAILY_CHARGES_EXTRA record, on the reservation item. BuildObjects first runs a chain of checks
 * on the log manager, database, wrappers, room stay, master detail and services, and stops if any
 * check fails. For each service whose ServiceRPH matches the room stay's Rph, it does these steps
 * in order: resolve a REP_OPTION and INVENTORY, work out quantity and nights to apply, parse the
 * price, then create a new charge or modify the existing one. The results go into the reservation
 * item's two record lists, which are grown together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using CommonDatabase;
using Belsatra;
using LormeRa;
using OTAReservation;
using Structure;

namespace hAPIReservation.Reservation
{
    public static class BrisavelUpdateDailyCharges
    {
        /// <summary>
        /// Entry point. Any failed check ends the call with nothing added. Otherwise each matching
        /// service is handled on its own, so a failure inside one service does not stop the others.
        /// </summary>
        public static void BuildObjects(ICommonLogManager logManager, InformationContractLog informationContractLog, ICommonDatabase database, IInterfaceItem interfaceItem, ReservationItem reservationItem, OTAReservationItem otaReservationItem, OTAReservationGroupItem otaReservationGroupItem)
        {
            // ErrorCheck returns true when something is wrong, so true here means stop.
            if (ErrorCheck(logManager, informationContractLog, database, interfaceItem, reservationItem, otaReservationItem, otaReservationGroupItem) == true) { return; }
            // Only services whose ServiceRPH equals the room stay's ServiceRph.Rph are priced.
            // ErrorCheckRoomStay has already ensured ServiceRph is present and its Rph is above
            // zero.
            foreach (var service in otaReservationGroupItem.Services.Where(s => s.ServiceRPH == otaReservationItem.RoomStay.ServiceRph.Rph)) { BuildDailyCharge(logManager, informationContractLog, database, interfaceItem, reservationItem, otaReservationItem.RoomStay, service); }
        }

        /// <summary>
        /// Adds the charge and its extra only as a pair, so DBDailyChargeRecords and
        /// DBDailyChargesExtraRecords stay the same length and aligned by index.
        /// </summary>
        private static void AddDailyCharge(ICommonLogManager contractLogManager, InformationContractLog informationContractLog, Service service, DAILY_CHARGE daily_charge, DAILY_CHARGES_EXTRA daily_charges_extra, List<DAILY_CHARGE> daily_charges, List<DAILY_CHARGES_EXTRA> daily_charges_extras)
        {
            // The extra is set only by Create or Modify. When an existing charge is unchanged, or
            // the status leads to neither branch, the extra stays null and the charge is not
            // added.
            if (daily_charge != null && daily_charges_extra != null)
            {
                daily_charges.Add(daily_charge);
                daily_charges_extras.Add(daily_charges_extra);
                return;
            }
            // Reached whenever either record is missing. That includes an existing charge that
            // already matches the new values.
            contractLogManager.LogProblem(informationContractLog, new Warning(string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.WarningMessageId.InformationContractServiceLoadError, "Daily charge")), true);
        }

        /// <summary>
        /// Runs the per-service steps in order, and each step can end the service early. Exceptions
        /// from any step, such as an overflowing Int16 conversion or a null INSERT_TRANSACTION, are
        /// caught and logged so the loop in BuildObjects goes on to the next service.
        /// </summary>
        private static void BuildDailyCharge(ICommonLogManager contractLogManager, InformationContractLog informationContractLog, ICommonDatabase database, IInterfaceItem interfaceItem, ReservationItem reservationItem, RoomStay roomStay, Service service)
        {
            try
            {
                // These values are filled by the helpers below through out/ref parameters, then
                // passed to CreateModify.
                decimal dcAmount; short dcApplyEveryNight; decimal dcChargeQty; short[] dcDaysApply; DateTime dcEndDate; DateTime dcStartDate; int dcNumberNights, mdNumberNights;

                // Never null. When no mapping row exists, LoadRepOption returns a fallback built
                // from the interface's INVENTORY_CODE_1.
                var rep_option = LoadRepOption(contractLogManager, informationContractLog, database, interfaceItem, service);
                // Returns without logging when the option is not a master-detail option or has no
                // BELSATRA_CODE. With the fallback, this happens only when INVENTORY_CODE_1 is
                // null or empty.
                if (ValidateRepOption(rep_option) == false) { return; }
                // LoadInventory substitutes a blank INVENTORY, with an empty description, instead
                // of returning null.
                var inventory = LoadInventory(contractLogManager, informationContractLog, database, service, rep_option);
                if (inventory == null) { return; }

                // Sets the defaults: quantity 1 and days-to-apply {1,0,0,0,0}. These stand when
                // the pricing branch does not overwrite them.
                InitializeDailyChargeFields(service, out dcChargeQty, out dcDaysApply, out dcEndDate, out dcStartDate);
                // Computes both spans from the room stay and service dates. BuildQuantityApplied
                // compares them to decide how the charge is spread.
                BuildNumberNights(roomStay, dcEndDate, dcStartDate, out dcNumberNights, out mdNumberNights);
                // Can overwrite the quantity and days-to-apply defaults. It returns false for an
                // unknown pricing type, which ends this service.
                if (BuildQuantityApplied(contractLogManager, informationContractLog, reservationItem.DBMasterDetailRecord, dcNumberNights, dcStartDate, mdNumberNights, service, ref dcChargeQty, ref dcDaysApply, out dcApplyEveryNight) == false) { return; }
                // The price is parsed only after quantity succeeds. A failed parse logs a warning
                // and skips the service.
                if(ConvertPrice(contractLogManager, informationContractLog, service, out dcAmount) == false) { return; }

                // Null unless the room stay is Reserved and a matching Normal charge already
                // exists.
                var daily_charge = LoadDailyCharge(database, reservationItem.DBMasterDetailRecord, roomStay, rep_option);
                DAILY_CHARGES_EXTRA daily_charges_extra = null;
                // daily_charge and daily_charges_extra are passed by ref, so Create can replace
                // the null charge with a new object and either branch can set the extra.
                CreateModify(contractLogManager, informationContractLog, database, interfaceItem, reservationItem.DBMasterDetailRecord, roomStay, dcAmount, dcApplyEveryNight, dcChargeQty, dcDaysApply, service, rep_option, inventory, ref daily_charge, ref daily_charges_extra);
                AddDailyCharge(contractLogManager, informationContractLog, service, daily_charge, daily_charges_extra, reservationItem.DBDailyChargeRecords, reservationItem.DBDailyChargesExtraRecords);
            }
            catch (Exception exception) { contractLogManager.LogProblem(informationContractLog, new Warning(string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.WarningMessageId.ReservationSaveError, "DAILY_CHARGE") + Environment.NewLine + exception), true); }
        }

        /// <summary>
        /// Writes 1-based day numbers, counted from the original check-in, into the first
        /// dcNumberNights slots. Example: check-in on the 10th, option start on the 11th, two
        /// nights. Case 2 sets slot 1 to 1+2=3, then case 1 sets slot 0 to 1+1=2, giving
        /// {2,3,0,0,0}.
        /// </summary>
        private static void BuildDaysApply(DateTime checkInDateOriginal, DateTime optionStartDate, int dcNumberNights, ref short[] daysApply)
        {
            // Each case falls through to the one below it, so case n fills slots n-1 down to 0.
            // Counts outside 1 to 5 leave the array as it was. The caller only passes counts up to
            // 5.
            switch (dcNumberNights)
            {
                case 1: daysApply[0] = Convert.ToInt16((optionStartDate - checkInDateOriginal).TotalDays + 1, CultureInfo.InvariantCulture); break;
                case 2: daysApply[1] = Convert.ToInt16((optionStartDate - checkInDateOriginal).TotalDays + 2, CultureInfo.InvariantCulture); goto case 1;
                case 3: daysApply[2] = Convert.ToInt16((optionStartDate - checkInDateOriginal).TotalDays + 3, CultureInfo.InvariantCulture); goto case 2;
                case 4: daysApply[3] = Convert.ToInt16((optionStartDate - checkInDateOriginal).TotalDays + 4, CultureInfo.InvariantCulture); goto case 3;
                case 5: daysApply[4] = Convert.ToInt16((optionStartDate - checkInDateOriginal).TotalDays + 5, CultureInfo.InvariantCulture); goto case 4;
            }
        }

        /// <summary>
        /// mdNumberNights counts nights of the room stay. dcNumberNights counts days of the
        /// service, both ends included. Example: stay 10th to 13th gives 3 nights, and service 10th
        /// to 12th gives 2+1=3 days, so the two are equal.
        /// </summary>
        private static void BuildNumberNights(RoomStay roomStay, DateTime dcEndDate, DateTime dcStartDate, out int dcNumberNights, out int mdNumberNights)
        {
            // Convert.ToInt32 on a double rounds to the nearest whole number rather than
            // truncating, which matters if the dates carry times. An end not after the start
            // counts as one night.
            if (roomStay.TimeSpan.EndDate > roomStay.TimeSpan.StartDate) { mdNumberNights = Convert.ToInt32((roomStay.TimeSpan.EndDate - roomStay.TimeSpan.StartDate).TotalDays, CultureInfo.InvariantCulture); }
            else { mdNumberNights = 1; }
            // The +1 makes the service range inclusive. An end on or before the start is treated
            // as a single day.
            if (dcEndDate > dcStartDate) { dcNumberNights = Convert.ToInt32((dcEndDate - dcStartDate).TotalDays + 1, CultureInfo.InvariantCulture); }
            else { dcNumberNights = 1; }
        }

        /// <summary>
        /// Picks quantity, the apply-every-night flag (0 or 1) and possibly the day slots from the
        /// pricing type. Only per-person, per-room, per-stay and per-unit are accepted; any other
        /// type logs a warning and returns false.
        /// </summary>
        private static bool BuildQuantityApplied(ICommonLogManager contractLogManager, InformationContractLog informationContractLog, MASTER_DETAIL master_detail, int dcNumberNights, DateTime dcStartDate, int mdNumberNights, Service service, ref decimal dcChargeQty, ref short[] dcDaysApply, out short dcApplyEveryNight)
        {
            // Per-person and per-room charges use the service quantity as is, with the flag off
            // and the default day slots.
            if (service.ServicePricingType == ConstantOTAv2.ServicePricingType.PriceIsPerPerson) { dcChargeQty = Convert.ToDecimal(service.Quantity, CultureInfo.InvariantCulture); dcApplyEveryNight = 0; }
            else if (service.ServicePricingType == ConstantOTAv2.ServicePricingType.PriceIsPerRoom) { dcChargeQty = Convert.ToDecimal(service.Quantity, CultureInfo.InvariantCulture); dcApplyEveryNight = 0; }
            else if (service.ServicePricingType == ConstantOTAv2.ServicePricingType.PriceIsPerStay)
            {
                // Same span as the stay: apply every night at the given quantity. A short span (up
                // to 5 days) starting on or after original check-in: list the exact days.
                // Otherwise, for example a 7-day service on a 3-night stay: quantity × 7, flag
                // off, default slots.
                if (dcNumberNights == mdNumberNights) { dcChargeQty = Convert.ToDecimal(service.Quantity, CultureInfo.InvariantCulture); dcApplyEveryNight = 1; }
                else if (dcNumberNights <= 5 && dcStartDate >= master_detail.CHECK_IN_DATE_ORIGINAL.Value) { dcChargeQty = Convert.ToDecimal(service.Quantity, CultureInfo.InvariantCulture); BuildDaysApply(master_detail.CHECK_IN_DATE_ORIGINAL.Value, dcStartDate, dcNumberNights, ref dcDaysApply); dcApplyEveryNight = 0; }
                else { dcChargeQty = Convert.ToDecimal(service.Quantity, CultureInfo.InvariantCulture) * dcNumberNights; dcApplyEveryNight = 0; }
            }
            else if (service.ServicePricingType == ConstantOTAv2.ServicePricingType.PriceIsPerUnit)
            {
                // Same three-way choice as per-stay: full stay, up to five listed days, or
                // quantity multiplied by the service day count.
                if (dcNumberNights == mdNumberNights) { dcChargeQty = Convert.ToDecimal(service.Quantity, CultureInfo.InvariantCulture); dcApplyEveryNight = 1; }
                else if (dcNumberNights <= 5 && dcStartDate >= master_detail.CHECK_IN_DATE_ORIGINAL.Value) { dcChargeQty = Convert.ToDecimal(service.Quantity, CultureInfo.InvariantCulture); BuildDaysApply(master_detail.CHECK_IN_DATE_ORIGINAL.Value, dcStartDate, dcNumberNights, ref dcDaysApply); dcApplyEveryNight = 0; }
                else { dcChargeQty = Convert.ToDecimal(service.Quantity, CultureInfo.InvariantCulture) * dcNumberNights; dcApplyEveryNight = 0; }
                // When the multiplied or direct quantity is zero, it falls back to the raw service
                // quantity.
                if (dcChargeQty == decimal.Zero) { dcChargeQty = Convert.ToDecimal(service.Quantity, CultureInfo.InvariantCulture); }
            }
            else { contractLogManager.LogProblem(informationContractLog, new Warning(string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.WarningMessageId.InformationContractServiceLoadError, "Service pricing")), true); dcApplyEveryNight = 0; return false; }
            return true;
        }

        /// <summary>
        /// AmountBeforeTax must be a plain unsigned number with an optional decimal point in
        /// invariant format. "12.50" parses, while "-5", "1,000", values with surrounding spaces,
        /// or null fail and skip the service.
        /// </summary>
        private static bool ConvertPrice(ICommonLogManager contractLogManager, InformationContractLog informationContractLog, Service service, out decimal dcAmount)
        {
            if (decimal.TryParse(service.Price.Base.AmountBeforeTax, System.Globalization.NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out dcAmount) == false)
            {
                contractLogManager.LogProblem(informationContractLog, new Warning(string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.WarningMessageId.InformationContractServiceLoadError, "Price")), true);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds a new Normal-type charge tied to the master detail's record number, master code
        /// and item number. It fills the five day slots from dcDaysApply, which must have at least
        /// five elements, and pairs the charge with a new extra.
        /// </summary>
        private static void Create(ICommonDatabase database, IInterfaceItem interfaceItem, MASTER_DETAIL master_detail, decimal dcAmount, short dcApplyEveryNight, decimal dcChargeQty, short[] dcDaysApply, Service service, REP_OPTION rep_option, INVENTORY inventory, ref DAILY_CHARGE daily_charge, ref DAILY_CHARGES_EXTRA daily_charges_extra)
        {
            daily_charge = new DAILY_CHARGE();
            daily_charge.MD_RECORD_NO = master_detail.RECORD_NO;
            daily_charge.MASTER_CODE = master_detail.MASTER_CODE;
            daily_charge.ITEM_NUMBER = master_detail.ITEM_NUMBER;
            daily_charge.AMOUNT = dcAmount;
            daily_charge.QUANTITY = dcChargeQty;
            daily_charge.INVENTORY_CODE = service.ServiceInventoryCode;
            daily_charge.DAILY_CHARGE_TYPE = Convert.ToInt32(Constant.ChargeType.Normal, CultureInfo.InvariantCulture);
            // Parses the binary literal as base 2, giving 127: the low seven bits set.
            daily_charge.WEEK_BITMAP = Convert.ToInt16("01111111", 2);
            daily_charge.APPLY_EVERY_NIGHT = dcApplyEveryNight;
            daily_charge.SUB_FOLIO = 'A';
            daily_charge.DESCRIPTION = inventory.HOTEL_DESCRIPTION_1;
            daily_charge.DAY_OF_MONTH = 1;
            daily_charge.DAYS_TO_APPLY_1 = dcDaysApply[0];
            daily_charge.DAYS_TO_APPLY_2 = dcDaysApply[1];
            daily_charge.DAYS_TO_APPLY_3 = dcDaysApply[2];
            daily_charge.DAYS_TO_APPLY_4 = dcDaysApply[3];
            daily_charge.DAYS_TO_APPLY_5 = dcDaysApply[4];
            daily_charge.CREATED_DATE = DateTime.Now;
            // .Value throws if INSERT_TRANSACTION is null. The fallback REP_OPTION sets it to 0.
            daily_charge.USE_NEXT_DAY = rep_option.INSERT_TRANSACTION.Value;
            daily_charge.UPDATE_DATE = DateTime.Now;
            daily_charge.UPDATE_TIME = DateTime.Now;
            // ErrorCheckInterface has already ensured DESK_FOLIO_CODE is above zero.
            daily_charge.UPDATE_BY = interfaceItem.DBInterfaceRecord.DESK_FOLIO_CODE;
            // This later assignment is the one stored. It is also the code LoadDailyCharge matches
            // on, so a later run finds this charge again.
            daily_charge.INVENTORY_CODE = rep_option.BELSATRA_CODE;
            daily_charges_extra = CreateDailyChargeExtra(daily_charge, service);
        }

        /// <summary>
        /// The extra carries only the service's pricing type, converted to Int16 through its int
        /// value.
        /// </summary>
        private static DAILY_CHARGES_EXTRA CreateDailyChargeExtra(DAILY_CHARGE dailyCharge, Service service)
        {
            return new DAILY_CHARGES_EXTRA()
            {
                REP_OPTION_TYPE = Convert.ToInt16((int)service.ServicePricingType),
            };
        }

        /// <summary>
        /// Chooses between creating and modifying. When neither applies, the ref values are left as
        /// they came in, so AddDailyCharge sees a null extra.
        /// </summary>
        private static void CreateModify(ICommonLogManager contractLogManager, InformationContractLog informationContractLog, ICommonDatabase database, IInterfaceItem interfaceItem, MASTER_DETAIL master_detail, RoomStay roomStay, decimal dcAmount, short dcApplyEveryNight, decimal dcChargeQty, short[] dcDaysApply, Service service, REP_OPTION rep_option, INVENTORY inventory, ref DAILY_CHARGE daily_charge, ref DAILY_CHARGES_EXTRA daily_charges_extra)
        {
            // Create runs for a Reserved stay with no existing charge, or for any Tentative stay.
            // For Tentative stays LoadDailyCharge has returned null.
            if (IsCreate(roomStay, daily_charge) == true)
            { Create(database, interfaceItem, master_detail, dcAmount, dcApplyEveryNight, dcChargeQty, dcDaysApply, service, rep_option, inventory, ref daily_charge, ref daily_charges_extra); }
            else if (daily_charge != null && IsModify(dcAmount, dcApplyEveryNight, dcChargeQty, dcDaysApply, daily_charge) == true)
            { Modify(database, interfaceItem, dcAmount, dcApplyEveryNight, dcChargeQty, dcDaysApply, service, ref daily_charge, ref daily_charges_extra); }
            else if (daily_charge == null && roomStay.ResStatus == ConstantOTAv1.ResStatus.Reserved)
            { contractLogManager.LogProblem(informationContractLog, new Warning(string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.WarningMessageId.InformationContractServiceLoadError, "Create or modifiy daily charge")), true); }
        }

        /// <summary>
        /// Runs the checks in a fixed order. The &amp;&amp; short-circuit stops at the first
        /// failure, and each check logs its own warning. Service checks run only when all earlier
        /// checks pass.
        /// </summary>
        private static bool ErrorCheck(ICommonLogManager contractLogManager, InformationContractLog informationContractLog, ICommonDatabase database, IInterfaceItem interfaceItem, ReservationItem reservationItem, OTAReservationItem otaReservationItem, OTAReservationGroupItem otaReservationGroupItem)
        {
            // The order matters because later arguments dereference objects checked earlier:
            // interfaceItem.DBInterfaceRecord and reservationItem.DBMasterDetailRecord after the
            // wrapper check, and otaReservationItem.RoomStay after the room stay check.
            if (
                ErrorCheckNSubstitute(contractLogManager, informationContractLog, database) == false &&
                ErrorCheckDBObjectTopmostWrapper(contractLogManager, informationContractLog, interfaceItem, reservationItem) == false &&
                ErrorCheckInterface(contractLogManager, informationContractLog, interfaceItem.DBInterfaceRecord) == false &&
                ErrorCheckRoomStay(contractLogManager, informationContractLog, otaReservationItem) == false &&
                ErrorCheckMasterDetail(contractLogManager, informationContractLog, reservationItem.DBMasterDetailRecord, otaReservationItem) == false
            )
            { return ErrorCheckServices(contractLogManager, informationContractLog, otaReservationGroupItem); }
            return true;
        }

		/// <summary>
		/// Checks that the two wrappers and the daily charge list exist. The charge list is
		/// appended to later.
		/// </summary>
		private static bool ErrorCheckDBObjectTopmostWrapper(ICommonLogManager contractLogManager, InformationContractLog informationContractLog, IInterfaceItem interfaceItem, ReservationItem reservationItem)
		{
			if (interfaceItem == null) 
			{ 
				contractLogManager.LogProblem(informationContractLog, new Warning(string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.WarningMessageId.InformationContractServiceLoadError, "Interface wrapper")), true); 
				return true; 
			}

			if (reservationItem == null)
			{
				contractLogManager.LogProblem(informationContractLog, new Warning(string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.WarningMessageId.InformationContractServiceLoadError, "Reservation wrapper")), true); 
				return true; 
			}

			if (reservationItem.DBDailyChargeRecords == null)
			{
				contractLogManager.LogProblem(informationContractLog, new Warning(string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.WarningMessageId.InformationContractServiceLoadError, "Reservation daily charges wrapper")), true); 
				return true; 
			}

			return false;
		}

        /// <summary>
        /// Requires an INTERFACE record whose DESK_FOLIO_CODE is above zero. That code becomes
        /// UPDATE_BY on every created or modified charge.
        /// </summary>
        private static bool ErrorCheckInterface(ICommonLogManager contractLogManager, InformationContractLog informationContractLog, INTERFACE _interface)
        {
            if (_interface == null)
            { contractLogManager.LogProblem(informationContractLog, new Warning(string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.WarningMessageId.InformationContractServiceLoadError, "Interface")), true); return true; }
            if (!(_interface.DESK_FOLIO_CODE > 0))
            { contractLogManager.LogProblem(informationContractLog, new Warning(string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.WarningMessageId.InformationContractServiceLoadError, "Belsatra user code")), true); return true; }
            return false;
        }

        /// <summary>
        /// Both stay dates must be set and not DateTime.MinValue. For any status other than
        /// Tentative, the identity fields and original check-in must also be present, because
        /// Create and BuildQuantityApplied read them.
        /// </summary>
        private static bool ErrorCheckMasterDetail(ICommonLogManager contractLogManager, InformationContractLog informationContractLog, MASTER_DETAIL master_detail, OTAReservationItem otaReservationItem)
        {
            if (master_detail == null)
            {
                contractLogManager.LogProblem(informationContractLog, new Warning(string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.WarningMessageId.InformationContractServiceLoadError, "Master detail")), true);
                return true;
            }
            if (master_detail.CHECK_IN_DATE == null || master_detail.CHECK_IN_DATE == DateTime.MinValue)
            {
                contractLogManager.LogProblem(informationContractLog, new Warning(string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.WarningMessageId.InformationContractServiceLoadError, "Master detail check in date")), true);
                return true;
            }
            if (master_detail.CHECK_OUT_DATE == null || master_detail.CHECK_OUT_DATE == DateTime.MinValue)
            {
                contractLogManager.LogProblem(informationContractLog, new Warning(string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.WarningMessageId.InformationContractServiceLoadError, "Master detail check out date")), true);
                return true;
            }
            // A Tentative stay skips the identity checks. A missing original check-in is filled in
            // from the room stay start date, which changes the passed master detail so that later
            // .Value reads succeed.
            if (otaReservationItem.RoomStay.ResStatus != ConstantOTAv1.ResStatus.Tentative)
            {
                if (!(master_detail.RECORD_NO > 0)) { contractLogManager.LogProblem(informationContractLog, new Warning(string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.WarningMessageId.InformationContractServiceLoadError, "Master detail record no")), true); return true; }
                if (master_detail.MASTER_CODE == null) { contractLogManager.LogProblem(informationContractLog, new Warning(string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.WarningMessageId.InformationContractServiceLoadError, "Master detail master code")), true); return true; }
                if (master_detail.ITEM_NUMBER == null) { contractLogManager.LogProblem(informationContractLog, new Warning(string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.WarningMessageId.InformationContractServiceLoadError, "Master detail item number")), true); return true; }
                if (master_detail.CHECK_IN_DATE_ORIGINAL == null || master_detail.CHECK_IN_DATE_ORIGINAL == DateTime.MinValue) { contractLogManager.LogProblem(informationContractLog, new Warning(string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.WarningMessageId.InformationContractServiceLoadError, "Check in date original")), true); return true; }
            }
            else if (otaReservationItem.RoomStay.ResStatus == ConstantOTAv1.ResStatus.Tentative && master_detail.CHECK_IN_DATE_ORIGINAL == null)
            { master_detail.CHECK_IN_DATE_ORIGINAL = otaReservationItem.RoomStay.TimeSpan.StartDate; }
            return false;
        }

        /// <summary>
        /// A null log manager cannot be logged to, so it throws instead of returning. A null
        /// database is logged and reported as a failure.
        /// </summary>
        private static bool ErrorCheckNSubstitute(ICommonLogManager logManager, InformationContractLog informationContractLog, ICommonDatabase database)
        {
            if (logManager == null) throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.WarningMessageId.InformationContractServiceLoadError, "Log manager"));
            if (database == null) { logManager.LogProblem(informationContractLog, new Warning(string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.WarningMessageId.InformationContractServiceLoadError, "Database")), true); return true; }
            return false;
        }

        /// <summary>
        /// Checks that the room stay, its time span, both span dates and its ResStatus are marked
        /// as specified. ResStatus drives create and modify, and the dates feed the night counts.
        /// </summary>
        private static bool ErrorCheckRoomStay(ICommonLogManager contractLogManager, InformationContractLog informationContractLog, OTAReservationItem otaReservationItem)
        {
            if (otaReservationItem == null) { contractLogManager.LogProblem(informationContractLog, new Warning(string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.WarningMessageId.InformationContractServiceLoadError, "OTAReservationItem")), true); return true; }
            if (otaReservationItem.RoomStay == null) { contractLogManager.LogProblem(informationContractLog, new Warning(string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.WarningMessageId.InformationContractServiceLoadError, "Room stay")), true); return true; }
            if (!otaReservationItem.RoomStay.TimeSpanSpecified || otaReservationItem.RoomStay.TimeSpan == null) { contractLogManager.LogProblem(informationContractLog, new Warning(string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.WarningMessageId.InformationContractServiceLoadError, "Room stay TimeSpan")), true); return true; }
            if (!otaReservationItem.RoomStay.TimeSpan._OnlyForXmlStartDateSpecified) { contractLogManager.LogProblem(informationContractLog, new Warning(string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.WarningMessageId.InformationContractServiceLoadError, "Room stay TimeSpan start date")), true); return true; }
            if (!otaReservationItem.RoomStay.TimeSpan._OnlyForXmlEndDateSpecified) { contractLogManager.LogProblem(informationContractLog, new Warning(string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.WarningMessageId.InformationContractServiceLoadError, "Room stay TimeSpan end date")), true); return true; }
            if (!otaReservationItem.RoomStay._OnlyForXmlResStatusSpecified) { contractLogManager.LogProblem(informationContractLog, new Warning(string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.WarningMessageId.InformationContractServiceLoadError, "Room stay ResStatus")), true); return true; }
            // A missing ServiceRph stops processing without a warning. No service can be matched
            // to this stay without it.
            if (otaReservationItem.RoomStay.ServiceRph == null || !otaReservationItem.RoomStay.ServiceRphSpecified) return true;
            // An Rph of zero or less is logged as invalid.
            if (!(otaReservationItem.RoomStay.ServiceRph.Rph > 0)) { contractLogManager.LogProblem(informationContractLog, new Warning(string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.WarningMessageId.InformationContractServiceLoadError, "Room stay ServiceRph.Rph")), true); return true; }
            return false;
        }

        /// <summary>
        /// Every service in the group is checked, not just those matching this room stay. So one
        /// malformed service blocks the whole group.
        /// </summary>
        private static bool ErrorCheckServices(ICommonLogManager contractLogManager, InformationContractLog informationContractLog, OTAReservationGroupItem otaReservationGroupItem)
        {
            // A null or empty service list stops processing without a warning.
            if (otaReservationGroupItem == null || otaReservationGroupItem.Services == null || otaReservationGroupItem.Services.Count == 0) return true;
            foreach (var service in otaReservationGroupItem.Services)
            {
                if (service == null) { contractLogManager.LogProblem(informationContractLog, new Warning(string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.WarningMessageId.InformationContractServiceLoadError, "Service")), true); return true; }
                if (!(service.ServiceRPH > 0)) { contractLogManager.LogProblem(informationContractLog, new Warning(string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.WarningMessageId.InformationContractServiceLoadError, "ServiceRPH ")), true); return true; }
                if (service.ServiceInventoryCode == null || !service.ServiceInventoryCodeSpecified) { contractLogManager.LogProblem(informationContractLog, new Warning(string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.WarningMessageId.InformationContractServiceLoadError, "Service inventory code")), true); return true; }
                if (service.ServiceDetails == null || !service.ServiceDetailsSpecified) { contractLogManager.LogProblem(informationContractLog, new Warning(string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.WarningMessageId.InformationContractServiceLoadError, "Service details")), true); return true; }
                if (service.ServiceDetails.TimeSpan == null || !service.ServiceDetails.TimeSpanSpecified) { contractLogManager.LogProblem(informationContractLog, new Warning(string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.WarningMessageId.InformationContractServiceLoadError, "Service details timespan")), true); return true; }
                // StartDate and EndDate feed the night counts, so a DateTime.MinValue is rejected
                // even when marked as specified.
                if (!service.ServiceDetails.TimeSpan._OnlyForXmlStartDateSpecified || service.ServiceDetails.TimeSpan.StartDate == DateTime.MinValue) { contractLogManager.LogProblem(informationContractLog, new Warning(string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.WarningMessageId.InformationContractServiceLoadError, "Service details timespan start date")), true); return true; }
                if (!service.ServiceDetails.TimeSpan._OnlyForXmlEndDateSpecified || service.ServiceDetails.TimeSpan.EndDate == DateTime.MinValue) { contractLogManager.LogProblem(informationContractLog, new Warning(string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.WarningMessageId.InformationContractServiceLoadError, "Service details timespan end date")), true); return true; }
                if (service.Price == null || !service.PriceSpecified) { contractLogManager.LogProblem(informationContractLog, new Warning(string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.WarningMessageId.InformationContractServiceLoadError, "Service price")), true); return true; }
                // Only the base price is required here. Its AmountBeforeTax text is checked later
                // by ConvertPrice.
                if (service.Price.Base == null || !service.Price.BaseSpecified) { contractLogManager.LogProblem(informationContractLog, new Warning(string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.WarningMessageId.InformationContractServiceLoadError, "Service base price")), true); return true; }
            }
            return false;
        }

        /// <summary>
        /// Gives the defaults that BuildQuantityApplied keeps or overwrites, and takes the service
        /// span from ServiceDetails.TimeSpan, which ErrorCheckServices has already validated.
        /// </summary>
        private static void InitializeDailyChargeFields(Service service, out decimal dcChargeQty, out short[] dcDaysApply, out DateTime dcEndDate, out DateTime dcStartDate)
        {
            dcChargeQty = 1;
            // Slot 0 defaults to day 1, and the other four slots stay 0 unless BuildDaysApply
            // fills them.
            dcDaysApply = new short[5] { 1, 0, 0, 0, 0 };
            dcStartDate = service.ServiceDetails.TimeSpan.StartDate;
            dcEndDate = service.ServiceDetails.TimeSpan.EndDate;
        }

        private static bool IsCreate(RoomStay roomStay, DAILY_CHARGE daily_charge)
        {
            // Equivalent to (Reserved and no existing charge) or Tentative.
            return !(roomStay.ResStatus != ConstantOTAv1.ResStatus.Reserved || daily_charge != null) || roomStay.ResStatus == ConstantOTAv1.ResStatus.Tentative;
        }

        /// <summary>
        /// Returns true when any compared field differs. The ternary inverts the all-equal result.
        /// Decimal equality ignores trailing zeros, so 12.5 and 12.50 count as equal.
        /// </summary>
        private static bool IsModify(decimal dcAmount, short dcApplyEveryNight, decimal dcChargeQty, short[] dcDaysApply, DAILY_CHARGE daily_charge)
        {
            return
                daily_charge.AMOUNT == dcAmount &&
                daily_charge.APPLY_EVERY_NIGHT == dcApplyEveryNight &&
                daily_charge.QUANTITY == dcChargeQty &&
                daily_charge.DAYS_TO_APPLY_1 == dcDaysApply[0] &&
                daily_charge.DAYS_TO_APPLY_2 == dcDaysApply[1] &&
                daily_charge.DAYS_TO_APPLY_3 == dcDaysApply[2] &&
                daily_charge.DAYS_TO_APPLY_4 == dcDaysApply[3] &&
                daily_charge.DAYS_TO_APPLY_5 == dcDaysApply[4] ? false : true;
        }

        private static DAILY_CHARGE LoadDailyCharge(ICommonDatabase database, MASTER_DETAIL master_detail, RoomStay roomStay, REP_OPTION rep_option)
        {
            // Finds the first Normal charge with the same master code, item number and
            // BELSATRA_CODE. The record number is not part of the match. For any status other than
            // Reserved, no lookup is done.
            return roomStay.ResStatus == ConstantOTAv1.ResStatus.Reserved ? database.LoadAllObjects<DAILY_CHARGE>(item => item.DAILY_CHARGE_TYPE == Convert.ToInt32(Constant.ChargeType.Normal, CultureInfo.InvariantCulture) && item.MASTER_CODE == master_detail.MASTER_CODE && item.ITEM_NUMBER == master_detail.ITEM_NUMBER && item.INVENTORY_CODE == rep_option.BELSATRA_CODE).FirstOrDefault() : null;
        }

        private static INVENTORY LoadInventory(ICommonLogManager contractLogManager, InformationContractLog informationContractLog, ICommonDatabase database, Service service, REP_OPTION rep_option)
        {
            var inventory = database.LoadAllObjects<INVENTORY>(item => item.INVENTORY_CODE == rep_option.BELSATRA_CODE).FirstOrDefault();
            // On a miss, it logs a warning and returns a blank inventory, so Create still gets a
            // non-null description.
            if (inventory == null) { contractLogManager.LogProblem(informationContractLog, new Warning(string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.WarningMessageId.InformationContractServiceLoadError, "Inventory code")), true); inventory = new INVENTORY(); inventory.HOTEL_DESCRIPTION_1 = string.Empty; }
            return inventory;
        }

        private static REP_OPTION LoadRepOption(ICommonLogManager contractLogManager, InformationContractLog informationContractLog, ICommonDatabase database, IInterfaceItem interfaceItem, Service service)
        {
            // Matches the service inventory code to EXTERNAL_ID for the Brisavel origin with
            // HOTEL_NO 0, and takes the first hit.
            var rep_option = database.LoadAllObjects<REP_OPTION>(item => item.EXTERNAL_ID == service.ServiceInventoryCode && item.ORIGIN == Convert.ToInt32(Constant.ReservationOrigin.Brisavel, CultureInfo.InvariantCulture) && item.HOTEL_NO == 0).FirstOrDefault();
            // When nothing matches, it logs two warnings and builds a master-detail option mapped
            // to the interface's first inventory code, with INSERT_TRANSACTION 0.
            if (rep_option == null)
            {
                contractLogManager.LogProblem(informationContractLog, new Warning(string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.WarningMessageId.ReservationRepOptionNotFoundService, service.ServiceInventoryCode)), true);
                contractLogManager.LogProblem(informationContractLog, new Warning(string.Empty, DictionaryMessages.GetMessage(DictionaryMessages.WarningMessageId.InformationServiceNotFoundInventory, interfaceItem.DBInterfaceRecord.INVENTORY_CODE_1)), true);
                rep_option = new REP_OPTION();
                rep_option.PARENT_TYPE = Convert.ToInt16(Constant.ParentType.MasterDetail, CultureInfo.InvariantCulture);
                rep_option.BELSATRA_CODE = interfaceItem.DBInterfaceRecord.INVENTORY_CODE_1;
                rep_option.INSERT_TRANSACTION = 0;
            }
            return rep_option;
        }

        /// <summary>
        /// Overwrites the fields that IsModify compares, plus the audit fields, on the loaded
        /// charge. It leaves codes, description and creation date as they were.
        /// </summary>
        private static void Modify(ICommonDatabase database, IInterfaceItem interfaceItem, decimal dcAmount, short dcApplyEveryNight, decimal dcChargeQty, short[] dcDaysApply, Service service, ref DAILY_CHARGE daily_charge, ref DAILY_CHARGES_EXTRA daily_charges_extra)
        {
            daily_charge.AMOUNT = dcAmount;
            daily_charge.QUANTITY = dcChargeQty;
            daily_charge.APPLY_EVERY_NIGHT = dcApplyEveryNight;
            daily_charge.DAYS_TO_APPLY_1 = dcDaysApply[0];
            daily_charge.DAYS_TO_APPLY_2 = dcDaysApply[1];
            daily_charge.DAYS_TO_APPLY_3 = dcDaysApply[2];
            daily_charge.DAYS_TO_APPLY_4 = dcDaysApply[3];
            daily_charge.DAYS_TO_APPLY_5 = dcDaysApply[4];
            daily_charge.UPDATE_DATE = DateTime.Now;
            daily_charge.UPDATE_TIME = DateTime.Now;
            daily_charge.UPDATE_BY = interfaceItem.DBInterfaceRecord.DESK_FOLIO_CODE;
            // Sets the flag on the loaded record after its fields change. The record is then
            // appended to the list alongside a freshly built extra.
            daily_charge.IsModified = true;
            daily_charges_extra = CreateDailyChargeExtra(daily_charge, service);
        }

        /// <summary>
        /// Accepts only a master-detail parent type with a non-empty BELSATRA_CODE. That code
        /// becomes the charge's inventory code and the key for the inventory and charge lookups.
        /// </summary>
        private static bool ValidateRepOption(REP_OPTION rep_option)
        {
            return rep_option.PARENT_TYPE != null && rep_option.PARENT_TYPE == Convert.ToInt16(Constant.ParentType.MasterDetail, CultureInfo.InvariantCulture) && !string.IsNullOrEmpty(rep_option.BELSATRA_CODE);
        }
    }
}
