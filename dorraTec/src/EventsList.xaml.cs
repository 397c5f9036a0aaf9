/*
 * Shows special events in two tabs: a grid bound to EventsViewModel's table, and a month calendar
 * fed through SchedulesData, with add, modify and delete going through EventsWizard and
 * SpecialEvents. LoadEvents fills the grid with either every event or those from a start date over
 * a period of days, and keeps the field events in the same order as the grid's data items so that
 * a row index leads back to its record. Changes to the calendar's visible dates are debounced by a
 * timer, then RefreshAppointments loads events day by day on a BackgroundWorker and hands each day
 * to the UI thread, dropping work a newer refresh has superseded. executeEvent mutes change
 * handlers while the window is built, and isDirty makes closing refresh the rate grid's day
 * headers.
 */
using dorraTec.GUI.Panes;
using Infragistics.Collections;
using Infragistics.Controls.Schedules;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Selection;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Timers;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Markup;
using System.Windows.Threading;
using Traitement;

namespace dorraTec
{
    /// <summary>
    /// Logique d'interaction pour EventsList.xaml
    /// </summary>
    public sealed partial class EventsList : Window
    {
        /// <summary>
        /// Supplies the start date in the constructor, and gets its day headers refreshed on close
        /// when isDirty is set.
        /// </summary>
        private IRateGrid rateGrid = null;
        /// <summary>
        /// Static and public; reset by each new window and set after a successful add, modify or
        /// delete, so CloseButton_Click knows whether the rate grid must reload.
        /// </summary>
        public static bool isDirty = false;
        /// <summary>
        /// Holds the loaded events in the same order as the grid's data items. GetRecord,
        /// ModifyRecord and DeleteRecord read it by DataItemIndex, so every change to the view
        /// model's rows must be mirrored here at the same position.
        /// </summary>
        private List<SpecialEventStructure> events = new List<SpecialEventStructure>();
        /// <summary>
        /// While false, the date, period and filter handlers skip LoadEvents. The constructor
        /// clears it, Window_Loaded sets it again, and TabControl_SelectionChanged clears it
        /// briefly to switch the radio without recording the user's choice.
        /// </summary>
        public bool executeEvent = true;
        /// <summary>
        /// Static, so the period length in days carries over to the next window in the process; the
        /// static start date is instead overwritten from the filter pane in each constructor.
        /// </summary>
        private static int lastEndDatePeriodLength = 1;
        private static DateTime lastStartDate;
        /// <summary>
        /// Range of dates last loaded into the calendar; RefreshAppointments compares against it to
        /// skip an unchanged range, and running workers compare against it to notice they are out
        /// of date.
        /// </summary>
        private static DateTime scheduleStartDate;
        private static DateTime scheduleEndDate;
        /// <summary>
        /// The user's last radio choice, kept apart from AllLabel because the calendar tab forces
        /// AllLabel on and the list tab must restore the date filter afterwards.
        /// </summary>
        private bool isFilterAll = false;
        /// <summary>
        /// One per window; the constructor adds its Elapsed handler once for that window.
        /// </summary>
        private System.Timers.Timer refreshTimer = new System.Timers.Timer(TimeSpan.FromMilliseconds(250).TotalMilliseconds);
        /// <summary>
        /// Bumped by each refresh; a worker keeps going only while this still equals the value it
        /// captured. Volatile because the worker thread reads what the UI thread writes.
        /// </summary>
        private volatile int refreshGeneration = 0;

