// Stands in for the Infragistics schedule data manager and list data connector here: the connector holds the
// resources, calendars and appointments from its item sources; the manager hands the connector's activities to the
// views, keeps the settings and colour scheme, and raises the activity events before a view acts on an activity.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Infragistics.Controls.Schedules
{
    /// <summary>
    /// Of the connectors, only the list connector's appointment source is read. GetActivities
    /// copies the appointments that start on a given local day into a new list. RemoveActivity
    /// raises ActivityRemoving first, then removes the activity only if no handler cancelled,
    /// AllowRemove is not false, and the source is an IList. DisplayActivityDialog only raises its
    /// event.
    /// </summary>
    public abstract class ScheduleDataConnectorBase : Control
    {
        protected ScheduleDataConnectorBase()
        {
            Visibility = Visibility.Collapsed;
        }
    }

    public class ListScheduleDataConnector : ScheduleDataConnectorBase
    {
        public static readonly DependencyProperty ResourceItemsSourceProperty = DependencyProperty.Register("ResourceItemsSource", typeof(IEnumerable), typeof(ListScheduleDataConnector));
        public static readonly DependencyProperty ResourceCalendarItemsSourceProperty = DependencyProperty.Register("ResourceCalendarItemsSource", typeof(IEnumerable), typeof(ListScheduleDataConnector));
        public static readonly DependencyProperty AppointmentItemsSourceProperty = DependencyProperty.Register("AppointmentItemsSource", typeof(IEnumerable), typeof(ListScheduleDataConnector));

        public IEnumerable ResourceItemsSource
        {
            get { return (IEnumerable)GetValue(ResourceItemsSourceProperty); }
            set { SetValue(ResourceItemsSourceProperty, value); }
        }

        public IEnumerable ResourceCalendarItemsSource
        {
            get { return (IEnumerable)GetValue(ResourceCalendarItemsSourceProperty); }
            set { SetValue(ResourceCalendarItemsSourceProperty, value); }
        }

        public IEnumerable AppointmentItemsSource
        {
            get { return (IEnumerable)GetValue(AppointmentItemsSourceProperty); }
            set { SetValue(AppointmentItemsSourceProperty, value); }
        }
    }

    public enum AllowActivityDragging
    {
        No,
        WithinCalendar,
        AcrossCalendars,
        None = No
    }

    public enum AllowActivityResizing
    {
        No,
        Start,
        End,
        StartAndEnd,
        None = No
    }

    public class ActivitySettings
    {
        public bool? AllowAdd { get; set; }

        public bool? AllowEdit { get; set; }

        public bool? AllowRemove { get; set; }

        public AllowActivityDragging? AllowDragging { get; set; }

        public AllowActivityResizing? AllowResizing { get; set; }
    }

    public class ScheduleSettings
    {
        public ScheduleSettings()
        {
            AppointmentSettings = new ActivitySettings();
        }

        public ActivitySettings AppointmentSettings { get; set; }
    }

    public enum OfficeColorScheme
    {
        Blue,
        Black,
        Silver
    }

    public abstract class CalendarColorScheme
    {
    }

    public class Office2010ColorScheme : CalendarColorScheme
    {
        public OfficeColorScheme OfficeColorScheme { get; set; }
    }

    public class XamScheduleDataManager : Control
    {
        public static readonly DependencyProperty DataConnectorProperty = DependencyProperty.Register("DataConnector", typeof(ScheduleDataConnectorBase), typeof(XamScheduleDataManager));

        public XamScheduleDataManager()
        {
            Visibility = Visibility.Collapsed;
            Settings = new ScheduleSettings();
        }

        public event EventHandler<ActivityDialogDisplayingEventArgs> ActivityDialogDisplaying;
        public event EventHandler<ActivityChangingEventArgs> ActivityChanging;
        public event EventHandler<ActivitiesDraggingEventArgs> ActivitiesDragging;
        public event EventHandler<ActivityResizingEventArgs> ActivityResizing;
        public event EventHandler<ActivityRemovingEventArgs> ActivityRemoving;

        public ScheduleDataConnectorBase DataConnector
        {
            get { return (ScheduleDataConnectorBase)GetValue(DataConnectorProperty); }
            set { SetValue(DataConnectorProperty, value); }
        }

        public CalendarColorScheme ColorScheme { get; set; }

        public ScheduleSettings Settings { get; set; }

        /// <summary>The appointments of the connector that start on a local day.</summary>
        internal IEnumerable<ActivityBase> GetActivities(DateTime day)
        {
            ListScheduleDataConnector connector = DataConnector as ListScheduleDataConnector;
            if (connector == null || connector.AppointmentItemsSource == null)
                return Enumerable.Empty<ActivityBase>();
            return connector.AppointmentItemsSource.OfType<ActivityBase>().Where(activity => activity.Start.ToLocalTime().Date == day.Date).ToList();
        }

        internal IEnumerable AppointmentItemsSource
        {
            get
            {
                ListScheduleDataConnector connector = DataConnector as ListScheduleDataConnector;
                return connector == null ? null : connector.AppointmentItemsSource;
            }
        }

        /// <summary>Asks to show the activity's dialog; this stand-in has no dialog of its own, so a handler does it.</summary>
        internal void DisplayActivityDialog(ActivityBase activity)
        {
            ActivityDialogDisplayingEventArgs args = new ActivityDialogDisplayingEventArgs(activity);
            if (ActivityDialogDisplaying != null)
                ActivityDialogDisplaying(this, args);
        }

        /// <summary>Removes the activity from the connector's list unless a handler cancels it or removing is not allowed.</summary>
        internal void RemoveActivity(ActivityBase activity)
        {
            ActivityRemovingEventArgs args = new ActivityRemovingEventArgs(activity);
            if (ActivityRemoving != null)
                ActivityRemoving(this, args);
            IList list = AppointmentItemsSource as IList;
            if (!args.Cancel && Settings.AppointmentSettings.AllowRemove != false && list != null)
                list.Remove(activity);
        }
    }
}
