/*
 * Reads call-charge records from a serial port and passes each decoded charge to the owning
 * interface. The constructor builds the port with Callback as its event handler and starts a
 * worker thread on Start. The worker reopens the port and logs interface status every timerSeconds
 * until Stop clears threadActive. Callback sends port messages to the log and appends data chunks
 * to buffer until the configured line terminator arrives. DecodeAlcatelLine then parses the line
 * through HobicMsg and empties buffer, and SendCharge hands the fields on. The worker thread,
 * Callback and Stop share info and threadActive; Stop also zeroes info.timerSeconds to cut the
 * worker's wait short.
 */
using System;
using System.Threading;
using CommonDatabase;
using LormeRa;

namespace Hobic
{
    public class AlcatelLoop : CommonInterface.IInterface
    {
        /// <summary>
        /// Owning interface, obtained by casting the constructor's common argument; it supplies
        /// status, room lookup, charge sending and cleanup. A common of another type leaves it
        /// null.
        /// </summary>
        private InterfaceHobic alcatel;
        private ConfigurationHobic info;
        private Communication.SerialPort serialPort;
        /// <summary>
        /// Received text not yet decoded. Chunks are appended here across Callback calls, and
        /// DecodeAlcatelLine empties it after each attempt, whether or not decoding succeeds.
        /// </summary>
        private string buffer;
        /// <summary>
        /// Keeps Start's loop running; the constructor sets it before the thread starts, and Stop
        /// clears it.
        /// </summary>
        private bool threadActive = false;

        public AlcatelLoop(CommonInterface.Interface common, ConfigurationHobic info)
        {
            alcatel = common as InterfaceHobic;
            this.info = info;
            threadActive = true;
            // Numeric settings are passed to the port as strings, and Callback is registered as
            // the port's event handler.
            serialPort = new Communication.SerialPort(info.baudRate.ToString(), info.parity, info.stopBits.ToString(), info.dataBits.ToString(), info.comPort, new EventHandler(Callback));
            // The worker thread opens the port, so the constructor returns without waiting for it.
            new Thread(new ThreadStart(Start)).Start();
        }

