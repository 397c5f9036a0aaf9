/*
 * Builds hotel parameters and a weekly kiosk closing schedule from the first interface record
 * whose PROTOCOL equals the Fendevan protocol constant. GetHotelParameters combines two inventory
 * codes from that record with the hotel name from the hotel setup, found through the contract
 * log's Hotel value. KioskPlannings reads three day masks and three start/end time pairs from the
 * same record. It turns each pair into an interval dated today through ComposeLimitDateTime and
 * attaches it to every weekday whose bit is set in the matching mask. The class keeps no state
 * beyond the services given to its constructor, so its methods can be called in any order.
 */
using System;
using System.Linq;
using priviLia;

namespace hAPIFendevan.FendevanGetHotelParameters
{
    internal class FendevanGetHotelParametersLogic
    {
        private readonly CommonDatabase.ICommonDatabase _database;
        /// <summary>
        /// This supplies the Hotel key for GetHotelSetup; KioskPlannings does not read it.
        /// </summary>
        private readonly CommonDatabase.InformationContractLog _informationContractLog;
        private readonly CommonDatabase.ICommonLogManager _logManager;

        /// <summary>
        /// The services are stored as given with no validation, so a null argument shows up only
        /// when a method uses it.
        /// </summary>
        internal FendevanGetHotelParametersLogic(CommonDatabase.ICommonDatabase database, CommonDatabase.ICommonLogManager logManager, CommonDatabase.InformationContractLog informationContractLog)
        {
            _database = database;
            _logManager = logManager;
            _informationContractLog = informationContractLog;
        }

        internal ResortInfo GetHotelParameters(string ConnectionString)
        {
            // FirstOrDefault picks one record even when several match the protocol, and yields
            // null when none does.
            var belsatraObject = _database.LoadAllObjects<Belsatra.INTERFACE>(i => i.PROTOCOL == (int)LormeRa.Constant.Protocol.Fendevan).FirstOrDefault();
            // The caller's connection string and the contract log's Hotel together select which
            // setup is read.
            var structureHotel = _database.GetHotelSetup(ConnectionString, _informationContractLog.Hotel);
            // The numbering is crossed: the door code comes from INVENTORY_CODE_3 and the parking
            // code from INVENTORY_CODE_2. Only these three properties are set.
            var r = new ResortInfo
                        {
                            HotelDoorCode = belsatraObject.INVENTORY_CODE_3,
                            ParkingCode = belsatraObject.INVENTORY_CODE_2,
                            ResortName = structureHotel.HotelName,
                        };
            return r;
        }

        /// <summary>
        /// Turns an optional time of day into a DateTime on today's local date, so the intervals
        /// rebuilt on each call always refer to the current day. The date part of interfaceDateTime
        /// is dropped, only hour, minute and second are kept, and milliseconds are lost. With no
        /// value, isMaxTime picks the end of the day (23:59:59) or its start (00:00:00). This is
        /// how a missing start or end time widens an interval to the whole day.
        /// </summary>
        private DateTime ComposeLimitDateTime(DateTime? interfaceDateTime, bool isMaxTime = true)
        {
            DateTime limitDateTime;

            if (!interfaceDateTime.HasValue)
            {
                // These start-of-day defaults are used unchanged when isMaxTime is false.
                int hour = 0, minutes = 0, seconds = 0;

                if (isMaxTime)
                {
                    hour = 23;
                    minutes = 59;
                    seconds = 59;
                }

                // Example: with no stored value, isMaxTime true gives today at 23:59:59, and
                // isMaxTime false gives today at 00:00:00.
                limitDateTime = new DateTime(DateTime.Now.Date.Year, DateTime.Now.Date.Month, DateTime.Now.Date.Day, hour, minutes, seconds);
            }
            else
            {
                // Example: a stored value of 14:30:15 on any earlier day becomes today at
                // 14:30:15.
                limitDateTime = new DateTime(DateTime.Now.Date.Year, DateTime.Now.Date.Month, DateTime.Now.Date.Day, interfaceDateTime.Value.Hour, interfaceDateTime.Value.Minute, interfaceDateTime.Value.Second);
            }

            return limitDateTime;
        }

