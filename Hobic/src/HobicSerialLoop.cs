/*
 * Receives charge records from a serial port, assembles received fragments into a buffer, and
 * decodes and posts it once it is long enough and ends with the configured terminator. The
 * constructor builds the port with Callback as its event handler and starts a thread running
 * Start. On each pass, Start logs the interface status and reopens the port if it is closed, then
 * waits timerSeconds. Callback does the work: it logs port messages, appends received text and
 * calls DecodeHobicLine and SendCharge. DecodeHobicLine always empties the buffer.
 */
using System;
using CommonInterface;
using Communication;
using LormeRa;
using System.Threading;
using CommonDatabase;

namespace Hobic
{
    public class HobicSerialLoop : IInterface
    {
        InterfaceHobic hobic;
        ConfigurationHobic info;
        SerialPort serialPort = null;
        bool threadActive = false;
        /// <summary>
        /// Text received since the last decode, kept across Callback calls and emptied only by
        /// DecodeHobicLine.
        /// </summary>
        string buffer = null;
        
        public HobicSerialLoop(Interface hobic, ConfigurationHobic info)
        {
            this.hobic = hobic as InterfaceHobic;
            this.info = info;

            threadActive = true;

            // Settings are passed as strings; every port event is delivered to Callback.
            serialPort = new SerialPort(info.baudRate.ToString(), info.parity.ToString(), info.stopBits.ToString(), info.dataBits.ToString(), info.comPort.ToString(), new EventHandler(this.Callback));

            Thread thread = new Thread(new ThreadStart(this.Start));
            thread.Start();
        }

        void Callback(Object sender, EventArgs e)
        {
            // While the interface is inactive or deactivated, every event is dropped, so received
            // text never reaches the buffer.
            if (this.hobic.interfaceStatus.LastStatus.Equals(InterfaceStatus.Status.STATUS_INACTIVE) || this.hobic.interfaceStatus.LastStatus.Equals(InterfaceStatus.Status.STATUS_DEACTIVATED)) return;
            
            try
            {
                // The event data arrives in sender as an array holding the message type and then
                // the text; a sender of any other shape throws, and the catch logs it.
                object[] callbackResponse = sender as Object[];
                SerialPort.MessageType? messageType = callbackResponse[0] as SerialPort.MessageType?;
                string value = callbackResponse[1] as string;

                // Events with empty text are ignored whatever their type.
                if (!String.IsNullOrEmpty(value))
                {
                    if (messageType == SerialPort.MessageType.RECEIVING || messageType == SerialPort.MessageType.CLOSING || messageType == SerialPort.MessageType.EXCEPTION)
                    {
                        // RECEIVING is logged as information, CLOSING as an error and EXCEPTION as
                        // a warning.
                        this.WriteLog(value, string.Empty, messageType == SerialPort.MessageType.RECEIVING ? Constant.ErrorType.INFORMATION : messageType == SerialPort.MessageType.CLOSING ? Constant.ErrorType.ERROR : messageType == SerialPort.MessageType.EXCEPTION ? Constant.ErrorType.WARNING : Constant.ErrorType.INFORMATION);

                    }
                    else if (messageType == SerialPort.MessageType.RECEIVED)
                    {
                        if (String.IsNullOrEmpty(this.buffer)) 
                            this.buffer = value; 
                        else 
                            this.buffer += value;

                        // The terminator is checked only once buffer.Length + 2 exceeds
                        // chargePositionEnd; with chargePositionEnd 40 the buffer needs at least
                        // 39 characters, and shorter buffers keep accumulating.
                        if (this.buffer.Length + 2 > info.chargePositionEnd)
                        {
                            char endchar = buffer[this.buffer.Length - 1];
                            // Defaults to a space, so a one-character buffer can never satisfy
                            // CR-LF.
                            char previouschar = ' ';
                            if (buffer.Length > 1) previouschar = buffer[this.buffer.Length - 2];

                            // endLine selects CR, CR-LF, LF or FF; if the ending does not match,
                            // the buffer is kept and the next fragment is appended to it.
                            if ((info.endLine == "CR" && endchar == '\r') ||
                                (info.endLine == "CR-LF" && previouschar == '\r' && endchar == '\n') ||
                                (info.endLine == "LF" && endchar == '\n') ||
                                 (info.endLine == "FF" && endchar == '\f'))
                            {
                                // Fresh values for each record, which the decoder fills by
                                // reference.
                                DateTime chargeDateTime = DateTime.Now; 
                                string roomNumber = string.Empty; 
                                int duration = 0; 
                                decimal amount = 0; 
                                string telephoneNumber = string.Empty; 
                                string callType = string.Empty;

                                if (DecodeHobicLine(this.buffer, ref chargeDateTime, ref roomNumber, ref duration, ref amount, ref telephoneNumber, ref callType))
                                    this.SendCharge(info.InterfaceConfig, chargeDateTime, roomNumber, duration, amount, telephoneNumber, callType);
                            }                            
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                this.WriteLog(ex.ToString(), string.Empty, LormeRa.Constant.ErrorType.ERROR);
                Thread.Sleep(20);
            }
        }

        void Start()
        {
            string status = string.Empty;
            this.WriteLog(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.InitializingInterfaceHOBIC, Environment.NewLine, Environment.NewLine,
                info.timerSeconds.ToString(), Environment.NewLine, info.InterfaceConfig.Declaration.InterfaceNumber.ToString()), "",
                                                                                                                        LormeRa.Constant.ErrorType.INFORMATION);
            while (this.threadActive)
            {
                try
                {
                    // OpenSerialPort catches its own exceptions, so this catch mainly covers
                    // LogInterfaceStatus.
                    this.hobic.LogInterfaceStatus(info.InterfaceConfig, this.WriteLog, ref status);
                    this.OpenSerialPort();
                }
                catch (Exception ex)
                {
                    this.WriteLog(ex.ToString(), string.Empty, Constant.ErrorType.ERROR);
                    Thread.Sleep(20);
                }

                // The wait runs in 100 ms slices so that Stop, by zeroing timerSeconds, ends it
                // within one slice.
                for (int i = 0; i < info.timerSeconds * 1000 && info.timerSeconds != 0; i += 100)
                    Thread.Sleep(100);
            }

            this.hobic.LogInterfaceStatus(info.InterfaceConfig, this.WriteLog, ref status);
            this.WriteLog(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.ClosingHobic), "", LormeRa.Constant.ErrorType.INFORMATION);
            this.hobic.ClearInterface(info.InterfaceConfig);
        }

        void OpenSerialPort()
        {
            try
            {
                // Opens only when closed, so each pass is a reconnect attempt that leaves an open
                // port alone.
                if (!this.serialPort.IsOpenPort())
                    this.serialPort.OpenPort();
            }
            catch (Exception ex)
            {
                this.WriteLog(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.ExceptionOpenSerialPort) + Environment.NewLine + ex.ToString(), "",
                                                                                            LormeRa.Constant.ErrorType.ERROR);
            }
        }

