/*
 * Polls a configured file for charge lines, decodes and posts each line, and deletes the file once
 * it has been read through. The constructor starts a thread running Start, which loops until Stop
 * clears threadActive. Each pass logs the interface status, reads the file only while the
 * interface is active and the file exists, then waits timerSeconds. The field linesSent carries
 * progress between passes, so a file left behind by an exception is resumed at the line that
 * failed.
 */
using System;
using LormeRa;
using System.Threading;
using CommonInterface;
using System.IO;
using CommonDatabase;

namespace Hobic
{
    public class HobicFileLoop : IInterface
    {
        InterfaceHobic hobic;
        ConfigurationHobic info;
        bool threadActive = false;
        /// <summary>
        /// Lines of the current file already handled; it survives failed passes and goes back to 0
        /// only after the file is deleted.
        /// </summary>
        int linesSent = 0;

        public HobicFileLoop(Interface hobic, ConfigurationHobic info)
        {
            // The as cast gives null for any other Interface type, so every later call on hobic
            // requires an InterfaceHobic here.
            this.hobic = hobic as InterfaceHobic;
            this.info = info;

            threadActive = true;

            Thread thread = new Thread(new ThreadStart(this.Start));
            thread.Start();
        }

        public void Start()
        {
            string line;
            // Declared once and passed by reference, so a line keeps any field the decoder leaves
            // untouched from the previous line.
            DateTime chargeDateTime = DateTime.Now;
            string roomNumber = string.Empty; 
            int duration = 0; 
            decimal amount = 0; 
            string telephoneNumber = string.Empty; 
            string callType = string.Empty;

            string status = string.Empty;

            this.WriteLog(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.InitializingInterfaceHOBIC, Environment.NewLine, Environment.NewLine,
                info.timerSeconds.ToString(), Environment.NewLine, info.InterfaceConfig.Declaration.InterfaceNumber.ToString()), "",
                                                                                                        LormeRa.Constant.ErrorType.INFORMATION);
            // A bad setting is only logged as a warning; the loop still runs and File.Exists stays
            // false on each pass.
            if (string.IsNullOrWhiteSpace(info.readFilename) ||
                !Directory.Exists(Path.GetDirectoryName(info.readFilename)))            
                this.WriteLog(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.ConfigurationFolderError), string.Empty, 
                                                                                                        Constant.ErrorType.WARNING);

            while (this.threadActive)
            {
                this.hobic.LogInterfaceStatus(info.InterfaceConfig, this.WriteLog, ref status);

                bool fileExists = File.Exists(info.readFilename);
                // In any other status nothing is read, and the pass goes straight to the wait.
                if (this.hobic.interfaceStatus.LastStatus.Equals(InterfaceStatus.Status.STATUS_ACTIVE) && fileExists)
                {
                    try
                    {
                        // FileShare.None opens the file exclusively; if another process holds it,
                        // this throws, the catch logs it and the next pass tries again. Disposing
                        // the reader also closes this stream.
                        FileStream file = new FileStream(info.readFilename, FileMode.Open, FileAccess.ReadWrite, FileShare.None);
                        using (StreamReader sr = new StreamReader(file))
                        {
                            int lineIndex = 0;
                            while (true)
                            {
                                line = sr.ReadLine();
                                if (line == null)
                                    break;

                                // An empty line ends reading just as end of file does, and the
                                // file is then deleted.
                                if (line.Length == 0)
                                    break;

                                // Skips lines handled on an earlier pass. Example: if posting the
                                // fourth line threw, linesSent is 3, so indices 0 to 2 are skipped
                                // and index 3 is tried again.
                                if (lineIndex++ < linesSent)
                                    continue;
                                if (DecodeHobicLine(line, ref chargeDateTime, ref roomNumber, ref duration, ref amount, ref telephoneNumber, ref callType))
                                    this.SendCharge(info.InterfaceConfig, chargeDateTime, roomNumber, duration, amount, telephoneNumber, callType);
                                // Counted even when decoding fails, so that line is not retried; a
                                // line whose posting throws never reaches this step.
                                linesSent++;
                            }
                            sr.Dispose();

                            // If anything above throws, the file stays in place and is read again
                            // on the next pass, skipping the lines already processed.
                            File.Delete(info.readFilename);
                            linesSent = 0;
                        }
                    }
                    catch (Exception ex)
                    {
                        this.WriteLog(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.ExceptionHobicFileProcessing)
                                                                            + Environment.NewLine + ex.ToString(), string.Empty, Constant.ErrorType.ERROR);
                        Thread.Sleep(20);
                    }
                }

