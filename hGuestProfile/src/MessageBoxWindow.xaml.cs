/*
 * Shows a modal message window that either counts down on its OK button and closes itself, or
 * waits for one of a set of caller-supplied buttons. Show builds the window, blocks in ShowDialog,
 * and returns whichever button was clicked. A System.Timers.Timer fires every second on a worker
 * thread, so DisplayTimer and CloseWindow hand their UI work to the window's Dispatcher.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using LormeRa;

namespace hGuestProfile
{
    public partial class MessageBoxWindow : Window
    {
        /// <summary>
        /// Stays null when the window closes by countdown or by any means other than a button
        /// click, so callers must handle null.
        /// </summary>
        public Button selectedButton;
        private int timerCount = 15;

        private const int oneSecond = 1000;

        /// <summary>
        /// With custom buttons the default OK button, which shows the countdown, is taken out, so
        /// there is no countdown and the window waits for one of those buttons.
        /// </summary>
        private MessageBoxWindow(String message, Button[] buttons, int timerCount)
        {
            DesignTimeResourceLoader.LoadResources4DesignTime(this);
            InitializeComponent();

            Style = FindResource("WindowStyle") as Style;

            MessageTextBlock.Text = message;

            if (buttons != null && buttons.Length > 0)
            {
                ButtonsPanel.Children.Remove(OKButton);

                foreach (Button button in buttons)
                {
                    button.Style = FindResource("CallToActionButtonStyle") as Style;
                    button.MinWidth = 100;
                    button.HorizontalAlignment = HorizontalAlignment.Center;
                    button.Margin = new Thickness(0, 20, 24, 0);
                    button.Padding = new Thickness(8, 0, 8, 0);
                    button.Click += OKButton_Click;
                    ButtonsPanel.Children.Add(button);
                }

                // Drops the right margin of the last custom button so the row ends flush. This
                // uses the caller's array order, which is also the order the buttons are added.
                buttons[buttons.Length - 1].Margin = new Thickness(0, 20, 0, 0);

                // No OK button left to show the countdown: the window does not close by itself.
                timerCount = 0;
            }

            // Timer
            if (timerCount > 0)
            {
                // With timerCount 3 the opening call shows "OK (3)" and leaves 2. The ticks show
                // "OK (2)" and then "OK (1)", which brings the count to 0 and closes the window
                // about two seconds after it opens.
                this.timerCount = timerCount;
                DisplayTimer();

                System.Timers.Timer timer = new System.Timers.Timer(oneSecond);
                timer.Elapsed += timer_Elapsed;
                // Disposing the timer on Closed stops ticks from touching a closed window
                // whichever way it closes.
                Closed += (s, e) => timer.Dispose();
                timer.Start();
            }
        }

        public static Button Show(String message, Window owner = null, Button[] buttons = null, int timerCount = 15)
        {
            MessageBoxWindow messageBox = new MessageBoxWindow(message, buttons, timerCount);
            messageBox.Owner = owner;
            messageBox.WindowStartupLocation = owner != null ? WindowStartupLocation.CenterOwner : WindowStartupLocation.CenterScreen;
            // Blocks until the window closes. selectedButton is read only after that.
            messageBox.ShowDialog();

            return messageBox.selectedButton;
        }

        private void timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            DisplayTimer();
            if (timerCount == 0) CloseWindow();
        }

        /// <summary>
        /// The post-decrement runs inside the synchronous Invoke at Send priority. That is why
        /// timer_Elapsed sees the already lowered count when it checks for zero.
        /// </summary>
        private void DisplayTimer()
        {
            Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Send, new System.Action(
                delegate
                {
                    OKButton.Content = "OK (" + timerCount--.ToString(CultureInfo.InvariantCulture) + ")";
                }
            ));
        }

        /// <summary>
        /// Shared by OK and every custom button, so the sender tells the caller which one was
        /// chosen.
        /// </summary>
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            selectedButton = sender as Button;
            CloseWindow();
        }

        private void CloseWindow()
        {
            this.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Normal, new System.Action(
               delegate
               {
                   this.Close();
               }
           ));
        }
    }
}
