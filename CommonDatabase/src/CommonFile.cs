/*
 * Reads and writes whole text files by path for ICommonFile, passing each call straight to
 * System.IO.File.
 */
using System.IO;

namespace CommonDatabase
{
    public class CommonFile : ICommonFile
    {
        #region ICommonFile Members

        public string ReadAllText(string myXMLFilename)
        {
            return File.ReadAllText(myXMLFilename);
        }

        public void WriteAllText(string myXMLFilename, string xmlContent)
        {
            File.WriteAllText(myXMLFilename, xmlContent);
        }
        #endregion
    }
}
