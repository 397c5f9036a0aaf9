/*
 * Collects log text and XML log items per ConfigurationLog in memory, and a thread started by the
 * constructor writes them to disk about once a second under a folder in CommonApplicationData.
 * AddLogLine and AddLogFile can be called from any thread; each takes the same lock as its writer,
 * so callers wait while a flush of that kind runs. Folder names come from the configuration's
 * HotelNo, Dsn, Protocol, InterfaceNumber and SubHotelNo. Text logs are limited by size and by
 * file count, while XML files are removed by age. Stop ends the loop after one more pass.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using LormeRa;

namespace LogManagement
{
    public  class AutoFileWriter
    {
        /// <summary>
        /// Guards logFiles only, so XML items and text lines never wait on each other.
        /// </summary>
        private readonly object logFilesLock = new object();
        /// <summary>
        /// Guards logs; held by AddLogLine and for a whole WriteLogLines pass.
        /// </summary>
        private readonly object logsLock = new object();

        /// <summary>
        /// Bytes per megabyte; with the default limit of 10 this gives 10,485,760 bytes in
        /// CheckFileSize.
        /// </summary>
        const long oneMegabyte = 1048576;
        /// <summary>
        /// Flush interval in seconds; Start turns 1 into ten sleeps of 100 ms.
        /// </summary>
        const int oneSecond = 1;

        const string allerelBasePath = @"Allerel Software\Belsatra\";
        readonly string basePath;

        /// <summary>
        /// Buffers are found by scanning with Equals, not by the dictionary's hash lookup; entries
        /// are never removed, only emptied.
        /// </summary>
        readonly Dictionary <ConfigurationLog, Queue< XmlLog >> logFiles;
        readonly Dictionary <ConfigurationLog, StringBuilder >  logs;
        
        readonly int maximumLogFileSizeInMb;
        readonly int maximumLogHistoryLines;
        readonly SendMail sendMail;
        /// <summary>
        /// Set by Stop on another thread and read by the Start loop at the top of each pass.
        /// </summary>
        bool stop;
        /// <summary>
        /// Stop sets this to 0 so a sleep in progress ends at its next 100 ms check.
        /// </summary>
        int timerSeconds ;

        public AutoFileWriter(SendMail sendMail = null, int maximumLogFileSizeInMb = 10, int maximumLogHistoryLines = 1000)
        {
            stop = false;
            timerSeconds = oneSecond;
            this.sendMail = sendMail;
            this.maximumLogFileSizeInMb = maximumLogFileSizeInMb;
            this.maximumLogHistoryLines  = maximumLogHistoryLines ;
            logs = new Dictionary <ConfigurationLog, StringBuilder >();
            logFiles = new Dictionary <ConfigurationLog, Queue< XmlLog >>();

            basePath =   Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), allerelBasePath);
         
            if (!Directory.Exists(basePath)) Directory.CreateDirectory(basePath);
            // A new Thread is a foreground thread by default, so it keeps the process alive until
            // Stop is called.
            new Thread(Start).Start();
        }

        #region Content to be written down
       
        public void AddLogLine(LogLines logLines, ConfigurationLog configurationLog)
        {/*add the line caontaining the errors to be written */
            lock (logsLock)
            {
                StringBuilder logs_value = null;

                foreach (KeyValuePair<ConfigurationLog, StringBuilder  > kvp in logs)
                    if (kvp.Key.Equals(configurationLog))
                    {
                        logs_value = kvp.Value;
                        break;
                    }

                // History is kept on the configuration itself, capped at maximumLogHistoryLines,
                // whether or not the text later reaches disk.
                configurationLog.AddLogHistory(logLines.Lines, maximumLogHistoryLines);

                // Both branches end the text with a newline, so consecutive calls give one entry
                // per line.
                if (logs_value != null ) logs_value.AppendLine(logLines.Lines);
                else logs.Add(configurationLog, new StringBuilder (logLines.Lines + Environment.NewLine));
            }
        }
        public void AddLogFile(XmlLog xmlLog, ConfigurationLog logConfig)
        {/*request filled in, or response received */
            lock (logFilesLock)
            {
                Queue<XmlLog> xlog_value = null;

                foreach (KeyValuePair<ConfigurationLog, Queue<XmlLog>> kvp in logFiles)
                    if (kvp.Key.Equals(logConfig))
                    {
                        xlog_value = kvp.Value;
                        break;
                    }

                if (xlog_value != null) xlog_value.Enqueue(xmlLog);
                else logFiles.Add(logConfig, new Queue<XmlLog>(new[] { xmlLog }));
            }
        }
        #endregion

        #region Background classes
        /// <summary>
        /// Because timerSeconds is zeroed first, a waiting loop wakes, runs WriteLogLines and
        /// WriteLogFiles once more, then sees stop and exits, so buffered data gets a last flush.
        /// </summary>
        public void Stop()
        {
            timerSeconds = 0;
            stop = true;
        }

        void Start()
        {/*initiate a thread that will trigger every x seconds to write down the errors to file. clears the buffer */
            while (!stop)
            {
                // The timerSeconds != 0 test on every step lets Stop cut the wait short instead of
                // sleeping the full interval.
                for (int i = 0; i < timerSeconds * 1000 && timerSeconds != 0; i += 100)  Thread.Sleep(100);

                // Separate try blocks keep a failure in the text pass from skipping the XML pass.
                try { WriteLogLines(); } catch { }
                try { WriteLogFiles(); }    catch {}
            }
        }

        void WriteLogLines()
        {//log lines
            lock (logsLock)
                foreach (KeyValuePair< ConfigurationLog, StringBuilder  > kvp in logs)
                {
                    if (kvp.Value == null) continue;

                    string content = kvp.Value.ToString();
                    // Buffers emptied on an earlier pass stay in the dictionary and are skipped
                    // here.
                    if (string.IsNullOrWhiteSpace(content)) continue;

                    string filepath = basePath;
               
                    string dateStamp = ConfigurationLog.GetDateStamp();
                    try
                    {

                    // Without a custom file name, the folder is built from the configuration; for
                    // example HotelNo 12, Protocol 3, InterfaceNumber 5, SubHotelNo 7 and no Dsn
                    // gives basePath\12\Log\Interface\3\5\h7, while a missing or zero HotelNo
                    // gives basePath\Common\. InterfaceNumber and SubHotelNo are used only when
                    // Protocol is set.
                    if (kvp.Key.LogFileName == null)
                    {
                        bool useDsn = !string.IsNullOrWhiteSpace(kvp.Key.Dsn);
                        bool isBelsatra = kvp.Key.HotelNo != null && kvp.Key.HotelNo != 0;
                        bool isSubBelsatra =  kvp.Key.Protocol != null  ;
                        bool isInterface = kvp.Key.InterfaceNumber != null && kvp.Key.InterfaceNumber != 0;
                        bool isSubIBelsatra = kvp.Key.SubHotelNo != null && kvp.Key.SubHotelNo != 0;
                        filepath = Path.Combine(
                                                basePath,
                                                isBelsatra ? Convert.ToString(kvp.Key.HotelNo, CultureInfo.InvariantCulture) : "Common\\" ,
                                                isBelsatra  && useDsn   ? ConnectionString.StripInvalidCharacters(kvp.Key.Dsn) : string.Empty, 
                                                isBelsatra ? @"Log\Interface\" : string.Empty, 
                                                isBelsatra ? (isSubBelsatra ? Convert.ToString(kvp.Key.Protocol, CultureInfo.InvariantCulture)  : "Common\\" ): string.Empty ,
                                                (isBelsatra && isSubBelsatra && isInterface ) ? Convert.ToString(kvp.Key.InterfaceNumber, CultureInfo.InvariantCulture) : string.Empty,
                                                (isBelsatra && isSubBelsatra && isSubIBelsatra ) ? ("h" + Convert.ToString(kvp.Key.SubHotelNo, CultureInfo.InvariantCulture)) : string.Empty
                                               );
                    }
                    else
                    {
                        // With a custom file name, the folder comes directly from LogPath.
                        filepath  = kvp.Key.LogPath;
                    }
                    if (!Directory.Exists(filepath)) Directory.CreateDirectory(filepath);


                    // Generated names are one file per date stamp; custom names go through
                    // StripInvalidCharacters first.
                    var basefilename = Path.Combine(filepath, kvp.Key.LogFileName == null ?  dateStamp + ".log" : ConnectionString.StripInvalidCharacters(kvp.Key.LogFileName));
                    // If either check fails, nothing is written, and the buffer is still cleared
                    // below, so that batch is dropped.
                    if (CheckOverflow(filepath, dateStamp) && CheckFileSize(basefilename, kvp.Key)) WriteText(basefilename, content, kvp.Key);//log text

                    kvp.Value.Clear();

                    // Only folders with generated names are pruned; custom-name logs are left
                    // alone.
                    if (kvp.Key.LogFileName == null) ClearOldLogFiles(filepath);//then clear the old ones.
                    }
                    catch { kvp.Value.Clear(); }
                }
        }

        void WriteLogFiles()
        {//log xml
            lock (logFilesLock)
                foreach (KeyValuePair < ConfigurationLog, Queue
                         < XmlLog >> kvp in logFiles)
                {
                    if (kvp.Value == null) continue;

                    foreach( XmlLog xmlLog in kvp.Value)
                        {//log xml
                        try
                        {

                            string content = xmlLog.FileContent;
                            if (kvp.Value == null || string.IsNullOrWhiteSpace(content)) continue;

                            bool useDsn = !string.IsNullOrWhiteSpace(kvp.Key.Dsn);
                            bool isBelsatra = kvp.Key.HotelNo != null && kvp.Key.HotelNo != 0;
                            bool isSubBelsatra = kvp.Key.Protocol != null;
                            bool isInterface = kvp.Key.InterfaceNumber != null && kvp.Key.InterfaceNumber != 0;
                            bool isSubIBelsatra = kvp.Key.SubHotelNo != null && kvp.Key.SubHotelNo != 0;
                            // Same folder rules as the text logs, with Xml\Interface in place of
                            // Log\Interface, plus a final subfolder looked up from the item's
                            // XmlLogType.
                            string directoryName = Path.Combine(
                                                                            basePath,
                                                                            isBelsatra
                                                                                ? Convert.ToString(kvp.Key.HotelNo, CultureInfo.InvariantCulture)
                                                                                : "Common\\",
                                                                            (isBelsatra && useDsn) ? ConnectionString.StripInvalidCharacters(kvp.Key.Dsn) : string.Empty,
                                                                            isBelsatra ? @"Xml\Interface\" : string.Empty,
                                                                            isBelsatra
                                                                                ? (isSubBelsatra ?  Convert.ToString(kvp.Key.Protocol, CultureInfo.InvariantCulture): "Common\\") 
                                                                                : string.Empty,
                                                                            (isBelsatra && isSubBelsatra && isInterface)
                                                                                ? Convert.ToString(kvp.Key.InterfaceNumber,
                                                                                                   CultureInfo.InvariantCulture)
                                                                                : string.Empty,
                                                                            (isBelsatra && isSubBelsatra && isSubIBelsatra)
                                                                                ?  "h" + Convert.ToString(kvp.Key.SubHotelNo, CultureInfo.InvariantCulture)
                                                                                : string.Empty ,
                                                                            Constant.XmlLogTypeToPath[xmlLog.XmlLogType]);
                            if (!Directory.Exists(directoryName)) Directory.CreateDirectory(directoryName);

                            // One file per item, named from its UniqueId, a name for its
                            // XmlLogType and its timestamp.
                            string filename = Path.Combine(directoryName, xmlLog.UniqueId + "_" +  Constant.XmlLogTypeToVarName[xmlLog.XmlLogType] + "_" + xmlLog.GetTimeStamp() + ".xml");
                            WriteText(filename, content, kvp.Key);

                            // Pruning runs after every item, not once per folder.
                            ClearOldXmlFiles(directoryName);
                        }
                        catch { }
                        }//log xml
                        // The queue is emptied after each pass; an item whose write throws is
                        // skipped, so the rest are still written and none is written twice.
                        kvp.Value.Clear();
                    
                }
        }

        void WriteText(string filename, string text, ConfigurationLog logConfig)
        {
            // Every write, text or XML, goes through HideCreditCardNumber first.
            text = LormeRa.CreditCard.Helpers.HideCreditCardNumber(text);

            // Date-stamped files are always appended to.
            if (logConfig.LogFileName == null)
            {
                using (var outfile = new StreamWriter(filename, true, Encoding.UTF8))
                {
                    outfile.Write(text);
                    outfile.Flush();
                }

            }
            else 
            {
                // A custom-name file is appended to while LogExpiryTimes is 0 or the hours since
                // LastUpdateDate are fewer than it; for example LastUpdateDate 08:00 and
                // LogExpiryTimes 24 appends until 08:00 the next day, then the file is
                // overwritten.
                var append = logConfig.LogExpiryTimes == 0 ||  DateTime.Now < logConfig.LastUpdateDate.AddHours(logConfig.LogExpiryTimes);
                using ( var outfile = new StreamWriter(filename, append, Encoding.UTF8))
                    {
                        outfile.Write(text);
                        outfile.Flush();
                    }
                // After an overwrite, the history is cleared and a new expiry window starts from
                // now.
                if (!append)
                {
                    logConfig.ClearLogHistory();
                    logConfig.LastUpdateDate = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// Returns true only when no file in the folder starts with the date stamp followed by a
        /// space; any such file blocks all writes for that folder.
        /// </summary>
        bool CheckOverflow(string path, string dateStamp)
        {
            if (Directory.GetFiles(path, dateStamp + " *.*").Count() == 0) return true;
            return false;
        }

        /// <summary>
        /// A missing file passes. A file at or above the limit is emptied, and false is returned so
        /// the current batch is skipped. If reading the size throws, lower stays true and the write
        /// goes ahead.
        /// </summary>
        bool CheckFileSize(string filename, ConfigurationLog logConfig)
        {
            if (!File.Exists(filename)) return true;

            bool lower = true;
            try
            {
                lower = new FileInfo(filename).Length < Convert.ToInt64(maximumLogFileSizeInMb, CultureInfo.InvariantCulture) * oneMegabyte;
                if (!lower)
                {
                    File.WriteAllText(filename, string.Empty);
                }
            }
            catch { }
            return lower;
        }

        /// <summary>
        /// Counts every file in the folder, whatever its extension; if one delete throws, the rest
        /// are not deleted.
        /// </summary>
        void ClearOldLogFiles(string path)
        {//keep the 28 most recent files
            try
            {
                (from f in new DirectoryInfo(path).GetFiles()
                 orderby f.CreationTime descending
                 select f).Skip(28).
                    ToList().ForEach(p => File.Delete(p.FullName));

            }
            catch { }
        }

        /// <summary>
        /// Deletes files created more than 28 days ago, whatever their count; the ordering has no
        /// effect on which files go.
        /// </summary>
        void ClearOldXmlFiles(string path)
        {
            try
            {
                DateTime twentyEightDaysAgo = DateTime.Now.AddDays(-28);
                (from f in new DirectoryInfo(path).GetFiles()
                 orderby f.CreationTime descending
                 where f.CreationTime < twentyEightDaysAgo
                 select f).
                    ToList().ForEach(p => File.Delete(p.FullName));
            }
            catch { }
        }
        #endregion

    }
}
