// Stands in for the Windows API Code Pack here: the save dialog, a SaveFileDialog.
using System.Windows.Forms;

namespace Microsoft.WindowsAPICodePack.Dialogs
{
    public class CommonSaveFileDialog : CommonFileDialog
    {
        internal override bool Show(string directory, out string result)
        {
            return ShowFileDialog(new SaveFileDialog(), directory, out result);
        }
    }
}
