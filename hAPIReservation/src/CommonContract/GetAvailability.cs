/*
 * Turns an XML availability request into an XML inventory notification string. The public
 * ComputeAvailability parses and validates the request, checks credentials, loads hotel details
 * and a contract log into fields, then calls ReadRepDetail. ReadRepDetail passes the request
 * parameters to the database object, asks it for per-day availability rows and serializes the
 * result. The grouping methods merge those rows into date ranges, which become inventory counts
 * and, for the RexCMP protocol, reservation rules. Failures are logged and returned as an error
 * notification rather than thrown, and the last built message is readable through OTAResponse.
 */
using CommonDatabase;
using LormeRa;
using static LormeRa.Constant;
using Structure;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;

namespace hAPIReservation.CommonContract
{
    public class GetAvailability
    {
        /// <summary>
        /// Per-request state. The public ComputeAvailability fills these fields in order and the
        /// private methods read them, so those methods depend on it having run first. Two threads
        /// sharing one instance would overwrite each other's values.
        /// </summary>
        private HWebApiConfig webAPIConfig;
        private DataRequest dataRequest;
        private readonly ICommonDatabase database;
        private readonly ICommonLogManager logManager;
        private readonly ICommonFile commonFile;
        private readonly ICommonRegistry commonRegistry;
        /// <summary>
        /// Holds the last built notification. ReadRepDetail resets it to null before computing, and
        /// the error path replaces it with an error message.
        /// </summary>
        private OTAHotelInvCountNotifRQ myOTAInventory;
        private HotelInfo hotelInfo;
        private Hotel hotel;
        private InformationContractLog informationContractLog;

        public GetAvailability(ICommonDatabase database, ICommonLogManager logManager, ICommonFile commonFile, ICommonRegistry commonRegistry)
        {
            this.database = database;
            this.logManager = logManager;
            this.commonFile = commonFile;
            this.commonRegistry = commonRegistry;
        }

        /// <summary>
        /// Exposes the same object that was serialized into the returned string. After a failure it
        /// holds the error notification, or whatever the failed call left behind if building that
        /// notification also failed.
        /// </summary>
        public OTAHotelInvCountNotifRQ OTAResponse
        {
            get { return myOTAInventory; }
        }

        /// <summary>
        /// Returns the serialized notification. An exception from parsing, authentication, hotel
        /// lookup or computation is logged and turned into an error notification. The returned
        /// string stays empty only if serializing that error message fails as well.
        /// </summary>
        public string ComputeAvailability(string xmlDataRequest)
        {
            string response = string.Empty;

            Stopwatch watch = new Stopwatch();
            DateTime startTime = DateTime.Now;

            try
            {
                // Restart on a fresh Stopwatch just starts it. Because Elapsed is read in the
                // finally block, the timing covers the error handling too.
                watch.Restart();

                dataRequest = XMLManager.ReadXML<DataRequest>(xmlDataRequest);
                dataRequest.Validate();

                if (dataRequest != null && dataRequest.Hotel != null)
                    CommonDatabase.CommonContract.SetDefaultSubHotelNo(dataRequest.Hotel.Interface);

                logManager.AddLogMessage(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.BeginCommunication));
                logManager.AddLogMessage("HotelNo:" + dataRequest.Hotel.HotelNo.ToString() + " Thread:" +
                    Thread.CurrentThread.ManagedThreadId.ToString() + " Time:" + startTime.ToString());

                webAPIConfig = CommonDatabase.CommonContract.GetHWebAPIConfig(commonFile, commonRegistry);

                // Credentials are checked before any hotel data is read, so if this throws,
                // nothing is looked up.
                CommonDatabase.CommonContract.ValidateAuthentification(webAPIConfig, dataRequest.Password, dataRequest.Username);

                hotel = CommonDatabase.CommonContract.GetHotel(webAPIConfig, dataRequest.Hotel);

                hotelInfo = new HotelInfo();
                hotelInfo.Get(dataRequest.Hotel, hotel, logManager, database);

                // AddLogLineProcess writes against this log object, so it must exist before
                // ReadRepDetail runs.
                informationContractLog = new InformationContractLog(database, hotelInfo, dataRequest.Hotel);
                database.ClearObjectChange();

                response = ReadRepDetail();
            }
            catch (Exception ex)
            {
                string message = DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.ReservationRequestError) +
                       Environment.NewLine + ex;

