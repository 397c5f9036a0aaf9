using System;
using System.Collections.Generic;
using System.IO;

namespace ralroNor
{
    /// <summary>
    /// Lists the update scripts in the program folder, ordered by ordinal file name.
    /// </summary>
    class UPDFileList
    {
        #region Public Property
        private readonly SortedList<string, string> _updSortedFileList;

        /// <summary>
        /// Gets sorted file list; the list contains only the first file name without path.
        /// </summary>
        public SortedList<string, string> UPDSortedFileList
        {
            get
            {
                return _updSortedFileList;
            }
        }

        /// <summary>
        /// Gets the folder containing the UPD files.
        /// </summary>
        public string Folder { get; }

        public UPDFileList(string folder)
        {
            _updSortedFileList = new SortedList<string, string>();
            Folder = folder;
        }
        #endregion

        #region Public Function
        /// <summary>
        /// Rebuild the UPD file list.
        /// </summary>
        public void Load()
        {
            try
            {
                DirectoryInfo di = new DirectoryInfo(Folder);

                // Only the top folder is searched. File names are unique there, so Add cannot hit
                // a duplicate key.
                foreach (FileInfo itemFile in di.EnumerateFiles("ChangementSQL_*.upd", SearchOption.TopDirectoryOnly))
                {
                    _updSortedFileList.Add(itemFile.Name, itemFile.Name);
                }
            }
            catch (Exception ex)
            {
                // Errors are swallowed, so a missing or unreadable folder gives an empty list and
                // exit code 2.
                ;
            }
        }
        #endregion
    }
}
