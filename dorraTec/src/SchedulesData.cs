/*
 * Supplies the data for a schedule view: one resource, one calendar owned by that resource, and a
 * shared collection of appointments. The resource and calendar collections are created on first
 * access and then reused. The appointment collection exists from the start and is filled and
 * emptied through CreateAppointment and Clear. Each appointment refers to the calendar and the
 * resource by their fixed ids, so those ids must stay in step across the three parts.
 */
using System;
using System.Collections.ObjectModel;
using Infragistics.Controls.Schedules;

namespace dorraTec
{    
    /// <summary>
    /// A class providing sample data for the Schedules samples.
    /// </summary>
    public sealed class SchedulesData
    {        
        #region Resources

        private static ObservableCollection<Resource> resources;

        /// <summary>
        /// Gets a collection of sample resources.
        /// </summary>
        public static ObservableCollection<Resource> Resources
        {
            get
            {
                // The collection is built only on the first read, and later reads return the same
                // collection.
                if (resources == null)
                    resources = CreateResources();

                return resources;
            }
        }

        // Returns sample resources.
        private static ObservableCollection<Resource> CreateResources()
        {
            return new ObservableCollection<Resource>()
            {
                new Resource() { Id = "resource1", Name = "resourceName" }
            };
        }

        #endregion // Resources

        #region Calendars

        private static ObservableCollection<ResourceCalendar> calendars;

        /// <summary>
        /// Gets a collection of resource calendars.
        /// </summary>
        public static ObservableCollection<ResourceCalendar> Calendars
        {
            get
            {
                // Created lazily in the same way as Resources, so the calendar and its owning
                // resource are available together once read.
                if (calendars == null)
                    calendars = CreateCalendars();

                return calendars;
            }
        }

        // Returns a sample collection of resource calendars.
        private static ObservableCollection<ResourceCalendar> CreateCalendars()
        {
            return new ObservableCollection<ResourceCalendar>()
            {
                new ResourceCalendar() { Id = "calendar1", OwningResourceId = "resource1" }
            };
        }

        #endregion // Calendars

        #region Appointments

        static ObservableCollection<Appointment> appointments = new ObservableCollection<Appointment>();

        /// <summary>
        /// Gets a collection of sample appointments.
        /// </summary>
        public static ObservableCollection<Appointment> Appointments
        {
            get
            {
                // The same instance is used for the whole program, so anything observing it sees
                // the changes made by CreateAppointment and Clear.
                return appointments;
            }
        }

        #endregion // Appointments

        #region Loading Data

        public static void Clear()
        {
            // Only appointments are removed; the resource and calendar collections remain.
            appointments.Clear();
        }

        public static void CreateAppointment(int recordNo, string name, string description, DateTime date)
        {
            Appointment appointment = new Appointment();

            // The Id joins the record number with the date's year, month and day, with no zero
            // padding. For example, record 12 on day 5 of month 3 gives "12_", then the year, then
            // "_3_5". The same record on the same day therefore yields the same Id.
            appointment.Id = (recordNo.ToString() + "_" + date.Year.ToString() + "_" + date.Month.ToString() + "_" + date.Day.ToString());
            appointment.OwningCalendarId = "calendar1";
            appointment.OwningResourceId = "resource1";
            appointment.Subject = name;
            appointment.Description = description;
            
            // Start and End are equal, which gives a zero-length appointment. ToUniversalTime
            // leaves a Utc date unchanged and treats a Local or Unspecified date as local time
            // before converting it.
            appointment.Start = date.ToUniversalTime();
            appointment.End = date.ToUniversalTime();

            appointments.Add(appointment);
        }

        #endregion // Loading Data
    }
}
