/*
 * Builds the fixed-length frames sent to the peer and parses the incoming room status frame. Each
 * builder returns an array of frames, one for simple commands and several for the bundles, so
 * Mitel200MsgQueue can send and acknowledge them one at a time. Every built frame starts with STX,
 * ends with ETX and carries the extension as five characters right-aligned with spaces.
 * MaidStatus, Compare and the control-byte constants serve the receive loop.
 */
using LormeRa;
using System;
using System.Globalization;
using System.Text;

namespace SL1
{
    public static class Mitel200Msg
    {
        // Commands
        public static Byte[] ACK = { 0x06 };
        public static Byte[] ENQ = { 0x05 };
        public static Byte[] NACK = { 0x15 };
        public static Byte ETX = 0x03;
        public static Byte STX = 0x02;
        public static Byte SP = 0x20;
        /// <summary>
        /// Prefix that IsMaidMessage compares against the start of a received buffer; its first
        /// byte equals STX.
        /// </summary>
        public static Byte[] MAID_HEADER = { 0x02, 0x53, 0x54, 0x53 };

        /// <summary>
        /// 12-byte frame: STX, three command bytes, an IN/OUT flag byte, a space, five extension
        /// characters and ETX.
        /// </summary>
        public static Byte[][] Check(ConstantSL1.CheckType checkType, int extension)
        {
            Byte[] ciBuffer = new Byte[12];
            ciBuffer[0] = STX;
            ciBuffer[1] = 0x43;
            ciBuffer[2] = 0x48;
            ciBuffer[3] = 0x4B;
            // A check type other than IN or OUT leaves the flag byte at 0.
            if (checkType == ConstantSL1.CheckType.IN)
                ciBuffer[4] = 0x31;
            else if (checkType == ConstantSL1.CheckType.OUT)
                ciBuffer[4] = 0x30;
            ciBuffer[5] = SP;

            // The extension is right-aligned with spaces, e.g. 205 becomes "  205", written as two
            // spaces then the three digits; only the first 5 characters are copied, so a longer
            // number is cut.
            string ext = Convert.ToString(extension, CultureInfo.InvariantCulture);
            ext = ext.PadLeft(5, ' ');
            for (int j = 0; j < 5; j++)
            {
                if (!char.IsWhiteSpace(ext[j]))
                    ciBuffer[6 + j] = Convert.ToByte(ext[j], CultureInfo.InvariantCulture);
                else
                    ciBuffer[6 + j] = SP;
            }
            ciBuffer[11] = ETX;

            return new Byte[][] { ciBuffer };
        }

        /// <summary>
        /// Three frames in send order: check-in, name, language; IndexMsg walks them and each needs
        /// its own ACK.
        /// </summary>
        public static Byte[][] CheckInNameBundle(int nameOpCode, string displayName, int languageCode, int extension)
        {
            Byte[][] ci = new Byte[3][];
            ci[0] = Check(ConstantSL1.CheckType.IN, extension)[0];
            ci[1] = Name(nameOpCode, displayName, extension)[0];
            ci[2] = Language(languageCode, extension)[0];
            return ci;
        }

        /// <summary>
        /// Check-out followed by a name frame with an empty display name, whose name field is
        /// therefore all spaces.
        /// </summary>
        public static Byte[][] CheckOutBundle(int nameOpCode, int extension)
        {
            Byte[][] ci = new Byte[2][];
            ci[0] = Check(ConstantSL1.CheckType.OUT, extension)[0];
            ci[1] = Name(nameOpCode, string.Empty, extension)[0];
            return ci;
        }

        /// <summary>
        /// 12 bytes laid out like Check, but with two command bytes, a space, then an on/off flag
        /// byte.
        /// </summary>
        public static Byte[][] MessageWaiting(bool isOn, int extension)
        {
            Byte[] ciBuffer = new Byte[12];
            ciBuffer[0] = STX;
            ciBuffer[1] = 0x4D;
            ciBuffer[2] = 0x57;
            ciBuffer[3] = SP;
            if (isOn)
                ciBuffer[4] = 0x31;
            else
                ciBuffer[4] = 0x30;
            ciBuffer[5] = SP;
            string ext = Convert.ToString(extension, CultureInfo.InvariantCulture);
            ext = ext.PadLeft(5, ' ');
            for (int j = 0; j < 5; j++)
            {
                if (!char.IsWhiteSpace(ext[j]))
                    ciBuffer[6 + j] = Convert.ToByte(ext[j], CultureInfo.InvariantCulture);
                else
                    ciBuffer[6 + j] = SP;
            }
            ciBuffer[11] = ETX;

            return new Byte[][] { ciBuffer };
        }

