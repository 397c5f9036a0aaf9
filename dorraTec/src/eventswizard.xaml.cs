/*
 * Drives a dialog that creates or edits a recurring special event: a period type (daily, weekly,
 * monthly or annual), a frequency, an optional start rule and an end-date rule. The constructor
 * fills the form, either with defaults built from a start date or with the stored values of the
 * event being updated. The radio and date handlers then keep control ranges, visibility and
 * enabled states consistent as the user edits. On OK, ErrorCheck validates the form, the controls
 * are encoded back into numeric codes and nullable fields, and SpecialEvents.InsertSpecialEvent or
 * UpdateSpecialEvent is called, depending on the command given at construction.
 */
#region

using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using Traitement;
using Xceed.Wpf.Toolkit;
using EventHandler = System.EventHandler;
using MessageBox = System.Windows.MessageBox;

#endregion

namespace dorraTec {
    /// <summary>
    /// Logique d'interaction pour EventsWizard.xaml
    /// </summary>
    public sealed partial class EventsWizard {
        /// <summary>
        /// Fixed at construction; ButtonOK_Click reads it to choose between inserting a new record
        /// and updating an existing one.
        /// </summary>
        private readonly Constant.CrudCommand crudCommand;
        /// <summary>
        /// The event being edited. LoadEventFields reads it, and on update it also supplies
        /// RecordNo and the original CreateBy.
        /// </summary>
        private SpecialEventStructure updateEvent;
        /// <summary>
        /// startDate is read only in Create mode; when it is null, today's date is used instead.
        /// </summary>
        public EventsWizard(Constant.CrudCommand crudCommand, SpecialEventStructure updateEvent, DateTime? startDate = null) {
            InitializeComponent();
            // Runs before the mode-specific setup, so default texts such as DayMonthLabel and
            // maDurationPicture are written first and the radio selections below can then replace
            // them.
            LoadTraduction();

            // DatePicker customization on load
            EventManager.RegisterClassHandler(typeof(DatePicker), FrameworkElement.LoadedEvent, new RoutedEventHandler(Util.DatePicker_Loaded));

            this.crudCommand = crudCommand;
            this.updateEvent = updateEvent;

            // By default, select "Yearly" radio on creation and start on the day and month of the start date
            if(crudCommand == Constant.CrudCommand.Create) {
                Title = Traduction.get("AddEventLabel");
                if(startDate.HasValue)
                    StartDate.SelectedDate = startDate;
                else
                    StartDate.SelectedDate = DateTime.Now;
                // Checking this radio selects annual mode, where maDurationSpin counts months and
                // aDurationSpin counts days.
                AnnuallyRadio.IsChecked = true;
                // The month duration starts at 0, so ErrorCheck rule c.3 requires a non-zero day
                // duration before the form can be saved.
                maDurationSpin.Value = 0;
                // For example, a start date of 14 March gives 14 in the day spin and index 2 in
                // the zero-based month combo.
                maFromDateSpin.Value = StartDate.SelectedDate.Value.Day;
                aFromMonth.SelectedIndex = StartDate.SelectedDate.Value.Month-1;
                RecurrenceEndDate.IsChecked = true;
                HelpProvider.SetHelpString(this, "CreerUnEvenement.html");
            } else if (crudCommand == Constant.CrudCommand.Update && updateEvent != null) {
                Title = Traduction.get("ModifyEventLabel");
                LoadEventFields();
                HelpProvider.SetHelpString(this, "ModifierSupprimerUnEvenement.html");
            } else {
                // Any other command, or Update with a null event, closes the window without
                // showing a form.
                Close();
            }
        }

