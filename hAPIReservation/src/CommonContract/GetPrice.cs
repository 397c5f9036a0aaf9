/*
 * Turns an XML request string into an XML rate reply for one hotel. It reads the request, checks
 * the credentials, resolves the hotel, passes the request parameters to the database and reads the
 * computed daily price rows. Those rows are sorted and merged into date ranges that share the same
 * prices, and for Weskit also the same restrictions. The ranges become OTA rate messages, which
 * are serialized to XML. The public ComputePrice sets the request, config, hotel and log context
 * as fields, and the private methods later read them, so they only work after that entry point has
 * filled those fields. Any exception is caught at the top and turned into an error notification
 * instead.
 */
namespace hAPIReservation.CommonContract
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    
    using CommonDatabase;
    using Structure;
    using Belsatra;
    using LormeRa;
    using static LormeRa.Constant;
    using Constant = LormeRa.Constant;

    /// <summary>
    /// Turns a login-checked XML request into an OTA rate notification, built from the daily price
    /// rows the database computes for one hotel, and returns it as XML. One instance holds request
    /// state in fields, so each call overwrites the last.
    /// </summary>
    public class GetPrice
    {
        /// <summary>
        /// Key passed to GetCurrency to look up the currency code written on every base amount.
        /// </summary>
        public const int CurrencyCode = 1;
        /// <summary>
        /// Loaded on each call from file and registry, then used first for the credential check and
        /// then for the hotel lookup.
        /// </summary>
        private HWebApiConfig webAPIConfig;
        /// <summary>
        /// Deserialized request. Hotel, Hotel.Interface and Parameters are read from it by
        /// ReadRepDetail and the private ComputePrice, so it must be set before either runs.
        /// </summary>
        private DataRequest dataRequest;
        /// <summary>
        /// The same database instance is given to HotelInfo and InformationContractLog and used for
        /// every price query. ReadRepDetail closes it at its end.
        /// </summary>
        private readonly ICommonDatabase database;
        /// <summary>
        /// Reply built by the last call. ReadRepDetail sets it to null before each build, and the
        /// error branch can replace it with an error notification.
        /// </summary>
        private OTAHotelRateAmountNotifRQ myOTAPrice;
        private HotelInfo hotelInfo;
        private Hotel     hotel;
        private readonly ICommonLogManager logManager;
        private readonly ICommonFile commonFile;
        private readonly ICommonRegistry commonRegistry;

        /// <summary>
        /// Context for every LogProblem call made through AddLogLineProcess. It is null until
        /// ComputePrice builds it and is never set back to null afterwards, so on a reused instance
        /// it keeps the last value built.
        /// </summary>
        private InformationContractLog informationContractLog;

        /// <summary>
        /// Only stores the four dependencies. No request state exists yet, so OTAResponse is null
        /// until ComputePrice has run.
        /// </summary>
        public GetPrice(ICommonDatabase database, ICommonLogManager logManager,ICommonFile commonFile, ICommonRegistry commonRegistry)
        {
            this.database = database;
            this.logManager = logManager;
            this.commonFile = commonFile;
            this.commonRegistry = commonRegistry;
        }

        /// <summary>
        /// Gives whatever the last call left behind: the rate notification, the error notification,
        /// or null if nothing was built.
        /// </summary>
        public OTAHotelRateAmountNotifRQ OTAResponse { get { return this.myOTAPrice; } }

        /// <summary>
        /// Always returns a string: the rate notification XML on success, an error notification XML
        /// if any step throws, or an empty string if building that error reply also fails. The
        /// steps run in order, since each later one uses the config, hotel or log context set
        /// before it.
        /// </summary>
        public string ComputePrice(string myXmldataRequest)
        {
            // Stays empty unless ReadRepDetail or the error branch produces XML, so the empty
            // string marks a call where even the error reply failed.
            var returnValue = string.Empty;
            // Only used for the start log line. The elapsed time comes from the stopwatch instead.
            DateTime startTime = DateTime.Now;
            // Created outside the try block so the finally block can read Elapsed even when the
            // very first step throws.
            var watch = new System.Diagnostics.Stopwatch();

            try
            {
                watch.Restart();
                logManager.AddLogMessage(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.GetPriceLogStartingComputePriceManager));
                // Deserializes the raw string into a DataRequest. A malformed document surfaces as
                // an exception and ends in the catch branch.
                this.dataRequest = XMLManager.ReadXML<DataRequest>(myXmldataRequest);
                // Validate runs on the deserialized request before the null check below, so a null
                // request fails here and goes to the catch branch.
                this.dataRequest.Validate();

                if (this.dataRequest != null && this.dataRequest.Hotel != null)
                    CommonContract.SetDefaultSubHotelNo(this.dataRequest.Hotel.Interface);
                // This line reads dataRequest.Hotel without the guard used just above, so a
                // request with no Hotel throws here and gets the error reply.
                this.logManager.AddLogMessage("HotelNo:" + dataRequest.Hotel.HotelNo + " Thread:" + System.Threading.Thread.CurrentThread.ManagedThreadId + " Time:" + startTime);
                // The config is read again on every call, not cached in the instance across calls.
                this.webAPIConfig = CommonContract.GetHWebAPIConfig(this.commonFile, this.commonRegistry);
                // Runs before the hotel lookup and all database work. If this check throws,
                // nothing is read from the database and the caller receives the error reply.
                CommonContract.ValidateAuthentification(this.webAPIConfig, this.dataRequest.Password, this.dataRequest.Username);
                this.hotel = CommonContract.GetHotel(this.webAPIConfig, this.dataRequest.Hotel);
                this.hotelInfo = new HotelInfo();
                // Fills hotelInfo from the request's hotel, the resolved hotel, the logger and the
                // database. The log context on the next line is built from it, so this call must
                // come first.
                this.hotelInfo.Get(this.dataRequest.Hotel, hotel, this.logManager, this.database);

                // From here on, AddLogLineProcess has a context to attach its entries to.
                this.informationContractLog = new InformationContractLog(this.database, this.hotelInfo, this.dataRequest.Hotel);
                // Change tracking is cleared right before the price read, so ReadRepDetail starts
                // from a clean state.
                this.database.ClearObjectChange();
                // ReadRepDetail returns the serialized reply. Any exception it raises propagates
                // into the catch below after it has closed the database.
                returnValue = this.ReadRepDetail();
            }
            catch (Exception exception)
            {
                // Concatenating the exception calls its ToString, so the logged text holds the
                // type, message and stack trace, not only the message.
                var message = DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.GetPriceErrorComputePriceManager) + Environment.NewLine + exception;

                // When the failure came before informationContractLog was built, the problem is
                // logged through LogProblem with that null context and the flag set to true.
                // Otherwise only a plain log message is written.
                if (this.informationContractLog == null)
                    this.logManager.LogProblem(
                        this.informationContractLog, 
                        new Error(string.Empty, message), 
                        true);
                else
                    this.logManager.AddLogMessage(message);

                // Nested try block so that a failure while building or serializing the error reply
                // cannot escape ComputePrice. In that case only the log records it and an empty
                // string is returned.
                try
                {
                    // The reply carries only the generic message under error code "1". The
                    // exception text goes to the log and never to the caller.
                    this.myOTAPrice = new OTAHotelRateAmountNotifRQ(
                        DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                        this.GetErrorList(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.GetPriceErrorComputePriceManager)));
                    // The error reply also goes into myOTAPrice, so OTAResponse shows the error
                    // notification after a failed call.
                    returnValue = XMLManager.WriteXML(this.myOTAPrice);
                }
                catch (Exception myException)
                {
                    // Last resort. The message is logged and returnValue keeps whatever it held
                    // before, normally the empty string.
                    this.logManager.AddLogMessage(myException.ToString());
                }
            }
            finally
            {
                // Runs on success and failure alike, so every call logs its elapsed time.
                this.logManager.AddLogMessage(
                    "Exit Thread:" + System.Threading.Thread.CurrentThread.ManagedThreadId + " Elapsed Time:" + watch.Elapsed);
            }

            // The only exit point, reached after the finally block has logged the elapsed time.
            return returnValue;
        }

        /// <summary>
        /// Writes a process-origin entry with an empty first text, attached to
        /// informationContractLog. It is called only from code reached after that context exists.
        /// </summary>
        private void AddLogLineProcess(string message)
        {
            this.logManager.LogProblem(
                this.informationContractLog,
                string.Empty,
                message,
                Constant.ErrorOrigin.Process);
        }

        /// <summary>
        /// If the database gives no rows, the reply is the database's price warning. Otherwise the
        /// reply shape depends on the protocol: ExpediaSecureHub gets rates only, Weskit gets rates
        /// plus restrictions. For any other protocol, hotelInventory stays as passed in, which is
        /// null when called from ReadRepDetail.
        /// </summary>
        private void ComputePrice(ref OTAHotelRateAmountNotifRQ hotelInventory)
        {
            // Rows are read according to the origin, action type and date window that
            // ReadRepDetail set just before.
            List<RepComputePriceItem> repComputeAvailabilityList = database.RepComputePrice();
            // This empty check matters because both grouping methods read workingList[0] and would
            // throw on an empty list.
            if (repComputeAvailabilityList.Count == 0)
            {
                // The timestamp comes from the database server clock, not the local one, in the
                // format yyyy-MM-dd HH:mm:ss.
                string startDateTime = this.database.GetDBServerDateTime().ToString("yyyy-MM-dd HH:mm:ss");
                // The warning reply replaces hotelInventory. It receives the current value, which
                // is null when called from ReadRepDetail.
                hotelInventory = this.database.PriceWarning(hotelInventory, startDateTime);
            }
            else
            {
                string startDateTime = this.database.GetDBServerDateTime().ToString("yyyy-MM-dd HH:mm:ss");
                // An echo token is requested only when there are rows to send.
                string echoToken = this.database.GetEchoToken();

                if (this.dataRequest.Hotel.Interface.Protocol == Constant.Protocol.ExpediaSecureHub)
                {
                    // Only rate amount messages are sent. This reply carries no arrival, departure
                    // or length-of-stay restrictions.
                    hotelInventory = new OTAHotelRateAmountNotifRQ(startDateTime, echoToken, ComputeRateAmountMessage(repComputeAvailabilityList));
                }
                else if (this.dataRequest.Hotel.Interface.Protocol == Constant.Protocol.Weskit)
                {
                    // Key holds the rate amount messages and Value holds the restriction messages.
                    // They are passed as two separate lists to the four-argument constructor.
                    var rateAmountAndRestrictionMessage = ComputeRateAmountAndRestrictionMessage(repComputeAvailabilityList);
                    hotelInventory = new OTAHotelRateAmountNotifRQ(
                        startDateTime, echoToken, rateAmountAndRestrictionMessage.Key, rateAmountAndRestrictionMessage.Value);
                }
            }
        }

        /// <summary>
        /// Makes one RateAmountMessage per merged range. Each message holds a single Rate with four
        /// base amounts (1 to 4 adults) and two extra-guest amounts.
        /// </summary>
        private List<RateAmountMessage> ComputeRateAmountMessage(List<RepComputePriceItem> repComputeAvailabilityList)
        {
            string currencyCode = string.Empty;
            List<RateAmountMessage> rateAmountMessageList = new List<RateAmountMessage>();
            // Fetched once and applied to every base amount of every range in this reply.
            currencyCode = this.database.GetCurrency(CurrencyCode);
            // Ranges split on price or date gaps only. Restriction fields are not compared here.
            var groupedPriceList = GetGroupedPrice(repComputeAvailabilityList);

            // Logged once, before the per-range lines.
            this.AddLogLineProcess(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.GetPriceProcessGroupedRestrictionAndPrice));

            foreach (var groupedPriceItem in groupedPriceList)
            {
                // One log line per merged range with all its values, so the log grows with the
                // number of ranges, not with the number of days.
                AddLogLineProcess(
                    DictionaryMessages.GetMessage(
                        DictionaryMessages.ProcessMessageId.GetPriceLogDiffGroupedPrice,
                        groupedPriceItem.StartDate.ToString("yyyy-MM-dd"),
                        groupedPriceItem.EndDate.ToString("yyyy-MM-dd"),
                        groupedPriceItem.RatePlanCode,
                        groupedPriceItem.InvTypeCode,
                        groupedPriceItem.Adult1Base,
                        groupedPriceItem.Adult2Base,
                        groupedPriceItem.Adult3Base,
                        groupedPriceItem.Adult4Base,
                        groupedPriceItem.ExtraAdultBase,
                        groupedPriceItem.ExtraChildBase,
                        groupedPriceItem.MinOccupancy,
                        groupedPriceItem.MaxOccupancy));

                // A fresh list for each range, so each RateAmountMessage carries exactly one Rate.
                List<Rate> rateList = new List<Rate>();
                List<BaseByGuestAmt> baseByGuestAmtList = new List<BaseByGuestAmt>();
                this.AddListBaseByGuestAmt(currencyCode, groupedPriceItem, baseByGuestAmtList);
                List<AdditionalGuestAmount> additionalGuestAmountList = new List<AdditionalGuestAmount>();
                this.AddListAdditionalGuestAmount(groupedPriceItem, additionalGuestAmountList);
                // The Rate's dates cover the whole merged range. Example: a range merged over 1, 2
                // and 3 May gives a Rate from 1 May to 3 May.
                rateList.Add(new Rate(groupedPriceItem.StartDate, groupedPriceItem.EndDate, baseByGuestAmtList, additionalGuestAmountList));
                // StatusApplicationControl here carries rate plan, room type and occupancy but no
                // dates. The dates travel only in the Rate.
                rateAmountMessageList.Add(new RateAmountMessage(
                        new StatusApplicationControl(
                            groupedPriceItem.RatePlanCode,
                            groupedPriceItem.InvTypeCode,
                            groupedPriceItem.MinOccupancy,
                            groupedPriceItem.MaxOccupancy),
                        rateList));
            }

            // Example: two merged ranges give two messages, in the order GetGroupedPrice produced
            // them.
            return rateAmountMessageList;
        }

        /// <summary>
        /// Like ComputeRateAmountMessage, but it also adds two AvailStatusMessages per range, one
        /// for arrival and one for departure. Both carry the same MinLos.
        /// </summary>
        private KeyValuePair<List<RateAmountMessage>, List<AvailStatusMessage>> ComputeRateAmountAndRestrictionMessage(
            List<RepComputePriceItem> repComputeAvailabilityList)
        {
            string currencyCode = string.Empty;

            // The pair holds two list references. Later code fills them in place through Key and
            // Value, which works because List is a reference type.
            KeyValuePair<List<RateAmountMessage>, List<AvailStatusMessage>> rateAmountAndRestrictionMessage =
                new KeyValuePair<List<RateAmountMessage>, List<AvailStatusMessage>>(
                    new List<RateAmountMessage>(), 
                    new List<AvailStatusMessage>());
            // One currency for all ranges, the same lookup as in ComputeRateAmountMessage.
            currencyCode = this.database.GetCurrency(CurrencyCode);
            // Uses the restriction-aware merge, so a range also ends where ClosedOnArrival,
            // ClosedOnStay or MinLos change.
            var groupedPriceAndRestrictionList = GetGroupedPriceAndRestriction(repComputeAvailabilityList);

            this.AddLogLineProcess(
                DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.GetPriceProcessGroupedRestrictionAndPrice));

            foreach (var groupedPriceAndRestrictionItem in groupedPriceAndRestrictionList)
            {
                // Same log line as the rates-only path plus the three restriction values, using
                // the same message id with more arguments.
                AddLogLineProcess(
                    DictionaryMessages.GetMessage(
                        DictionaryMessages.ProcessMessageId.GetPriceLogDiffGroupedPrice,
                        groupedPriceAndRestrictionItem.StartDate.ToString("yyyy-MM-dd"),
                        groupedPriceAndRestrictionItem.EndDate.ToString("yyyy-MM-dd"),
                        groupedPriceAndRestrictionItem.RatePlanCode,
                        groupedPriceAndRestrictionItem.InvTypeCode,
                        groupedPriceAndRestrictionItem.Adult1Base,
                        groupedPriceAndRestrictionItem.Adult2Base,
                        groupedPriceAndRestrictionItem.Adult3Base,
                        groupedPriceAndRestrictionItem.Adult4Base,
                        groupedPriceAndRestrictionItem.ExtraAdultBase,
                        groupedPriceAndRestrictionItem.ExtraChildBase,
                        groupedPriceAndRestrictionItem.MinOccupancy,
                        groupedPriceAndRestrictionItem.MaxOccupancy,
                        groupedPriceAndRestrictionItem.ClosedOnArrival,
                        groupedPriceAndRestrictionItem.ClosedOnStay,
                        groupedPriceAndRestrictionItem.MinLos));

                List<Rate> rateList = new List<Rate>();
                List<BaseByGuestAmt> baseByGuestAmtList = new List<BaseByGuestAmt>();
                this.AddListBaseByGuestAmt(currencyCode, groupedPriceAndRestrictionItem, baseByGuestAmtList);
                List<AdditionalGuestAmount> additionalGuestAmountList = new List<AdditionalGuestAmount>();
                this.AddListAdditionalGuestAmount(groupedPriceAndRestrictionItem, additionalGuestAmountList);
                rateList.Add(new Rate(groupedPriceAndRestrictionItem.StartDate, groupedPriceAndRestrictionItem.EndDate, baseByGuestAmtList, additionalGuestAmountList));
                // The rate message is built exactly as in ComputeRateAmountMessage. Only the
                // restriction messages below are extra.
                rateAmountAndRestrictionMessage.Key.Add(new RateAmountMessage(
                        new StatusApplicationControl(
                            groupedPriceAndRestrictionItem.RatePlanCode,
                            groupedPriceAndRestrictionItem.InvTypeCode,
                            groupedPriceAndRestrictionItem.MinOccupancy,
                            groupedPriceAndRestrictionItem.MaxOccupancy),
                        rateList));

                // The arrival status is true when ClosedOnArrival is anything other than zero.
                // Example: 1 gives true and 0 gives false.
                rateAmountAndRestrictionMessage.Value.Add(new AvailStatusMessage(
                        new StatusApplicationControl(
                            groupedPriceAndRestrictionItem.StartDate,
                            groupedPriceAndRestrictionItem.EndDate,
                            groupedPriceAndRestrictionItem.RatePlanCode,
                            groupedPriceAndRestrictionItem.InvTypeCode,
                            true),
                        new RestrictionStatus(RestrictionType.Arrival, groupedPriceAndRestrictionItem.ClosedOnArrival != 0),
                        new List<LengthOfStay>() { new LengthOfStay(groupedPriceAndRestrictionItem.MinLos, RestrictionType.MinimumLOS)}));
                // The departure message takes its flag from ClosedOnStay, since the rows have no
                // separate departure field. Example: ClosedOnStay 2 gives true.
                rateAmountAndRestrictionMessage.Value.Add(new AvailStatusMessage(
                        new StatusApplicationControl(
                            groupedPriceAndRestrictionItem.StartDate,
                            groupedPriceAndRestrictionItem.EndDate,
                            groupedPriceAndRestrictionItem.RatePlanCode,
                            groupedPriceAndRestrictionItem.InvTypeCode,
                            true),
                        new RestrictionStatus(RestrictionType.Departure, groupedPriceAndRestrictionItem.ClosedOnStay != 0),
                        new List<LengthOfStay>() { new LengthOfStay(groupedPriceAndRestrictionItem.MinLos, RestrictionType.MinimumLOS)}));
            }

            // Example: three ranges give three rate messages in Key and six status messages in
            // Value, an arrival one and a departure one per range.
            return rateAmountAndRestrictionMessage;
        }

        /// <summary>
        /// Adds the amounts in the fixed order 1, 2, 3, 4 adults. No amount is filtered out, so a
        /// zero price is still sent.
        /// </summary>
        private void AddListBaseByGuestAmt(string currencyCode, GroupedPrice myItem, List<BaseByGuestAmt> myBaseByGuestAmtList)
        {
            this.AddBaseByGuestAmt(
                AgeQualifyingCode.Adult, 
                1, 
                myItem.Adult1Base, 
                currencyCode, 
                myBaseByGuestAmtList);
            this.AddBaseByGuestAmt(
                AgeQualifyingCode.Adult, 
                2, 
                myItem.Adult2Base, 
                currencyCode, 
                myBaseByGuestAmtList);
            this.AddBaseByGuestAmt(
                AgeQualifyingCode.Adult, 
                3, 
                myItem.Adult3Base, 
                currencyCode, 
                myBaseByGuestAmtList);
            this.AddBaseByGuestAmt(
                AgeQualifyingCode.Adult, 
                4, 
                myItem.Adult4Base, 
                currencyCode, 
                myBaseByGuestAmtList);
        }

        /// <summary>
        /// Same body as the GroupedPrice overload. It exists because GroupedPriceAndRestriction is
        /// taken as a separate parameter type.
        /// </summary>
        private void AddListBaseByGuestAmt(string currencyCode, GroupedPriceAndRestriction myItem, List<BaseByGuestAmt> myBaseByGuestAmtList)
        {
            this.AddBaseByGuestAmt(
                AgeQualifyingCode.Adult,
                1,
                myItem.Adult1Base,
                currencyCode,
                myBaseByGuestAmtList);
            this.AddBaseByGuestAmt(
                AgeQualifyingCode.Adult,
                2,
                myItem.Adult2Base,
                currencyCode,
                myBaseByGuestAmtList);
            this.AddBaseByGuestAmt(
                AgeQualifyingCode.Adult,
                3,
                myItem.Adult3Base,
                currencyCode,
                myBaseByGuestAmtList);
            this.AddBaseByGuestAmt(
                AgeQualifyingCode.Adult,
                4,
                myItem.Adult4Base,
                currencyCode,
                myBaseByGuestAmtList);
        }

        /// <summary>
        /// Adds the extra adult amount first and then the extra child amount. Both are always
        /// added, even when zero.
        /// </summary>
        private void AddListAdditionalGuestAmount(GroupedPrice myItem, List<AdditionalGuestAmount> myAdditionalGuestAmountList)
        {
            this.AdditionalGuestAmount(AgeQualifyingCode.Adult, myItem.ExtraAdultBase, myAdditionalGuestAmountList);
            this.AdditionalGuestAmount(AgeQualifyingCode.Child, myItem.ExtraChildBase, myAdditionalGuestAmountList);
        }

        /// <summary>
        /// Twin of the GroupedPrice overload, used by the restriction path.
        /// </summary>
        private void AddListAdditionalGuestAmount(GroupedPriceAndRestriction myItem, List<AdditionalGuestAmount> myAdditionalGuestAmountList)
        {
            this.AdditionalGuestAmount(AgeQualifyingCode.Adult, myItem.ExtraAdultBase, myAdditionalGuestAmountList);
            this.AdditionalGuestAmount(AgeQualifyingCode.Child, myItem.ExtraChildBase, myAdditionalGuestAmountList);
        }

        private void AdditionalGuestAmount(AgeQualifyingCode ageQualifyingCode, decimal amountBeforeTax, List<AdditionalGuestAmount> myAdditionalGuestAmountList)
        {
            myAdditionalGuestAmountList.Add(new AdditionalGuestAmount(amountBeforeTax, ageQualifyingCode));
        }

        /// <summary>
        /// Thin wrapper so each amount line in the list builders stays one call. The currency is
        /// passed in, not looked up per amount.
        /// </summary>
        private void AddBaseByGuestAmt(AgeQualifyingCode ageQualifyingCode, int numberOfGuests, decimal amountBeforeTax,
            string currencyCode, List<BaseByGuestAmt> myBaseByGuestAmtList)
        {
            myBaseByGuestAmtList.Add(new BaseByGuestAmt(ageQualifyingCode, numberOfGuests, amountBeforeTax, currencyCode));
        }

        /// <summary>
        /// Always returns exactly one error with code "1".
        /// </summary>
        private List<Error> GetErrorList(string message)
        {
            var errorList = new List<Error>();
            // A null, empty or whitespace-only message becomes the empty string, so the Error
            // never receives null text.
            errorList.Add(new Error("1", string.IsNullOrWhiteSpace(message) ? string.Empty : message));
            return errorList;
        }

        /// <summary>
        /// Merges day rows into date ranges. Consecutive days with the same room type, rate plan
        /// and all six amounts become one range. Example: prices of 100 on 1, 2 and 3 May and 120
        /// on 4 May give two ranges, 1–3 May and 4–4 May. A missing day also starts a new range.
        /// Min and max occupancy are taken from a range's first day only and are not compared.
        /// </summary>
        public List<GroupedPrice> GetGroupedPrice(List<RepComputePriceItem> repComputePriceList)
        {
            // Despite its name, this list holds price ranges.
            var groupedRestrictionList = new List<GroupedPrice>();
            // Date is the last sort key, so days with equal values come out adjacent and in
            // ascending order. Without this order the merge would split ranges.
            var workingList =
                repComputePriceList
                    .OrderBy(myElement => myElement.RRCExternalId)
                    .ThenBy(myElement => myElement.RatePlanCode)
                    .ThenBy(myElement => myElement.Adult1Base)
                    .ThenBy(myElement => myElement.Adult2Base)
                    .ThenBy(myElement => myElement.Adult3Base)
                    .ThenBy(myElement => myElement.Adult4Base)
                    .ThenBy(myElement => myElement.ExtraAdultBase)
                    .ThenBy(myElement => myElement.ExtraChildBase)
                    .ThenBy(myElement => myElement.Date).ToList();
            // Throws if the list is empty. The caller only calls this with at least one row.
            groupedRestrictionList.Add(new GroupedPrice(workingList[0].Date,
                                                        workingList[0].RatePlanCode,
                                                        workingList[0].RRCExternalId,
                                                        workingList[0].Adult1Base,
                                                        workingList[0].Adult2Base,
                                                        workingList[0].Adult3Base,
                                                        workingList[0].Adult4Base,
                                                        workingList[0].ExtraChildBase,
                                                        workingList[0].ExtraAdultBase,
                                                        workingList[0].MinTotalOccupancy,
                                                        workingList[0].MaxTotalOccupancy));
            // The first sorted row seeds the first range and is removed, so the loop starts
            // comparing from the second row.
            workingList.RemoveAt(0);

            // Incremented each time a range is added, so it always points at the last element and
            // only that range can be extended.
            var lastIndex = 0;
            // Starts at the seed row's date. The loop then compares each row with the row just
            // before it in sorted order.
            var lastDate = groupedRestrictionList[lastIndex].StartDate;

            foreach (var repComputePriceItem in workingList)
            {
                // The date test needs the current date minus one day to equal the previous row's
                // date. Example: previous 3 May, current 4 May gives a match, so the range is
                // extended. Current 5 May starts a new range. A duplicate 3 May row after 3 May
                // also starts a new range, because 2 May is not 3 May.
                if (
                    groupedRestrictionList[lastIndex].RatePlanCode.Equals(repComputePriceItem.RatePlanCode) &&
                    groupedRestrictionList[lastIndex].InvTypeCode.Equals(repComputePriceItem.RRCExternalId) &&
                    groupedRestrictionList[lastIndex].Adult1Base.Equals(repComputePriceItem.Adult1Base) &&
                    groupedRestrictionList[lastIndex].Adult2Base.Equals(repComputePriceItem.Adult2Base) &&
                    groupedRestrictionList[lastIndex].Adult3Base.Equals(repComputePriceItem.Adult3Base) &&
                    groupedRestrictionList[lastIndex].Adult4Base.Equals(repComputePriceItem.Adult4Base) &&
                    groupedRestrictionList[lastIndex].ExtraAdultBase.Equals(repComputePriceItem.ExtraAdultBase) &&
                    groupedRestrictionList[lastIndex].ExtraChildBase.Equals(repComputePriceItem.ExtraChildBase) &&
                    lastDate.Equals(repComputePriceItem.Date.AddDays(-1)))
                {
                    // Only EndDate moves forward. StartDate stays at the range's first day.
                    groupedRestrictionList[lastIndex].EndDate = repComputePriceItem.Date;
                }
                else
                {
                    // Any difference in a compared field, or a date gap, opens a new range seeded
                    // from this row.
                    groupedRestrictionList.Add(
                        new GroupedPrice(
                            repComputePriceItem.Date,
                            repComputePriceItem.RatePlanCode,
                            repComputePriceItem.RRCExternalId,
                            repComputePriceItem.Adult1Base,
                            repComputePriceItem.Adult2Base,
                            repComputePriceItem.Adult3Base,
                            repComputePriceItem.Adult4Base,
                            repComputePriceItem.ExtraChildBase,
                            repComputePriceItem.ExtraAdultBase,
                            repComputePriceItem.MinTotalOccupancy,
                            repComputePriceItem.MaxTotalOccupancy));
                    lastIndex++;
                }

                // Tracks the previous row's date, whether or not it extended the range.
                lastDate = repComputePriceItem.Date;
            }

            // Ranges come out in the sort order, so by room type, rate plan and amounts before
            // date, not in pure date order across the whole list.
            return groupedRestrictionList;
        }

        /// <summary>
        /// Same merge as GetGroupedPrice, except ClosedOnArrival, ClosedOnStay and MinLos must also
        /// match. So a change in restriction alone also splits a range.
        /// </summary>
        public List<GroupedPriceAndRestriction> GetGroupedPriceAndRestriction(List<RepComputePriceItem> repComputePriceList)
        {
            var groupedRestrictionList = new List<GroupedPriceAndRestriction>();
            // The restriction fields are sorted right after the rate plan, so rows that differ
            // only in restrictions are not interleaved before the date order.
            var workingList =
                repComputePriceList
                    .OrderBy(myElement => myElement.RRCExternalId)
                    .ThenBy(myElement => myElement.RatePlanCode)
                    .ThenBy(myElement => myElement.ClosedOnArrival)
                    .ThenBy(myElement => myElement.ClosedOnStay)
                    .ThenBy(myElement => myElement.MinLos)
                    .ThenBy(myElement => myElement.Adult1Base)
                    .ThenBy(myElement => myElement.Adult2Base)
                    .ThenBy(myElement => myElement.Adult3Base)
                    .ThenBy(myElement => myElement.Adult4Base)
                    .ThenBy(myElement => myElement.ExtraAdultBase)
                    .ThenBy(myElement => myElement.ExtraChildBase)
                    .ThenBy(myElement => myElement.Date).ToList();
            // Seeds the first range with its three restriction values as well, since they take
            // part in every later comparison.
            groupedRestrictionList.Add(new GroupedPriceAndRestriction(workingList[0].Date,
                                                        workingList[0].RatePlanCode,
                                                        workingList[0].RRCExternalId,
                                                        workingList[0].Adult1Base,
                                                        workingList[0].Adult2Base,
                                                        workingList[0].Adult3Base,
                                                        workingList[0].Adult4Base,
                                                        workingList[0].ExtraChildBase,
                                                        workingList[0].ExtraAdultBase,
                                                        workingList[0].MinTotalOccupancy,
                                                        workingList[0].MaxTotalOccupancy,
                                                        workingList[0].ClosedOnArrival,
                                                        workingList[0].ClosedOnStay,
                                                        workingList[0].MinLos));
            workingList.RemoveAt(0);

            var lastIndex = 0;
            var lastDate = groupedRestrictionList[lastIndex].StartDate;

            foreach (var repComputePriceItem in workingList)
            {
                // Example: MinLos 2 on 1 and 2 May and MinLos 3 on 3 May, with equal prices, give
                // two ranges: 1–2 May and 3–3 May.
                if (
                    groupedRestrictionList[lastIndex].RatePlanCode.Equals(repComputePriceItem.RatePlanCode) &&
                    groupedRestrictionList[lastIndex].InvTypeCode.Equals(repComputePriceItem.RRCExternalId) &&
                    groupedRestrictionList[lastIndex].Adult1Base.Equals(repComputePriceItem.Adult1Base) &&
                    groupedRestrictionList[lastIndex].Adult2Base.Equals(repComputePriceItem.Adult2Base) &&
                    groupedRestrictionList[lastIndex].Adult3Base.Equals(repComputePriceItem.Adult3Base) &&
                    groupedRestrictionList[lastIndex].Adult4Base.Equals(repComputePriceItem.Adult4Base) &&
                    groupedRestrictionList[lastIndex].ExtraAdultBase.Equals(repComputePriceItem.ExtraAdultBase) &&
                    groupedRestrictionList[lastIndex].ExtraChildBase.Equals(repComputePriceItem.ExtraChildBase) &&
                    groupedRestrictionList[lastIndex].ClosedOnArrival.Equals(repComputePriceItem.ClosedOnArrival) &&
                    groupedRestrictionList[lastIndex].ClosedOnStay.Equals(repComputePriceItem.ClosedOnStay) &&
                    groupedRestrictionList[lastIndex].MinLos.Equals(repComputePriceItem.MinLos) &&
                    lastDate.Equals(repComputePriceItem.Date.AddDays(-1)))
                {
                    // Extends the current range by one day. StartDate and the restriction values
                    // stay those of its first day.
                    groupedRestrictionList[lastIndex].EndDate = repComputePriceItem.Date;
                }
                else
                {
                    groupedRestrictionList.Add(
                        new GroupedPriceAndRestriction(
                            repComputePriceItem.Date,
                            repComputePriceItem.RatePlanCode,
                            repComputePriceItem.RRCExternalId,
                            repComputePriceItem.Adult1Base,
                            repComputePriceItem.Adult2Base,
                            repComputePriceItem.Adult3Base,
                            repComputePriceItem.Adult4Base,
                            repComputePriceItem.ExtraChildBase,
                            repComputePriceItem.ExtraAdultBase,
                            repComputePriceItem.MinTotalOccupancy,
                            repComputePriceItem.MaxTotalOccupancy,
                            repComputePriceItem.ClosedOnArrival,
                            repComputePriceItem.ClosedOnStay,
                            repComputePriceItem.MinLos));
                    // Keeps lastIndex on the range just added, as in GetGroupedPrice.
                    lastIndex++;
                }

                lastDate = repComputePriceItem.Date;
            }

            return groupedRestrictionList;
        }

        /// <summary>
        /// Passes the request parameters to the database and builds the reply. The database is
        /// closed on every path, including when an exception propagates.
        /// </summary>
        private string ReadRepDetail()
        {
            // Cleared so a reply from an earlier call cannot be returned again. For a protocol
            // outside the two handled branches, it is still null when serialized below.
            this.myOTAPrice = null;
            var returnValue = string.Empty;

            // The finally block below closes the database whether the build succeeds or throws.
            try
            {
                // Negative ActionType is logged and rejected before any database state is set.
                if (this.dataRequest.Parameters.ActionType < 0)
                {
                    AddLogLineProcess(DictionaryMessages.GetMessage(
                        DictionaryMessages.ErrorMessageId.GetPriceErrorActionTypeMustBeGreaterOrEqualThanZero));
                    throw new Exception(
                        DictionaryMessages.GetMessage(
                            DictionaryMessages.ErrorMessageId.GetPriceErrorActionTypeMustBeGreaterOrEqualThanZero));
                }

                // The origin and action type are set for every accepted ActionType, including 0,
                // before the conditional setters below.
                this.database.SetOrigin(this.dataRequest.Hotel.Interface);
                this.database.SetActionType(this.dataRequest.Parameters.ActionType);

                // Any positive ActionType also sets the date window, record and parent link.
                // ActionType 0 uses only the origin and the action type.
                if (this.dataRequest.Parameters.ActionType > 0)
                {
                    // The four values are passed on as they are, without any check in this method.
                    this.database.SetEndDate(this.dataRequest.Parameters.EndDate);
                    this.database.SetGHRecordNo(this.dataRequest.Parameters.GhRecordNo);
                    this.database.SetParentLink(this.dataRequest.Parameters.ParentLink);
                    this.database.SetStartDate(this.dataRequest.Parameters.StartDate);
                }

                // For ActionType.Database, the last price is loaded before ComputePrice reads the
                // rows.
                if (this.dataRequest.Parameters.ActionType == ActionType.Database)
                    this.database.GetLastPrice(this.dataRequest.Hotel.Interface);
                
                // Passing the field by ref lets the private overload write the reply straight into
                // myOTAPrice.
                this.ComputePrice(ref this.myOTAPrice);
                // Serializes whatever myOTAPrice holds after the build: a rate reply, a warning
                // reply or null.
                returnValue = XMLManager.WriteXML(this.myOTAPrice);
            }
            catch (Exception)
            {
                // The bare throw keeps the original stack trace. The finally block closes the
                // database before ComputePrice's catch sees the exception.
                throw;
            }
            finally
            {
                // Runs on success and on failure, so every call closes the database once the rows
                // have been read.
                if (this.database != null)
                    this.database.Close();
            }

            // Reached only on success. Failures leave through the rethrow above.
            return returnValue;
        }
    }
}