        /// <summary>
        /// The finally empties the buffer whether decoding succeeds or throws, so a bad record is
        /// dropped and the next received text starts a new one; the error message uses the buffer,
        /// which still holds the line at that point.
        /// </summary>
        bool DecodeHobicLine(string line, ref DateTime chargeDateTime,ref string roomNumber, ref int duration, ref decimal amount, ref string telephoneNumber, ref string callType)
        {
            bool statusOk = true;
            try
            {
                this.WriteLog(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.Received) + line, "",
                                                                                        LormeRa.Constant.ErrorType.INFORMATION); 
                HobicMsg.DecodeHobicLine(info, line, ref chargeDateTime, ref roomNumber, ref duration, ref amount, ref telephoneNumber, ref callType);
            }
            catch (Exception e)
            {
                this.WriteLog(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.ErrorDecodingline, 
                    this.buffer, Environment.NewLine, e.ToString()), "", LormeRa.Constant.ErrorType.ERROR);

                statusOk = false;
            }
            finally
            {
                this.buffer = string.Empty;
            }

            return statusOk;
        }

        void SendCharge(ConfigurationInterface item, DateTime chargeDateTime, string roomNumber, int duration, decimal amount, string telephoneNumber, string callType)
        {
            bool statusOk = false;

            try
            {
                statusOk = hobic.SendCharge(info.InterfaceConfig, chargeDateTime, roomNumber, duration, amount, telephoneNumber, callType);
            }
            catch (Exception e)
            {
                // Logged but not rethrown, so Callback goes on; the record is already gone from
                // the buffer and is not retried.
                this.WriteLog(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.ExceptionSendingCharge) +
                    Environment.NewLine + e.ToString(), "", LormeRa.Constant.ErrorType.ERROR);
            }

            if (statusOk)
                this.WriteLog(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.InsertChargeHobicSerial, Environment.NewLine,
                     info.InterfaceConfig.Declaration.SystemType.ToString(), Environment.NewLine,
                    chargeDateTime, Environment.NewLine, roomNumber, Environment.NewLine, duration,
                    Environment.NewLine, amount, Environment.NewLine, telephoneNumber, Environment.NewLine, callType), string.Empty,
                    LormeRa.Constant.ErrorType.INFORMATION);
        }

        public void Stop()
        {
            try
            {
                // Zeroing timerSeconds ends the current wait and clearing threadActive ends the
                // loop; the 1500 ms sleep gives the thread time to log its closing before the log
                // stops.
                info.timerSeconds = 0;
                threadActive = false;
                Thread.Sleep(1500);

                if (this.info != null)
                    info.StopLog();
            }
            catch { }
        }

        /// <summary>
        /// Has the shape passed to LogInterfaceStatus; every message goes to info.AddLogLines.
        /// </summary>
        void WriteLog(String logLines, string errorCode = "", Constant.ErrorType errorType = Constant.ErrorType.INFORMATION)
        {
            info.AddLogLines(logLines, errorCode, errorType);
        }
    }
}
