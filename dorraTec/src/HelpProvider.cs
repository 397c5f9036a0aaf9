/*
 * Opens a compiled help file at a keyword when Help is invoked on an element that carries a
 * HelpString attached value. The static constructor fixes the file path and registers one
 * class-wide command binding for ApplicationCommands.Help on FrameworkElement. Because it runs on
 * first use of the class, the binding exists only after something touches HelpProvider, such as
 * setting HelpString. CanExecute and Executed both read the attached string from the sender.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Input;

namespace dorraTec
{
    public static class HelpProvider
    {
        public static readonly DependencyProperty HelpStringProperty =
            DependencyProperty.RegisterAttached("HelpString", typeof(string),
            typeof(HelpProvider));

        private static string helpFilePath;

        static HelpProvider()
        {
            // The file sits in Belsatra beside the executable's parent folder. The language is
            // read once here, so a later language change does not switch the help file.
            helpFilePath = Path.Combine(Directory.GetParent(Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName)).FullName, "Belsatra", "Belsatra_" + Traduction.language + ".chm");

            CommandManager.RegisterClassCommandBinding(
                    typeof(FrameworkElement),
                    new CommandBinding(
                        ApplicationCommands.Help,
                        Executed,
                        CanExecute));

        }

        public static void OpenHelpFile(string keyword)
        {
            try
            {
                // Passes no parent window; any failure, such as a missing file, is swallowed.
                Help.ShowHelp(null, helpFilePath, keyword);
            }
            catch (Exception)
            {
                // Fail silently if help can't be opened. 
            }
        }

        public static string GetHelpString(DependencyObject obj)
        {
            return (string)obj.GetValue(HelpStringProperty);
        }

        public static void SetHelpString(DependencyObject obj, string value)
        {
            obj.SetValue(HelpStringProperty, value);
        }

        private static void CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            FrameworkElement target = sender as FrameworkElement;

            // An element whose HelpString is null never enables Help itself; an empty string still
            // counts as set.
            if (GetHelpString(target) != null)
                e.CanExecute = true;

        }

        private static void Executed(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                HelpProvider.OpenHelpFile(GetHelpString(sender as FrameworkElement));
            }
            catch (Exception)
            {
                // Fail silently if help can't be opened. 
            }
        }
    }
}
