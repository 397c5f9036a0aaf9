using LormeRa;                               // for ConstantSL1
using System;                                   // for Convert
using System.Globalization;                     // for CultureInfo
using System.Text;                              // for stringBuilder

namespace SL1
{
    /// <summary>
    /// Builds the fixed-width ASCII frames sent to the switch and parses the room-status frames it
    /// sends back. Every frame starts with STX, ends with ETX, and pads unused field positions with
    /// spaces.
    /// </summary>
    public static class Mitel3300Msg
    {
        public static byte[] ACK = { 0x06 }; // Acknowledgement
        public static byte[] ENQ = { 0x05 }; // Enquiry
        public static byte[] NACK = { 0x15 }; // Negative Acknowledgement
        public static byte ETX = 0x03;       // ETX - End of Text
        public static byte STX = 0x02;       // STX - Start of Text
        public static byte SP = 0x20;        // Spacer Character
        public static byte[] MAID_HEADER = { 0x02, 0x53, 0x54, 0x53 }; // STX - STS

        /// <summary>
        /// Frame layout: STX "CHK" flag SP extension(5) ETX, 12 bytes. Check-in 4021 gives STX C H
        /// K 1 SP 4 0 2 1 SP ETX.
        /// </summary>
        public static byte[][] Check(ConstantSL1.CheckType checkType, int extension)
        {
            byte[] checkMessage = new byte[12];
            checkMessage[0] = STX;                      // Start of Text
            checkMessage[1] = System.Convert.ToByte('C');
            checkMessage[2] = System.Convert.ToByte('H');
            checkMessage[3] = System.Convert.ToByte('K');
            // Any other CheckType leaves byte 4 as 0x00, so the switch receives a NUL in the flag
            // position.
            if (checkType == ConstantSL1.CheckType.CheckIn)
                checkMessage[4] = System.Convert.ToByte('1');
            else if (checkType == ConstantSL1.CheckType.CheckOut)
                checkMessage[4] = System.Convert.ToByte('0');
            checkMessage[5] = SP;
            string strExtension = System.Convert.ToString(extension, CultureInfo.InvariantCulture);
            // Only the first five digits are sent. A longer extension, such as 123456, is cut to
            // 12345 with no error, and a negative number sends its '-' sign as the first
            // character.
            for (int i = 0; i < 5; i++)
            {
                if (strExtension.Length > i)
                    checkMessage[6 + i] = System.Convert.ToByte(strExtension[i], CultureInfo.InvariantCulture);
                else
                    checkMessage[6 + i] = SP;
            }
            checkMessage[11] = ETX;

            return new byte[][] { checkMessage };
        }

        // The Name message is the Operator’s Name display message
        // that indicates to the user that the Check In/Out and Activate/Deactivate
        // feature is active at the station.
        public static byte[][] CheckInNameBundle(int nameOpCode, string displayName,
                                           int languageCode, int extension)
        {
            // The order is check-in, then name, then language. The loops send the parts one at a
            // time and move to the next only after an ACK or a third NACK.
            byte[][] byteMessage = new byte[3][];
            byteMessage[0] = Check(ConstantSL1.CheckType.CheckIn, extension)[0];
            byteMessage[1] = Name(nameOpCode, displayName, extension)[0];
            byteMessage[2] = Language(languageCode, extension)[0];

            return byteMessage;
        }

        /// <summary>
        /// Check-out sends an empty name, so the name field goes out as 20 spaces.
        /// </summary>
        public static byte[][] CheckOutBundle(int nameOpCode, int extension)
        {
            byte[][] byteMessage = new byte[2][];
            byteMessage[0] = Check(ConstantSL1.CheckType.CheckOut, extension)[0];
            byteMessage[1] = Name(nameOpCode, string.Empty, extension)[0];

            return byteMessage;
        }

        public static byte[][] MessageWaiting(bool isOn, int extension)
        {
            byte[] mwMessage = new byte[12];
            mwMessage[0] = STX;                      // Start of Text
            mwMessage[1] = System.Convert.ToByte('M');
            mwMessage[2] = System.Convert.ToByte('W');
            mwMessage[3] = SP;
            if (isOn)
                mwMessage[4] = System.Convert.ToByte('1');
            else
                mwMessage[4] = System.Convert.ToByte('0');
            mwMessage[5] = SP;
            string strExtension = System.Convert.ToString(extension, CultureInfo.InvariantCulture);
            for (int i = 0; i < 5; i++)
            {
                if (strExtension.Length > i)
                    mwMessage[6 + i] = System.Convert.ToByte(strExtension[i], CultureInfo.InvariantCulture);
                else
                    mwMessage[6 + i] = SP;
            }
            mwMessage[11] = ETX;

            return new byte[][] { mwMessage };
        }

