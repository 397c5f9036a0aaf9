/*
 * Prepares a resumed run from an existing log file by counting the commands that were logged as
 * successful and cutting the log back to just after the last of them. Both results are set in the
 * constructor, so they are ready as soon as the object exists. When no log file exists,
 * IsPartialUpdate stays false, CmdNumber stays 0 and nothing is written.
 */
using System;
using System.IO;
using System.Text;

namespace ralroNor
{
    public class FindOutLastGoodRequest
    {
        /// <summary>
        /// Gets if the process ended with an error.
        /// </summary>
        public bool IsPartialUpdate { get; private set; }

        /// <summary>
        /// Gets the Command Number.
        /// </summary>
        public int CmdNumber { get; private set; }


        public FindOutLastGoodRequest(string logFilename, Encoding encoding)
        {
            this.IsPartialUpdate = false;
            CmdNumber = 0;
            ScanLogFile(logFilename, encoding);
        }

        private void ScanLogFile(string logFilename, Encoding encoding)
        {
            int numberLine = 0;

            if (File.Exists(logFilename))
            {
                // Set as soon as the file exists, even if it holds no success marker.
                IsPartialUpdate = true;
                try
                {
                    string[] loglines = File.ReadAllLines(logFilename, encoding);
                    int counter = 0;
                    foreach (string line in loglines)
                    {
                        if (line.StartsWith("=== Success"))
                        {
                            CmdNumber += 1;
                            numberLine = counter + 2;
                        }
                        counter += 1;
                    }
                    GenerateLogFile(loglines, numberLine, logFilename, encoding);
                }
                catch (Exception e)
                {
                    throw e;
                }
            }
        }

        private void GenerateLogFile(string[] stringList, int numberLine, string logFilename, Encoding encoding)
        {
            try
            {
                string[] linestoWrite = new string[numberLine];
                for (int i = 0; i < numberLine; i++)
                {
                    linestoWrite[i] = stringList[i];
                }
                // The old log is removed before the truncated lines are written back with the same
                // encoding.
                File.Delete(logFilename);
                File.WriteAllLines(logFilename, linestoWrite, encoding);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