        /// <summary>
        /// Get current kiosk plannings
        /// </summary>
        /// <returns>Kiosk planning</returns>
        internal KioskPlannings KioskPlannings()
        {
            // The code below relies on the KioskPlannings constructor creating every day entry and
            // its ClosingIntervals lists, since none of them are created here.
            var kiosksPlanningsToReturn = new KioskPlannings();
            var belsatraObject = _database.LoadAllObjects<Belsatra.INTERFACE>(i => i.PROTOCOL == (int)LormeRa.Constant.Protocol.Fendevan).FirstOrDefault();
            // With no matching record, an empty planning is returned, and this method sets none of
            // its ClosedIsEnabled flags.
            if (belsatraObject == null) return new KioskPlannings();

            // The three charge-type columns are read as day masks: CHARGE_TYPE_1 for check-in,
            // CHARGE_TYPE_2 for check-out and CHARGE_TYPE_3 for walk-in.
            var chargeType1 = belsatraObject.CHARGE_TYPE_1;
            var chargeType2 = belsatraObject.CHARGE_TYPE_2;
            var chargeType3 = belsatraObject.CHARGE_TYPE_3;
            // The casts let HasFlag test single weekdays. For example, a mask holding Saturday and
            // Sunday closes only those two days for that service.
            Days daysClosedCheckin = (Days)chargeType1.Value;
            Days daysClosedCheckout = (Days)chargeType2.Value;
            Days daysClosedWalkin = (Days)chargeType3.Value;

            // Each interval runs from the start time, or midnight when the start is missing, to
            // the end time, or 23:59:59 when the end is missing. The three intervals are built
            // once, and the same interval values are added to each closed day.
            TimeInterval closingCheckin = new TimeInterval
                                              {
                                                  From = ComposeLimitDateTime(belsatraObject.START_CHECK_IN_TIME, false),
                                                  Until = ComposeLimitDateTime(belsatraObject.END_CHECK_IN_TIME),
                                              };

            // The check-out window applies the same defaults to its own start and end columns.
            TimeInterval closingCheckout = new TimeInterval
            {
                From = ComposeLimitDateTime(belsatraObject.START_CHECK_OUT_TIME, false),
                Until = ComposeLimitDateTime(belsatraObject.END_CHECK_OUT_TIME),
            };

            TimeInterval closingWalkin = new TimeInterval
            {
                From = ComposeLimitDateTime(belsatraObject.START_WALKIN_TIME, false),
                Until = ComposeLimitDateTime(belsatraObject.END_WALKIN_TIME),
            };

            // Each day repeats one pattern for check-in, check-out and walk-in. When the day's bit
            // is in the mask, the interval is appended and ClosedIsEnabled is set to true.
            // Otherwise ClosedIsEnabled is set to false and the list is left as the constructor
            // made it.
            if (daysClosedCheckin.HasFlag(Days.Friday))
            {
                kiosksPlanningsToReturn.Friday.CheckinPlannings.ClosingIntervals.Add(closingCheckin);
                kiosksPlanningsToReturn.Friday.CheckinPlannings.ClosedIsEnabled = true;
            }
            else
            {
                // Setting false explicitly keeps the result independent of the default value of
                // ClosedIsEnabled.
                kiosksPlanningsToReturn.Friday.CheckinPlannings.ClosedIsEnabled = false;
            }

            if (daysClosedCheckout.HasFlag(Days.Friday))
            {
                kiosksPlanningsToReturn.Friday.CheckoutPlannings.ClosingIntervals.Add(closingCheckout);
                kiosksPlanningsToReturn.Friday.CheckoutPlannings.ClosedIsEnabled = true;
            }
            else
            {
                kiosksPlanningsToReturn.Friday.CheckoutPlannings.ClosedIsEnabled = false;
            }

            if (daysClosedWalkin.HasFlag(Days.Friday))
            {
                kiosksPlanningsToReturn.Friday.WalkinPlannings.ClosingIntervals.Add(closingWalkin);
                kiosksPlanningsToReturn.Friday.WalkinPlannings.ClosedIsEnabled = true;
            }
            else
            {
                kiosksPlanningsToReturn.Friday.WalkinPlannings.ClosedIsEnabled = false;
            }

            // Days are handled Friday through Thursday, but each block touches only its own day,
            // so the order has no effect on the result.
            if (daysClosedCheckin.HasFlag(Days.Saturday))
            {
                kiosksPlanningsToReturn.Saturday.CheckinPlannings.ClosingIntervals.Add(closingCheckin);
                kiosksPlanningsToReturn.Saturday.CheckinPlannings.ClosedIsEnabled = true;
            }
            else
            {
                kiosksPlanningsToReturn.Saturday.CheckinPlannings.ClosedIsEnabled = false;
            }

            if (daysClosedCheckout.HasFlag(Days.Saturday))
            {
                kiosksPlanningsToReturn.Saturday.CheckoutPlannings.ClosingIntervals.Add(closingCheckout);
                kiosksPlanningsToReturn.Saturday.CheckoutPlannings.ClosedIsEnabled = true;
            }
            else
            {
                kiosksPlanningsToReturn.Saturday.CheckoutPlannings.ClosedIsEnabled = false;
            }

            if (daysClosedWalkin.HasFlag(Days.Saturday))
            {
                kiosksPlanningsToReturn.Saturday.WalkinPlannings.ClosingIntervals.Add(closingWalkin);
                kiosksPlanningsToReturn.Saturday.WalkinPlannings.ClosedIsEnabled = true;
            }
            else
            {
                kiosksPlanningsToReturn.Saturday.WalkinPlannings.ClosedIsEnabled = false;
            }

            if (daysClosedCheckin.HasFlag(Days.Sunday))
            {
                kiosksPlanningsToReturn.Sunday.CheckinPlannings.ClosingIntervals.Add(closingCheckin);
                kiosksPlanningsToReturn.Sunday.CheckinPlannings.ClosedIsEnabled = true;
            }
            else
            {
                kiosksPlanningsToReturn.Sunday.CheckinPlannings.ClosedIsEnabled = false;
            }

            if (daysClosedCheckout.HasFlag(Days.Sunday))
            {
                kiosksPlanningsToReturn.Sunday.CheckoutPlannings.ClosingIntervals.Add(closingCheckout);
                kiosksPlanningsToReturn.Sunday.CheckoutPlannings.ClosedIsEnabled = true;
            }
            else
            {
                kiosksPlanningsToReturn.Sunday.CheckoutPlannings.ClosedIsEnabled = false;
            }

            if (daysClosedWalkin.HasFlag(Days.Sunday))
            {
                kiosksPlanningsToReturn.Sunday.WalkinPlannings.ClosingIntervals.Add(closingWalkin);
                kiosksPlanningsToReturn.Sunday.WalkinPlannings.ClosedIsEnabled = true;
            }
            else
            {
                kiosksPlanningsToReturn.Sunday.WalkinPlannings.ClosedIsEnabled = false;
            }

            if (daysClosedCheckin.HasFlag(Days.Monday))
            {
                kiosksPlanningsToReturn.Monday.CheckinPlannings.ClosingIntervals.Add(closingCheckin);
                kiosksPlanningsToReturn.Monday.CheckinPlannings.ClosedIsEnabled = true;
            }
            else
            {
                kiosksPlanningsToReturn.Monday.CheckinPlannings.ClosedIsEnabled = false;
            }

            if (daysClosedCheckout.HasFlag(Days.Monday))
            {
                kiosksPlanningsToReturn.Monday.CheckoutPlannings.ClosingIntervals.Add(closingCheckout);
                kiosksPlanningsToReturn.Monday.CheckoutPlannings.ClosedIsEnabled = true;
            }
            else
            {
                kiosksPlanningsToReturn.Monday.CheckoutPlannings.ClosedIsEnabled = false;
            }

            if (daysClosedWalkin.HasFlag(Days.Monday))
            {
                kiosksPlanningsToReturn.Monday.WalkinPlannings.ClosingIntervals.Add(closingWalkin);
                kiosksPlanningsToReturn.Monday.WalkinPlannings.ClosedIsEnabled = true;
            }
            else
            {
                kiosksPlanningsToReturn.Monday.WalkinPlannings.ClosedIsEnabled = false;
            }

            if (daysClosedCheckin.HasFlag(Days.Tuesday))
            {
                kiosksPlanningsToReturn.Tuesday.CheckinPlannings.ClosingIntervals.Add(closingCheckin);
                kiosksPlanningsToReturn.Tuesday.CheckinPlannings.ClosedIsEnabled = true;
            }
            else
            {
                kiosksPlanningsToReturn.Tuesday.CheckinPlannings.ClosedIsEnabled = false;
            }

            if (daysClosedCheckout.HasFlag(Days.Tuesday))
            {
                kiosksPlanningsToReturn.Tuesday.CheckoutPlannings.ClosingIntervals.Add(closingCheckout);
                kiosksPlanningsToReturn.Tuesday.CheckoutPlannings.ClosedIsEnabled = true;
            }
            else
            {
                kiosksPlanningsToReturn.Tuesday.CheckoutPlannings.ClosedIsEnabled = false;
            }

            if (daysClosedWalkin.HasFlag(Days.Tuesday))
            {
                kiosksPlanningsToReturn.Tuesday.WalkinPlannings.ClosingIntervals.Add(closingWalkin);
                kiosksPlanningsToReturn.Tuesday.WalkinPlannings.ClosedIsEnabled = true;
            }
            else
            {
                kiosksPlanningsToReturn.Tuesday.WalkinPlannings.ClosedIsEnabled = false;
            }

            if (daysClosedCheckin.HasFlag(Days.Wednesday))
            {
                kiosksPlanningsToReturn.Wednesday.CheckinPlannings.ClosingIntervals.Add(closingCheckin);
                kiosksPlanningsToReturn.Wednesday.CheckinPlannings.ClosedIsEnabled = true;
            }
            else
            {
                kiosksPlanningsToReturn.Wednesday.CheckinPlannings.ClosedIsEnabled = false;
            }

            if (daysClosedCheckout.HasFlag(Days.Wednesday))
            {
                kiosksPlanningsToReturn.Wednesday.CheckoutPlannings.ClosingIntervals.Add(closingCheckout);
                kiosksPlanningsToReturn.Wednesday.CheckoutPlannings.ClosedIsEnabled = true;
            }
            else
            {
                kiosksPlanningsToReturn.Wednesday.CheckoutPlannings.ClosedIsEnabled = false;
            }

            if (daysClosedWalkin.HasFlag(Days.Wednesday))
            {
                kiosksPlanningsToReturn.Wednesday.WalkinPlannings.ClosingIntervals.Add(closingWalkin);
                kiosksPlanningsToReturn.Wednesday.WalkinPlannings.ClosedIsEnabled = true;
            }
            else
            {
                kiosksPlanningsToReturn.Wednesday.WalkinPlannings.ClosedIsEnabled = false;
            }

            // Thursday ends the sweep, after which all seven days have had all three services
            // decided.
            if (daysClosedCheckin.HasFlag(Days.Thursday))
            {
                kiosksPlanningsToReturn.Thursday.CheckinPlannings.ClosingIntervals.Add(closingCheckin);
                kiosksPlanningsToReturn.Thursday.CheckinPlannings.ClosedIsEnabled = true;
            }
            else
            {
                kiosksPlanningsToReturn.Thursday.CheckinPlannings.ClosedIsEnabled = false;
            }

            if (daysClosedCheckout.HasFlag(Days.Thursday))
            {
                kiosksPlanningsToReturn.Thursday.CheckoutPlannings.ClosingIntervals.Add(closingCheckout);
                kiosksPlanningsToReturn.Thursday.CheckoutPlannings.ClosedIsEnabled = true;
            }
            else
            {
                kiosksPlanningsToReturn.Thursday.CheckoutPlannings.ClosedIsEnabled = false;
            }

            if (daysClosedWalkin.HasFlag(Days.Thursday))
            {
                kiosksPlanningsToReturn.Thursday.WalkinPlannings.ClosingIntervals.Add(closingWalkin);
                kiosksPlanningsToReturn.Thursday.WalkinPlannings.ClosedIsEnabled = true;
            }
            else
            {
                kiosksPlanningsToReturn.Thursday.WalkinPlannings.ClosedIsEnabled = false;
            }

            // Each call returns a new object, so a caller can change it without affecting later
            // calls.
            return kiosksPlanningsToReturn;
        }
    }
}
