/*
 * Decides for one log entry which outputs it gets (log file, database, alert, hotel and support
 * email) and how often repeats of the same text may trigger them. Every entry gets WriteLog and a
 * 30-minute frequency. Error and Critical entries can be changed or suppressed by an optional
 * callback, and are throttled through errorHistory, which is keyed by the entry's text. A false
 * result means the entry should not be logged at all.
 */
using System;
using System.Collections.Generic;
using LormeRa;

namespace LogManagement
{
    public class ErrorStrategy
    {
        /// <summary>
        /// Public, but kept consistent only by code that takes errorHistoryLock around every
        /// access, as ExecuteErrorStategy does.
        /// </summary>
        public Dictionary<string, Strategy> errorHistory = new Dictionary<string, Strategy>();
        public object errorHistoryLock = new object();

    
        public bool ExecuteErrorStategy(ConfigurationLog configurationLog, ref LogLines logLines)
        {//update the logLines with the correct values
            Strategy overriddenStrategy = null;

            // For other error types only these two values change, and WriteDatabase and the alert
            // and email flags keep their incoming values.
            logLines.Strategy.WriteLog = true;
            logLines.Strategy.Frequency = 30;

            try
            {//execute  overriden strategy
                // The callback runs only for Error and Critical; if it throws, the defaults stay
                // in place.
                if (logLines.Strategy.GetStrategyCallBack != null && (logLines.Strategy.ErrorType == Constant.ErrorType.Error || logLines.Strategy.ErrorType == Constant.ErrorType.Critical))
                {
                    overriddenStrategy = logLines.Strategy.GetStrategyCallBack(configurationLog, logLines.Strategy);
                    if (overriddenStrategy == null) return false;//pas de log du tout
                    logLines.Strategy.Frequency = overriddenStrategy.Frequency;
                }
            }   catch {}

            if (logLines.Strategy.ErrorType == Constant.ErrorType.Error || logLines.Strategy.ErrorType == Constant.ErrorType.Critical)
            {//there might be issues here
                bool frequencyAllowed = true;
                lock (errorHistoryLock)
                {
                    // Only an exact repeat of the same text shares a throttle entry.
                    string key = logLines.Lines;
                    Strategy strategyHistory  ;
                    errorHistory.TryGetValue(logLines.Lines, out strategyHistory);
                    // The first time a text is seen, it is recorded with the current time and
                    // allowed. A repeat is allowed only if the stored Frequency is above 0 and the
                    // current Frequency in minutes has passed; with 30, a first entry at 10:00
                    // blocks a repeat at 10:20, but one at 10:31 is allowed and resets the time.
                    if (strategyHistory != null && strategyHistory.ErrorCode == key &&
                        strategyHistory.DateTime != null)
                        if (strategyHistory.Frequency > 0 && strategyHistory.DateTime.Value.AddMinutes(logLines.Strategy.Frequency) <
                            DateTime.Now) strategyHistory.DateTime = DateTime.Now;
                        else frequencyAllowed = false;
                    else
                        errorHistory.Add(key,
                                            new Strategy(logLines.Strategy.ErrorType, logLines.Strategy.ErrorOrigin,
                                                        key, logLines.Strategy.Description, DateTime.Now, null, null
                                                        ));

                }


                // With an override, a throttled repeat loses every output, WriteLog included.
                if (overriddenStrategy != null)
                {//O the overriden startegy was clled back, let use that instead. for the default strategy.
                    logLines.Strategy.WriteLog = overriddenStrategy.WriteLog && frequencyAllowed;
                    logLines.Strategy.WriteDatabase = overriddenStrategy.WriteDatabase && frequencyAllowed;
                    logLines.Strategy.SendBelsatraAlert = overriddenStrategy.SendBelsatraAlert && frequencyAllowed;
                    logLines.Strategy.SendEmailHotel = overriddenStrategy.SendEmailHotel && frequencyAllowed;
                    logLines.Strategy.SendEmailSupport = overriddenStrategy.SendEmailSupport && frequencyAllowed;
                }
                else if (frequencyAllowed)
                {
                    logLines.Strategy.WriteDatabase = true;
                    logLines.Strategy.SendBelsatraAlert = true;
                    logLines.Strategy.SendEmailHotel = true;
                    logLines.Strategy.SendEmailSupport = true;
                }
            }

            return true;
        }

  


     }
}
