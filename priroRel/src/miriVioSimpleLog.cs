/*
 * Writes timestamped log lines, with card data masked, to a file under the common application data
 * folder and, optionally, to the console. The folder constructor creates the folder and a file
 * named by its creation time, and removes logs older than 60 days. Until a file exists, WriteLine
 * writes nothing, not even to the console. Each line passes through MaskInformation and then
 * Write.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace priroRel
{
    public class miriVioSimpleLog
    {
        public enum ErrorType
        {
            Error = 0, Process = 1, Warning = 2, Info = 3
        };

        /// <summary>
        /// Set only once a log file is created. It gates WriteLine and the file half of Write.
        /// </summary>
        private bool fileIsReady = false;
        private DateTime fileDate = DateTime.Now;
        private string filename = string.Empty;
        private readonly bool writeToConsole = false;
        private string filenamePrefix = string.Empty;
        private string folder = string.Empty;

        /// <summary>
        /// Sets up no file, so WriteLine on this instance returns at once.
        /// </summary>
        public miriVioSimpleLog(bool writeToConsole = false)
        {
            this.writeToConsole = writeToConsole;
        }

        public miriVioSimpleLog(string folder, string filenamePrefix, bool writeToConsole = false)
        {
            this.writeToConsole = writeToConsole;

            try
            {
                // need to isolate from miriVioCmd folder etc ... programme data path is a good place
                this.folder = Path.Combine(
                    Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                    folder);

                // get drive letter where Application is running
                string driveLetter = Path.GetPathRoot(AppDomain.CurrentDomain.BaseDirectory);
                // Moves the path to the drive the program runs from. For example, a program on D:\
                // turns C:\ProgramData\x into D:\ProgramData\x. The match is case-sensitive.
                this.folder = this.folder.Replace(@"C:\", driveLetter);

                Directory.CreateDirectory(this.folder);

                this.filenamePrefix = filenamePrefix;

                CreateSimpleLogFile();
            }
            catch
            {
                // lazy ... accept failure ...
            }
        }

        /// <summary>
        /// WriteLine never calls this, so the same file stays in use after midnight until a caller
        /// does.
        /// </summary>
        public void ValidateFileDate()
        {
            DateTime dt = fileDate.Date;
            if (!dt.Equals(DateTime.Now.Date))
            {
                // Recreate every day =>  each day new file
                CreateSimpleLogFile();
            }
        }

        public void StrikeAnyKeyToQuit()
        {
            if (writeToConsole)
            {
                Console.WriteLine(string.Empty);
                Console.WriteLine("Strike any key to quit.");
                // Blocks until a key is pressed. When console output is off, the method returns at
                // once.
                Console.ReadKey();
            }
        }

        public void WriteLine(ErrorType errorType, string text = "")
        {
            if (!fileIsReady)
            {
                return;
            }

            // Frame 1 is the method that called WriteLine, so each line names its caller.
            string stack = "(" + new StackTrace().GetFrames()[1].GetMethod().Name + ") ";

            // Levels are padded to seven characters, the length of Process and Warning, so Info
            // becomes "Info   " and the messages line up.
            Write("[" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fffffff") + " " + errorType.ToString().PadRight(7) + "] " + stack + MaskInformation(text) + Environment.NewLine);
        }

        private void CreateSimpleLogFile()
        {
            try
            {
                fileDate = DateTime.Now;
                filename = GenerateLogFileName(folder, filenamePrefix, 0);
                // CreateText creates or empties the file. It is closed at once because Write
                // reopens it on every call through AppendAllText.
                StreamWriter sw = File.CreateText(filename);
                if (sw != null)
                {
                    fileIsReady = true;
                    sw.Close();
                }

                DeleteOldLog(folder, filenamePrefix);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Names share the folder and prefix and then carry the time as yyyy-MM-dd HH.mm.ss, so
        /// comparing names compares times. A name lower than the one generated for 60 days ago is
        /// deleted. Errors are ignored.
        /// </summary>
        private void DeleteOldLog(string folder, string filenamePrefix)
        {
            try
            {
                // create reference log file name to keep (-60 days)
                string removeBeforeThisFilename = GenerateLogFileName(folder, filenamePrefix, -60);
                string[] files = Directory.GetFiles(folder, filenamePrefix + "*", SearchOption.TopDirectoryOnly);
                foreach (string f in files)
                {
                    // all files before reference to remove
                    if (f.CompareTo(removeBeforeThisFilename) < 0)
                    {
                        File.Delete(f);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// adjustDay shifts the current time by whole days. Names have one-second resolution.
        /// </summary>
        private string GenerateLogFileName(string folder, string filenamePrefix, int adjustDay = 0)
        {
            string filename = string.Empty;
            DateTime dt = DateTime.Now;
            dt = dt.AddDays(adjustDay); // can move back in time
            filename = filenamePrefix + " " + dt.ToString("yyyy-MM-dd HH.mm.ss") + ".log";
            filename = Path.Combine(folder, filename);
            return filename;
        }

        /// <summary>
        /// Returns the index of the first CR, LF, FS or GS at or after posi, or textLength if there
        /// is none.
        /// </summary>
        private int LookForEndText(char[] myChar, int posi, int textLength)
        {
            int j = 0;
            for (j = posi; j < textLength; j++)
            {
                if (myChar[j] == '\r'
                    || myChar[j] == '\n'
                    || myChar[j] == '\u001C'
                    || myChar[j] == '\u001D')
                {
                    break;
                }
            }
            return j;
        }

        /// <summary>
        /// Masks only the first occurrence of each tag, working on a char copy so its indices match
        /// text. For example, for "CRN:4500123412345678", i is 4 and j is 20; since 4 &lt; 9,
        /// indices 4 to 15 become stars and 5678 stays visible. Errors go straight to Write,
        /// skipping the caller lookup and masking.
        /// </summary>
        private string MaskInformation(string text)
        {
            int i = -1;
            char[] myChar = text.ToCharArray();

            try
            {
                i = text.IndexOf("CRN:");
                if (i > -1)
                {
                    i += 4;
                    int j = LookForEndText(myChar, i, text.Length);
                    // Values shorter than 12 characters are left as they are.
                    if (i < j - 11) // minimum crn length
                    {
                        // replace crn content by '*'
                        for (int k = i; k < i + 12; k++)
                        {
                            myChar[k] = '*';
                        }
                    }
                }

                i = text.IndexOf("EXP:");
                if (i > -1)
                {
                    i += 4;
                    int j = LookForEndText(myChar, i, text.Length);
                    // Needs at least four characters before the end marker, then masks exactly
                    // four.
                    if (i < j - 3) // min value
                    {
                        for (int k = i; k < i + 4; k++)
                        {
                            myChar[k] = '*';
                        }
                    }
                }

                i = text.IndexOf("CST:");
                if (i > -1)
                {
                    i += 4;
                    // This check counts the rest of the whole text, not the value. When it passes,
                    // the entire value up to the end marker is masked.
                    if (text.Length >= (i + 4))
                    {
                        int j = LookForEndText(myChar, i, text.Length);

                        for (int k = i; k < j; k++)
                        {
                            myChar[k] = '*';
                        }
                    }
                }

                i = text.IndexOf("TR1:");
                if (i > -1)
                {
                    i += 4;
                    // TR1 and TR2 are masked whole, but only when at least 65 or 35 characters
                    // follow the tag.
                    if (text.Length >= (i + 65))
                    {
                        int j = LookForEndText(myChar, i, text.Length);

                        for (int k = i; k < j; k++)
                        {
                            myChar[k] = '*';
                        }
                    }
                }

                i = text.IndexOf("TR2:");
                if (i > -1)
                {
                    i += 4;
                    if (text.Length >= (i + 35))
                    {
                        int j = LookForEndText(myChar, i, text.Length);

                        for (int k = i; k < j; k++)
                        {
                            myChar[k] = '*';
                        }
                    }
                }

                // There is no end-marker check here: 12 characters (4 for the expiry) after '='
                // are masked whenever that many remain.
                i = text.IndexOf("CreditCardNumber=");
                if (i > -1)
                {
                    i += 17;
                    if (text.Length >= (i + 12))
                    {
                        // replace crn content by '*'
                        for (int k = i; k < i + 12; k++)
                        {
                            myChar[k] = '*';
                        }
                    }
                }

                i = text.IndexOf("CreditCardExpiry=");
                if (i > -1)
                {
                    i += 17;
                    if (text.Length >= (i + 4))
                    {
                        for (int k = i; k < i + 4; k++)
                        {
                            myChar[k] = '*';
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // should not get there ....
                Write("[" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fffffff") + " " + "???".PadRight(7) + "] MaskInformation " + ex?.ToString() + Environment.NewLine);
            }

            return new string(myChar);
        }

        /// <summary>
        /// File and console writes are tried separately, so a failure in one does not stop the
        /// other.
        /// </summary>
        private void Write(string text = "")
        {
            // Write in file
            if (fileIsReady)
            {
                try
                {
                    File.AppendAllText(filename, text);
                }
                catch
                {
                    // lazy
                }
            }

            // Write in console
            try
            {
                if (writeToConsole)
                    Console.Write(text);
            }
            catch
            {
                // lazy
            }
        }
    }
}
