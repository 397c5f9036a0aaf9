/*
 * Shows one of three dialogs (open file, save file or pick folder) and returns the chosen path, or
 * an empty string with exit code 1 on cancel. On Windows major version 6 or later with the
 * registry SaaS flag set, it uses the Windows API Code Pack common dialogs. Their FolderChanging
 * event goes to a handler that refuses drives lettered below FirstValidDir. Otherwise it uses the
 * WinForms dialogs with the raw filter string and no drive check. Each public method first stores
 * its InputParameter, which also sets the translation language.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Microsoft.WindowsAPICodePack.Dialogs;

namespace hFileDialog
{
    public class HFileDialog
    {
        private InputParameter _inputParameter;

        /// <summary>
        /// The folder handler reads FirstValidDir through this property, so each public method
        /// assigns it before showing a dialog. The setter builds the translation table if it was
        /// never built and switches to the parameter's language; SetLanguage ignores anything but
        /// en or fr.
        /// </summary>
        private InputParameter InputParameter
        {
            get { return _inputParameter; }
            set
            {
                _inputParameter = value;
                if (Traduction.Language == null)
                    Traduction.BuildTraduction();
                if (Traduction.Language != value.Language)
                    Traduction.SetLanguage(value.Language);
            }
        }

        public string OpenFileDialog(InputParameter values)
        {
            InputParameter = values;

            // Lib.IsSaas reads the SaaS flag from the registry on every call; without it, or below
            // major version 6, the WinForms branch runs.
            if ((Environment.OSVersion.Version.Major >= 6) && Lib.IsSaas())
            {
                // DefaultDirectory is the drive root built from the letter, e.g. "M" gives "M:\".
                // When FileName is a bare root such as the M:\ default, GetDirectoryName yields
                // null and GetFileName an empty string.
                using (var dialog = new CommonOpenFileDialog
                                        {
                                            RestoreDirectory = true,
                                            DefaultDirectory = values.FirstValidDir + ":\\",
                                            InitialDirectory = Path.GetDirectoryName(values.FileName),
                                            DefaultFileName = Path.GetFileName(values.FileName),
                                            Title = values.DialogTitle
                                        })
                {
                    // GetFilters turns the WinForms "name|patterns|..." string into Code Pack
                    // filter objects.
                    foreach(var filter in values.GetFilters())
                        dialog.Filters.Add(filter);
                    // The drive check is attached only to the Code Pack dialog; the WinForms
                    // fallback below allows any drive.
                    dialog.FolderChanging += SaveFileDialog_FolderChanging;
                    if(dialog.ShowDialog() != CommonFileDialogResult.Ok)
                    {
                        // Exit code 1 marks a cancel; Program writes nothing to the registry for
                        // the empty result.
                        Environment.ExitCode = 1;  // Cancel
                        return "";
                    }
                    return dialog.FileName;
                }
            }

            using (var dialog = new OpenFileDialog
                                    {
                                        Filter = values.Filter,
                                        InitialDirectory = Path.GetDirectoryName(values.FileName),
                                        FileName = Path.GetFileName(values.FileName),
                                        Title = values.DialogTitle
                                    })
            {
                if(dialog.ShowDialog() != DialogResult.OK)
                {
                    Environment.ExitCode = 1;  // Cancel
                    return "";
                }
                return dialog.FileName;
            }
        }

        public string SaveFileDialog(InputParameter values)
        {
            InputParameter = values;

            if ((Environment.OSVersion.Version.Major >= 6) && Lib.IsSaas())
            {
                // Same flow as OpenFileDialog, with a save dialog in both branches.
                using (var dialog = new CommonSaveFileDialog
                {
                    RestoreDirectory = true,
                    DefaultDirectory = values.FirstValidDir + ":\\",
                    InitialDirectory = Path.GetDirectoryName(values.FileName),
                    DefaultFileName = Path.GetFileName(values.FileName),
                    Title = values.DialogTitle
                })
                {
                    foreach (var filter in values.GetFilters())
                        dialog.Filters.Add(filter);
                    dialog.FolderChanging += SaveFileDialog_FolderChanging;

                    if (dialog.ShowDialog() != CommonFileDialogResult.Ok)
                    {
                        Environment.ExitCode = 1;  // Cancel
                        return "";
                    }
                    return dialog.FileName;
                }
            }

            using (var dialog = new SaveFileDialog
                                    {
                                        Filter = values.Filter,
                                        InitialDirectory = Path.GetDirectoryName(values.FileName),
                                        FileName = Path.GetFileName(values.FileName),
                                        Title = values.DialogTitle
                                    })
            {
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    Environment.ExitCode = 1;  // Cancel
                    return "";
                }
                return dialog.FileName;
            }
        }

        public string OpenDirDialog(InputParameter values)
        {
            InputParameter = values;
            string result;

            if ((Environment.OSVersion.Version.Major >= 6) && Lib.IsSaas())
            {
                // The Code Pack dialog runs in folder-picker mode with name and existence checks
                // off, and its FileName then holds the chosen folder.
                using (var dialog = new CommonOpenFileDialog
                                        {
                                            RestoreDirectory = true,
                                            DefaultDirectory = values.FirstValidDir + ":\\",
                                            InitialDirectory = Path.GetDirectoryName(values.FileName),
                                            Title = values.DialogTitle,
                                            EnsureValidNames = false,
                                            EnsureFileExists = false,
                                            EnsurePathExists = false,
                                            IsFolderPicker = true
                                        }
                    )
                {
                    dialog.FolderChanging += SaveFileDialog_FolderChanging;
                    if (dialog.ShowDialog() != CommonFileDialogResult.Ok)
                    {
                        Environment.ExitCode = 1;  // Cancel
                        return "";
                    }
                    result = dialog.FileName;
                }
            }
            else
            {
                // The WinForms branch uses a file dialog with validation and existence checks off
                // and a translated placeholder file name; the user opens the wanted folder and
                // confirms the placeholder.
                var dialog = new OpenFileDialog
                                 {
                                     Filter = values.Filter,
                                     InitialDirectory = Path.GetDirectoryName(values.FileName),
                                     FileName = Traduction.Get(@"Select Folder"),
                                     Title = values.DialogTitle,
                                     ValidateNames = false,
                                     CheckFileExists = false,
                                     CheckPathExists = false
                                 };
                try
                {
                    if (dialog.ShowDialog() != DialogResult.OK)
                    {
                        Environment.ExitCode = 1;  // Cancel
                        return "";
                    }
                    // Only the directory part is kept: accepting the placeholder inside D:\Data
                    // yields "D:\Data\Select Folder" and so "D:\Data".
                    result = Path.GetDirectoryName(dialog.FileName);
                }
                finally
                {
                    dialog.Dispose();

                }
            }

            return result;
        }

        /// <summary>
        /// Runs before any Code Pack dialog here enters a new folder. It checks the ASCII code of
        /// the folder's first character against the range from A to the letter just below
        /// FirstValidDir. With FirstValidDir "M" (77), folders on A: to L: (65 to 76) get a
        /// translated message and the change is cancelled, while M: and later letters pass.
        /// </summary>
        private void SaveFileDialog_FolderChanging(object sender, CommonFileDialogFolderChangeEventArgs e)
        {
            const byte cIndex = 67;  // Asc("C")
            // An empty folder string is treated as drive C, so it is refused whenever
            // FirstValidDir is above C.
            var diskName = cIndex;
            if (e.Folder.Length > 0)
                diskName = Encoding.ASCII.GetBytes(e.Folder.Substring(0, 1))[0];
            if ((diskName >= 65) &&  // 65 : Asc("A")
                (diskName <= Encoding.ASCII.GetBytes(InputParameter.FirstValidDir)[0] - 1))
            {
                MessageBox.Show(Traduction.Get(@"Disk protected"));
                e.Folder = InputParameter.FirstValidDir + @":\\";
                e.Cancel = true;
            }
        }
    }
}