        /// <summary>
        /// Copies the stored event into the controls. It is the reverse of the encoding in
        /// ButtonOK_Click, so a change to one side must be mirrored in the other.
        /// </summary>
        private void LoadEventFields() {
            NameTextBox.Text = updateEvent.Name.Trim();
            DescriptionTextBox.Text = updateEvent.Description.Trim();
            FrequencySpinBox.Value = updateEvent.Frequency;
            StartDate.SelectedDate = updateEvent.StartDate;

            // period radio
            if(updateEvent.Periodicity == (int)SpecialEventStructure.PeriodicityDefinition.PERIOD_DAILY) {
                DailyRadio.IsChecked = true;
            } else if(updateEvent.Periodicity == (int)SpecialEventStructure.PeriodicityDefinition.PERIOD_WEEKLY) {
                WeeklyRadio.IsChecked = true;
                // Each weekday box is checked when the bit at Util.GetBitIndex for that day is set
                // in the stored bitmap.
                wSundayCheck.IsChecked = ((updateEvent.PeriodApplicableWeekBitmap & (1 << Util.GetBitIndex(DayOfWeek.Sunday)))!=0);
                wMondayCheck.IsChecked = ((updateEvent.PeriodApplicableWeekBitmap & (1 << Util.GetBitIndex(DayOfWeek.Monday))) != 0);
                wTuesdayCheck.IsChecked = ((updateEvent.PeriodApplicableWeekBitmap & (1 << Util.GetBitIndex(DayOfWeek.Tuesday))) != 0);
                wWednesdayCheck.IsChecked = ((updateEvent.PeriodApplicableWeekBitmap & (1 << Util.GetBitIndex(DayOfWeek.Wednesday))) != 0);
                wThursdayCheck.IsChecked = ((updateEvent.PeriodApplicableWeekBitmap & (1 << Util.GetBitIndex(DayOfWeek.Thursday))) != 0);
                wFridayCheck.IsChecked = ((updateEvent.PeriodApplicableWeekBitmap & (1 << Util.GetBitIndex(DayOfWeek.Friday))) != 0);
                wSaturdayCheck.IsChecked = ((updateEvent.PeriodApplicableWeekBitmap & (1 << Util.GetBitIndex(DayOfWeek.Saturday))) != 0);
            } else if(updateEvent.Periodicity == (int)SpecialEventStructure.PeriodicityDefinition.PERIOD_MONTHLY) {
                MonthlyRadio.IsChecked = true;
                // Monthly events store their duration in days, shown in the shared maDurationSpin.
                maDurationSpin.Value = updateEvent.DurationDay;
                // DATE means the event starts on a day number. DAY means it starts on an ordinal
                // weekday, chosen with two combos.
                if(updateEvent.PeriodApplicableType == (int)SpecialEventStructure.PeriodApplicableTypeDefinition.DATE) {
                    maFromDate1.IsChecked = true;
                    maFromDateSpin.Value = updateEvent.PeriodApplicableStartDay;
                } else if(updateEvent.PeriodApplicableType == (int)SpecialEventStructure.PeriodApplicableTypeDefinition.DAY) {
                    maFromDate2.IsChecked = true;
                    if(updateEvent.PeriodApplicableStartDay != null)
                        maFromDay1.SelectedIndex = Convert.ToInt32(updateEvent.PeriodApplicableStartDay - 1, CultureInfo.InvariantCulture);
                    if(updateEvent.PeriodApplicableWeekDay != null)
                        maFromDay2.SelectedIndex = Convert.ToInt32(updateEvent.PeriodApplicableWeekDay - 1, CultureInfo.InvariantCulture);
                }
            } else if(updateEvent.Periodicity == (int)SpecialEventStructure.PeriodicityDefinition.PERIOD_ANNUALLY) {
                AnnuallyRadio.IsChecked = true;
                // For annual events the shared spin holds months and aDurationSpin holds days.
                maDurationSpin.Value = updateEvent.DurationMonth;
                aDurationSpin.Value = updateEvent.DurationDay;
                if(updateEvent.PeriodApplicableType == (int)SpecialEventStructure.PeriodApplicableTypeDefinition.DATE) {
                    maFromDate1.IsChecked = true;
                    maFromDateSpin.Value = updateEvent.PeriodApplicableStartDay;
                    // Annual by-date events take their month from aFromMonth.
                    aFromMonth.SelectedIndex = Convert.ToInt32(updateEvent.PeriodApplicableMonth - 1, CultureInfo.InvariantCulture);
                } else if(updateEvent.PeriodApplicableType == (int)SpecialEventStructure.PeriodApplicableTypeDefinition.DAY) {
                    maFromDate2.IsChecked = true;
                    maFromDay1.SelectedIndex = Convert.ToInt32(updateEvent.PeriodApplicableStartDay - 1, CultureInfo.InvariantCulture);
                    maFromDay2.SelectedIndex = Convert.ToInt32(updateEvent.PeriodApplicableWeekDay - 1, CultureInfo.InvariantCulture);
                    // Annual by-weekday events take their month from aToMonth instead, matching
                    // ButtonOK_Click.
                    aToMonth.SelectedIndex = Convert.ToInt32(updateEvent.PeriodApplicableMonth - 1, CultureInfo.InvariantCulture);
                }
            }

            // "endDateType" radio
            if(updateEvent.EndDateType == (int)SpecialEventStructure.EndDateTypeDefinition.NO_END_DATE) {
                NoEndDate.IsChecked = true;
            } else if(updateEvent.EndDateType == (int)SpecialEventStructure.EndDateTypeDefinition.RECURRENCE_END_DATE) {
                EndDateReccurence.Value = updateEvent.NumberOccurences;
                RecurrenceEndDate.IsChecked = true;
            } else if(updateEvent.EndDateType == (int)SpecialEventStructure.EndDateTypeDefinition.END_DATE_ON) {
                EndDate.SelectedDate = updateEvent.EndDate;
                OnEndDate.IsChecked = true;
            }
        }

