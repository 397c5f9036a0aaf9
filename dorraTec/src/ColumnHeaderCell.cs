using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using Traitement;

namespace dorraTec
{
    /// <summary>
    /// Day header of a grid column: the day, the minimum length of stay the reservation rules set
    /// for it, and a mark when special events fall on it. A click on a day with events opens their
    /// list (EventsPopup) under the header, over the grid. The setters may be called from worker
    /// threads; the controls are changed on the UI thread.
    /// </summary>
    public class ColumnHeaderCell : UserControl, IColumnHeaderCell
    {
        private DateTime day;
        private int? minLos;
        private string eventsText = string.Empty;

        /// <summary>
        /// The open list of the day's events, null when none is open; the grid keeps it under the
        /// header when it scrolls.
        /// </summary>
        public Border EventsPopup = null;
        private EventsPane eventsPane = null;

        private Border CellBorder;
        private StackPanel CellStackPanel;
        private TextBlock TextBlockDay;
        private TextBlock TextBlockMinLos;
        private TextBlock TextBlockEvents;

        protected ColumnHeaderCell(DateTime day)
        {
            PopulateCellControls();
            SetDay(day);
        }

        public static IColumnHeaderCell CreateHeader(DateTime day)
        {
            return new ColumnHeaderCell(day);
        }

        public void SetBorder(Thickness thickness)
        {
            CellBorder.BorderThickness = thickness;
        }

        /// <summary>
        /// Shows the day and reads its events and its minimum length of stay again.
        /// </summary>
        public void SetDay(DateTime day)
        {
            this.day = day.Date;

            List<SpecialEventStructure> events;
            lock (SpecialEvents.lockObject)
            {
                events = SpecialEvents.LoadSpecialEvents(this.day, this.day);
            }
            List<string> lines = new List<string>();
            foreach (SpecialEventStructure specialEvent in events)
                lines.Add(string.IsNullOrWhiteSpace(specialEvent.Description) ? specialEvent.Name : specialEvent.Name + " - " + specialEvent.Description);
            eventsText = string.Join(Environment.NewLine, lines);

            if (Dispatcher.CheckAccess()) DoSetDay();
            else Dispatcher.Invoke(DispatcherPriority.Render, new Action(() => { DoSetDay(); }));

            SetMinLos();
        }

        /// <summary>
        /// The longest minimum stay of the reservation rules whose dates hold the day and whose
        /// nights (none given: every night) hold its weekday; a minimum of one night or less is
        /// not shown.
        /// </summary>
        public void SetMinLos()
        {
            int? value = null;
            foreach (ReservationRuleStructure rule in Traitement.ReservationRule.obj().rules)
            {
                if (rule.StartDate.Date > day || rule.EndDate.Date < day || !rule.MinimumStayNights.HasValue) continue;
                if (rule.EffectiveNightsBitmap.HasValue && rule.EffectiveNightsBitmap.Value != 0
                    && (rule.EffectiveNightsBitmap.Value & (1 << Util.GetBitIndex(day.DayOfWeek))) == 0) continue;
                if (!value.HasValue || rule.MinimumStayNights.Value > value.Value) value = rule.MinimumStayNights.Value;
            }
            minLos = value > 1 ? value : null;

            if (Dispatcher.CheckAccess()) DoSetMinLos();
            else Dispatcher.Invoke(DispatcherPriority.Render, new Action(() => { DoSetMinLos(); }));
        }

        public void SetEnabled(bool isEnabled)
        {
            if (Dispatcher.CheckAccess()) IsEnabled = isEnabled;
            else Dispatcher.Invoke(DispatcherPriority.Render, new Action(() => { IsEnabled = isEnabled; }));
        }

        public DateTime GetDay()
        {
            return day;
        }

        public string GetDayText()
        {
            return day.ToString("ddd d MMM", CultureInfo.GetCultureInfo(Traduction.GetCulture()));
        }

        /// <summary>
        /// The day, then the minimum stay and the events when there are, one to a line.
        /// </summary>
        public string GetDisplayValue()
        {
            string result = GetDayText();
            if (minLos.HasValue) result += Environment.NewLine + Traduction.get("MinLosLabel") + " " + minLos.Value.ToString(CultureInfo.InvariantCulture);
            if (eventsText.Length > 0) result += Environment.NewLine + eventsText;
            return result;
        }

        public FrameworkElement GetFrameworkElement()
        {
            return this;
        }

        /// <summary>
        /// Closes the list of events at once; nothing happens when none is open.
        /// </summary>
        public void closePopup_Completed(object sender, EventArgs e)
        {
            if (eventsPane != null) eventsPane.Close();
            eventsPane = null;
            EventsPopup = null;
        }

        private void DoSetDay()
        {
            TextBlockDay.Text = GetDayText();
            TextBlockEvents.Visibility = eventsText.Length > 0 ? Visibility.Visible : Visibility.Collapsed;
            ToolTip = eventsText.Length > 0 ? eventsText : null;
            Cursor = eventsText.Length > 0 ? Cursors.Hand : null;
            // The events shown are those of the day before; the list is closed.
            if (EventsPopup != null) closePopup_Completed(null, null);
        }