                // Errors raised before the contract log was created, such as parse or
                // authentication failures, go only to the plain message log.
                if (informationContractLog != null)
                    logManager.LogProblem(informationContractLog, new Error(string.Empty, message), true);
                else
                    logManager.AddLogMessage(message);

                // Nested so that a failure while building the error reply is only logged and never
                // escapes. In that case response stays empty.
                try
                {
                    // The error reply is stamped with the local clock, while the success path uses
                    // the database server time.
                    myOTAInventory = new OTAHotelInvCountNotifRQ(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                        GetErrorList(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.ReservationRequestError)));
                    response = XMLManager.WriteXML(myOTAInventory, "", true);
                }
                catch (Exception exception2)
                {
                    logManager.AddLogMessage(exception2.ToString());
                }
            }
            finally
            {
                // Runs on both success and failure, so every request writes an exit line with its
                // thread id and elapsed time.
                logManager.AddLogMessage("Exit Thread:" + Thread.CurrentThread.ManagedThreadId.ToString() + " Elapsed Time:" + watch.Elapsed.ToString());
            }

            return response;
        }

        /// <summary>
        /// Add message to the Interface Log - Process Details
        /// </summary>
        private void AddLogLineProcess(string message)
        {
            // Writes a Process-origin line with an empty code to the contract log. It depends on
            // informationContractLog being set.
            logManager.LogProblem(informationContractLog, string.Empty, message, ErrorOrigin.Process);
        }

        /// <summary>
        /// Compute inventory
        /// </summary>
        private void ComputeAvailability(ref OTAHotelInvCountNotifRQ hotelInventory)
        {
            // Each row carries a Date, RatePlanCode, RRCExternalId, DefinitiveAvailability and the
            // ClosedOnArrival, MinLOS and MaxLOS values that the grouping methods merge into
            // ranges.
            List<Belsatra.RepComputeAvailabilityItem> myRepComputeAvailabilityList = database.RepComputeAvailability();

            // Test if is empty
            if (myRepComputeAvailabilityList.Count == 0)
            {
                // The empty check also protects both grouping methods, which read sortedList[0]
                // without a guard. An empty result becomes a notification holding one warning with
                // code 1.
                List<Warning> warningList = new List<Warning>();
                warningList.Add(new Warning("1", DictionaryMessages.GetMessage(DictionaryMessages.WarningMessageId.AvailabilityNotComputed)));
                string timeStamp = database.GetDBServerDateTime(null).ToString("yyyy-MM-dd HH:mm:ss");

                hotelInventory = new OTAHotelInvCountNotifRQ(timeStamp, warningList);

                // The synchronize table is updated here only for ReloadData requests, and only
                // when no rows came back.
                if (dataRequest.Parameters.ActionType == ActionType.ReloadData)
                    CommonDatabase.CommonContract.UpdateSynchronizeTable(hotelInfo, dataRequest, TableAction.Update, database);
            }
            else
            {
                List<Inventory> myList = ComputeInventory(myRepComputeAvailabilityList);

                string timeStamp = database.GetDBServerDateTime(null).ToString("yyyy-MM-dd HH:mm:ss");
                string echoToken = database.GetEchoToken();

                // RexCMP gets inventory plus reservation rules, while MicroSIp gets inventory
                // only. For any other protocol, hotelInventory keeps the value passed in, which
                // ReadRepDetail set to null.
                if (dataRequest.Hotel.Interface.Protocol == Protocol.RexCMP)
                    hotelInventory = new OTAHotelInvCountNotifRQ(timeStamp, echoToken, myList, ComputeReservationRule(myRepComputeAvailabilityList));
                else if (dataRequest.Hotel.Interface.Protocol == Protocol.MicroSIp)
                    hotelInventory = new OTAHotelInvCountNotifRQ(timeStamp, echoToken, myList);
            }
        }

        /// <summary>
        /// Compute inventory
        /// </summary>
        private List<Inventory> ComputeInventory(List<Belsatra.RepComputeAvailabilityItem> repComputeAvailabilityList)
        {
            // Builds one Inventory per grouped date range and writes a detail log line for each.
            List<Inventory> inventoryList = new List<Inventory>();

            List<GroupedAvailability> groupedAvailabilityList = GetGroupedAvailability(repComputeAvailabilityList);

            AddLogLineProcess(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.AvailabilityInventory));

            foreach (GroupedAvailability item in groupedAvailabilityList)
            {
                AddLogLineProcess(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.AvailabilityInventoryDetail,
                    item.StartDate.ToString("yyyy-MM-dd"),
                    item.EndDate.ToString("yyyy-MM-dd"),
                    item.RatePlanCode,
                    item.InvTypeCode,
                    item.InvCount));

                List<InvCount> invCountType = new List<InvCount>();
                // Each range carries a single count entry of type 1 holding the range's
                // availability.
                invCountType.Add(new InvCount(1, item.InvCount));

                // An empty rate plan code is passed as null here, whereas reservation rules pass
                // it unchanged. The final flag is false here and true for rules.
                inventoryList.Add(new Inventory(
                    new StatusApplicationControl(
                        item.StartDate,
                        item.EndDate,
                        item.RatePlanCode != string.Empty ? item.RatePlanCode : null,
                        item.InvTypeCode,
                        false),
                    invCountType));
            }

            return inventoryList;
        }

        /// <summary>
        /// Compute reservation rule
        /// </summary>
        private List<AvailStatusMessage> ComputeReservationRule(List<Belsatra.RepComputeAvailabilityItem> repComputeAvailabilityList)
        {
            // Builds one status message per grouped rule range, pairing an arrival restriction
            // with a length-of-stay list.
            List<AvailStatusMessage> messageList = new List<AvailStatusMessage>();

            List<GroupedAvailability> groupedAvailabilityList = GetGroupedReservationRule(repComputeAvailabilityList);

            AddLogLineProcess(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.AvailabilityReservationRule));

            foreach (GroupedAvailability item in groupedAvailabilityList)
            {
                AddLogLineProcess(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.AvailabilityReservationRuleDetail,
                    item.StartDate.ToString("yyyy-MM-dd"),
                    item.EndDate.ToString("yyyy-MM-dd"),
                    item.RatePlanCode, item.InvTypeCode,
                    item.ClosedOnArrival,
                    item.MinLOS,
                    item.MaxLOS));

                RestrictionStatus restrictionStatus = new RestrictionStatus(RestrictionType.Arrival, item.ClosedOnArrival);

                List<LengthOfStay> lenghtOfStayList = new List<LengthOfStay>();
                // Both minimum and maximum entries are always added, even when their value is
                // zero.
                lenghtOfStayList.Add(new LengthOfStay(item.MinLOS, RestrictionType.MinimumLOS));
                lenghtOfStayList.Add(new LengthOfStay(item.MaxLOS, RestrictionType.MaximumLOS));

                messageList.Add(new AvailStatusMessage(
                    new StatusApplicationControl(
                        item.StartDate,
                        item.EndDate,
                        item.RatePlanCode,
                        item.InvTypeCode,
                        true), restrictionStatus, lenghtOfStayList));
            }

            return messageList;
        }

        /// <summary>
        /// Get new Error List
        /// </summary>
        private List<Error> GetErrorList(string message)
        {
            List<Error> errorList = new List<Error>();
            // A blank or whitespace message is replaced by an empty string. The single error
            // always has code 1.
            errorList.Add(new Error("1", string.IsNullOrWhiteSpace(message) ? string.Empty : message));
            return errorList;
        }

        /// <summary>
        /// Group availability list
        /// </summary>
        private List<GroupedAvailability> GetGroupedAvailability(List<Belsatra.RepComputeAvailabilityItem> repComputeAvailabilityList)
        {
            List<GroupedAvailability> groupedList = new List<GroupedAvailability>();
            // The sort places rows with equal rate plan, RRCExternalId and availability next to
            // each other in date order, which the merge loop below needs in order to see
            // consecutive days together.
            List<Belsatra.RepComputeAvailabilityItem> sortedList = repComputeAvailabilityList.OrderBy(myElement => myElement.RatePlanCode)
                .ThenBy(myElement => myElement.RRCExternalId).ThenBy(myElement => myElement.DefinitiveAvailability).ThenBy(myElement => myElement.Date).ToList();

            // Seeds the first range from the first sorted row and removes that row so the loop
            // does not merge it with itself. An empty input fails here.
            groupedList.Add(new GroupedAvailability(sortedList[0].Date, sortedList[0].RatePlanCode, sortedList[0].RRCExternalId, sortedList[0].DefinitiveAvailability));
            sortedList.RemoveAt(0);
            int myPointerIndex = 0;
            // myPointerDate tracks the date of the previously visited row, not the end of the
            // current range. After a new range starts, it equals that range's start date.
            DateTime myPointerDate = groupedList[myPointerIndex].StartDate;

            foreach (Belsatra.RepComputeAvailabilityItem myItem in sortedList)
            {
                // A row extends the current range only if all keys match and its date is exactly
                // one day after the previous row. For example, with one rate plan and room, count
                // 5 on days 1, 2 and 4 and count 4 on day 3, the sort order is day 3 (count 4),
                // then days 1, 2 and 4 (count 5). This gives ranges 3–3, 1–2 and 4–4. A duplicate
                // date also starts a new single-day range.
                if (groupedList[myPointerIndex].RatePlanCode.Equals(myItem.RatePlanCode) &&
                    groupedList[myPointerIndex].InvTypeCode.Equals(myItem.RRCExternalId) &&
                    groupedList[myPointerIndex].InvCount.Equals(myItem.DefinitiveAvailability) &&
                    myPointerDate.Equals(myItem.Date.AddDays(-1)))
                {
                    groupedList[myPointerIndex].EndDate = myItem.Date;
                }
                else
                {
                    groupedList.Add(new GroupedAvailability(
                        myItem.Date,
                        myItem.RatePlanCode,
                        myItem.RRCExternalId,
                        myItem.DefinitiveAvailability));
                    myPointerIndex = myPointerIndex + 1;
                }

                myPointerDate = myItem.Date;
            }

            // Reorders the ranges by room, then rate plan, then start date, so the output groups
            // by room even though merging grouped by rate plan first.
            List<GroupedAvailability> myReturnList = groupedList.OrderBy(myElement => myElement.InvTypeCode).ThenBy(myElement => myElement.RatePlanCode).ThenBy(myElement => myElement.StartDate).ToList();
            return myReturnList;
        }

        /// <summary>
        /// Group reservation rule list
        /// </summary>
        private List<GroupedAvailability> GetGroupedReservationRule(List<Belsatra.RepComputeAvailabilityItem> repComputeAvailabilityList)
        {
            List<GroupedAvailability> groupedList = new List<GroupedAvailability>();
            // Same approach as GetGroupedAvailability, but rows are keyed on the closed-on-arrival
            // flag and both length-of-stay limits instead of availability.
            List<Belsatra.RepComputeAvailabilityItem> sortedList = repComputeAvailabilityList.OrderBy(myElement => myElement.RatePlanCode)
                .ThenBy(myElement => myElement.RRCExternalId).ThenBy(myElement => myElement.ClosedOnArrival).ThenBy(myElement => myElement.MinLOS)
                .ThenBy(myElement => myElement.MaxLOS).ThenBy(myElement => myElement.Date).ToList();

            // Seeds from the first sorted row. Like the inventory grouping, this fails on an empty
            // list.
            groupedList.Add(new GroupedAvailability(sortedList[0].Date, sortedList[0].RatePlanCode, sortedList[0].RRCExternalId,
                sortedList[0].ClosedOnArrival, sortedList[0].MinLOS, sortedList[0].MaxLOS));
            sortedList.RemoveAt(0);
            int myPointerIndex = 0;
            DateTime myPointerDate = groupedList[myPointerIndex].StartDate;

            foreach (Belsatra.RepComputeAvailabilityItem myItem in sortedList)
            {
                // Example: MinLOS 2 on days 1 and 2 and MinLOS 3 on day 3, with all other keys
                // equal, gives ranges 1–2 and 3–3.
                if (groupedList[myPointerIndex].RatePlanCode.Equals(myItem.RatePlanCode) &&
                    groupedList[myPointerIndex].InvTypeCode.Equals(myItem.RRCExternalId) &&
                    groupedList[myPointerIndex].ClosedOnArrival.Equals(myItem.ClosedOnArrival) &&
                    groupedList[myPointerIndex].MinLOS.Equals(myItem.MinLOS) && groupedList[myPointerIndex].MaxLOS.Equals(myItem.MaxLOS) &&
                    myPointerDate.Equals(myItem.Date.AddDays(-1)))
                {
                    groupedList[myPointerIndex].EndDate = myItem.Date;
                }
                else
                {
                    groupedList.Add(new GroupedAvailability(
                        myItem.Date,
                        myItem.RatePlanCode,
                        myItem.RRCExternalId,
                        myItem.ClosedOnArrival,
                        myItem.MinLOS,
                        myItem.MaxLOS));
                    myPointerIndex = myPointerIndex + 1;
                }

                myPointerDate = myItem.Date;
            }

            // Sorted with the same keys as the inventory ranges, so both parts of a RexCMP message
            // list ranges in the same order.
            List<GroupedAvailability> myReturnList = groupedList.OrderBy(myElement => myElement.InvTypeCode).ThenBy(myElement => myElement.RatePlanCode).ThenBy(myElement => myElement.StartDate).ToList();
            return myReturnList;
        }

        /// <summary>
        /// Get Inventory
        /// </summary>
        private string ReadRepDetail()
        {
            // Cleared so that a previous request's message is not serialized again if computation
            // leaves it unset.
            this.myOTAInventory = null;

            string response = string.Empty;

            try
            {
                // A negative action type is written to the contract log and then thrown, so the
                // caller turns it into an error notification.
                if (dataRequest.Parameters.ActionType < 0)
                {
                    this.AddLogLineProcess(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.ActionTypeNotIdentified));
                    throw new Exception(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.ActionTypeNotIdentified));
                }

                database.SetOrigin(dataRequest.Hotel.Interface);

                database.SetActionType(dataRequest.Parameters.ActionType);

                // The date range, GhRecordNo and ParentLink are passed to the database object only
                // for positive action types.
                if (dataRequest.Parameters.ActionType > 0)
                {
                    database.SetEndDate(dataRequest.Parameters.EndDate);
                    database.SetGHRecordNo(dataRequest.Parameters.GhRecordNo);
                    database.SetParentLink(dataRequest.Parameters.ParentLink);
                    database.SetStartDate(dataRequest.Parameters.StartDate);
                }

                // A Full request calls GetLastAvailability before the rows are computed.
                if (dataRequest.Parameters.ActionType == ActionType.Full)
                    database.GetLastAvailability(dataRequest.Hotel.Interface);

                ComputeAvailability(ref this.myOTAInventory);

                response = XMLManager.WriteXML(myOTAInventory, "", true);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // The database is closed on both success and failure, before the caller's catch
                // block logs anything.
                if (database != null) database.Close();
            }

            return response;
        }
    }
}
