// Stands in for the Infragistics month view here: one box per visible date, seven to a row, listing the activities of
// its data manager that start on that day. Clicking an activity selects it; double-clicking a day or an activity asks
// the data manager for the activity's dialog (a new activity on that day when none is clicked); Delete removes the
// selected activity through the data manager.
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;

namespace Infragistics.Controls.Schedules
{
    /// <summary>
    /// Each change to VisibleDates, to DataManager or to a notifying appointment list rebuilds
    /// every day box from the data manager's current activities. After the rebuild, any selected
    /// activity whose local start day is no longer visible is dropped from SelectedActivities, and
    /// each change to that collection raises SelectedActivitiesChanged. Delete passes only the
    /// first selected activity to the data manager.
    /// </summary>
    public class DateCollection : ObservableCollection<DateTime>
    {
    }

    public class SelectedActivityCollection : ObservableCollection<ActivityBase>
    {
        public void RemoveRange(int index, int count)
        {
            for (int i = 0; i < count; i++)
                RemoveAt(index);
        }
    }

    public class XamMonthView : Control
    {
        public static readonly DependencyProperty DataManagerProperty = DependencyProperty.Register("DataManager", typeof(XamScheduleDataManager), typeof(XamMonthView),
            new PropertyMetadata(null, (d, e) => ((XamMonthView)d).OnDataManagerChanged((XamScheduleDataManager)e.OldValue, (XamScheduleDataManager)e.NewValue)));

        private readonly UniformGrid days = new UniformGrid { Columns = 7 };

        public XamMonthView()
        {
            VisibleDates = new DateCollection();
            VisibleDates.CollectionChanged += (s, e) => ShowDays();
            SelectedActivities = new SelectedActivityCollection();
            SelectedActivities.CollectionChanged += (s, e) =>
            {
                if (SelectedActivitiesChanged != null)
                    SelectedActivitiesChanged(this, new SelectedActivitiesChangedEventArgs());
            };
            AddVisualChild(days);
        }

        public event EventHandler<SelectedActivitiesChangedEventArgs> SelectedActivitiesChanged;

        public XamScheduleDataManager DataManager
        {
            get { return (XamScheduleDataManager)GetValue(DataManagerProperty); }
            set { SetValue(DataManagerProperty, value); }
        }

        public DateCollection VisibleDates { get; private set; }

        public SelectedActivityCollection SelectedActivities { get; private set; }

        protected override int VisualChildrenCount
        {
            get { return 1; }
        }

        protected override Visual GetVisualChild(int index)
        {
            return days;
        }

        protected override Size MeasureOverride(Size constraint)
        {
            days.Measure(constraint);
            return days.DesiredSize;
        }

        protected override Size ArrangeOverride(Size arrangeBounds)
        {
            days.Arrange(new Rect(arrangeBounds));
            return arrangeBounds;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Key == Key.Delete && DataManager != null && SelectedActivities.Count > 0)
                DataManager.RemoveActivity(SelectedActivities[0]);
        }

        private void OnDataManagerChanged(XamScheduleDataManager oldManager, XamScheduleDataManager newManager)
        {
            ShowDays();
        }

        /// <summary>Shows the days again; the appointments of the connector are read each time, so a change of the
        /// appointment list shows when the list says it changed.</summary>
        private void ShowDays()
        {
            INotifyCollectionChanged appointments = DataManager == null ? null : DataManager.AppointmentItemsSource as INotifyCollectionChanged;
            if (appointments != null)
            {
                appointments.CollectionChanged -= Appointments_CollectionChanged;
                appointments.CollectionChanged += Appointments_CollectionChanged;
            }
            days.Children.Clear();
            foreach (DateTime date in VisibleDates.ToList())
                days.Children.Add(DayBox(date));
            foreach (ActivityBase selected in SelectedActivities.ToList())
                if (!VisibleDates.Any(date => date.Date == selected.Start.ToLocalTime().Date))
                    SelectedActivities.Remove(selected);
        }

        private void Appointments_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (Dispatcher.CheckAccess())
                ShowDays();
            else
                Dispatcher.Invoke(new Action(ShowDays));
        }

        private UIElement DayBox(DateTime date)
        {
            ListBox activities = new ListBox { BorderThickness = new Thickness(0), MinHeight = 40 };
            if (DataManager != null)
                foreach (ActivityBase activity in DataManager.GetActivities(date))
                    activities.Items.Add(activity);
            activities.SelectionChanged += (s, e) =>
            {
                ActivityBase activity = activities.SelectedItem as ActivityBase;
                if (activity != null && !SelectedActivities.Contains(activity))
                    SelectedActivities.Add(activity);
            };
            activities.MouseDoubleClick += (s, e) =>
            {
                if (DataManager != null)
                    DataManager.DisplayActivityDialog(activities.SelectedItem as ActivityBase
                        ?? new Appointment { Start = date.Date, End = date.Date });
            };
            DockPanel day = new DockPanel();
            TextBlock header = new TextBlock { Text = date.ToString("d MMM", CultureInfo.CurrentCulture), Margin = new Thickness(2) };
            DockPanel.SetDock(header, Dock.Top);
            day.Children.Add(header);
            day.Children.Add(activities);
            return new Border { BorderThickness = new Thickness(0.5), BorderBrush = System.Windows.Media.Brushes.Gray, Child = day };
        }
    }
}
