using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;

namespace dorraTec
{
    /// <summary>
    /// The "please wait" box shown over the grid while work runs in the background: one shared
    /// instance, placed on parentControl and centred over the visible part of the grid, or over
    /// parentControl when the grid is not inside it (a window opened over the grid). While it shows,
    /// the grid takes no clicks. message may be set from any thread. A close of the program asked
    /// for while it showed (MainWindow.closeApplication) happens when it closes.
    /// </summary>
    public sealed class WaitWindow
    {
        static WaitWindow waitWindow = null;

        public static Canvas parentControl;
        public static IGrid grid;
        public static FrameworkElement gridControl;

        Border panel;
        TextBlock messageText;
        string waitMessage = string.Empty;

        WaitWindow()
        {
            messageText = new TextBlock();
            messageText.FontFamily = new FontFamily("Tahoma");
            messageText.FontSize = 12;
            messageText.Margin = new Thickness(16);
            messageText.HorizontalAlignment = HorizontalAlignment.Center;

            panel = new Border();
            panel.Background = Brushes.White;
            panel.BorderBrush = YieldBrushes.obj().controlDarkDarkBrush;
            panel.BorderThickness = new Thickness(1);
            panel.CornerRadius = new CornerRadius(4);
            panel.MinWidth = 240;
            panel.Child = messageText;
            Panel.SetZIndex(panel, int.MaxValue);
        }

        public static WaitWindow obj()
        {
            if (waitWindow == null)
                waitWindow = new WaitWindow();

            return waitWindow;
        }

        public string message
        {
            get { return waitMessage; }
            set
            {
                waitMessage = value;
                if (panel.Dispatcher.CheckAccess()) messageText.Text = value;
                else panel.Dispatcher.BeginInvoke(DispatcherPriority.Render, new Action(() => { messageText.Text = waitMessage; }));
            }
        }

        public void Show()
        {
            Canvas parent = panel.Parent as Canvas;
            if (parent != parentControl)
            {
                if (parent != null) parent.Children.Remove(panel);
                if (parentControl != null) parentControl.Children.Add(panel);
            }
            if (gridControl != null) gridControl.IsHitTestVisible = false;
            RefreshWindowLocation();
        }

        public void Close()
        {
            Canvas parent = panel.Parent as Canvas;
            if (parent != null) parent.Children.Remove(panel);
            if (gridControl != null) gridControl.IsHitTestVisible = true;

            if (MainWindow.closeApplication) Application.Current.Shutdown();
        }

        public bool IsVisible()
        {
            return panel.Parent != null;
        }

        /// <summary>
        /// Centres the box again, after the window or the grid changed size.
        /// </summary>
        public void RefreshWindowLocation()
        {
            Canvas parent = panel.Parent as Canvas;
            if (parent == null) return;

            panel.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
            Rect area = new Rect(0, 0, parent.ActualWidth, parent.ActualHeight);
            FrameworkElement visibleGrid = grid == null ? null : grid.GetScrollViewer();
            if (visibleGrid != null && visibleGrid.IsDescendantOf(parent))
                area = visibleGrid.TransformToAncestor(parent).TransformBounds(new Rect(0, 0, visibleGrid.ActualWidth, visibleGrid.ActualHeight));

            Canvas.SetLeft(panel, Math.Max(0, area.Left + (area.Width - panel.DesiredSize.Width) / 2));
            Canvas.SetTop(panel, Math.Max(0, area.Top + (area.Height - panel.DesiredSize.Height) / 2));
        }

        /// <summary>
        /// Completion handler for the background workers that show this box.
        /// </summary>
        public void WaitWindow_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Close();
        }
    }
}