        public EventsList(IRateGrid rateGrid)
        {
            // Keeps handlers fired by setting StartDate and the radios during construction from
            // calling LoadEvents before Window_Loaded.
            executeEvent = false;

            lastStartDate = rateGrid.GetFilterPane().GetStartDate();
            scheduleStartDate = lastStartDate;

            isDirty = false;

            // One shot: it fires once per start, and VisibleDates_CollectionChanged starts it
            // again.
            refreshTimer.AutoReset = false;
            refreshTimer.Elapsed += refreshTimer_Elapsed;

            // The wait cursor stays on until Window_Loaded has loaded the events.
            Util.SetMouseWaitCursor(true);

            this.InitializeComponent();
            // The list shows the table of its view model, made anew for this window.
            new EventsViewModel();
            DataGrid.DataSource = EventsViewModel.UsersDataTable.DefaultView;

            dataManager.ColorScheme = new Office2010ColorScheme()
            {
                OfficeColorScheme = OfficeColorScheme.Black
            };

            this.rateGrid = rateGrid;

            // A class handler runs for every DatePicker in the application, not only for this
            // window's.
            EventManager.RegisterClassHandler(typeof(DatePicker), FrameworkElement.LoadedEvent, new RoutedEventHandler(Util.DatePicker_Loaded));

            StartDate.SelectedDate = lastStartDate;
            LoadTraduction();
            ((System.Collections.ObjectModel.ObservableCollection<DateTime>)monthView.VisibleDates).CollectionChanged += VisibleDates_CollectionChanged;
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            DataGrid.Language = XmlLanguage.GetLanguage(Traduction.GetCulture());
            monthView.Language = XmlLanguage.GetLanguage(Traduction.GetCulture());

            // Every field of every layout is autosized first; the fixed widths below then override
            // fields 1 to 5 of the second layout.
            for (int i = 0; i < DataGrid.FieldLayouts.Count; i++)
            {
                foreach (Field field in DataGrid.FieldLayouts[i].Fields)
                    field.PerformAutoSize();
            }

            DataGrid.FieldLayouts[1].Fields[1].Width = new FieldLength(150);
            DataGrid.FieldLayouts[1].Fields[2].Width = new FieldLength(255);
            DataGrid.FieldLayouts[1].Fields[3].Width = new FieldLength(100);
            DataGrid.FieldLayouts[1].Fields[4].Width = new FieldLength(105);
            DataGrid.FieldLayouts[1].Fields[5].Width = new FieldLength(105);

            // Loaded here, once the grid and calendar exist; executeEvent is turned back on only
            // afterwards, so this load is not repeated by handlers.
            LoadEvents();

            Util.SetMouseWaitCursor(false);

            executeEvent = true;
        }

        /// <summary>
        /// Rebuilds the calendar's visible days from lastStartDate, then the grid rows from the
        /// filter radios; runs on the UI thread.
        /// </summary>
        private void LoadEvents()
        {
            DateTime indexDate;
            DateTime endDate;

            if (monthView != null && monthView.VisibleDates != null)
            {
                // Clearing and refilling raises CollectionChanged for each date, which the
                // debounce timer folds into a single refresh.
                monthView.VisibleDates.Clear();

                indexDate = lastStartDate;
                endDate = lastStartDate.AddDays(30);

                // Both ends are included: for a start of 1 March, endDate is 31 March and the
                // calendar shows 31 days.
                do
                {
                    monthView.VisibleDates.Add(indexDate);
                    indexDate = indexDate.AddDays(1);
                }
                while (indexDate.Date <= endDate.Date);

                // The calendar is read only; edits go through the wizard, and the dataManager
                // handlers below cancel any that get through.
                dataManager.Settings.AppointmentSettings.AllowEdit = false;
                dataManager.Settings.AppointmentSettings.AllowAdd = false;
                dataManager.Settings.AppointmentSettings.AllowDragging = AllowActivityDragging.None;
                dataManager.Settings.AppointmentSettings.AllowResizing = AllowActivityResizing.None;
            }

            // Grid rows are cleared here and events is replaced in both branches below, so the two
            // start over together.
            EventsViewModel.Clear();

            if (AllLabel.IsChecked.Value)
            {
                lock (SpecialEvents.lockObject)
                {
                    events = SpecialEvents.LoadSpecialAllEvents();
                }

                // In this branch events and the grid rows are filled in one pass, in the same
                // order.
                foreach (SpecialEventStructure data in events)
                    EventsViewModel.AddEvent(data.RecordNo, data.Name, data.Description, data.Periodicity, data.StartDate, data.EndDate);
            }
            else
            {
                this.Cursor = Cursors.Wait;

                // With a period of 1 and a start of 1 March, endDate is 2 March and the loop runs
                // for 1 and 2 March.
                indexDate = lastStartDate;
                endDate = GetEndDate();

                do
                {
                    lock (SpecialEvents.lockObject)
                    {
                        // Each pass queries the whole range from lastStartDate to endDate and
                        // replaces events with the result.
                        events = SpecialEvents.LoadSpecialEvents(lastStartDate, endDate);
                    }

                    this.Dispatcher.Invoke(DispatcherPriority.Render, new System.Action(() =>
                    {
                        foreach (SpecialEventStructure data in events)
                        {
                            // The Contains check keeps a record number from being added twice to
                            // the grid.
                            if (!EventsViewModel.Contains(data.RecordNo))
                                EventsViewModel.AddEvent(data.RecordNo, data.Name, data.Description, data.Periodicity, data.StartDate, data.EndDate);
                        }
                    }));

                    indexDate = indexDate.AddDays(1);
                }
                while (indexDate.Date <= endDate.Date);

                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// System.Timers.Timer raises Elapsed on a thread-pool thread when no SynchronizingObject
        /// is set, so the refresh is marshalled to the dispatcher; false lets it skip a range
        /// already loaded.
        /// </summary>
        private void refreshTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            refreshTimer.Stop();
            refreshTimer.Enabled = false;

            this.Dispatcher.Invoke(DispatcherPriority.Render, new System.Action(() =>
            {
                RefreshAppointments(false);
            }));
        }

        /// <summary>
        /// Debounce: the first change waits 250 ms; a change while one is pending restarts the wait
        /// with 250 ms more, capped at 500. Example: changes at 0 and 100 ms give a 500 ms wait
        /// from 100 ms, so the refresh runs at 600 ms.
        /// </summary>
        private void VisibleDates_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (refreshTimer.Enabled)
            {
                refreshTimer.Stop();

                if (refreshTimer.Interval < 500)
                    refreshTimer.Interval = refreshTimer.Interval + 250;
            }
            else
            {
                refreshTimer.Interval = 250;
            }

            refreshTimer.Enabled = true;
            refreshTimer.Start();
        }