        /// <summary>
        /// Shared Checked handler for the four period radios. It sets the unit label, the frequency
        /// range and which controls are shown, then refreshes the enabled states.
        /// </summary>
        private void RecurrenceRadio_Checked(object sender, RoutedEventArgs e) {
            // Frequency ranges: daily 1–7, weekly 1–52, monthly 1–12 and annual 1–99. Duration
            // ranges: monthly 1–31 days and annual 0–12 months.
            const int DAY = 1;
            const int WEEK = 7;
            const int MAX_WEEK = 52;
            const int MAX_MONTH = 12;
            const int MAX_DAY = 31;
            const int MAX_YEAR = 99;

            // Returns early if the handler runs before all four radio fields have been assigned.
            if(DailyRadio == null || WeeklyRadio == null || MonthlyRadio == null || AnnuallyRadio == null)
                return;
            
            // DailyRadio
            if(DailyRadio.IsChecked.Value) {
                DayMonthLabel.Text = Traduction.get("PeriodDayLabel");
                SetMinMax(FrequencySpinBox, DAY, WEEK);
            }
            
            // WeeklyRadio
            Visibility visibility = Visibility.Collapsed;
            // The weekday checkbox grid appears only in weekly mode and is collapsed otherwise.
            if(WeeklyRadio.IsChecked.Value) {
                visibility = Visibility.Visible;
                DayMonthLabel.Text = Traduction.get("PeriodWeekLabel");
                SetMinMax(FrequencySpinBox, DAY, MAX_WEEK);
            }
            
            wDayGrid.Visibility = visibility;
            
            // MonthlyRadio
            if(MonthlyRadio.IsChecked.Value) {
                DayMonthLabel.Text = Traduction.get("PeriodMonthLabel");
                maDurationPicture.Text = Traduction.get("PeriodDayLabel");
                SetMinMax(FrequencySpinBox, DAY, MAX_MONTH);
                // A monthly duration is in days and must be at least 1.
                SetMinMax(maDurationSpin, DAY, MAX_DAY);
            }

            // AnnuallyRadio
            Visibility annuallyVisibility = Visibility.Collapsed;
            if(AnnuallyRadio.IsChecked.Value) {
                annuallyVisibility = Visibility.Visible;
                DayMonthLabel.Text = Traduction.get("YearLabel");
                maDurationPicture.Text = Traduction.get("PeriodMonthLongLabel");
                SetMinMax(FrequencySpinBox, DAY, MAX_YEAR);
                // An annual month duration may be 0, because aDurationSpin can carry the period in
                // days instead.
                SetMinMax(maDurationSpin, 0, MAX_MONTH);
            }
            // These controls are used only in annual mode: the day duration and both month
            // selectors.
            aDurationSpin.Visibility = annuallyVisibility;
            aDurationLabel.Visibility = annuallyVisibility;
            aToMonthLabel.Visibility = annuallyVisibility;
            aToMonth.Visibility = annuallyVisibility;
            aFromMonth.Visibility = annuallyVisibility; 

            // The duration and start-rule controls are shared by monthly and annual modes and are
            // hidden for daily and weekly.
            Visibility anOrMrVisibility = Visibility.Collapsed;
            if(MonthlyRadio.IsChecked.Value || AnnuallyRadio.IsChecked.Value)
                anOrMrVisibility = Visibility.Visible;
            maDurationLabel.Visibility = anOrMrVisibility;
            maDurationSpin.Visibility = anOrMrVisibility;
            maDurationPicture.Visibility = anOrMrVisibility;
            maFromDate1.Visibility = anOrMrVisibility;
            maFromDate2.Visibility = anOrMrVisibility;
            maFromDate2Stack.Visibility = anOrMrVisibility;
            maFromStack.Visibility = anOrMrVisibility;
            maFromDay1.Visibility = anOrMrVisibility;
            maFromDay2.Visibility = anOrMrVisibility;

            // Visibility has just changed, so the enabled states of the start-rule and end-rule
            // controls are recomputed.
            SetCheckState();
        }