        /// <summary>
        /// Port event handler: sender carries an object array whose first item is the message type
        /// and whose second item is the text.
        /// </summary>
        private void Callback(object sender, EventArgs e)
        {
            // Events that arrive while the interface is stopping or stopped are dropped before
            // anything is parsed or logged.
            if (alcatel.interfaceStatus.LastStatus.Equals(CommonInterface.InterfaceStatus.Status.Stopping)
                || alcatel.interfaceStatus.LastStatus.Equals(CommonInterface.InterfaceStatus.Status.Stopped))
                return;

            try
            {
                // A sender that is not an object array makes args null, and the index below then
                // throws into the catch.
                object[] args = sender as object[];
                Communication.SerialPort.MessageType? messageType = args[0] as Communication.SerialPort.MessageType?;
                string data = args[1] as string;
                if (string.IsNullOrEmpty(data))
                    return;

                // Info, error and warning events carry port messages that go to the log with the
                // matching severity; only Data events feed the buffer.
                if (messageType == Communication.SerialPort.MessageType.Info
                    || messageType == Communication.SerialPort.MessageType.Error
                    || messageType == Communication.SerialPort.MessageType.Warning)
                {
                    Constant.ErrorType errorType;
                    if (messageType == Communication.SerialPort.MessageType.Info)
                        errorType = Constant.ErrorType.Info;
                    else if (messageType == Communication.SerialPort.MessageType.Error)
                        errorType = Constant.ErrorType.Error;
                    else if (messageType == Communication.SerialPort.MessageType.Warning)
                        errorType = Constant.ErrorType.Warning;
                    else
                        errorType = Constant.ErrorType.None;
                    WriteLog(data, string.Empty, errorType);
                }
                else if (messageType == Communication.SerialPort.MessageType.Data)
                {
                    if (string.IsNullOrEmpty(buffer))
                        buffer = data;
                    else
                        buffer += data;

                    // A line is tested for its terminator only once the buffer holds at least
                    // chargePositionEnd - 1 characters. For example, chargePositionEnd 60 needs 59
                    // characters (59 + 2 = 61 > 60); with 58, text keeps accumulating even if it
                    // ends in a terminator.
                    if (buffer.Length + 2 > info.chargePositionEnd)
                    {
                        char last = buffer[buffer.Length - 1];
                        // A space stands in when the buffer holds one character, so the CR-LF test
                        // fails instead of reading before the start.
                        char previous = ' ';
                        if (buffer.Length > 1)
                            previous = buffer[buffer.Length - 2];

                        // endLine must be exactly CR, CR-LF, LF or FF; any other value never
                        // matches, so the buffer keeps growing.
                        bool endOfLine = (info.endLine == "CR" && last == '\r')
                            || (info.endLine == "CR-LF" && previous == '\r' && last == '\n')
                            || (info.endLine == "LF" && last == '\n')
                            || (info.endLine == "FF" && last == '\f');

                        if (endOfLine)
                        {
                            // Defaults are passed to the decoder by ref, and it overwrites each of
                            // them or throws.
                            DateTime chargeDateTime = DateTime.Now;
                            string roomNumber = string.Empty;
                            int duration = 0;
                            decimal amount = default(decimal);
                            string telephoneNumber = string.Empty;
                            string callType = string.Empty;
                            if (DecodeAlcatelLine(buffer, ref chargeDateTime, ref roomNumber, ref duration, ref amount, ref telephoneNumber, ref callType))
                            {
                                // With rate type TN, a lookup by telephone number replaces the
                                // room column; a failed lookup gives an empty room.
                                if (info.rateType == "TN")
                                    roomNumber = GetRoomNumber(info.InterfaceConfig, telephoneNumber);
                                // The line has already been removed from buffer at this point, so
                                // a failed send does not cause it to be processed again.
                                SendCharge(info.InterfaceConfig, chargeDateTime, roomNumber, duration, amount, telephoneNumber, callType);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed so the handler keeps working, and buffer is left
                // as it was.
                WriteLog(ex.ToString(), string.Empty, Constant.ErrorType.Error);
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Logs the raw line, decodes it with HobicMsg.DecodeHobicLine into the ref arguments, and
        /// returns false instead of throwing when decoding fails. The finally block empties buffer
        /// in both cases, so a malformed line is dropped and cannot block later ones. When false is
        /// returned, fields parsed before the failure may already hold new values.
        /// </summary>
        private bool DecodeAlcatelLine(string line, ref DateTime chargeDateTime, ref string roomNumber, ref int duration, ref decimal amount, ref string telephoneNumber, ref string callType)
        {
            bool result = true;
            try
            {
                try
                {
                    WriteLog(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.Received) + line, "", Constant.ErrorType.Info);
                    HobicMsg.DecodeHobicLine(info, line, ref chargeDateTime, ref roomNumber, ref duration, ref amount, ref telephoneNumber, ref callType);
                }
                catch (Exception ex)
                {
                    // buffer still holds the line here, because the finally block runs only after
                    // this handler.
                    WriteLog(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.ErrorDecodingline, buffer, Environment.NewLine, ex.ToString()), string.Empty, Constant.ErrorType.Error);
                    result = false;
                }
            }
            finally
            {
                buffer = string.Empty;
            }
            return result;
        }

        /// <summary>
        /// Returns the room for a telephone number from the owning interface, or an empty string
        /// after logging when the lookup throws.
        /// </summary>
        private string GetRoomNumber(CommonInterface.ConfigurationInterface item, string telephoneNumber)
        {
            string roomNumber = string.Empty;
            try
            {
                roomNumber = alcatel.GetRoomNumber(info.InterfaceConfig, telephoneNumber);
            }
            catch (Exception ex)
            {
                WriteLog(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.ExceptionReadingRoomNumber) + Environment.NewLine + ex.ToString(), string.Empty, Constant.ErrorType.Error);
            }
            return roomNumber;
        }

        /// <summary>
        /// Passes the charge to the owning interface, and a thrown exception counts as not sent.
        /// Only a successful send is logged, with every field included.
        /// </summary>
        private void SendCharge(CommonInterface.ConfigurationInterface item, DateTime chargeDateTime, string roomNumber, int duration, decimal amount, string telephoneNumber, string callType)
        {
            bool sent = false;
            try
            {
                sent = alcatel.SendCharge(info.InterfaceConfig, chargeDateTime, roomNumber, duration, amount, telephoneNumber, callType);
            }
            catch (Exception ex)
            {
                WriteLog(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.ExceptionSendingCharge) + Environment.NewLine + ex.ToString(), string.Empty, Constant.ErrorType.Error);
            }

            if (sent)
            {
                // The configured system type is cast to the HobicSystem enum so that its name can
                // appear in the log.
                CommonInterface.Types.HobicSystem systemType = (CommonInterface.Types.HobicSystem)info.InterfaceConfig.Declaration.SystemType;
                object[] parameters = new object[]
                {
                    Environment.NewLine, systemType.ToString(),
                    Environment.NewLine, chargeDateTime,
                    Environment.NewLine, roomNumber,
                    Environment.NewLine, duration,
                    Environment.NewLine, amount,
                    Environment.NewLine, telephoneNumber,
                    Environment.NewLine, callType
                };
                WriteLog(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.InsertChargeAlcatel, parameters), "", Constant.ErrorType.Info);
            }
        }

        /// <summary>
        /// Reads an inclusive column range as an integer. It returns 0 when the start is 0 or less,
        /// when fewer than two characters remain from the start, or when the end is 0 or less; an
        /// end past the line reads to the end. For example, "AB 042" with columns 2..5 gives "
        /// 042", trimmed to 42. Blank or non-numeric text throws.
        /// </summary>
        private int GetInt(string str, int startIndex, int endIndex)
        {
            if (startIndex > 0 && startIndex + 1 < str.Length && endIndex > 0)
            {
                if (endIndex < str.Length)
                    return Convert.ToInt32(str.Substring(startIndex, endIndex - startIndex + 1).Trim());
                return Convert.ToInt32(str.Substring(startIndex).Trim());
            }
            return 0;
        }

        /// <summary>
        /// Uses the same column rules as GetInt, but the start only has to lie from 1 to length -
        /// 1; otherwise the result is an empty string. An end more than one before the start
        /// throws.
        /// </summary>
        private string GetString(string str, int startIndex, int endIndex)
        {
            if (startIndex > 0 && startIndex < str.Length && endIndex > 0)
            {
                if (endIndex < str.Length)
                    return str.Substring(startIndex, endIndex - startIndex + 1);
                return str.Substring(startIndex);
            }
            return string.Empty;
        }

        /// <summary>
        /// Worker thread body. Each pass logs the interface status, reopens the port if it is
        /// closed, then waits timerSeconds in 100 ms steps. For example, timerSeconds 5 gives 50
        /// sleeps. The wait re-checks timerSeconds at every step, so Stop setting it to 0 ends the
        /// wait within 100 ms; with timerSeconds 0, passes run back to back. After the loop, it
        /// logs status and closing once more and clears the interface.
        /// </summary>
        private void Start()
        {
            // status persists across passes and is handed by ref to every LogInterfaceStatus call,
            // including the final one after the loop.
            string status = string.Empty;
            WriteLog(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.InitializingInterfaceAlcatel, Environment.NewLine, Environment.NewLine, info.timerSeconds.ToString(), Environment.NewLine, info.InterfaceConfig.Declaration.InterfaceNumber.ToString()), "", Constant.ErrorType.Info);

            while (threadActive)
            {
                try
                {
                    alcatel.LogInterfaceStatus(info.InterfaceConfig, new CommonInterface.Interface.InterfaceLog(WriteLog), ref status);
                    // A port that failed to open is tried again on the next pass.
                    OpenSerialPort();
                }
                catch (Exception ex)
                {
                    WriteLog(ex.ToString(), string.Empty, Constant.ErrorType.Error);
                    Thread.Sleep(20);
                }

                for (int elapsed = 0; elapsed < info.timerSeconds * 1000 && info.timerSeconds != 0; elapsed += 100)
                    Thread.Sleep(100);
            }

            alcatel.LogInterfaceStatus(info.InterfaceConfig, new CommonInterface.Interface.InterfaceLog(WriteLog), ref status);
            WriteLog(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.ClosingAlcatel), "", Constant.ErrorType.Info);
            alcatel.ClearInterface(info.InterfaceConfig);
        }