        private void RefreshAppointments(bool forceRefresh)
        {
            // Unless forced, refreshes only while the calendar tab is shown; an empty VisibleDates
            // is skipped because the range is read from its first and last entries.
            if ((forceRefresh || TabControl.SelectedIndex == 1) && monthView.VisibleDates.Count > 0)
            {
                DateTime startDate = monthView.VisibleDates[0];
                DateTime endDate = monthView.VisibleDates[monthView.VisibleDates.Count - 1];

                // With 1 to 31 March loaded earlier and still shown, nothing happens unless
                // forced.
                if (forceRefresh || scheduleStartDate.Date != startDate.Date || scheduleEndDate.Date != endDate.Date)
                {
                    scheduleStartDate = startDate;
                    scheduleEndDate = endDate;
                    // Captured by the worker; any later refresh bumps refreshGeneration and so
                    // stops this one.
                    int generation = ++refreshGeneration;

                    DateTime indexDate;

                    indexDate = startDate;
                    monthView.Cursor = Cursors.Wait;

                    // DoWork runs on a thread-pool thread, so each touch of SchedulesData or
                    // monthView is sent to the dispatcher.
                    BackgroundWorker bw = new BackgroundWorker();

                    bw.DoWork += (s, args) =>
                    {
                        // Clears directly when already on the UI thread, otherwise through Invoke.
                        if (this.Dispatcher.CheckAccess())
                            SchedulesData.Clear();
                        else this.Dispatcher.Invoke(DispatcherPriority.Render, new System.Action(() =>
                        {
                            SchedulesData.Clear();
                        }));

                        // The loop stops as soon as a newer refresh starts, or, unless a forced
                        // refresh was asked, the calendar shows another range than the one this
                        // worker was started for; the newer refresh then owns SchedulesData.
                        while (generation == refreshGeneration && (forceRefresh || (scheduleStartDate.Date == startDate.Date && scheduleEndDate.Date == endDate.Date)) && indexDate <= endDate)
                        {
                            // chargement au fur et à mesure par date
                            List<SpecialEventStructure> specialEvents = null;

                            // The same lock as in LoadEvents serializes SpecialEvents loads from
                            // the grid and the calendar.
                            lock (SpecialEvents.lockObject)
                            {
                                specialEvents = SpecialEvents.LoadSpecialEvents(indexDate, indexDate);
                            }

                            // Invoke blocks the worker until the UI thread has run this, so the
                            // lambda still sees the current indexDate before it is advanced below.
                            this.Dispatcher.Invoke(DispatcherPriority.Render, new System.Action(() =>
                            {
                                foreach (SpecialEventStructure data in specialEvents)
                                {
                                    // Checked per event as well, so a superseded worker stops
                                    // adding appointments in the middle of a day.
                                    if (generation != refreshGeneration || (!forceRefresh && (scheduleStartDate.Date != startDate.Date || scheduleEndDate.Date != endDate.Date)))
                                    {
                                        break;
                                    }

                                    // Each appointment is placed on indexDate, the single day it
                                    // was loaded for.
                                    SchedulesData.CreateAppointment(data.RecordNo, data.Name, data.Description, indexDate);
                                    monthView.Cursor = Cursors.Wait;
                                }
                            }));

                            indexDate = indexDate.AddDays(1);
                        }
                    };

                    // Restores the calendar cursor and closes the WaitWindow when DoWork returns,
                    // including for workers stopped by a newer refresh.
                    bw.RunWorkerCompleted += WaitWindow_RunWorkerCompleted;

                    bw.RunWorkerAsync();
                }
            }
        }