        /// <summary>
        /// Applies new bounds, then clamps the current value into them. For example, switching from
        /// annual with frequency 40 to monthly gives a maximum of 12, so the value becomes 12. A
        /// null value is left alone, and a null bound skips that side of the check.
        /// </summary>
        private void SetMinMax(DecimalUpDown spinBox, decimal? minValue, decimal? maxValue) {
            spinBox.Minimum = minValue;
            spinBox.Maximum = maxValue;
            // Clamp the value between min value and max value
            var currentValue = spinBox.Value;
            if(currentValue != null) {
                if(currentValue < minValue && minValue != null)
                    spinBox.Value = minValue;
                else if(currentValue > maxValue && maxValue != null)
                    spinBox.Value = maxValue;
            }
        }
        /// <summary>
        /// The end-rule radios share this handler, which only refreshes enabled states.
        /// </summary>
        private void RecurrenceRangeRadio_Checked(object sender, RoutedEventArgs e) {
            SetCheckState();
        }

        /// <summary>
        /// Selecting the by-date start rule enables its controls and disables the by-weekday ones.
        /// </summary>
        private void maFromDate1_Checked(object sender, RoutedEventArgs e) {
            SetCheckState();
        }

        /// <summary>
        /// Selecting the by-weekday start rule enables its controls and disables the by-date ones.
        /// </summary>
        private void maFromDate2_Checked(object sender, RoutedEventArgs e) {
            SetCheckState();
        }

        /// <summary>
        /// Enables exactly one of the two start-rule groups and the end-rule inputs that match the
        /// selected end radio. The null guards let it run before all controls exist.
        /// </summary>
        private void SetCheckState() {
            // ui
            if(maFromStack != null && maFromDateSpin != null && aFromMonth != null && maDurationLabel!=null && maFromDay1 != null && maFromDay2 != null && aToMonth != null && aToMonthLabel != null) {
                // The by-date group uses the day spin and aFromMonth. The by-weekday group uses
                // the two day combos and aToMonth.
                if(maFromDate1 != null && maFromDate1.IsChecked.Value) {
                    maFromStack.IsEnabled = true;
                    maFromDateSpin.IsEnabled = true;
                    aFromMonth.IsEnabled = true;
                    maFromDay1.IsEnabled = false;
                    maFromDay2.IsEnabled = false;
                    maFromDate2Stack.IsEnabled = false;
                    aToMonth.IsEnabled = false;
                    aToMonthLabel.IsEnabled = false;
                }
                else if(maFromDay2 != null && maFromDate2.IsChecked.Value) {
                    maFromStack.IsEnabled = false;
                    maFromDateSpin.IsEnabled = false;
                    aFromMonth.IsEnabled = false;
                    maFromDay1.IsEnabled = true;
                    maFromDay2.IsEnabled = true;
                    maFromDate2Stack.IsEnabled = true;
                    aToMonth.IsEnabled = true;
                    aToMonthLabel.IsEnabled = true;
                }
            }
            if(NoEndDate != null && RecurrenceEndDate != null && OnEndDate != null && EndDateReccurence != null && EndDateReccurenceLabel != null && EndDate != null) {
                // With no end date, or before any start date is chosen, both end inputs stay
                // disabled whichever radio is checked.
                if(NoEndDate.IsChecked.Value || StartDate.SelectedDate == null) {
                    EndDateReccurence.IsEnabled = false;
                    EndDateReccurenceLabel.IsEnabled = false;
                    EndDate.IsEnabled = false;
                } else if(RecurrenceEndDate.IsChecked.Value) {
                    EndDateReccurence.IsEnabled = true;
                    EndDateReccurenceLabel.IsEnabled = true;
                    EndDate.IsEnabled = false;
                } else if(OnEndDate.IsChecked.Value) {
                    EndDateReccurence.IsEnabled = false;
                    EndDateReccurenceLabel.IsEnabled = false;
                    EndDate.IsEnabled = true;
                }

                // The end-rule radios can be chosen only once a start date exists.
                var datePick = StartDate.SelectedDate.HasValue;
                NoEndDate.IsEnabled = datePick;
                RecurrenceEndDate.IsEnabled = datePick;
                OnEndDate.IsEnabled = datePick;
            }
        }