        // The Name message is the Operator’s Name display message
        // that indicates to the user that the Check In/Out and Activate/Deactivate
        // feature is active at the station. The name of the user is
        // updated when the customer’s previously programmed Check
        // In/Out and Activate/Deactivate feature access code is received.
        // When the User’s extension receives a Check Out/In or
        // Activate/Deactivate message, it executes the action promptly,
        // sends a confirmation and displays - Checked Out/Checked In
        // or Active/Inactive - on the Call Identifier instead of the
        // Extension number.
        public static byte[][] Name(int nameOpCode, string displayName, int extension)
        {
            // Frame layout: STX "NAM" opcode SP name(20) SP extension(5) ETX, 33 bytes.
            byte[] nameMessage = new byte[33];
            // Accents are removed before filtering, so "Héléne" becomes "Helene" instead of
            // "H_l_ne".
            displayName = StripAccents(displayName);
            for (int i = 0; i < displayName.Length; i++)
            {
                // Every character that is not an ASCII letter becomes '_', including spaces and
                // digits, so "Jean Luc" becomes "Jean_Luc". Replace swaps every copy of that
                // character at once, and the string length never changes, so the index stays
                // valid.
                if (!(displayName[i] >= 'a'
                && displayName[i] <= 'z')
                && !(displayName[i] >= 'A'
                && displayName[i] <= 'Z'))
                    displayName = displayName.Replace(displayName[i], '_');
            }
            nameMessage[0] = STX;                      // Start of Text
            nameMessage[1] = System.Convert.ToByte('N');
            nameMessage[2] = System.Convert.ToByte('A');
            nameMessage[3] = System.Convert.ToByte('M');
            // Operator’s Name message code. Valid codes are 1 through 5
            // SLC stores this number in Station Message Detail Recording (SMDR) reports.
            nameMessage[4] = System.Convert.ToByte(System.Convert.ToString(nameOpCode, CultureInfo.InvariantCulture)[0]);
            nameMessage[5] = SP;

            // SMDR and DLI support display name characters of FF through 126.
            // DLI supports display name characters of 20 through 7E. SMDR supports
            // delimiters of FF, but DLI does not. Display names can only be 20
            // characters in length.
            for (int i = 0; i < 20; i++)
            {
                if (displayName.Length > i)
                    nameMessage[6 + i] = System.Convert.ToByte(displayName[i], CultureInfo.InvariantCulture);
                else
                    nameMessage[6 + i] = SP;
            }
            // Field 5
            nameMessage[26] = SP;
            string strExtension = System.Convert.ToString(extension, CultureInfo.InvariantCulture);
            for (int i = 0; i < 5; i++)
            {
                if (strExtension.Length > i)
                    nameMessage[27 + i] = System.Convert.ToByte(strExtension[i], CultureInfo.InvariantCulture);
                else
                    nameMessage[27 + i] = SP;
            }
            nameMessage[32] = ETX;                                    // End of Text

            return new byte[][] { nameMessage };
        }

        public static byte[][] Language(int languageCode, int extension)
        {
            // Frame layout: STX "LNG" code(3) SP extension(5) ETX, 14 bytes. Code 2 goes out as "2
            // ", and codes above 999 are cut to three digits.
            byte[] languageMessage = new byte[14];
            languageMessage[0] = STX;             // Start of Text
            languageMessage[1] = System.Convert.ToByte('L');
            languageMessage[2] = System.Convert.ToByte('N');
            languageMessage[3] = System.Convert.ToByte('G');
            string strlanguageCode = System.Convert.ToString(languageCode, CultureInfo.InvariantCulture);
            for (int i = 0; i < 3; i++)
            {
                if (strlanguageCode.Length > i)
                    languageMessage[4 + i] = System.Convert.ToByte(strlanguageCode[i], CultureInfo.InvariantCulture);
                else
                    languageMessage[4 + i] = SP;
            }
            languageMessage[7] = SP;
            string strExtension = System.Convert.ToString(extension, CultureInfo.InvariantCulture);
            for (int i = 0; i < 5; i++)
            {
                if (strExtension.Length > i)
                    languageMessage[8 + i] = System.Convert.ToByte(strExtension[i], CultureInfo.InvariantCulture);
                else
                    languageMessage[8 + i] = SP;
            }
            languageMessage[13] = ETX;

            return new byte[][] { languageMessage };
        }