        public void WaitWindow_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            monthView.Cursor = Cursors.Arrow;

            WaitWindow.obj().Close();
        }

        /// <summary>
        /// Linear search of the grid rows: maps each row's DataItemIndex into events and returns
        /// the first whose RecordNo matches, or null when none does.
        /// </summary>
        private DataRecord GetRecord(int recordNo)
        {
            foreach (Record record in DataGrid.Records)
            {
                DataRecord dataRecord = (DataRecord)record;

                if (events[dataRecord.DataItemIndex].RecordNo == recordNo)
                    return dataRecord;
            }

            return null;
        }

        /// <summary>
        /// Removes only the first entry with that record number; later entries shift down one
        /// place, matching the row removed from the view model.
        /// </summary>
        private void RemoveEvent(int recordNo)
        {
            for (int i = 0; i < events.Count; i++)
            {
                if (events[i].RecordNo == recordNo)
                {
                    events.RemoveAt(i);
                    break;
                }
            }
        }

        /// <summary>
        /// A start of 1 March with a period of 1 gives 2 March.
        /// </summary>
        private DateTime GetEndDate()
        {
            return lastStartDate.AddDays(lastEndDatePeriodLength);
        }

        private void ButtonAdd_Click(object sender, RoutedEventArgs e)
        {
            // New events start at the current filter start date.
            AddRecord(lastStartDate);
        }

        private void ButtonModify_Click(object sender, RoutedEventArgs e)
        {
            if (TabControl.SelectedIndex == 0)
            {
                ModifyRecord();
            }
            else if (monthView.SelectedActivities.Count > 0)
            {
                string id = monthView.SelectedActivities[0].Id;
                // The activity Id must contain '_'; the record number is the text before the first
                // one, so "42_7" gives 42.
                id = id.Substring(0, id.IndexOf('_'));

                ModifyRecord(Convert.ToInt32(id, CultureInfo.InvariantCulture));
            }
        }

        private void ButtonDelete_Click(object sender, RoutedEventArgs e)
        {
            if (TabControl.SelectedIndex == 0)
            {
                DeleteRecord();
            }
            else if (monthView.SelectedActivities.Count > 0)
            {
                string id = monthView.SelectedActivities[0].Id;
                // Same Id rule as in ButtonModify_Click.
                id = id.Substring(0, id.IndexOf('_'));

                DeleteRecord(Convert.ToInt32(id, CultureInfo.InvariantCulture));
            }
        }

        /// <summary>
        /// Opens the create wizard; on OK the record from LoadSpecialEvent(-1) is appended to both
        /// events and the grid, keeping their order equal, and the calendar is refreshed by force
        /// since its range has not changed.
        /// </summary>
        private void AddRecord(DateTime startDate)
        {
            EventsWizard wizard = new EventsWizard(Constant.CrudCommand.Create, null, startDate);
            wizard.Owner = Application.Current.MainWindow;

            if (wizard.ShowDialog().Value)
            {
                SpecialEventStructure specialEvent = SpecialEvents.LoadSpecialEvent(-1);
                events.Add(specialEvent);
                EventsViewModel.AddEvent(specialEvent.RecordNo, specialEvent.Name, specialEvent.Description, specialEvent.Periodicity, specialEvent.StartDate, specialEvent.EndDate);

                RefreshAppointments(true);

                isDirty = true;
            }
        }