        /// <summary>
        /// Repeats the radio enabling from SetCheckState, then pulls the end date forward if
        /// needed. For example, moving the start to 10 June while the end is 1 June sets the end to
        /// 10 June. Only the date parts are compared, so the time of day is ignored.
        /// </summary>
        private void StartDate_SelectedDateChanged(object sender, SelectionChangedEventArgs e) {
            var datePick = StartDate.SelectedDate.HasValue;
            NoEndDate.IsEnabled = datePick;
            RecurrenceEndDate.IsEnabled = datePick;
            OnEndDate.IsEnabled = datePick;

            // end-date kept not earlier than start date
            if(datePick && EndDate.SelectedDate.HasValue && EndDate.SelectedDate.Value.Date < StartDate.SelectedDate.Value.Date)
                EndDate.SelectedDate = StartDate.SelectedDate;
            
            // Called last so the end inputs reflect both the new start date and any adjusted end
            // date.
            SetCheckState();
        }

        /// <summary>
        /// An end date picked earlier than the start date snaps back to the start date. The same
        /// comparison on date parts is used as in StartDate_SelectedDateChanged.
        /// </summary>
        private void EndDate_SelectedDateChanged(object sender, SelectionChangedEventArgs e) {
            // end-date should be greater or equal than start-date
            if(StartDate.SelectedDate.HasValue && EndDate.SelectedDate.HasValue && EndDate.SelectedDate.Value.Date < StartDate.SelectedDate.Value.Date)
                EndDate.SelectedDate = StartDate.SelectedDate;
        }

