using System.Windows;

namespace hMessagerie
{
    /// <summary>
    /// Interaction logic for App.xaml: opens MainWindow, which reads the command line.
    /// </summary>
    public partial class App : Application
    {
    }
}