        /// <summary>
        /// 33-byte frame: STX, three command bytes, first digit of nameOpCode, space, a 20-byte
        /// name field, space, five extension characters, ETX.
        /// </summary>
        public static Byte[][] Name(int nameOpCode, string displayName, int extension)
        {
            Byte[] ciBuffer = new Byte[33];
            // Accents are stripped first, e.g. "Éric" becomes "Eric"; characters with no ASCII
            // form are dropped.
            displayName = StripAccents(displayName);

            // Any remaining character that is not an ASCII letter, including spaces and digits,
            // becomes an underscore, e.g. "Jean Luc" becomes "Jean_Luc".
            for (int i = 0; i < displayName.Length; i++)
                if ((displayName[i] < 'a' || displayName[i] > 'z') && (displayName[i] < 'A' || displayName[i] > 'Z'))
                    displayName = displayName.Replace(displayName[i], '_');

            ciBuffer[0] = STX;
            ciBuffer[1] = 0x4E;
            ciBuffer[2] = 0x41;
            ciBuffer[3] = 0x4D;
            // Only the first character of the number is kept, e.g. 12 gives '1'.
            ciBuffer[4] = Convert.ToByte(Convert.ToString(nameOpCode, CultureInfo.InvariantCulture)[0], CultureInfo.InvariantCulture);
            ciBuffer[5] = SP;
            // Names longer than 20 characters are cut; shorter ones are padded with spaces.
            for (int j = 0; j < 20; j++)
            {
                if (displayName.Length > j)
                    ciBuffer[6 + j] = Convert.ToByte(displayName[j], CultureInfo.InvariantCulture);
                else
                    ciBuffer[6 + j] = SP;
            }
            ciBuffer[26] = SP;

            string ext = Convert.ToString(extension, CultureInfo.InvariantCulture);
            ext = ext.PadLeft(5, ' ');
            for (int j = 0; j < 5; j++)
            {
                if (!char.IsWhiteSpace(ext[j]))
                    ciBuffer[27 + j] = Convert.ToByte(ext[j], CultureInfo.InvariantCulture);
                else
                    ciBuffer[27 + j] = SP;
            }
            ciBuffer[32] = ETX;

            return new Byte[][] { ciBuffer };
        }

        /// <summary>
        /// 14-byte frame: STX, three command bytes, a 3-byte language field, space, five extension
        /// characters, ETX. The language digits are left-aligned, e.g. 1 becomes '1' then two
        /// spaces, unlike the right-aligned extension.
        /// </summary>
        public static Byte[][] Language(int languageCode, int extension)
        {
            Byte[] ciBuffer = new Byte[14];
            ciBuffer[0] = STX;
            ciBuffer[1] = 0x4C;
            ciBuffer[2] = 0x4E;
            ciBuffer[3] = 0x47;
            string lang = Convert.ToString(languageCode, CultureInfo.InvariantCulture);
            for (int j = 0; j < 3; j++)
            {
                if (lang.Length > j)
                    ciBuffer[4 + j] = Convert.ToByte(lang[j], CultureInfo.InvariantCulture);
                else
                    ciBuffer[4 + j] = SP;
            }
            ciBuffer[7] = SP;
            string ext = Convert.ToString(extension, CultureInfo.InvariantCulture);
            ext = ext.PadLeft(5, ' ');
            for (int j = 0; j < 5; j++)
            {
                if (!char.IsWhiteSpace(ext[j]))
                    ciBuffer[8 + j] = Convert.ToByte(ext[j], CultureInfo.InvariantCulture);
                else
                    ciBuffer[8 + j] = SP;
            }
            ciBuffer[13] = ETX;

            return new Byte[][] { ciBuffer };
        }

