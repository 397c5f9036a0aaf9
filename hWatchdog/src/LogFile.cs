/*
 * Writes a timestamped log file per instance under the common application data folder, in the
 * product folder plus an optional subfolder. The constructor first deletes files with the same
 * prefix whose names are older than one month. It then names a new file after the current time and
 * writes a version header. WriteLine empties the file once it passes logMaxSize and appends lines
 * in ISO-8859-1 with millisecond timestamps.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;

namespace hWatchdog
{
    public class LogFile
    {
        /// <summary>
        /// Dots stand in for colons because colons are not allowed in Windows file names. The
        /// format starts with the year and uses fixed-width fields, so the names sort in time
        /// order.
        /// </summary>
        private const string DateFormat = "yyyy-MM-dd HH.mm.ss";
        public const long logMaxSize = 10485760; //10 megabytes = 10*1024*1024 = logMaxSize;

        private const string allerelBasePath = "Allerel Software";

        private string folder = string.Empty;
        private string logFilename = string.Empty;

        public LogFile(string subFolder, string prefixFilename)
        {
            Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
            System.Diagnostics.FileVersionInfo fvi = System.Diagnostics.FileVersionInfo.GetVersionInfo(assembly.Location);

            // A null or empty prefix becomes "LogFile", so the file name and the delete pattern
            // are never just a space.
            if (string.IsNullOrEmpty(prefixFilename)) prefixFilename = "LogFile";

            folder = GetWorkFolder(allerelBasePath + "\\" + fvi.ProductName, subFolder);

            // Cleanup runs before the new name is built. The new name is always newer than the
            // one-month cutoff, so it would not be deleted anyway.
            DeleteOldFile(prefixFilename);
            logFilename = ConstructLogFilename(prefixFilename, true);

            WriteLine(fvi.ProductName + " version " + fvi.ProductVersion);
        }

        public void WriteLine(string text)
        {
            // Same size rule as the service log: past 10 MB the current file is cleared rather
            // than replaced with a new file.
            if (File.Exists(logFilename) && new System.IO.FileInfo(logFilename).Length > logMaxSize)
                File.WriteAllText(logFilename, string.Empty);

            using (StreamWriter w = new StreamWriter(logFilename, true, Encoding.GetEncoding("iso-8859-1")))
            {
                w.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff ") + text);
            }
        }

        /// <summary>
        /// Builds the name as folder, then "\" and the prefix and a space, then the time stamp,
        /// then ".log". The stamp is the current time when isCurrentFile is true, or one month
        /// earlier when it is false; the earlier stamp serves as the deletion cutoff.
        /// </summary>
        private string ConstructLogFilename(string prefixFilename, bool isCurrentFile)
        {
            string result = string.Empty;

            try
            {
                result = folder + "\\" + prefixFilename + " ";
                if (isCurrentFile)
                    result += System.DateTime.Now.ToString(DateFormat);
                else
                {
                    System.DateTime moveBackwardInTime = System.DateTime.Now.AddMonths(-1);
                    result += moveBackwardInTime.ToString(DateFormat);
                }
                result += ".log";
            }
            catch (Exception)
            {
                // If formatting throws, the name built so far still gets the ".log" extension.
                result += ".log";
            }

            return result;
        }

        /// <summary>
        /// Removes every file in the folder that starts with the prefix and whose full path sorts
        /// before the cutoff name from a month ago. Errors end the cleanup silently.
        /// </summary>
        private void DeleteOldFile(string prefixFilename)
        {
            string minName = string.Empty;
            string[] fileList = null;

            try
            {
                minName = ConstructLogFilename(prefixFilename, false);
                fileList = Directory.GetFiles(folder, prefixFilename + "*", SearchOption.TopDirectoryOnly);

                foreach (string item in fileList)
                    if (string.Compare(item, minName) < 0)
                        File.Delete(item);
            }
            catch (Exception) { }
        }

        private string GetWorkFolder(string applicationFolder, string subFolder)
        {
            string result = string.Empty;

            try
            {
                result = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), applicationFolder, subFolder);
                System.IO.Directory.CreateDirectory(result);
            }
            catch (Exception)
            {
                result = "C:\\";
            }

            return result;
        }
    }
}
