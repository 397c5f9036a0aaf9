/*
 * Holds the settings for one serial charge interface: port parameters, polling interval, line
 * terminator, and the inclusive start and end column of each field the decoders read.
 */
namespace Hobic
{
    public class ConfigurationHobic : CommonInterface.Configuration
    {
        /// <summary>
        /// Seconds between passes of AlcatelLoop.Start; Stop sets it to 0 to end the wait.
        /// </summary>
        public int timerSeconds;
        /// <summary>
        /// TN makes AlcatelLoop look up the room by telephone number.
        /// </summary>
        public string rateType;
        public int indexStart;
        public int indexEnd;
        public string indexFormat;
        public string comPort;
        public int baudRate;
        public int dataBits;
        public string parity;
        public int stopBits;
        /// <summary>
        /// One of CR, CR-LF, LF or FF; AlcatelLoop completes a line only when it matches.
        /// </summary>
        public string endLine;
        public string readFilename;
        public int datePositionStart;
        public int datePositionEnd;
        public string dateFormat;
        public int roomNumberPositionStart;
        public int roomNumberPositionEnd;
        public int durationPositionStart;
        public int durationPositionEnd;
        public int chargePositionStart;
        /// <summary>
        /// Also sets the buffer length, minus one, that AlcatelLoop waits for before it tests for
        /// the terminator.
        /// </summary>
        public int chargePositionEnd;
        public int timePositionStart;
        public int timePositionEnd;
        public string timeFormat;
        public int telephoneNumberPositionStart;
        public int telephoneNumberPositionEnd;
        public int callTypePositionStart;
        public int callTypePositionEnd;

        public ConfigurationHobic()
        {
        }
    }
}