        /// <summary>
        /// 12 bytes: STX, three command bytes, the first digit of the status code, an on/off flag
        /// byte, then the extension with no space before it, and ETX.
        /// </summary>
        public static Byte[][] VipStatus(int vipStatusCode, bool isVipFeatureEnabled, int extension)
        {
            Byte[] ciBuffer = new Byte[12];
            ciBuffer[0] = STX;
            ciBuffer[1] = 0x56;
            ciBuffer[2] = 0x49;
            ciBuffer[3] = 0x50;
            ciBuffer[4] = Convert.ToByte(Convert.ToString(vipStatusCode, CultureInfo.InvariantCulture)[0], CultureInfo.InvariantCulture);
            if (isVipFeatureEnabled)
                ciBuffer[5] = 0x31;
            else
                ciBuffer[5] = 0x30;

            string ext = Convert.ToString(extension, CultureInfo.InvariantCulture);
            ext = ext.PadLeft(5, ' ');
            for (int j = 0; j < 5; j++)
            {
                if (!char.IsWhiteSpace(ext[j]))
                    ciBuffer[6 + j] = Convert.ToByte(ext[j], CultureInfo.InvariantCulture);
                else
                    ciBuffer[6 + j] = SP;
            }
            ciBuffer[11] = ETX;

            return new Byte[][] { ciBuffer };
        }

        /// <summary>
        /// Same 12-byte layout as Check, with the first digit of the restriction code in the flag
        /// position.
        /// </summary>
        public static Byte[][] StationRestriction(int restrictionCode, int extension)
        {
            Byte[] ciBuffer = new Byte[12];
            ciBuffer[0] = STX;
            ciBuffer[1] = 0x52;
            ciBuffer[2] = 0x53;
            ciBuffer[3] = 0x54;
            ciBuffer[4] = Convert.ToByte(Convert.ToString(restrictionCode, CultureInfo.InvariantCulture)[0], CultureInfo.InvariantCulture);
            ciBuffer[5] = SP;

            string ext = Convert.ToString(extension, CultureInfo.InvariantCulture);
            ext = ext.PadLeft(5, ' ');
            for (int j = 0; j < 5; j++)
            {
                if (!char.IsWhiteSpace(ext[j]))
                    ciBuffer[6 + j] = Convert.ToByte(ext[j], CultureInfo.InvariantCulture);
                else
                    ciBuffer[6 + j] = SP;
            }
            ciBuffer[11] = ETX;

            return new Byte[][] { ciBuffer };
        }

        /// <summary>
        /// Reads fixed positions: byte 4 is a single status digit and bytes 6 to 10 hold the
        /// extension with spaces skipped, e.g. two spaces then "205" gives 205. A non-digit in
        /// either field makes Convert.ToInt32 throw.
        /// </summary>
        public static void MaidStatus(out int maidStatus, out int extension, byte[] receiveBuffer, int byteReceived)
        {
            maidStatus = Convert.ToInt32(Convert.ToString(Convert.ToChar(receiveBuffer[4], CultureInfo.InvariantCulture), CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);

            string ext = string.Empty;
            for (int i = 6; i < 11; i++)
                if (receiveBuffer[i] != SP)
                    ext += (Convert.ToChar(receiveBuffer[i], CultureInfo.InvariantCulture)).ToString();
            extension = Convert.ToInt32(ext.Trim(), CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Trims, then FormKD splits accented letters into a base letter plus combining marks,
        /// which the ASCII encoding below drops.
        /// </summary>
        public static string StripAccents(string inString)
        {
            string stFormD = inString.Trim().Normalize(NormalizationForm.FormKD);
            // The empty replacement fallback removes every non-ASCII character instead of
            // substituting '?'.
            Encoding noAccent = Encoding.GetEncoding("us-ascii", new EncoderReplacementFallback(string.Empty), new DecoderReplacementFallback(string.Empty));
            int n = noAccent.GetByteCount(stFormD);
            byte[] b = new byte[n];
            int i = noAccent.GetBytes(stFormD, 0, stFormD.Length, b, 0);
            return noAccent.GetString(b);
        }

        // Compares 2 byte messages.  msg1Length overrides the messages length
        public static bool Compare(byte[] msg1, int msg1Length, byte[] msg2)
        {
            // msg1Length is how many bytes of msg1 are meaningful, e.g. a received count; a count
            // different from msg2's length is a mismatch, so Compare(buffer, 1, ACK) is true only
            // for a single-byte ACK.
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