        private void DoSetMinLos()
        {
            TextBlockMinLos.Text = minLos.HasValue ? Traduction.get("MinLosLabel") + " " + minLos.Value.ToString(CultureInfo.InvariantCulture) : string.Empty;
            TextBlockMinLos.Visibility = minLos.HasValue ? Visibility.Visible : Visibility.Collapsed;
        }

        /// <summary>
        /// The list opens under the header on the canvas over the grid's cells, as wide as the
        /// header at least.
        /// </summary>
        private void ShowEvents()
        {
            if (EventsPopup != null || eventsText.Length == 0 || MainWindow.scrollViewerCanvas == null) return;

            Point position = TranslatePoint(new Point(0, ActualHeight), MainWindow.scrollViewerCanvas);
            eventsPane = EventsPane.ShowControl(MainWindow.scrollViewerCanvas, ref EventsPopup, ClosePopup, eventsText,
                position.X - 1, position.Y - 1, ActualWidth, Math.Max(ActualWidth, 320), 0, 240);
        }

        /// <summary>
        /// The list fades out over 300 ms, then closePopup_Completed removes it.
        /// </summary>
        private void ClosePopup(object sender, EventArgs e)
        {
            if (EventsPopup == null) return;

            DoubleAnimation fade = new DoubleAnimation() { To = 0d, Duration = new Duration(TimeSpan.FromMilliseconds(300)) };
            Storyboard storyboard = new Storyboard();
            storyboard.Children.Add(fade);
            Storyboard.SetTarget(fade, EventsPopup);
            Storyboard.SetTargetProperty(fade, new PropertyPath(Border.OpacityProperty));
            storyboard.Completed += closePopup_Completed;
            storyboard.Begin();
        }

        private void PopulateCellControls()
        {
            FontFamily = new FontFamily("Tahoma");
            FontSize = 11;
            Background = YieldBrushes.obj().controlLightBrush;
            MinWidth = 132;
            SnapsToDevicePixels = true;
            Focusable = false;
            FocusVisualStyle = null;
            MouseLeftButtonDown += UserControl_MouseLeftButtonDown;
            IsEnabledChanged += UserControl_IsEnabledChanged;

            CellBorder = new Border();
            CellBorder.BorderThickness = new Thickness(0, 1, 1, 1);
            CellBorder.BorderBrush = Brushes.Black;
            CellBorder.Padding = new Thickness(2);
            CellBorder.IsHitTestVisible = false;
            CellBorder.SnapsToDevicePixels = true;
            Content = CellBorder;

            CellStackPanel = new StackPanel();
            CellStackPanel.HorizontalAlignment = HorizontalAlignment.Center;
            CellBorder.Child = CellStackPanel;

            TextBlockDay = new TextBlock();
            TextBlockDay.FontWeight = FontWeights.Bold;
            TextBlockDay.HorizontalAlignment = HorizontalAlignment.Center;
            CellStackPanel.Children.Add(TextBlockDay);

            TextBlockMinLos = new TextBlock();
            TextBlockMinLos.Foreground = new SolidColorBrush(Constant.ReservationRuleColors[Constant.ReservationRule.MinMaxLos]);
            TextBlockMinLos.HorizontalAlignment = HorizontalAlignment.Center;
            TextBlockMinLos.Visibility = Visibility.Collapsed;
            CellStackPanel.Children.Add(TextBlockMinLos);

            TextBlockEvents = new TextBlock();
            TextBlockEvents.Text = Traduction.get("EventsLabel");
            TextBlockEvents.Foreground = Brushes.Blue;
            TextBlockEvents.TextDecorations = TextDecorations.Underline;
            TextBlockEvents.HorizontalAlignment = HorizontalAlignment.Center;
            TextBlockEvents.Visibility = Visibility.Collapsed;
            CellStackPanel.Children.Add(TextBlockEvents);
        }

        private void UserControl_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (IsEnabled) ShowEvents();
        }

        private void UserControl_IsEnabledChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            TextBlockDay.Foreground = IsEnabled ? Brushes.Black : YieldBrushes.obj().grayTextBrush;
            TextBlockEvents.Foreground = IsEnabled ? Brushes.Blue : YieldBrushes.obj().grayTextBrush;
        }
    }

    /// <summary>
    /// Day header of the sold grid: the same day header as the rate grid's.
    /// </summary>
    public sealed class SoldColumnHeaderCell : ColumnHeaderCell, ISoldColumnHeaderCell
    {
        private SoldColumnHeaderCell(DateTime day)
            : base(day)
        {
        }

        public static new ISoldColumnHeaderCell CreateHeader(DateTime day)
        {
            return new SoldColumnHeaderCell(day);
        }
    }
}