        // This is used to activate or deactivate the VIP Door Lock Restrictions.
        // The VIP access level will remain with the VIP Room status until the VIP
        // restriction exits after the stay.
        public static byte[][] VipStatus(int vipStatusCode, bool isVipFeatureEnabled,
                                  int extension)
        {
            // Unlike the other frames, byte 5 holds the enable flag rather than a space. Layout:
            // STX "VIP" code flag extension(5) ETX.
            byte[] vipStatusMessage = new byte[12];
            vipStatusMessage[0] = STX;                      // Start of Text
            vipStatusMessage[1] = System.Convert.ToByte('V');
            vipStatusMessage[2] = System.Convert.ToByte('I');
            vipStatusMessage[3] = System.Convert.ToByte('P');
            // Only the first digit of the status code is sent.
            vipStatusMessage[4] = System.Convert.ToByte(
                System.Convert.ToString(vipStatusCode, CultureInfo.InvariantCulture)[0]
            );
            if (isVipFeatureEnabled)
                vipStatusMessage[5] = System.Convert.ToByte('1');
            else
                vipStatusMessage[5] = System.Convert.ToByte('0');
            string strExtension = System.Convert.ToString(extension, CultureInfo.InvariantCulture);
            for (int i = 0; i < 5; i++)
            {
                if (strExtension.Length > i)
                    vipStatusMessage[6 + i] = System.Convert.ToByte(strExtension[i], CultureInfo.InvariantCulture);
                else
                    vipStatusMessage[6 + i] = SP;
            }
            vipStatusMessage[11] = ETX;

            return new byte[][] { vipStatusMessage };
        }

        public static byte[][] StationRestriction(int restrictionCode, int extension)
        {
            byte[] stationRestrictionMessage = new byte[12];
            stationRestrictionMessage[0] = STX;                      // Start of Text
            stationRestrictionMessage[1] = System.Convert.ToByte('R');
            stationRestrictionMessage[2] = System.Convert.ToByte('S');
            stationRestrictionMessage[3] = System.Convert.ToByte('T');
            // Only the first digit of the restriction code is sent, so codes must be 0 to 9.
            stationRestrictionMessage[4] = System.Convert.ToByte(
                System.Convert.ToString(restrictionCode, CultureInfo.InvariantCulture)[0]);
            stationRestrictionMessage[5] = SP;
            string strExtension = System.Convert.ToString(extension, CultureInfo.InvariantCulture);
            for (int i = 0; i < 5; i++)
            {
                if (strExtension.Length > i)
                    stationRestrictionMessage[6 + i] = System.Convert.ToByte(strExtension[i], CultureInfo.InvariantCulture);
                else
                    stationRestrictionMessage[6 + i] = SP;
            }
            stationRestrictionMessage[11] = ETX;

            return new byte[][] { stationRestrictionMessage };
        }

        /// <summary>
        /// Reads the status digit at byte 4 and the extension from bytes 6 to 10, skipping spaces.
        /// Both reads assume digits; anything else makes Convert.ToInt32 throw FormatException.
        /// byteReceived is not used.
        /// </summary>
        public static void MaidStatus(out int maidStatus, out int extension,
            byte[] receiveBuffer, int byteReceived)
        {
            maidStatus = System.Convert.ToInt32(System.Convert.ToString(
                System.Convert.ToChar(receiveBuffer[4], CultureInfo.InvariantCulture),
                CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
            string strExtension = string.Empty;
            for (int i = 6; i < 11; i++)
            {
                // Spaces are skipped wherever they appear, so "4 021" would read as 4021.
                if (receiveBuffer[i] != Mitel3300Msg.SP)
                    strExtension = strExtension + System.Convert.ToChar(receiveBuffer[i],
                      CultureInfo.InvariantCulture).ToString();
            }
            // If all five bytes are spaces, strExtension is empty and the conversion throws.
            extension = System.Convert.ToInt32(strExtension, CultureInfo.InvariantCulture);
        }

        public static string StripAccents(string inString)
        {
            // FormKD splits each accented letter into a base letter plus a combining mark. The
            // ASCII encoding with empty fallbacks then drops every non-ASCII character, so "Zoë"
            // becomes "Zoe". A null input throws. Trim also removes spaces at the start and end.
            string normalizedString = inString.Trim().Normalize(NormalizationForm.FormKD);
            Encoding removalEncoding = Encoding.GetEncoding("us-ascii",
              new EncoderReplacementFallback(string.Empty), new DecoderReplacementFallback(string.Empty));
            byte[] tempBytes =
              new byte[removalEncoding.GetByteCount(normalizedString)];
            int bytesCopied =
              removalEncoding.GetBytes(normalizedString, 0,
                  normalizedString.Length, tempBytes, 0);
            return removalEncoding.GetString(tempBytes);
        }

        /// <summary>
        /// Compares the first msg1Length bytes of msg1 with all of msg2. The lengths must match
        /// exactly, so a 2-byte receive never equals a 1-byte ACK.
        /// </summary>
        public static bool Compare(byte[] msg1, int msg1Length, byte[] msg2)
        {
            if (msg1Length != msg2.Length)
                return false;
            else
            {
                for (int i = 0; i < msg1Length; i++)
                    if (msg1[i] != msg2[i])
                        return false;
                return true;
            }
        }
    }
}