        /// <summary>
        /// Opens the port only when it is not already open; failures are logged and left for the
        /// next pass of Start.
        /// </summary>
        private void OpenSerialPort()
        {
            try
            {
                if (!serialPort.IsOpenPort())
                    serialPort.OpenPort();
            }
            catch (Exception ex)
            {
                WriteLog(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.ExceptionOpenSerialPort) + Environment.NewLine + ex.ToString(), string.Empty, Constant.ErrorType.Error);
            }
        }

        /// <summary>
        /// Zeroing timerSeconds cuts the worker's wait short, and clearing threadActive ends its
        /// loop. The 1.5 s sleep gives the worker time to finish its current pass and its closing
        /// log before StopLog runs. Any exception is swallowed.
        /// </summary>
        public void Stop()
        {
            try
            {
                info.timerSeconds = 0;
                threadActive = false;
                Thread.Sleep(1500);
                if (info != null)
                    info.StopLog();
            }
            catch
            {
            }
        }

        /// <summary>
        /// All logging in this class, including the port's own messages, goes through the
        /// configuration's log lines.
        /// </summary>
        private void WriteLog(string logLines, string errorCode = "", Constant.ErrorType errorType = Constant.ErrorType.Info)
        {
            info.AddLogLines(logLines, errorCode, errorType);
        }
    }
}