        /// <summary>
        /// recordNo comes from the calendar; without it the first selected grid row is used.
        /// </summary>
        private void ModifyRecord(int? recordNo = null)
        {
            if (DataGrid.SelectedItems.Count() > 0 || recordNo.HasValue)
            {
                DataRecord dataRecord = null;

                if (recordNo.HasValue)
                    dataRecord = GetRecord(recordNo.Value);
                else dataRecord = DataGrid.SelectedItems.ElementAt(0) as DataRecord;

                if (dataRecord != null)
                {
                    // Selection is cleared before the wizard and set again below at the same
                    // index, since the row there is replaced.
                    DataGrid.SelectedItems.Records.Clear();
                    DataGrid.ActiveRecord = null;

                    int dataItemIndex = dataRecord.DataItemIndex;

                    if (!recordNo.HasValue)
                        recordNo = events.ElementAt(dataItemIndex).RecordNo;

                    // events is read at the row's DataItemIndex, which relies on events matching
                    // the grid order.
                    EventsWizard wizard = new EventsWizard(Constant.CrudCommand.Update, events.ElementAt(dataItemIndex));
                    wizard.Owner = Application.Current.MainWindow;

                    if (wizard.ShowDialog().Value)
                    {
                        // Removing and reinserting at dataItemIndex keeps the reloaded row at the
                        // same position in both the grid and events.
                        EventsViewModel.RemoveEvent(recordNo.Value);
                        events[dataItemIndex] = SpecialEvents.LoadSpecialEvent(recordNo.Value);
                        EventsViewModel.InsertEvent(dataItemIndex, events[dataItemIndex].RecordNo, events[dataItemIndex].Name, events[dataItemIndex].Description, events[dataItemIndex].Periodicity, events[dataItemIndex].StartDate, events[dataItemIndex].EndDate);

                        RefreshAppointments(true);

                        isDirty = true;
                    }

                    // Uses the data item index as the record position, reselecting the edited row
                    // while the grid order follows the data source.
                    DataGrid.ActiveRecord = DataGrid.Records.ElementAt(dataItemIndex);
                    DataGrid.SelectedItems.Records.Add(DataGrid.ActiveRecord);
                }
            }
        }

        /// <summary>
        /// Asks for confirmation first; nothing changes on Cancel.
        /// </summary>
        private void DeleteRecord(int? recordNo = null)
        {
            if (DataGrid.SelectedItems.Count() > 0 || recordNo.HasValue)
            {
                if (MessageBox.Show(Traduction.get("WarningDeleteLabel"), this.Title, MessageBoxButton.OKCancel, MessageBoxImage.Warning) == MessageBoxResult.OK)
                {
                    DataRecord dataRecord = null;

                    if (recordNo.HasValue)
                        dataRecord = GetRecord(recordNo.Value);
                    else dataRecord = DataGrid.SelectedItems.ElementAt(0) as DataRecord;

                    if (dataRecord != null)
                    {
                        int dataItemIndex = dataRecord.DataItemIndex;

                        if (!recordNo.HasValue)
                            recordNo = events.ElementAt(dataItemIndex).RecordNo;

                        // Storage goes first, then the grid row and the events entry, both found
                        // by record number so their indexes stay aligned.
                        SpecialEvents.RemoveSpecialEvent(recordNo.Value);

                        DataGrid.ActiveRecord = null;
                        DataGrid.SelectedItems.Records.Clear();

                        EventsViewModel.RemoveEvent(recordNo.Value);
                        RemoveEvent(recordNo.Value);

                        // Forced because the visible range is unchanged and the deleted
                        // appointment must disappear.
                        RefreshAppointments(true);

                        isDirty = true;
                    }
                }
            }
        }

