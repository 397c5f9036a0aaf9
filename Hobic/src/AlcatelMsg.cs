/*
 * Decodes one fixed-column charge record into date, room, duration, amount, telephone number and
 * call type, each read from the start and end columns set in ConfigurationHobic. DecodeAlcatelLine
 * runs the parsers in a fixed order, and the date must come before the start time, which adds
 * hours and minutes to it. Each parser wraps any failure in a new Exception whose message starts
 * with the field's name, so the first bad field stops decoding and names itself. Unlike HobicMsg,
 * it reads a year from the record, parses durations written with colons and keeps only the digits
 * of the telephone number.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace Hobic
{
    public static class AlcatelMsg
    {
        /// <summary>
        /// Each out field is assigned as decoding goes, so when a later parser throws, the earlier
        /// ref arguments already hold their new values.
        /// </summary>
        public static void DecodeAlcatelLine(ConfigurationHobic info, string line, ref DateTime chargeDateTime, ref string roomNumber, ref int duration, ref decimal amount, ref string telephoneNumber, ref string callType)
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
                // The result is discarded; a non-numeric index column only makes the whole line
                // fail.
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
                string date = GetString(line, info.datePositionStart, info.datePositionEnd);
                // Day, month and two-digit year are read from characters 0-1, 3-4 and 6-7, with 20
                // put before the year. For example, "25/12/23" gives day 25, month 12, year 2023,
                // at midnight. A field shorter than 8 characters, including an empty one from
                // unset columns, throws.
                chargeDateTime = new DateTime(Convert.ToInt32("20" + date.Substring(6, 2)), Convert.ToInt32(date.Substring(3, 2)), Convert.ToInt32(date.Substring(0, 2)), 0, 0, 0);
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
                // Only the HH:MM format sets the time, with hours from characters 0-1 and minutes
                // from 3-4; any other timeFormat leaves the charge at midnight of the parsed date.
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
                string value = GetString(line, info.durationPositionStart, info.durationPositionEnd);
                // The full hh:mm:ss form gives seconds: "01:02:03" is 3600 + 120 + 3 = 3723.
                if (new Regex("^[0-2]?[0-9]:[0-9][0-9]:[0-9][0-9]$").IsMatch(value))
                {
                    duration = Convert.ToInt32(value.Substring(0, 2)) * 60 * 60 + Convert.ToInt32(value.Substring(3, 2)) * 60 + Convert.ToInt32(value.Substring(6, 2));
                }
                else if (new Regex("^[0-9]?[0-9]:[0-9][0-9]$").IsMatch(value))
                {
                    // A two-part value is read as hours and minutes: "02:30" gives 7200 + 1800 =
                    // 9000 seconds.
                    duration = Convert.ToInt32(value.Substring(0, 2)) * 60 * 60 + Convert.ToInt32(value.Substring(3, 2)) * 60;
                }
                else
                {
                    // Anything else, including an empty field, makes the line fail under the
                    // duration label.
                    throw new Exception("not found");
                }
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
                // Dollar and euro signs are stripped and the invariant culture is used, so the
                // decimal separator must be a point: " $12.50 " gives 12.50, and a comma is not
                // read as the decimal separator. An empty field throws.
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
                string value = GetString(line, info.telephoneNumberPositionStart, info.telephoneNumberPositionEnd);
                telephoneNumber = string.Empty;
                // Only characters that char.IsNumber accepts are kept, so "+33 (1) 234" becomes
                // "331234"; an empty field gives an empty number.
                foreach (char character in value)
                {
                    if (char.IsNumber(character))
                        telephoneNumber = telephoneNumber + character.ToString();
                }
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

        private static int GetInt(string str, int startIndex, int endIndex)
        {
            // Unlike GetString here, a start of 0 counts as unset and returns 0, and the start
            // must leave at least two characters in the line. Blank or non-numeric text throws.
            if (startIndex > 0 && startIndex + 1 < str.Length && endIndex > 0)
            {
                if (endIndex < str.Length)
                    return Convert.ToInt32(str.Substring(startIndex, endIndex - startIndex + 1).Trim());
                return Convert.ToInt32(str.Substring(startIndex).Trim());
            }
            return 0;
        }

        /// <summary>
        /// Zero-based inclusive columns; a negative start or one past the line gives an empty string,
        /// and an end past the line reads to the end.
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
