/*
 * Decodes one fixed-column charge record for AlcatelLoop, with the same field order and error
 * wrapping as AlcatelMsg. The record carries no year, so the event date joins the current year
 * with a day and month in MM/DD or DD/MM order and is moved back a year when it falls too far
 * ahead. Duration is a plain integer column, and the telephone number and call type are kept
 * exactly as they appear in their columns.
 */
using System;
using System.Globalization;

namespace Hobic
{
    public static class HobicMsg
    {
        /// <summary>
        /// The date parser runs before ParseStartTime, which copies the date's year, month and day;
        /// fields assigned before a failing parser keep their new values in the caller.
        /// </summary>
        public static void DecodeHobicLine(ConfigurationHobic info, string line, ref DateTime chargeDateTime, ref string roomNumber, ref int duration, ref decimal amount, ref string telephoneNumber, ref string callType)
        {
            ParseIndexCounter(info, line);
            ParseEventDate(info, line, out chargeDateTime);
            ParseRoomNumber(info, line, out roomNumber);
            ParseStartTime(info, line, ref chargeDateTime);
            ParseDuration(info, line, out duration);
            ParseAmount(info, line, out amount);
            ParseTelephoneNumber(info, line, out telephoneNumber);
            ParseCallType(info, line, out callType);
        }

        private static void ParseIndexCounter(ConfigurationHobic info, string line)
        {
            try
            {
                // The result is discarded; a non-numeric index column makes the whole line fail.
                GetInt(line, info.indexStart, info.indexEnd);
            }
            catch (Exception ex)
            {
                throw new Exception("index counter" + Environment.NewLine + Environment.NewLine + ex.ToString());
            }
        }

        private static void ParseEventDate(ConfigurationHobic info, string line, out DateTime chargeDateTime)
        {
            try
            {
                // The date stays at DateTime.MinValue when dateFormat is neither MM/DD nor DD/MM,
                // so the charge falls in year 1.
                chargeDateTime = DateTime.MinValue;
                string date = GetString(line, info.datePositionStart, info.datePositionEnd);
                if (info.dateFormat == "MM/DD")
                {
                    // MM/DD takes the month from characters 0-1 and the day from 3-4, so "12/25"
                    // gives 25 December of the current year; an empty field from unset columns
                    // throws.
                    chargeDateTime = new DateTime(DateTime.Now.Year, Convert.ToInt32(date.Substring(0, 2)), Convert.ToInt32(date.Substring(3, 2)), 0, 0, 0);
                }
                else if (info.dateFormat == "DD/MM")
                {
                    // DD/MM swaps the two, so "25/12" also gives 25 December. Either form then
                    // goes through the rollback below, so late December read in early January is
                    // more than 19 days ahead and moves to the previous year.
                    chargeDateTime = new DateTime(DateTime.Now.Year, Convert.ToInt32(date.Substring(3, 2)), Convert.ToInt32(date.Substring(0, 2)), 0, 0, 0);
                }

                // Records have no year: a date too far in the future belongs to last year
                if (chargeDateTime.Date > DateTime.Now.AddDays(19d).Date)
                    chargeDateTime = new DateTime(chargeDateTime.Year - 1, chargeDateTime.Month, chargeDateTime.Day, 0, 0, 0);
            }
            catch (Exception ex)
            {
                throw new Exception("event date" + Environment.NewLine + Environment.NewLine + ex.ToString());
            }
        }

        private static void ParseRoomNumber(ConfigurationHobic info, string line, out string roomNumber)
        {
            try
            {
                roomNumber = GetString(line, info.roomNumberPositionStart, info.roomNumberPositionEnd);
            }
            catch (Exception ex)
            {
                throw new Exception("room number" + Environment.NewLine + Environment.NewLine + ex.ToString());
            }
        }

        private static void ParseStartTime(ConfigurationHobic info, string line, ref DateTime chargeDateTime)
        {
            try
            {
                string time = GetString(line, info.timePositionStart, info.timePositionEnd);
                // Only HH:MM sets hours and minutes; with any other timeFormat the charge stays at
                // midnight.
                if (info.timeFormat == "HH:MM")
                    chargeDateTime = new DateTime(chargeDateTime.Year, chargeDateTime.Month, chargeDateTime.Day, Convert.ToInt32(time.Substring(0, 2)), Convert.ToInt32(time.Substring(3, 2)), 0);
            }
            catch (Exception ex)
            {
                throw new Exception("start time" + Environment.NewLine + Environment.NewLine + ex.ToString());
            }
        }

        private static void ParseDuration(ConfigurationHobic info, string line, out int duration)
        {
            try
            {
                // The duration column is taken as a whole integer with no unit conversion; a
                // negative start gives 0, and text containing colons throws.
                duration = GetInt(line, info.durationPositionStart, info.durationPositionEnd);
            }
            catch (Exception ex)
            {
                throw new Exception("duration" + Environment.NewLine + Environment.NewLine + ex.ToString());
            }
        }

        private static void ParseAmount(ConfigurationHobic info, string line, out decimal amount)
        {
            try
            {
                // Uses the same amount rule as AlcatelMsg: dollar and euro signs removed, text
                // trimmed, invariant culture. So "€7.20" gives 7.20, and an empty field throws.
                amount = Convert.ToDecimal(GetString(line, info.chargePositionStart, info.chargePositionEnd).Replace("$", string.Empty).Replace("€", string.Empty).Trim(), CultureInfo.InvariantCulture);
            }
            catch (Exception ex)
            {
                throw new Exception("amount" + Environment.NewLine + Environment.NewLine + ex.ToString());
            }
        }

        private static void ParseTelephoneNumber(ConfigurationHobic info, string line, out string telephoneNumber)
        {
            try
            {
                // Kept raw, spaces and punctuation included, unlike the digits-only number in
                // AlcatelMsg; AlcatelLoop uses it for room lookups with rate type TN.
                telephoneNumber = GetString(line, info.telephoneNumberPositionStart, info.telephoneNumberPositionEnd);
            }
            catch (Exception ex)
            {
                throw new Exception("telephone number" + Environment.NewLine + Environment.NewLine + ex.ToString());
            }
        }

        private static void ParseCallType(ConfigurationHobic info, string line, out string callType)
        {
            try
            {
                callType = GetString(line, info.callTypePositionStart, info.callTypePositionEnd);
            }
            catch (Exception ex)
            {
                throw new Exception("call type" + Environment.NewLine + Environment.NewLine + ex.ToString());
            }
        }

        /// <summary>
        /// Zero-based inclusive columns. A negative start disables the field and returns 0. Non-numeric
        /// text throws.
        /// </summary>
        private static int GetInt(string str, int startIndex, int endIndex)
        {
            if (startIndex >= 0 && startIndex + 1 < str.Length && endIndex >= 0)
            {
                if (endIndex < str.Length)
                    return Convert.ToInt32(str.Substring(startIndex, endIndex - startIndex + 1).Trim());
                return Convert.ToInt32(str.Substring(startIndex).Trim());
            }
            return 0;
        }

        /// <summary>
        /// A negative start or one past the line gives an empty string, and an end past the line reads
        /// to the end.
        /// </summary>
        private static string GetString(string str, int startIndex, int endIndex)
        {
            // An end more than one before the start throws from Substring.
            if (startIndex >= 0 && startIndex < str.Length && endIndex >= 0)
            {
                if (endIndex < str.Length)
                    return str.Substring(startIndex, endIndex - startIndex + 1);
                return str.Substring(startIndex);
            }
            return string.Empty;
        }
    }
}