        private void DataGrid_PreviewMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (DataGrid.SelectedItems.Count() > 0)
            {
                Record record = DataGrid.SelectedItems.ElementAt(0) as Record;
                Point position = e.GetPosition(DataGrid);

                // Double clicks within the top 48 pixels or the rightmost 20 pixels of the grid,
                // or on a row that is not active, are ignored.
                if (record != null && record.IsActive && position.Y > 48 && position.X <= DataGrid.ActualWidth - 20)
                    ModifyRecord();
            }
        }

        /// <summary>
        /// The rate grid rebuilds its day headers from the filter pane's current values only when
        /// an add, modify or delete succeeded.
        /// </summary>
        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            // si des modifications ont été effectuées on recharger les lignes
            if (isDirty)
                rateGrid.RefreshDayHeaders(new FilterParam(rateGrid.GetFilterPane()));

            Close();
        }

        /// <summary>
        /// Sets the bounds and pulls the current value inside them: 12 with a maximum of 10 becomes
        /// 10. A null value stays null, and a null bound never clamps since comparisons with null
        /// are false.
        /// </summary>
        private void SetMinMax(Xceed.Wpf.Toolkit.DecimalUpDown spinBox, decimal? minValue, decimal? maxValue)
        {
            spinBox.Minimum = minValue;
            spinBox.Maximum = maxValue;

            decimal? currentValue = spinBox.Value;

            if (currentValue != null)
            {
                if (currentValue < minValue)
                    spinBox.Value = minValue;
                else if (currentValue > maxValue)
                    spinBox.Value = maxValue;
            }
        }

        /// <summary>
        /// A cleared selection is replaced with lastStartDate; a new date is stored; either way the
        /// grid reloads only while executeEvent is on.
        /// </summary>
        private void StartDate_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            if (StartDate.SelectedDate != null)
            {
                if (StartDate.SelectedDate != lastStartDate)
                {
                    lastStartDate = StartDate.SelectedDate.Value;

                    if (executeEvent)
                        LoadEvents();
                }
            }
            else
            {
                // Setting the date back raises this handler again, where the date now equals
                // lastStartDate and nothing more happens.
                StartDate.SelectedDate = lastStartDate;

                if (executeEvent)
                    LoadEvents();
            }
        }

        private void EndDatePeriodLength_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            // Reloads only on a real change; the value is converted with the invariant culture.
            if (EndDatePeriodLength.Value != null && EndDatePeriodLength.Value != lastEndDatePeriodLength)
            {
                lastEndDatePeriodLength = Convert.ToInt32(EndDatePeriodLength.Value, CultureInfo.InvariantCulture);

                if (executeEvent)
                    LoadEvents();
            }
        }

        private void monthView_SelectedActivitiesChanged(object sender, SelectedActivitiesChangedEventArgs e)
        {
            // Keeps only the last selected activity, so three selected leave the third, and modify
            // and delete act on one.
            if (monthView.SelectedActivities.Count > 1)
                monthView.SelectedActivities.RemoveRange(0, monthView.SelectedActivities.Count - 1);

            SetButtonState(monthView.SelectedActivities.Count > 0);
        }

        /// <summary>
        /// Replaces the calendar's own dialog: an activity with no Id is new and opens the create
        /// wizard at its start; any other opens the update wizard for its record.
        /// </summary>
        private void dataManager_ActivityDialogDisplaying(object sender, ActivityDialogDisplayingEventArgs e)
        {
            if (string.IsNullOrEmpty(e.Activity.Id))
            {
                AddRecord(e.Activity.Start);
            }
            else
            {
                string id = e.Activity.Id;
                id = id.Substring(0, id.IndexOf('_'));

                ModifyRecord(Convert.ToInt32(id, CultureInfo.InvariantCulture));
            }

            // Cancel stops the built-in dialog from showing.
            e.Cancel = true;
        }

        /// <summary>
        /// Activities can't be changed in place on the calendar; edits go through the wizard only.
        /// </summary>
        private void dataManager_ActivityChanging(object sender, ActivityChangingEventArgs e)
        {
            e.Cancel = true;
        }

        /// <summary>
        /// Dragging is refused as well.
        /// </summary>
        private void dataManager_ActivitiesDragging(object sender, ActivitiesDraggingEventArgs e)
        {
            e.Cancel = true;
        }

        private void dataManager_ActivityResizing(object sender, ActivityResizingEventArgs e)
        {
            e.Cancel = true;
        }

        /// <summary>
        /// Built-in removal is cancelled; the delete goes through DeleteRecord, which asks first
        /// and rebuilds the calendar.
        /// </summary>
        private void dataManager_ActivityRemoving(object sender, ActivityRemovingEventArgs e)
        {
            e.Cancel = true;

            if (!string.IsNullOrEmpty(e.Activity.Id))
            {
                string id = e.Activity.Id;
                id = id.Substring(0, id.IndexOf('_'));

                DeleteRecord(Convert.ToInt32(id, CultureInfo.InvariantCulture));
            }
        }

        private void DataGrid_SelectedItemsChanged(object sender, SelectedItemsChangedEventArgs e)
        {
            SetButtonState(DataGrid.SelectedItems.Count() > 0);
        }

        /// <summary>
        /// Modify and delete share one enabled state, taken from the grid or the calendar depending
        /// on the tab.
        /// </summary>
        private void SetButtonState(bool enabled)
        {
            ButtonDelete.IsEnabled = enabled;
            ButtonModify.IsEnabled = enabled;
        }

        /// <summary>
        /// The list tab shows the date filter; the calendar tab hides it and needs all events, so
        /// it forces AllLabel without touching isFilterAll.
        /// </summary>
        private void TabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (TabControl.SelectedIndex == 0)
            {
                // Restores the date filter if the user had it before the calendar tab forced
                // AllLabel; checking the radio runs FilterRadio_Checked, which reloads.
                if (!isFilterAll)
                    StartDateLabel.IsChecked = true;

                AllLabel.Visibility = System.Windows.Visibility.Visible;
                StartDateLabel.Visibility = System.Windows.Visibility.Visible;
                StartDate.Visibility = System.Windows.Visibility.Visible;
                ForRateTypeLabel.Visibility = System.Windows.Visibility.Visible;
                EndDatePeriodLength.Visibility = System.Windows.Visibility.Visible;
                PeriodDayLabel.Visibility = System.Windows.Visibility.Visible;

                SetButtonState(DataGrid.SelectedItems.Count() > 0);
            }
            else if (TabControl.SelectedIndex == 1)
            {
                if (!isFilterAll)
                {
                    // executeEvent is off so FilterRadio_Checked leaves isFilterAll as the user
                    // set it; UpdateFilter then reloads by hand.
                    executeEvent = false;
                    AllLabel.IsChecked = true;
                    executeEvent = true;
                    UpdateFilter();
                }

                AllLabel.Visibility = System.Windows.Visibility.Hidden;
                StartDateLabel.Visibility = System.Windows.Visibility.Hidden;
                StartDate.Visibility = System.Windows.Visibility.Hidden;
                ForRateTypeLabel.Visibility = System.Windows.Visibility.Hidden;
                EndDatePeriodLength.Visibility = System.Windows.Visibility.Hidden;
                PeriodDayLabel.Visibility = System.Windows.Visibility.Hidden;

                SetButtonState(monthView.SelectedActivities.Count > 0);

                // Forced because the range may be unchanged while appointments changed or were
                // never loaded.
                RefreshAppointments(true);
            }
        }

        private void LoadTraduction()
        {
            // Texts come from Traduction by key.
            this.Title = Traduction.get("EventsLabel");
            ListLabel.Header = Traduction.get("ListLabel");
            CalendarLabel.Header = Traduction.get("CalendarLabel");
            AllLabel.Content = Traduction.get("AllLabel");
            StartDateLabel.Content = Traduction.get("StartDateLabel");
            ForRateTypeLabel.Content = Traduction.get("ForRateTypeLabel");
            PeriodDayLabel.Content = Traduction.get("PeriodDayLabel");
            AddLabel.Text = Traduction.get("AddLabel");
            ModifyLabel.Text = Traduction.get("ModifyLabel");
            DeleteLabel.Text = Traduction.get("DeleteLabel");

            // Help topic tied to this window.
            HelpProvider.SetHelpString(this, "CreerUnEvenement.html");
        }

        /// <summary>
        /// Both radios land here; the choice is recorded and the grid reloaded.
        /// </summary>
        private void FilterRadio_Checked(object sender, RoutedEventArgs e)
        {
            if (executeEvent)
            {
                isFilterAll = AllLabel.IsChecked.Value;
                UpdateFilter();
            }
        }

        /// <summary>
        /// Enables the date controls only when the start date radio is checked and greys their
        /// labels otherwise, then reloads the grid; does nothing while StartDateLabel is still
        /// null.
        /// </summary>
        private void UpdateFilter()
        {
            if (StartDateLabel != null)
            {
                bool enabled = StartDateLabel.IsChecked.Value;

                StartDate.IsEnabled = enabled;
                ForRateTypeLabel.IsEnabled = enabled;
                EndDatePeriodLength.IsEnabled = enabled;
                PeriodDayLabel.IsEnabled = enabled;

                if (enabled)
                {
                    ForRateTypeLabel.Foreground = Brushes.Black;
                    PeriodDayLabel.Foreground = Brushes.Black;
                }
                else
                {
                    ForRateTypeLabel.Foreground = YieldBrushes.obj().grayTextBrush;
                    PeriodDayLabel.Foreground = YieldBrushes.obj().grayTextBrush;
                }

                // Reloads in both cases, so switching radios always rebuilds the grid.
                LoadEvents();
            }
        }
    }
}
