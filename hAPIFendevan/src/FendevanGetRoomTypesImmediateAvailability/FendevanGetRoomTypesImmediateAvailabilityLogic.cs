/*
 * Answers a room-type availability request by querying the Firebird database directly and pricing
 * each qualifying type. The JSON request is deserialized, and one query lists rental room types
 * that can hold the party. For each type it counts clean free rooms with no blocking booking over
 * the stay, and finds the lowest remaining availability across the stay's nights. Types with at
 * least one usable room are priced by ComputeRoomCharge through the database's charge engine and
 * added to the response. A single MASTER_DETAIL and a single RoomTypeResult are reused across
 * rows. A type whose pricing fails is skipped and leaves an error on the response, which is
 * cleared if any type is added.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using CommonDatabase;
using FirebirdSql.Data.FirebirdClient;
using priviLia;
using Belsatra;
using Newtonsoft.Json;

namespace hAPIFendevan.FendevanGetRoomTypesImmediateAvailability
{

    internal class FendevanGetRoomTypesImmediateAvailabilityLogic
    {
        private readonly ICommonDatabase _database;
        private readonly IHotelInfo _hotelInfo;
        private readonly InformationContractLog _informationContractLog;
        private readonly ICommonLogManager _logManager;

        /// <summary>
        /// Fills masterDetail with the requested stay and room type, asks FendevanGetCharges for
        /// the nightly room charges, and returns false with errorMessage when no usable price list
        /// comes back. Example: start D and 3 nights give check-out D+3. Exactly 3 charge items are
        /// then required. totalStayPrice is the sum of their AmountBeforeTax, and firstNightPrice
        /// is the amount of the item dated D.
        /// </summary>
        private bool ComputeRoomCharge(GetRoomTypesImmediateAvailabilityRequest request, string roomType, MASTER_DETAIL masterDetail, INTERFACE interfaceInfo, out decimal firstNightPrice, out decimal totalStayPrice, out string errorMessage)
        {
            const Int16 occupancyStatusGuaranteed = 100;
            // The out values are reset first, so a false return always leaves both prices at 0.
            errorMessage = string.Empty;
            firstNightPrice = 0;
            totalStayPrice = 0;
            masterDetail.CHECK_IN_DATE = request.StartDate.Date;
            masterDetail.CHECK_IN_DATE_ORIGINAL = request.StartDate.Date;
            // Check-out is start plus NumberOfNights. A 0-night request therefore gives check-in
            // equal to check-out.
            masterDetail.CHECK_OUT_DATE = (request.StartDate.Date).AddDays(request.NumberOfNights);
            masterDetail.CHECK_OUT_DATE_EXPECTED = request.StartDate.Date.AddDays(request.NumberOfNights);
            // The Int16 casts run in the default unchecked context, so counts above 32767 wrap
            // rather than throw.
            masterDetail.NUMBER_ADULTS = (Int16)request.NumberOfAdults;
            masterDetail.NUMBER_TEENS = 0;
            masterDetail.NUMBER_CHILDREN = (Int16)request.NumberOfChildren;
            masterDetail.ROOM_TYPE = roomType;
            masterDetail.ROOM_TYPE_ORIGINAL = roomType;
            // The interface rate type wins when it is set. Otherwise the hotel's default rate code
            // is used. A null interfaceInfo also falls back to the default rate code.
            masterDetail.RATE_TYPE = !string.IsNullOrWhiteSpace(interfaceInfo?.RATE_TYPE) ? interfaceInfo.RATE_TYPE : _hotelInfo.DBConfigurationRecord.DEFAULT_RATE_CODE;
            masterDetail.NUMBER_NIGHTS = (Int16)request.NumberOfNights;
            // The whole stay is put in the first proportion slot, and the other three are zeroed.
            // Every field is rewritten on each call because the same masterDetail object is reused
            // for every room type.
            masterDetail.PROPORTIONS_1 = occupancyStatusGuaranteed;
            masterDetail.PROPORTIONS_2 = 0;
            masterDetail.PROPORTIONS_3 = 0;
            masterDetail.PROPORTIONS_4 = 0;
            masterDetail.RESERVATION_TYPE = -1;
            masterDetail.CHECK_IN_BY = null;
            CommonDatabase.ComputeTotalStayAmount applicableRates = _database.FendevanGetCharges(
                _hotelInfo,
                _database,
                _logManager,
                _informationContractLog,
                masterDetail);

            // A missing or empty charge list means the type has no price for these dates.
            if (applicableRates.RoomCharge.ChargeItem == null || applicableRates.RoomCharge.ChargeItem.Count == 0)
            {
                errorMessage = "No price found";
                return false;
            }

            // One price per night is required. Example: 3 nights with only 2 charge items fails
            // here, and the message reports "2 daily prices for the 3 nights".
            if (applicableRates.RoomCharge.ChargeItem.Count != (Int16)request.NumberOfNights)
            {
                errorMessage = "hBridge returns only " + applicableRates.RoomCharge.ChargeItem.Count + " daily prices for the " + (Int16)request.NumberOfNights + " nights";
                return false;
            }

            foreach (CommonDatabase.CTSAChargeItem item in applicableRates.RoomCharge.ChargeItem)
            {
                // If no item is dated on the start date, firstNightPrice stays 0 while the total
                // is still summed.
                if (item.TargetDate == request.StartDate.Date)
                    firstNightPrice = item.AmountBeforeTax;
                totalStayPrice += item.AmountBeforeTax;
            }

            return true;
        }

        internal FendevanGetRoomTypesImmediateAvailabilityLogic(ICommonDatabase database, ICommonLogManager logManager, InformationContractLog informationContractLog, IHotelInfo hotelInfo)
        {
            _database = database;
            _logManager = logManager;
            _informationContractLog = informationContractLog;
            _hotelInfo = hotelInfo;
        }

        /// <summary>
        /// Builds the response for one request. ErrorId starts at 0 and Message is only set on a
        /// pricing failure or on success. A request that fails to deserialize, or an unset
        /// AUDIT_DATE, throws, and the exception is caught by the caller.
        /// </summary>
        internal GetRoomTypesImmediateAvailabilityResponse GetRoomTypesImmediateAvailability(string GetRoomTypesImmediateAvailabilityRequestString)
        {
            GetRoomTypesImmediateAvailabilityRequest request = JsonConvert.DeserializeObject<GetRoomTypesImmediateAvailabilityRequest>(GetRoomTypesImmediateAvailabilityRequestString);
            // Example: start D with 3 nights gives endDate D+2, the last night slept, which bounds
            // the availability range. lastNight is D+3, the check-out date, which bounds the
            // booking-overlap test.
            DateTime endDate = request.StartDate.Date.AddDays(request.NumberOfNights - 1);
            DateTime lastNight = request.StartDate.Date.AddDays(request.NumberOfNights);
            var response = new GetRoomTypesImmediateAvailabilityResponse { ErrorId = 0 };
            response.BusinessDate = _hotelInfo.DBConfigurationRecord.AUDIT_DATE.Value;
            // This may be null when no interface uses protocol 41, and ComputeRoomCharge then
            // uses the default rate code.
            INTERFACE interfaceInfo = _database.LoadAllObjects<INTERFACE>(i => i.PROTOCOL == (int)LormeRa.Constant.Protocol.Fendevan).FirstOrDefault();
            // Created once and reused for every room type. ComputeRoomCharge overwrites the stay
            // fields on each call.
            var masterDetail = new MASTER_DETAIL { RECORD_NO = 1, MASTER_CODE = 1, ITEM_NUMBER = 1 };
            using (var results = new DataTable("Results"))
            {
                // The locale is set to invariant so the DataTable does not follow the thread
                // culture.
                results.Locale = CultureInfo.InvariantCulture;
                // Room types are kept only when maximum_persons is at least adults plus children.
                // Example: 2 adults and 1 child exclude any type holding fewer than 3.
                var totalPersons = request.NumberOfAdults + request.NumberOfChildren;
                // cleanNotAssigned counts rooms of the type with room_status 1 that have no
                // master_detail row of reservation_type 4 (any dates). It also excludes rooms with
                // a row of type 6, 8 or 11 overlapping the stay (check-out after the start and
                // check-in before lastNight) with check-in different from check-out. available is
                // the smallest per-night remainder between the start date and endDate, or
                // room_count when no availability rows exist. dirty, passedInspection, occupied,
                // outOfOrder and reserved are constant 0.
                var query = "select rt.room_type_code, rt.hotel_description_1, rt.customer_description_1, rt.customer_description_2, rt.customer_description_3, rt.customer_description_4, rt.maximum_persons, (select count(*) " +
                            " from rooms r where r.room_type = rt.room_type_code and r.room_status = 1" +
                            " and not exists(select first 1 md.record_no from master_detail md where md.room_type = r.room_type and md.room_number = r.room_number" +
                            " and (md.reservation_type = 4" +
                            " or (md.reservation_type in ( 6,8,11" +
                            $") and md.check_out_date > '{request.StartDate.Date:yyyy-MM-dd}' and md.check_in_date < '{lastNight:yyyy-MM-dd}' and md.check_in_date <> md.check_out_date))) " +
                            ") as cleanNotAssigned," +
                            "0 as dirty,0 as passedInspection,0 as occupied,0 as outOfOrder,0 as reserved, " +
                            "(select coalesce(min(rt.room_count - av.unavailable - av.out_of_service - av.arrival + av.check_out_same_day - av.stayover - av.in_progress),rt.room_count) from availability av where av.room_type = rt.room_type_code and " +
                            $"av.this_date between '{request.StartDate.Date:yyyy-MM-dd}' and '{endDate:yyyy-MM-dd}' ) " +
                            " as available " +
                            "from room_types rt where rt.rental_type = 1 and rt.room_count > 0 and rt.maximum_persons >= " + totalPersons +
                            " order by rt.room_type_code";

                // The full SQL text goes to the log before execution, so the exact dates and
                // person count used can be read there.
                _logManager.AddLogMessage("GetRoomTypesImmediateAvailability - sql =" + Environment.NewLine + query);

                using (var dataAdapter = new FbDataAdapter(query, _hotelInfo.ConnectionString))
                    dataAdapter.Fill(results);

                // Both prices are overwritten through the out parameters on each ComputeRoomCharge
                // call.
                decimal firstNightPrice = 0;
                decimal entireStayPrice = 0;
                // One instance serves every row. Its values are copied into the response items
                // before the next row overwrites them.
                var roomTypeResult = new RoomTypeResult();
                foreach (DataRow dr in results.Rows)
                {
                    roomTypeResult.RoomTypeCode = (String)dr["room_type_Code"];
                    // These casts rely on the column types Firebird returns for count(*) and the
                    // expression. A change to the query's types throws an InvalidCastException
                    // here. (Firebird 3 counts in BIGINT, hence the conversion.)
                    roomTypeResult.CleanNotAssigned = Convert.ToInt32(dr["cleanNotAssigned"]);
                    roomTypeResult.Available = (Int64)dr["available"];

                    _logManager.AddLogMessage("GetRoomTypesImmediateAvailability - Room type =" + roomTypeResult.RoomTypeCode);
                    _logManager.AddLogMessage("GetRoomTypesImmediateAvailability - Clean not assigned =" + roomTypeResult.CleanNotAssigned);
                    _logManager.AddLogMessage("GetRoomTypesImmediateAvailability - Available  =" + roomTypeResult.Available);

                    // The availability expression can go below zero, so it is clamped to 0.
                    if (roomTypeResult.Available < 0)
                        roomTypeResult.Available = 0;

                    // The reported quantity cannot exceed the stay-wide availability. Example: 5
                    // clean rooms with available 3 gives 3, and available 0 gives 0, so the type
                    // is skipped below.
                    roomTypeResult.CleanNotAssigned = Math.Min(roomTypeResult.CleanNotAssigned, (int)roomTypeResult.Available);
                    _logManager.AddLogMessage("GetRoomTypesImmediateAvailability - Min(CleanNotAssigned, Available)  =" + roomTypeResult.CleanNotAssigned);

                    if (roomTypeResult.CleanNotAssigned <= 0)
                        continue;

                    // These direct casts require non-null column values. A NULL description or
                    // maximum_persons would throw an InvalidCastException.
                    roomTypeResult.RoomTypeHotelDescription = (String)dr["hotel_description_1"];
                    roomTypeResult.RoomTypeCustomerDescription1 = (String)dr["customer_description_1"];
                    roomTypeResult.RoomTypeCustomerDescription2 = (String)dr["customer_description_2"];
                    roomTypeResult.RoomTypeCustomerDescription3 = (String)dr["customer_description_3"];
                    roomTypeResult.RoomTypeCustomerDescription4 = (String)dr["customer_description_4"];
                    roomTypeResult.MaximumPersons = (Int16)dr["maximum_persons"];
                    roomTypeResult.Dirty = (int)dr["dirty"];
                    roomTypeResult.PassedInspection = (int)dr["passedInspection"];
                    roomTypeResult.Occupied = (int)dr["occupied"];
                    roomTypeResult.OutOfOrder = (int)dr["outOfOrder"];
                    roomTypeResult.Reserved = (int)dr["reserved"];

                    _logManager.AddLogMessage("GetRoomTypesImmediateAvailability. Try ComputeRoomCharge. Room type =  " + roomTypeResult.RoomTypeCode);

                    string errorMessage;
                    // A failed type sets the error on the response and the loop goes on to the
                    // next type. If later types succeed, the check after the loop overwrites this
                    // error.
                    if (!ComputeRoomCharge(request, roomTypeResult.RoomTypeCode, masterDetail, interfaceInfo, out firstNightPrice, out entireStayPrice, out errorMessage))
                    {
                        response.ErrorId = (int)FendevanErrors.GetRoomTypesImmediateAvailabilityFailed;
                        response.Message = "Get Room Types Immediate Availability Failed. " + errorMessage;
                        _logManager.AddLogMessage("ComputeRoomCharge. Error : " + errorMessage);
                        continue;
                    }

                    _logManager.AddLogMessage("ComputeRoomCharge with succes. entireStayPriceIT =  " + entireStayPrice);

                    // Capacity comes from maximum_persons. Customer descriptions 1, 2 and 3 become
                    // the fr, en and es translations, and description 1 also fills both the long
                    // and short descriptions. The hotel description and description 4 are not
                    // sent.
                    priviLia.RoomType roomTypeItem = new priviLia.RoomType { AdditionalBed = 0, Bitmap = null, Capacity = roomTypeResult?.MaximumPersons ?? 0, ImageAsString = "", LongDescription = roomTypeResult?.RoomTypeCustomerDescription1, ShortDescription = roomTypeResult?.RoomTypeCustomerDescription1, Translations = new List<Translation> { new Translation { LanguageCode = "fr", NativeLanguageText = roomTypeResult?.RoomTypeCustomerDescription1, TranslatedText = roomTypeResult?.RoomTypeCustomerDescription1 }, new Translation { LanguageCode = "en", NativeLanguageText = roomTypeResult?.RoomTypeCustomerDescription2, TranslatedText = roomTypeResult?.RoomTypeCustomerDescription2 }, new Translation { LanguageCode = "es", NativeLanguageText = roomTypeResult?.RoomTypeCustomerDescription3, TranslatedText = roomTypeResult?.RoomTypeCustomerDescription3 } }, TypeCode = roomTypeResult?.RoomTypeCode };
                    // Quantity is the clamped clean count computed above, not the raw query value.
                    response.CleanRooms.Add(new RoomTypeInfo { Quantity = roomTypeResult.CleanNotAssigned, RoomType = roomTypeItem, FirstNightPriceIT = firstNightPrice, EntireStayPriceIT = entireStayPrice });
                }
            }
            // Any added room type makes the call a success, even if other types failed pricing.
            // With no rows and no failures, ErrorId stays 0 and Message stays unset.
            if (response.CleanRooms.Count > 0)
            {
                response.ErrorId = 0;
                response.Message = "Get Room Types Immediate Availability with success. ";
            }
            
            return response;
        }
    }

    /// <summary>
    /// Holds one query row while it is checked. Available is Int64 to match the type read from the
    /// query. Dirty, PassedInspection, Occupied, OutOfOrder and Reserved only ever receive the
    /// query's constant 0.
    /// </summary>
    public class RoomTypeResult
    {
        public string RoomTypeCode { get; set; }
        public string RoomTypeHotelDescription { get; set; }
        public string RoomTypeCustomerDescription1 { get; set; }
        public string RoomTypeCustomerDescription2 { get; set; }
        public string RoomTypeCustomerDescription3 { get; set; }
        public string RoomTypeCustomerDescription4 { get; set; }
        public Int16 MaximumPersons { get; set; }
        public int CleanNotAssigned { get; set; }
        public int Dirty { get; set; }
        public int PassedInspection { get; set; }
        public int Occupied { get; set; }
        public int OutOfOrder { get; set; }
        public int Reserved { get; set; }
        public Int64 Available { get; set; }
    }
}
