/*
 * Reports exceptions in a modal ExceptionMessageBox owned by the WPF main window, with Skip All,
 * Skip and Quit buttons. DisplayError runs the dialog through the dispatcher. It wraps the main
 * window's handle in WindowWrapper so the WinForms-based box can use it as owner. Once Skip All is
 * chosen, the static skipAll flag mutes every later call.
 */
using System;
using System.Windows;

namespace dorraTec
{
    public static class ErrorManager
    {
        /// <summary>
        /// Set only by the Skip All button and never cleared in this class.
        /// </summary>
        public static bool skipAll = false;

        public static void DisplayError(string title, Exception ex)
        {
            if (Application.Current != null && !skipAll)
            {
                // Invoke is synchronous, so a caller on any thread waits until the user has closed
                // the dialog.
                Application.Current.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Render, new Action(() => {
                    var ex1 = new ApplicationException(Traduction.get("ErrorDBLabel"), ex); //add a new exception object to wrap original exception
                    WindowWrapper wrapper = new WindowWrapper(new System.Windows.Interop.WindowInteropHelper(Application.Current.MainWindow).Handle);

                    Microsoft.SqlServer.MessageBox.ExceptionMessageBox box = new Microsoft.SqlServer.MessageBox.ExceptionMessageBox(ex1);
                    box.Caption = Traduction.get("Error") + " " + Traduction.get("atLabel") + " " + title;
                    // Button2 is Skip, so the default choice dismisses the box without muting or
                    // quitting.
                    box.DefaultButton = Microsoft.SqlServer.MessageBox.ExceptionMessageBoxDefaultButton.Button2;
                    box.Symbol = Microsoft.SqlServer.MessageBox.ExceptionMessageBoxSymbol.Error;
                    box.Buttons = Microsoft.SqlServer.MessageBox.ExceptionMessageBoxButtons.Custom;
                    box.SetButtonText(Traduction.get("SkipAll"), Traduction.get("Skip"), Traduction.get("Quit"));
                    box.Show(wrapper);

                    switch (box.CustomDialogResult)
                    {
                        case Microsoft.SqlServer.MessageBox.ExceptionMessageBoxDialogResult.Button1:
                            skipAll = true;
                            break;
                        case Microsoft.SqlServer.MessageBox.ExceptionMessageBoxDialogResult.Button2:
                            break;
                        case Microsoft.SqlServer.MessageBox.ExceptionMessageBoxDialogResult.Button3:
                            Application.Current.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Render, new Action(() => {
                                Application.Current.Shutdown();
                            }));
                            break;
                        default:
                            break;
                    }
                }));


            }
        }
    }

    public class WindowWrapper : System.Windows.Forms.IWin32Window
    {
        /// <summary>
        /// Native window handle, returned unchanged through Handle.
        /// </summary>
        private IntPtr _hwnd;
        public WindowWrapper(IntPtr handle)
        {
            _hwnd = handle;
        }

        public IntPtr Handle
        {
            get { return _hwnd; }
        }
    }
}
