// Stands in for the Windows API Code Pack here: the open dialog, an OpenFileDialog, or a
// FolderBrowserDialog when IsFolderPicker is set.
using System.Windows.Forms;

namespace Microsoft.WindowsAPICodePack.Dialogs
{
    public class CommonOpenFileDialog : CommonFileDialog
    {
        public CommonOpenFileDialog()
        {
            EnsureFileExists = true;
        }

        public bool IsFolderPicker { get; set; }

        internal override bool Show(string directory, out string result)
        {
            if (!IsFolderPicker)
                return ShowFileDialog(new OpenFileDialog(), directory, out result);

            using (var dialog = new FolderBrowserDialog { Description = Title, SelectedPath = directory })
            {
                var ok = dialog.ShowDialog() == DialogResult.OK;
                result = ok ? dialog.SelectedPath : null;
                return ok;
            }
        }

        internal override string FolderOf(string result)
        {
            return IsFolderPicker ? result : base.FolderOf(result);
        }
    }
}
