/*
 * Lets any WPF element carry a help keyword in an attached HelpString property, and opens the
 * compiled help file at that keyword when the Help command fires. The static constructor builds
 * the file path once and registers a class-wide Help binding on FrameworkElement, so both happen
 * on first use of the class.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.Windows.Shapes;

namespace hMessagerie
{
	internal static class HelpProvider
	{
        public static readonly DependencyProperty HelpStringProperty = DependencyProperty.RegisterAttached("HelpString", typeof(string), typeof(HelpProvider));
        private static string helpFilePath;

        static HelpProvider() {
            // Path is the exe folder's parent, then Belsatra\Belsatra_<language>.chm; e.g. exe in
            // C:\App\bin gives C:\App\Belsatra\Belsatra_fr.chm. This runs once, so the language must
            // be set before first use.
            helpFilePath = System.IO.Path.Combine(Directory.GetParent(System.IO.Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName)).FullName, "Belsatra", "Belsatra_" + Traduction.language + ".chm");
            CommandManager.RegisterClassCommandBinding(typeof(FrameworkElement), new CommandBinding(ApplicationCommands.Help, Executed, CanExecute));
        }

        public static void OpenHelpFile(string keyword) {
            try {
                // A missing file or any other failure of ShowHelp is swallowed, so nothing
                // appears.
                System.Windows.Forms.Help.ShowHelp(null, helpFilePath, keyword);
            } catch (Exception) {}
        }

        public static string GetHelpString(DependencyObject obj) {
            return (string)obj.GetValue(HelpStringProperty);
        }

        public static void SetHelpString(DependencyObject obj, string value) {
            obj.SetValue(HelpStringProperty, value);
        }

		private static void CanExecute(object sender, CanExecuteRoutedEventArgs e) {
			var control = sender as FrameworkElement;
            // Leaving CanExecute false lets the query bubble up, so the nearest ancestor that has
            // a help string answers.
            if (GetHelpString(control)!=null) e.CanExecute = true;
		}
        private static void Executed(object sender, ExecutedRoutedEventArgs e) {
			try {
                OpenHelpFile(GetHelpString(sender as FrameworkElement));
			} catch (Exception) {}
		}
	}
}
