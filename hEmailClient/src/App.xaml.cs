using System.Windows;
using Newtonsoft.Json;

namespace hEmailClient
{
    /// <summary>
    /// Started with the e-mail as its one argument, a DataEmailArgs in JSON; opens the e-mail
    /// window on it.
    /// </summary>
    public partial class App : Application
    {
        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);
            new MainWindow(JsonConvert.DeserializeObject<DataEmailArgs>(e.Args[0])).Show();
        }
    }
}
