// Stands in for the Windows API Code Pack here: raised before the dialog moves to (here: accepts a
// result in) Folder; Cancel refuses it.
using System.ComponentModel;

namespace Microsoft.WindowsAPICodePack.Dialogs
{
    public class CommonFileDialogFolderChangeEventArgs : CancelEventArgs
    {
        public CommonFileDialogFolderChangeEventArgs(string folder)
        {
            Folder = folder;
        }

        public string Folder { get; set; }
    }
}