                // The wait runs in 100 ms slices so that Stop, which sets timerSeconds to 0, ends
                // it within one slice; timerSeconds of 5 gives 50 slices.
                for (int i = 0; i < info.timerSeconds * 1000 && info.timerSeconds != 0; i += 100)
                    Thread.Sleep(100);
            }

            this.hobic.LogInterfaceStatus(info.InterfaceConfig, this.WriteLog, ref status);
            this.WriteLog(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.ClosingHobic), "", LormeRa.Constant.ErrorType.INFORMATION);

            this.hobic.ClearInterface(info.InterfaceConfig);
        }

        /// <summary>
        /// Logs the raw line and hands it to HobicMsg.DecodeHobicLine; any exception is logged and
        /// becomes false, so Start skips posting.
        /// </summary>
        bool DecodeHobicLine(string line, ref DateTime chargeDateTime, ref string roomNumber, ref int duration, ref decimal amount, ref string telephoneNumber, ref string callType)
        {
            try
            {
                this.WriteLog(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.Received) + line, "",
                                                                                                LormeRa.Constant.ErrorType.INFORMATION); 

                HobicMsg.DecodeHobicLine(info, line, ref chargeDateTime, ref roomNumber, ref duration, ref amount, ref telephoneNumber, ref callType);
            }
            catch (Exception e)
            {
                this.WriteLog(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.ErrorDecodingline, 
                    line, Environment.NewLine, e.ToString()), "", LormeRa.Constant.ErrorType.ERROR);

                return false;
            }

            return true;
        }

        /// <summary>
        /// Posts through InterfaceHobic.SendCharge, which returns false for a zero amount; only a
        /// true result writes the insert message.
        /// </summary>
        void SendCharge(ConfigurationInterface item, DateTime chargeDateTime, string roomNumber, int duration, decimal amount, string telephoneNumber, string callType)
        {
            bool statusOk = false;

            try
            {
                statusOk = hobic.SendCharge(info.InterfaceConfig, chargeDateTime, roomNumber, duration, amount, telephoneNumber, callType);
            }
            catch (Exception e)
            {
                this.WriteLog(DictionaryMessages.GetMessage(DictionaryMessages.ErrorMessageId.ExceptionSendingCharge) +
                    Environment.NewLine + e.ToString(), "", LormeRa.Constant.ErrorType.ERROR);
                // Rethrown so Start's catch abandons the pass, keeping the file and linesSent for
                // a retry.
                throw;
            }

            if (statusOk)
                this.WriteLog(DictionaryMessages.GetMessage(DictionaryMessages.ProcessMessageId.InsertChargeHobicFile, Environment.NewLine,
                     info.InterfaceConfig.Declaration.SystemType.ToString(), Environment.NewLine,
                    chargeDateTime, Environment.NewLine, roomNumber, Environment.NewLine, duration,
                    Environment.NewLine, amount, Environment.NewLine, telephoneNumber, Environment.NewLine, callType), string.Empty,
                    LormeRa.Constant.ErrorType.INFORMATION);
        }

        int GetInt(string str, int startIndex, int endIndex)
        {
            if (startIndex > 0 && startIndex < str.Length && endIndex > 0)
                if (endIndex < str.Length)
                    return Convert.ToInt32(str.Substring(startIndex, endIndex - startIndex + 1));
                else
                    return Convert.ToInt32(str.Substring(startIndex));

            return 0;
        }

        string GetString(string str, int startIndex, int endIndex)
        {
            if (startIndex > 0 && startIndex < str.Length && endIndex > 0)                
                if (endIndex < str.Length)
                    return str.Substring(startIndex, endIndex - startIndex + 1);
                else
                    return str.Substring(startIndex);

            return string.Empty;
        }

        public void Stop()
        {
            try
            {
                // Zeroing timerSeconds ends the worker's wait and clearing threadActive ends its
                // loop; the 1500 ms sleep gives the thread time to log its closing messages before
                // the log stops. Exceptions here are ignored.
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