        /// <summary>
        /// Returns true when the form is invalid. Rules run in order and stop at the first failure,
        /// which shows a localized error and focuses the control involved.
        /// </summary>
        private bool ErrorCheck() {
            // c.1: name is empty
            if(string.IsNullOrWhiteSpace(NameTextBox.Text)) {
                MessageBox.Show(Traduction.get("ErrorNameLabel"), Title, MessageBoxButton.OK, MessageBoxImage.Error);
                NameTextBox.Focus();
                return true;
            }

            // c.2: Periodicity : no weekDay selected
            if(WeeklyRadio.IsChecked.Value && !wSundayCheck.IsChecked.Value && !wMondayCheck.IsChecked.Value 
                && !wTuesdayCheck.IsChecked.Value && !wWednesdayCheck.IsChecked.Value && !wThursdayCheck.IsChecked.Value 
                && !wFridayCheck.IsChecked.Value && !wSaturdayCheck.IsChecked.Value) {
                MessageBox.Show(Traduction.get("ErrorWeekDayLabel"), Title, MessageBoxButton.OK, MessageBoxImage.Error);
                wSundayCheck.Focus();
                return true;
            }
            
            // c.3: Condition on annual event period (at least one duration is non-zero)
            if(AnnuallyRadio.IsChecked.Value && maDurationSpin.Value.GetValueOrDefault() == 0 && aDurationSpin.Value.GetValueOrDefault() == 0) {
                MessageBox.Show(Traduction.get("ErrorPeriodLabel"), Title, MessageBoxButton.OK, MessageBoxImage.Error);
                maDurationSpin.Focus();
                return true;
            }
            
            // c.4: "startDate" is required
            if(StartDate.SelectedDate == null) {
                MessageBox.Show(Traduction.get("ErrorStartDateLabel"), Title, MessageBoxButton.OK, MessageBoxImage.Error);
                StartDate.Focus();
                return true;
            }
            
            // c.5: For specific date recurrence, the "endDate" is required
            if(OnEndDate.IsChecked.Value && EndDate.SelectedDate == null) {
                MessageBox.Show(Traduction.get("ErrorEndDateLabel"), Title, MessageBoxButton.OK, MessageBoxImage.Error);
                EndDate.Focus();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Validates the form, encodes the controls into the stored field set, saves through
        /// SpecialEvents and closes the dialog with a true result.
        /// </summary>
        private void ButtonOK_Click(object sender, RoutedEventArgs e) {
            if(ErrorCheck())
                return;

            var name = NameTextBox.Text.Trim();
            var description = DescriptionTextBox.Text.Trim();
            // Fields that do not apply to the chosen period type keep these defaults: 0 for the
            // codes and null for the optional values.
            short periodicity = 0;
            // An empty frequency spin converts to 0.
            int frequency = Convert.ToInt32(FrequencySpinBox.Value, CultureInfo.InvariantCulture);            
            int? periodd = null;
            int? periodm = null;
            short periodapt = 0;
            short? periodapd = null;
            short? periodapdw = null;
            short? periodapm = null;
            short? periodapwb = null;
            short endDateType = 0;
            int? endDateRecurrence = null;
            DateTime startDate = StartDate.SelectedDate.Value;
            DateTime? endDate = null;

            // period radio      
            if(DailyRadio.IsChecked.Value) {
                periodicity = (int)SpecialEventStructure.PeriodicityDefinition.PERIOD_DAILY;
            } else if(WeeklyRadio.IsChecked.Value) {
                periodicity = (int)SpecialEventStructure.PeriodicityDefinition.PERIOD_WEEKLY;
                // weekday bitmap
                periodapwb =  Convert.ToInt16((wSundayCheck.IsChecked.Value?1:0) +
                                    (wMondayCheck.IsChecked.Value?64:0) +
                                    (wTuesdayCheck.IsChecked.Value?32:0) +
                                    (wWednesdayCheck.IsChecked.Value?16:0) +
                                    (wThursdayCheck.IsChecked.Value?8:0) +
                                    (wFridayCheck.IsChecked.Value?4:0) +
                                    (wSaturdayCheck.IsChecked.Value?2:0), CultureInfo.InvariantCulture);
            } else if(MonthlyRadio.IsChecked.Value) {
                periodicity = (int)SpecialEventStructure.PeriodicityDefinition.PERIOD_MONTHLY;
                // A monthly duration goes into the day field, and the month field stays null.
                periodd = Convert.ToInt32(maDurationSpin.Value, CultureInfo.InvariantCulture);
                if(maFromDate1.IsChecked.Value) {
                    periodapt = (int)SpecialEventStructure.PeriodApplicableTypeDefinition.DATE;
                    // by date
                    periodapd = Convert.ToInt16(maFromDateSpin.Value, CultureInfo.InvariantCulture);                    
                } else if(maFromDate2.IsChecked.Value) {
                    // by day
                    periodapt = (int)SpecialEventStructure.PeriodApplicableTypeDefinition.DAY;
                    // Combo indices are stored 1-based, so the first ordinal at index 0 is saved
                    // as 1. LoadEventFields subtracts 1 again.
                    periodapd = Convert.ToInt16(maFromDay1.SelectedIndex + 1, CultureInfo.InvariantCulture);
                    periodapdw = Convert.ToInt16(maFromDay2.SelectedIndex + 1, CultureInfo.InvariantCulture);
                }
            } else if(AnnuallyRadio.IsChecked.Value) {
                periodicity = (int)SpecialEventStructure.PeriodicityDefinition.PERIOD_ANNUALLY;
                // An annual duration is split into months from the shared spin and days from
                // aDurationSpin.
                periodm = Convert.ToInt32(maDurationSpin.Value, CultureInfo.InvariantCulture);
                periodd = Convert.ToInt32(aDurationSpin.Value, CultureInfo.InvariantCulture);
                if(maFromDate1.IsChecked.Value) {
                    periodapt = (int)SpecialEventStructure.PeriodApplicableTypeDefinition.DATE;
                    // by date
                    periodapd = Convert.ToInt16(maFromDateSpin.Value, CultureInfo.InvariantCulture);
                    // A by-date annual start takes its month from aFromMonth.
                    periodapm = Convert.ToInt16(aFromMonth.SelectedIndex + 1, CultureInfo.InvariantCulture);
                } else if(maFromDate2.IsChecked.Value) { 
                    // by day
                    periodapt = (int) SpecialEventStructure.PeriodApplicableTypeDefinition.DAY;

                    periodapd = Convert.ToInt16(maFromDay1.SelectedIndex + 1, CultureInfo.InvariantCulture);
                    periodapdw = Convert.ToInt16(maFromDay2.SelectedIndex + 1, CultureInfo.InvariantCulture);
                    // A by-weekday annual start takes its month from aToMonth, matching how
                    // LoadEventFields restores it.
                    periodapm = Convert.ToInt16(aToMonth.SelectedIndex + 1, CultureInfo.InvariantCulture);
                }
            }


            // end date type
            if(NoEndDate.IsChecked.Value) {
                endDateType = (int)SpecialEventStructure.EndDateTypeDefinition.NO_END_DATE;
            } else if(RecurrenceEndDate.IsChecked.Value) { 
                endDateType = (int)SpecialEventStructure.EndDateTypeDefinition.RECURRENCE_END_DATE;
                // The occurrence count is saved only for the recurrence end rule; otherwise it
                // stays null.
                endDateRecurrence = Convert.ToInt32(EndDateReccurence.Value, CultureInfo.InvariantCulture);
            } else if(OnEndDate.IsChecked.Value) {
                endDateType = (int)SpecialEventStructure.EndDateTypeDefinition.END_DATE_ON;
                // ErrorCheck rule c.5 guarantees a selected end date in this branch.
                endDate = EndDate.SelectedDate.Value;
            }

            // Insert passes the current time to all four timestamp arguments and MainWindow.user
            // to both user arguments.
            if (crudCommand == Constant.CrudCommand.Create) {
                SpecialEvents.InsertSpecialEvent(name, description, periodicity, frequency,
                        periodd, periodm, periodapt, periodapd, periodapdw, periodapm,
                        periodapwb, startDate, endDateType,
                        endDateRecurrence, endDate, DateTime.Now, DateTime.Now, MainWindow.user, DateTime.Now, DateTime.Now, MainWindow.user);
            } else if (crudCommand == Constant.CrudCommand.Update) {
                // Update keeps the stored RecordNo and CreateBy and passes the current user as the
                // last argument.
                SpecialEvents.UpdateSpecialEvent(updateEvent.RecordNo, name, description, periodicity, frequency,
                        periodd, periodm, periodapt, periodapd, periodapdw, periodapm,
                        periodapwb, startDate, endDateType,
                endDateRecurrence, endDate, DateTime.Now, DateTime.Now, updateEvent.CreateBy, DateTime.Now, DateTime.Now, MainWindow.user);
            }
            
            // A true DialogResult tells the caller the event was saved, and the static
            // EventsList.isDirty flag records that the event data changed.
            DialogResult = true;
            EventsList.isDirty = true;
            Close();
        }

        /// <summary>
        /// Closes the dialog without saving and reports false to the caller.
        /// </summary>
        private void ButtonCancel_Click(object sender, RoutedEventArgs e) {
            DialogResult = false;
            Close();
        }

        /// <summary>
        /// Traduit les labels et ressources du module
        /// </summary>
        private void LoadTraduction() {
            // Each visible text is fetched from Traduction.get by resource key, so every control
            // named here must exist in the window.
            NameLabel.Text = Traduction.get("NameLabel");
            DescriptionLabel.Text = Traduction.get("DescriptionLabel");
            PeriodLabel.Text = Traduction.get("Recurrence");
            DailyRadio.Content = Traduction.get("DailyLabel");
            WeeklyRadio.Content = Traduction.get("WeeklyLabel");
            MonthlyRadio.Content = Traduction.get("MonthlyLabel");
            AnnuallyRadio.Content = Traduction.get("AnnuallyLabel");
            OnEachLabel.Text = Traduction.get("OnEachLabel");
            DayMonthLabel.Text = Traduction.get("PeriodDayLabel");
            aToMonthLabel.Content = Traduction.get("OfLabel");
            wSundayCheck.Content = Traduction.get("SundayLabel");
            wMondayCheck.Content = Traduction.get("MondayLabel");
            wTuesdayCheck.Content = Traduction.get("TuesdayLabel");
            wWednesdayCheck.Content = Traduction.get("WednesdayLabel");
            wThursdayCheck.Content = Traduction.get("ThursdayLabel");
            wFridayCheck.Content = Traduction.get("FridayLabel");
            wSaturdayCheck.Content = Traduction.get("SaturdayLabel");
            FirstLabel.Content = Traduction.get("FirstLabel");
            SecondLabel.Content = Traduction.get("SecondLabel");
            ThirdLabel.Content = Traduction.get("ThirdLabel");
            FourthLabel.Content = Traduction.get("FourthLabel");
            MonthLabel01.Content = Traduction.get("Month01Label");
            MonthLabel02.Content = Traduction.get("Month02Label");
            MonthLabel03.Content = Traduction.get("Month03Label");
            MonthLabel04.Content = Traduction.get("Month04Label");
            MonthLabel05.Content = Traduction.get("Month05Label");
            MonthLabel06.Content = Traduction.get("Month06Label");
            MonthLabel07.Content = Traduction.get("Month07Label");
            MonthLabel08.Content = Traduction.get("Month08Label");
            MonthLabel09.Content = Traduction.get("Month09Label");
            MonthLabel10.Content = Traduction.get("Month10Label");
            MonthLabel11.Content = Traduction.get("Month11Label");
            MonthLabel12.Content = Traduction.get("Month12Label");
            // A second set of twelve month labels, with the _2 suffix, receives the same month
            // keys.
            MonthLabel01_2.Content = Traduction.get("Month01Label");
            MonthLabel02_2.Content = Traduction.get("Month02Label");
            MonthLabel03_2.Content = Traduction.get("Month03Label");
            MonthLabel04_2.Content = Traduction.get("Month04Label");
            MonthLabel05_2.Content = Traduction.get("Month05Label");
            MonthLabel06_2.Content = Traduction.get("Month06Label");
            MonthLabel07_2.Content = Traduction.get("Month07Label");
            MonthLabel08_2.Content = Traduction.get("Month08Label");
            MonthLabel09_2.Content = Traduction.get("Month09Label");
            MonthLabel10_2.Content = Traduction.get("Month10Label");
            MonthLabel11_2.Content = Traduction.get("Month11Label");
            MonthLabel12_2.Content = Traduction.get("Month12Label");
            SundayLabel.Content = Traduction.get("SundayLabel");
            MondayLabel.Content = Traduction.get("MondayLabel");
            TuesdayLabel.Content = Traduction.get("TuesdayLabel");
            WednesdayLabel.Content = Traduction.get("WednesdayLabel");
            ThursdayLabel.Content = Traduction.get("ThursdayLabel");
            FridayLabel.Content = Traduction.get("FridayLabel");
            SaturdayLabel.Content = Traduction.get("SaturdayLabel");
            SecondLabel.Content = Traduction.get("SecondLabel");
            ThirdLabel.Content = Traduction.get("ThirdLabel");
            FourthLabel.Content = Traduction.get("FourthLabel");
            // maDurationPicture starts with the day label; RecurrenceRadio_Checked switches it to
            // the month label in annual mode.
            maDurationLabel.Text = Traduction.get("EventPeriodLabel");
            maDurationPicture.Text = Traduction.get("PeriodDayLabel");
            aDurationLabel.Text = Traduction.get("PeriodDayLabel");
            maFromDate1.Content = Traduction.get("StartLabel");
            maFromDate2.Content = Traduction.get("StartLabel");
            RecurrenceRangeLabel.Text = Traduction.get("RecurrenceRangeLabel");
            StartDateLabel.Text = Traduction.get("StartLabel");
            NoEndDate.Content = Traduction.get("NoEndDateLabel");
            RecurrenceEndDate.Content = Traduction.get("RecurrenceEndDateLabel");
            EndDateReccurenceLabel.Content = Traduction.get("OccurenceLabel");
            OnEndDate.Content = Traduction.get("OnEndDateLabel");
            ConfirmLabel.Text = Traduction.get("ConfirmLabel");
            CancelLabel.Text = Traduction.get("CancelLabel");
        }
    }
}
