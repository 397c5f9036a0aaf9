/*
 * Shows a message whose OK button counts down once per second, closing the window when the count
 * runs out, either modally or modeless. A thread-pool timer drives the countdown and each UI
 * change goes through the Dispatcher.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace hEmailClient
{
    /// <summary>
    /// Interaction logic for MessageBoxWindow.xaml
    /// </summary>
    public partial class MessageBoxWindow : Window
    {
        private MessageBoxWindow(string message, int timerCount = 15)
        {
            LormeRa.DesignTimeResourceLoader.LoadResources4DesignTime(this);
            InitializeComponent();
            this.timerCount = timerCount;
            this.Style = this.FindResource("WindowStyle") as Style;
            MessageTextBlock.Text = message;
            DisplayTimer();
            // Elapsed runs on a pool thread, so its handlers reach controls only via Dispatcher;
            // the timer is disposed on Closed.
            System.Timers.Timer timer = new System.Timers.Timer(1000);
            timer.Elapsed += new System.Timers.ElapsedEventHandler(timer_Elapsed);
            timer.Start();
            Closed += (s, e) => timer.Dispose();
        }

        private int timerCount;

        public static MessageBoxWindow ShowModeless(Window owner, string message, int timerCount = 15)
        {
            MessageBoxWindow win = new MessageBoxWindow(message, timerCount);
            // If setting Owner throws, the exception is dropped and the window is shown unowned.
            try
            {
                win.Owner = owner;
            }
            catch (Exception)
            { }
            win.Show();
            return win;
        }

        public static void Show(string message, int timerCount = 15)
        {
            new MessageBoxWindow(message, timerCount).ShowDialog();
        }

        void timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            DisplayTimer();
            // With 15, the constructor shows 15 and each tick one less; the tick showing 1 leaves
            // zero, closing after about 14 seconds.
            if (timerCount == 0)
                CloseWindow();
        }

        private void DisplayTimer()
        {
            Dispatcher.Invoke(() =>
            {
                // Postfix decrement shows the current value, then lowers it.
                OKButton.Content = "OK (" + timerCount-- 
                    .ToString(CultureInfo.InvariantCulture) + ")";
            }, DispatcherPriority.Send);
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            CloseWindow();
        }

        private void CloseWindow()
        {
            Dispatcher.Invoke(() => { Close(); }, DispatcherPriority.Normal);
        }
    }
}
