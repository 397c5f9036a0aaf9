// Stands in for the Windows API Code Pack here: the common part of the open and save dialogs,
// shown through the WinForms dialogs. The WinForms dialogs report no folder change while they
// are open, so FolderChanging is raised for the folder of the chosen result: when a handler
// cancels, the dialog opens again in the folder the handler set (or the default directory).
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Microsoft.WindowsAPICodePack.Dialogs
{
    public abstract class CommonFileDialog : IDisposable
    {
        private readonly Collection<CommonFileDialogFilter> _filters = new Collection<CommonFileDialogFilter>();

        protected CommonFileDialog()
        {
            EnsureValidNames = true;
            EnsurePathExists = true;
        }

        public string Title { get; set; }
        public string InitialDirectory { get; set; }
        public string DefaultDirectory { get; set; }
        public string DefaultFileName { get; set; }
        public bool RestoreDirectory { get; set; }
        public bool EnsureValidNames { get; set; }
        public bool EnsureFileExists { get; set; }
        public bool EnsurePathExists { get; set; }
        public Collection<CommonFileDialogFilter> Filters { get { return _filters; } }
        public string FileName { get; private set; }

        public event EventHandler<CommonFileDialogFolderChangeEventArgs> FolderChanging;

        public CommonFileDialogResult ShowDialog()
        {
            var directory = !string.IsNullOrEmpty(InitialDirectory) && Directory.Exists(InitialDirectory)
                                ? InitialDirectory
                                : DefaultDirectory;
            while (true)
            {
                string result;
                if (!Show(directory, out result))
                    return CommonFileDialogResult.Cancel;

                var args = new CommonFileDialogFolderChangeEventArgs(FolderOf(result));
                var handler = FolderChanging;
                if (handler != null)
                    handler(this, args);
                if (!args.Cancel)
                {
                    FileName = result;
                    return CommonFileDialogResult.Ok;
                }
                directory = Directory.Exists(args.Folder) ? args.Folder : DefaultDirectory;
            }
        }

        /// <summary>Shows the WinForms dialog in directory; false when the user cancels.</summary>
        internal abstract bool Show(string directory, out string result);

        internal virtual string FolderOf(string result)
        {
            return Path.GetDirectoryName(result) ?? result;
        }

        internal bool ShowFileDialog(FileDialog dialog, string directory, out string result)
        {
            using (dialog)
            {
                dialog.Title = Title;
                dialog.InitialDirectory = directory;
                dialog.FileName = DefaultFileName;
                dialog.RestoreDirectory = RestoreDirectory;
                dialog.ValidateNames = EnsureValidNames;
                dialog.CheckFileExists = EnsureFileExists;
                dialog.CheckPathExists = EnsurePathExists;
                dialog.Filter = string.Join("|", _filters.Select(f => f.ToFilter()));
                var ok = dialog.ShowDialog() == DialogResult.OK;
                result = ok ? dialog.FileName : null;
                return ok;
            }
        }

        public void Dispose()
        {
        }
    }
}
