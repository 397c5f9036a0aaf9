/*
 * Entry point of a tool that shows one file dialog and reports the choice through the registry. It
 * reads seven arguments, builds an InputParameter, sets up translations and runs the dialog chosen
 * by the type argument. When a path was chosen, it writes the file and folder parts as values
 * under the given key in the current-user hive. Exit code 1 means cancel and 2 an error shown to
 * the user.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace hFileDialog
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Both settings must be applied before any window is created; the dialogs also rely on
            // the single-threaded apartment set by STAThread on Main.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Start();
        }

        private static void Start()
        {
            // Element 0 is the program path, so eight elements mean seven arguments: debug flag,
            // dialog type, initial file name, filter, language, registry key for the result and
            // title. With a debugger attached, a fixed sample set replaces them.
            var arrvalues = Environment.GetCommandLineArgs();
            if (Debugger.IsAttached)
                arrvalues = new[]
                                 {
                                     "",
                                     "1",  // 1 - Debug mode
                                     "2",  // 0 - Open File, 1 - Save File, 2 - Open Dir
                                     "",
                                     "Config Files (*.config)|*.config|Image Files (*.bmp, *.jpg)|*.bmp;*.jpg|Text Files (*.txt)|*.txt|All Files (*.*)|*.*",
                                     "fr",
                                     @"SOFTWARE\Allerel Software\SAAS\SaasMode",
                                     "Un Titre"
                                 };

            // This check sits before the try, so a wrong count ends the program with an unhandled
            // exception rather than exit code 2, and its message is not translated.
            if ((arrvalues.Length != 8)) throw new Exception("Invalid input parameter values");
            // An empty file name argument falls back to M:\; FirstValidDir comes from the
            // registry, not the command line.
            var inputParameter = new InputParameter
                                     {
                                         DialogType = arrvalues[2],
                                         FileName = arrvalues[3] != "" ? arrvalues[3] : @"M:\",
                                         Filter = arrvalues[4],
                                         Language = arrvalues[5],
                                         FirstValidDir = Lib.GetDir(),
                                         RegistryKey = arrvalues[6],
                                         DialogTitle = arrvalues[7],
                                     };

            // A debug flag of "1" shows every parsed value before the dialog opens.
            if (arrvalues[1] == "1")
            {
                MessageBox.Show("DialogType: " + inputParameter.DialogType + Environment.NewLine +
                                "FileName: " + inputParameter.FileName + Environment.NewLine +
                                "Filter: " + inputParameter.Filter + Environment.NewLine +
                                "Language: " + inputParameter.Language + Environment.NewLine +
                                "RegistryKey: " + inputParameter.RegistryKey + Environment.NewLine +
                                "DialogTitle: " + inputParameter.DialogTitle + Environment.NewLine +
                                "FirstValidDir: " + inputParameter.FirstValidDir + Environment.NewLine,
                                "DEBUG");
            }


            // Translations are set up here so that the default-case error below is already in the
            // chosen language.
            Traduction.BuildTraduction();
            Traduction.SetLanguage(inputParameter.Language);
            try
            {
                string fileName;
                // Type codes come from Constant: "0" open file, "1" save file, "2" folder; any
                // other value is an error.
                switch (inputParameter.DialogType)
                {
                        // Open File
                    case Constant.OpenFileValue:
                        {
                            fileName = new HFileDialog().OpenFileDialog(inputParameter);
                            break;
                        }
                        // Save File
                    case Constant.SaveFileValue:
                        {
                            fileName = new HFileDialog().SaveFileDialog(inputParameter);
                            break;
                        }
                        // Open Dir
                    case Constant.OpenDirValue:
                        {
                            fileName = new HFileDialog().OpenDirDialog(inputParameter);
                            break;
                        }
                    default:
                        throw new Exception(Traduction.Get("Invalid input parameter values"));
                }

                // An empty name means the dialog was cancelled and already set exit code 1, so
                // nothing is written.
                if (fileName != "")
                {
                    SendToClarion(fileName, inputParameter.DialogType, inputParameter);
                }
            }
            catch (Exception ex)
            {
                SendToClarion("", "", inputParameter);
                MessageBox.Show(ex.Message, @"Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Environment.ExitCode = 2;  // Error
            }
        }

        /// <summary>
        /// Writes the result under inputParameter.RegistryKey in the current-user hive. For a
        /// folder, PathName gets the folder and FileName a single space; for a file, D:\Docs\a.txt
        /// gives FileName "a.txt" and PathName "D:\Docs". An empty fileName writes nothing.
        /// </summary>
        private static void SendToClarion(string fileName, string dialogType, InputParameter inputParameter)
        {
            if (fileName != "")
            {
                if (dialogType == Constant.OpenDirValue)
                {
                    Lib.WriteRegistry(inputParameter.RegistryKey + @"\" + Constant.RegistryFilePath,
                                      fileName,
                                      Microsoft.Win32.RegistryHive.CurrentUser);
                    Lib.WriteRegistry(inputParameter.RegistryKey + @"\" + Constant.RegistryFileName,
                                      @" ",
                                      Microsoft.Win32.RegistryHive.CurrentUser);
                }
                else
                {
                    Lib.WriteRegistry(inputParameter.RegistryKey + @"\" + Constant.RegistryFileName,
                                      Path.GetFileName(fileName),
                                      Microsoft.Win32.RegistryHive.CurrentUser);
                    Lib.WriteRegistry(inputParameter.RegistryKey + @"\" + Constant.RegistryFilePath,
                                      Path.GetDirectoryName(fileName),
                                      Microsoft.Win32.RegistryHive.CurrentUser);
                }
            }
        }
    }
}
