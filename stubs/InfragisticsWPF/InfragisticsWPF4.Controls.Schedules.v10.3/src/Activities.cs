// Stands in for the Infragistics schedule data here: the resources, their calendars and the activities (appointments)
// that a list data connector holds, and the arguments of the data manager's activity events.
using System;
using System.ComponentModel;

namespace Infragistics.Controls.Schedules
{
    public class Resource
    {
        public string Id { get; set; }

        public string Name { get; set; }
    }

    public class ResourceCalendar
    {
        public string Id { get; set; }

        public string OwningResourceId { get; set; }
    }

    public abstract class ActivityBase
    {
        /// <summary>Empty for an activity that is not stored yet (one the month view proposes for a day).</summary>
        public string Id { get; set; }

        public string OwningCalendarId { get; set; }

        public string OwningResourceId { get; set; }

        public string Subject { get; set; }

        public string Description { get; set; }

        /// <summary>Start and end in universal time, as the activities are stored.</summary>
        public DateTime Start { get; set; }

        public DateTime End { get; set; }

        public override string ToString()
        {
            return Subject;
        }
    }

    public class Appointment : ActivityBase
    {
    }

    public class ActivityEventArgs : EventArgs
    {
        public ActivityEventArgs(ActivityBase activity)
        {
            Activity = activity;
        }

        public ActivityBase Activity { get; private set; }
    }

    public class CancellableActivityEventArgs : CancelEventArgs
    {
        public CancellableActivityEventArgs(ActivityBase activity)
        {
            Activity = activity;
        }

        public ActivityBase Activity { get; private set; }
    }

    public class ActivityDialogDisplayingEventArgs : CancellableActivityEventArgs
    {
        public ActivityDialogDisplayingEventArgs(ActivityBase activity)
            : base(activity)
        {
        }
    }

    public class ActivityChangingEventArgs : CancellableActivityEventArgs
    {
        public ActivityChangingEventArgs(ActivityBase activity)
            : base(activity)
        {
        }
    }

    public class ActivityResizingEventArgs : CancellableActivityEventArgs
    {
        public ActivityResizingEventArgs(ActivityBase activity)
            : base(activity)
        {
        }
    }

    public class ActivityRemovingEventArgs : CancellableActivityEventArgs
    {
        public ActivityRemovingEventArgs(ActivityBase activity)
            : base(activity)
        {
        }
    }

    public class ActivitiesDraggingEventArgs : CancelEventArgs
    {
    }

    public class SelectedActivitiesChangedEventArgs : EventArgs
    {
    }
}
