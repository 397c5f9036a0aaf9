using System.Windows;

namespace dorraTec
{
    /// <summary>
    /// Opens the main window, which is built in code and reads the command line itself.
    /// </summary>
    public partial class App : Application
    {
        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);
            new MainWindow().Show();
        }
    }
}
