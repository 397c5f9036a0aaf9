/*
 * Shows the change history of rates and rate rules in four grids for the window from lastStartDate
 * to lastStartDate plus lastEndDatePeriodLength days. LoadLogs fetches four kinds of log records
 * on a BackgroundWorker and resolves rate ids to names through the IRateGrid given to the
 * constructor. It adds each row to a view-model table on that grid's dispatcher and records which
 * cells hold a changed value as (record index, field index) pairs. The CellsInViewChanged handlers
 * later reset the styles of the cells in view and color the recorded pairs. executeEvent stays
 * false from construction until Window_Loaded ends, so control changes during setup do not start a
 * load; later changes to the start date or period reload all four grids. While a load runs the
 * controls are disabled, and Window_Closing refuses to close.
 */
using System.Collections.Generic;
using System.Linq;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Globalization;
using Infragistics.Windows.DataPresenter;
using System.ComponentModel;
using System.Threading;
using Infragistics.Windows.Editors;
using System.Windows.Markup;
using Xceed.Wpf.Toolkit;
using Xceed.Wpf.Toolkit.Primitives;
using Infragistics.Windows.Controls;
using System.Windows.Input;
using Traitement;
using System.Windows.Threading;

namespace dorraTec
{
    public sealed partial class LogWindow : Window
    {
        //  Déclaration des variables globales.
        private static DateTime lastStartDate = DateTime.Now;
        /// <summary>
        /// Number of days added to lastStartDate to get the end of the window; the period control
        /// keeps it between 1 and 14. It is static like lastStartDate, but the constructor resets
        /// both, so every new window starts from now with one day.
        /// </summary>
        private static Int32 lastEndDatePeriodLength = 1;

        /// <summary>
        /// Source of the class, rate and group names used by the GetRateName overloads. Its
        /// Dispatcher is also used to add rows from the worker thread, so it must be a RateGrid.
        /// </summary>
        private IRateGrid rateGrid = null;
        /// <summary>
        /// The four pairs of lists below follow one pattern: the loaded logs, and the cells to
        /// color in the matching grid. The record index in each highlight is the position of the
        /// log in its list. LoadLogs rebuilds all of them on every load.
        /// </summary>
        private List<RoomRatesDetailLogStructure> rateLogs = new List<RoomRatesDetailLogStructure>();
        private List<HighlightRecordStruct> highlightRateLogs = new List<HighlightRecordStruct>();

        private List<RoomRatesDetailStatusLogStructure> statusLogs = new List<RoomRatesDetailStatusLogStructure>();
        private List<HighlightRecordStruct> highlightStatusLogs = new List<HighlightRecordStruct>();

        private List<RoomRateLogStructure> rateStatusLogs = new List<RoomRateLogStructure>();
        private List<HighlightRecordStruct> highlightRateStatusLogs = new List<HighlightRecordStruct>();

        private List<ConfigurationLogStructure> belsaTrags = new List<ConfigurationLogStructure>();
        private List<HighlightRecordStruct> highlightBelsaTrags = new List<HighlightRecordStruct>();

        /// <summary>
        /// Checked by the start date and period handlers before they call LoadLogs; it is false
        /// from the constructor until the end of Window_Loaded.
        /// </summary>
        public Boolean executeEvent = true;                         // « Faux » lorsqu'on ne veut pas exécuter les évènements.

        // Constructeur de la fenêtre.
        public LogWindow(IRateGrid rateGrid)
        {
            // Reset on every construction, so a new window ignores the dates of a previous one and
            // starts at today with a one-day period.
            lastStartDate = DateTime.Now;
            lastEndDatePeriodLength = 1;
            // While false, the SelectedDate assignment and any first value of the period control
            // fire their change handlers without starting a load; the first load comes from
            // Window_Loaded.
            executeEvent = false;

            // The wait cursor stays until WaitWindow_RunWorkerCompleted restores it at the end of
            // the first load.
            this.Cursor = Cursors.Wait;
            Util.SetMouseWaitCursor(true);

            InitializeComponent();
            // Each tab's grid shows the table of its view model, made anew for this window.
            new RateLogViewModel();
            new StatusLogViewModel();
            new RateStatusLogViewModel();
            new BelsaTragViewModel();
            // The grids are bound to the DefaultView of the view-model tables, so rows that AddLog
            // adds later appear without rebinding, and a row's DataItemIndex is its position in
            // the table.
            RateDataGrid.DataSource = RateLogViewModel.UsersDataTable.DefaultView;
            StatusDataGrid.DataSource = StatusLogViewModel.UsersDataTable.DefaultView;
            RateStatusDataGrid.DataSource = RateStatusLogViewModel.UsersDataTable.DefaultView;
            HotelDataGrid.DataSource = BelsaTragViewModel.UsersDataTable.DefaultView;
            // The wait window is shown over this window's canvas; Window_Closing points it back to
            // the main window's canvas.
            WaitWindow.parentControl = mainCanvas;
            this.rateGrid = rateGrid;
            // A class handler applies to every DatePicker in the application that loads after this
            // call, not only to the one in this window.
            EventManager.RegisterClassHandler(typeof(DatePicker), FrameworkElement.LoadedEvent, new RoutedEventHandler(Util.DatePicker_Loaded));

            // Valeurs initiales.
            StartDate.SelectedDate = lastStartDate;

            // Fills the title, tab headers, labels and help page from Traduction; it has to run
            // after InitializeComponent, which creates those controls.
            LoadTraduction();
        }

        // Dés-active tous les contrôles de la fenêtre.
        private void EnableControls(Boolean isEnabled)
        {
            // Called with false at the start of each load and with true when the worker completes.
            // CloseButton is included because Window_Closing uses its IsEnabled state to tell
            // whether a load is running.
            ViewOldValuesCheckBox.IsEnabled = isEnabled;
            StartDateLabel.IsEnabled = isEnabled;
            StartDate.IsEnabled = isEnabled;
            CloseButton.IsEnabled = isEnabled;
            ForRateTypeLabel.IsEnabled = isEnabled;
            EndDatePeriodLength.IsEnabled = isEnabled;
            PeriodDayLabel.IsEnabled = isEnabled;

            // Labels are recolored by hand, black when enabled and the shared gray brush when
            // disabled, so they match their disabled inputs.
            if (isEnabled)
            {
                StartDateLabel.Foreground = Brushes.Black;
                ForRateTypeLabel.Foreground = Brushes.Black;
                PeriodDayLabel.Foreground = Brushes.Black;
            }
            else
            {
                StartDateLabel.Foreground = YieldBrushes.obj().grayTextBrush;
                ForRateTypeLabel.Foreground = YieldBrushes.obj().grayTextBrush;
                PeriodDayLabel.Foreground = YieldBrushes.obj().grayTextBrush;
            }
        }

        // Exécution du « Window_Loaded ».
        void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Each grid takes the culture of Traduction so dates and numbers are formatted in the
            // application's language, not the system's.
            RateDataGrid.Language = XmlLanguage.GetLanguage(Traduction.GetCulture()); ;
            StatusDataGrid.Language = XmlLanguage.GetLanguage(Traduction.GetCulture()); ;
            RateStatusDataGrid.Language = XmlLanguage.GetLanguage(Traduction.GetCulture()); ;
            HotelDataGrid.Language = XmlLanguage.GetLanguage(Traduction.GetCulture()); ;
            // LoadLogs only starts the worker and returns at once, so the styling below runs while
            // the logs are still loading.
            LoadLogs();

            // On change le mode de génération des enregistrements pour forcer l'appel de l'événement « CellsInViewChanged ».
            // Cela est nécessaire parce que l'appel de l'événement "CellsInViewChangedEventArgs" est une
            //      fonction asynchrone, et dans notre cas on a besoin de faire un traitement juste après.
            RateDataGrid.RecordContainerGenerationMode = ItemContainerGenerationMode.PreLoad;
            RateDataGrid.RecordContainerGenerationMode = ItemContainerGenerationMode.Recycle;
            StatusDataGrid.RecordContainerGenerationMode = ItemContainerGenerationMode.PreLoad;
            StatusDataGrid.RecordContainerGenerationMode = ItemContainerGenerationMode.Recycle;
            RateStatusDataGrid.RecordContainerGenerationMode = ItemContainerGenerationMode.PreLoad;
            RateStatusDataGrid.RecordContainerGenerationMode = ItemContainerGenerationMode.Recycle;
            HotelDataGrid.RecordContainerGenerationMode = ItemContainerGenerationMode.PreLoad;
            HotelDataGrid.RecordContainerGenerationMode = ItemContainerGenerationMode.Recycle;

            // Fields 5 to 18 of the rate grid are the seven prices, each as a new value followed
            // by its old value. Each field gets one of four editor styles, chosen by the culture's
            // currency symbol and decimal separator. For example, "€" with "," selects
            // euroCommaEditor, and "$" with "." selects dollarDotEditor.
            for (int i = 5; i <= 18; i++)
            {
                if (CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol == "€")
                {
                    if (Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator == ",")
                    {
                        // In the comma branches the style also gets a NumberFormatInfo whose
                        // decimal separator is ",", given to the editor as its FormatProvider so
                        // values are shown with a comma.
                        NumberFormatInfo formatProvider = new NumberFormatInfo();
                        formatProvider.NumberDecimalSeparator = ",";
                        Style allDigitsCustomFormatStyle1 = this.FindResource("euroCommaEditor") as Style;
                        allDigitsCustomFormatStyle1.Setters.Add(new Setter(Infragistics.Windows.Editors.ValueEditor.FormatProviderProperty, formatProvider));
                        RateDataGrid.FieldLayouts[0].Fields[i].Settings.EditorStyle = allDigitsCustomFormatStyle1;
                    }
                    else
                    {
                        RateDataGrid.FieldLayouts[0].Fields[i].Settings.EditorStyle = this.FindResource("euroDotEditor") as Style;
                    }
                }
                else
                {
                    if (Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator == ",")
                    {
                        NumberFormatInfo formatProvider = new NumberFormatInfo();
                        formatProvider.NumberDecimalSeparator = ",";
                        Style allDigitsCustomFormatStyle1 = this.FindResource("dollarCommaEditor") as Style;
                        allDigitsCustomFormatStyle1.Setters.Add(new Setter(Infragistics.Windows.Editors.ValueEditor.FormatProviderProperty, formatProvider));
                        RateDataGrid.FieldLayouts[0].Fields[i].Settings.EditorStyle = allDigitsCustomFormatStyle1;
                    }
                    else
                    {
                        RateDataGrid.FieldLayouts[0].Fields[i].Settings.EditorStyle = this.FindResource("dollarDotEditor") as Style;
                    }
                }
            }

            // The even fields 6 to 18 are the seven old-value columns: the same fields that
            // LoadLogs marks dark and that ViewOldValuesCheckBox hides. They get a gray label and
            // their own cell style, which ResetRecords later restores.
            for (int i = 6; i <= 18; i = i + 2)
            {
                RateDataGrid.FieldLayouts[0].Fields[i].Settings.LabelPresenterStyle = this.FindResource("grayLabel") as Style;
                RateDataGrid.FieldLayouts[0].Fields[i].Settings.CellValuePresenterStyle = this.FindResource("verticalColumnColor") as Style;
            }

            // Fields 6, 8, 10, 12 and 14 hold the five old status values.
            for (int i = 6; i <= 14; i = i + 2)
            {
                StatusDataGrid.FieldLayouts[0].Fields[i].Settings.LabelPresenterStyle = this.FindResource("grayLabel") as Style;
                StatusDataGrid.FieldLayouts[0].Fields[i].Settings.CellValuePresenterStyle = this.FindResource("verticalColumnColor") as Style;
            }

            // This grid's columns are set through its second field layout. Fields 4, 6 and 8 are
            // the old values that LoadLogs marks dark.
            for (int i = 4; i <= 8; i = i + 2)
            {
                RateStatusDataGrid.FieldLayouts[1].Fields[i].Settings.LabelPresenterStyle = this.FindResource("grayLabel") as Style;
                RateStatusDataGrid.FieldLayouts[1].Fields[i].Settings.CellValuePresenterStyle = this.FindResource("verticalColumnColor") as Style;
            }

            // Also uses the second field layout; fields 2 and 4 are the old values LoadLogs marks
            // dark, and field 0 gets the same style.
            for (int i = 0; i <= 4; i = i + 2)
            {
                HotelDataGrid.FieldLayouts[1].Fields[i].Settings.LabelPresenterStyle = this.FindResource("grayLabel") as Style;
                HotelDataGrid.FieldLayouts[1].Fields[i].Settings.CellValuePresenterStyle = this.FindResource("verticalColumnColor") as Style;
            }

            // On change le mode de génération des enregistrements pour forcer l'appel de l'événement « CellsInViewChanged ».
            // Cela est nécessaire parce que l'appel de l'événement "CellsInViewChangedEventArgs" est une
            //      fonction asynchrone, et dans notre cas on a besoin de faire un traitement juste après.
            RateDataGrid.RecordContainerGenerationMode = ItemContainerGenerationMode.PreLoad;
            RateDataGrid.RecordContainerGenerationMode = ItemContainerGenerationMode.Recycle;
            StatusDataGrid.RecordContainerGenerationMode = ItemContainerGenerationMode.PreLoad;
            StatusDataGrid.RecordContainerGenerationMode = ItemContainerGenerationMode.Recycle;
            RateStatusDataGrid.RecordContainerGenerationMode = ItemContainerGenerationMode.PreLoad;
            RateStatusDataGrid.RecordContainerGenerationMode = ItemContainerGenerationMode.Recycle;
            HotelDataGrid.RecordContainerGenerationMode = ItemContainerGenerationMode.PreLoad;
            HotelDataGrid.RecordContainerGenerationMode = ItemContainerGenerationMode.Recycle;

            // From here on, changing the start date or the period reloads the logs.
            executeEvent = true;
        }

        #region FenêtreLogs
        // Exécution du « RateDataGrid_CellsInViewChanged ».
        //      Affiche en couleur les valeurs modifiées des cellules visibles.
        private void RateDataGrid_CellsInViewChanged(object sender, Infragistics.Windows.DataPresenter.Events.CellsInViewChangedEventArgs e)
        {
            // Cells are recycled while scrolling, so the cells that are in view get their column's
            // style back and the highlight styles are reapplied to them each time. An index or a
            // cell that is not available ends the pass silently.
            try
            {
                // The reset must come first. Otherwise a recycled cell keeps the red style of the
                // record it showed before, even when its new record has no change in that field.
                ResetRecords(RateDataGrid.Records);
                foreach (HighlightRecordStruct highlight in highlightRateLogs)
                {
                    // highlight.record is the log's position in rateLogs, which is also the
                    // DataItemIndex of its row because rows were added in list order to a cleared
                    // table. A record that is not found yields null, and HighlightRecord does
                    // nothing with it. For example, (3, 5, false) colors field 5 of row 3 with
                    // highlightColor, and (3, 6, true) colors field 6 with highlightDarkColor.
                    HighlightRecord(GetLoadedRecord(RateDataGrid.Records, highlight.record), highlight);
                }
            }
            catch (Exception)
            {
            }
        }

        // Exécution du « StatusDataGrid_CellsInViewChanged ».
        //      Affiche en couleur les valeurs modifiées des cellules visibles.
        private void StatusDataGrid_CellsInViewChanged(object sender, Infragistics.Windows.DataPresenter.Events.CellsInViewChangedEventArgs e)
        {
            // Works like RateDataGrid_CellsInViewChanged, using the status highlights. An
            // exception ends only the current pass; the next scroll tries again.
            try
            {
                ResetRecords(StatusDataGrid.Records);
                foreach (HighlightRecordStruct highlight in highlightStatusLogs)
                {
                    HighlightRecord(GetLoadedRecord(StatusDataGrid.Records, highlight.record), highlight);
                }
            }
            catch (Exception)
            {
            }
        }

        // Exécution du « RateStatusDataGrid_CellsInViewChanged ».
        //      Affiche en couleur les valeurs modifiées des cellules visibles.
        private void RateStatusDataGrid_CellsInViewChanged(object sender, Infragistics.Windows.DataPresenter.Events.CellsInViewChangedEventArgs e)
        {
            // Works like RateDataGrid_CellsInViewChanged, using the highlights of the rate rule
            // logs.
            try
            {
                ResetRecords(RateStatusDataGrid.Records);
                foreach (HighlightRecordStruct highlight in highlightRateStatusLogs)
                    HighlightRecord(GetLoadedRecord(RateStatusDataGrid.Records, highlight.record), highlight);
            }
            catch (Exception)
            {
            }
        }

        // Exécution du « HotelDataGrid_CellsInViewChanged ».
        //      Affiche en couleur les valeurs modifiées des cellules visibles.
        private void HotelDataGrid_CellsInViewChanged(object sender, Infragistics.Windows.DataPresenter.Events.CellsInViewChangedEventArgs e)
        {
            // Works like RateDataGrid_CellsInViewChanged, using the configuration highlights in
            // highlightBelsaTrags.
            try
            {
                ResetRecords(HotelDataGrid.Records);
                foreach (HighlightRecordStruct highlight in highlightBelsaTrags)
                    HighlightRecord(GetLoadedRecord(HotelDataGrid.Records, highlight.record), highlight);
            }
            catch (Exception)
            {
            }
        }

        // Retrouve l'enregistrement du log chargé à la position index, où que le tri ou le regroupement l'ait placé.
        private static Record GetLoadedRecord(IEnumerable<Record> records, int index)
        {
            // Depth-first search. A data record matches on its DataItemIndex, the position of its
            // item in the bound table, which sorting does not change. A group record is searched
            // through its children. The result is the first match, or null when nothing matches,
            // for example on an empty grid.
            foreach (Record record in records)
            {
                DataRecord dataRecord = record as DataRecord;
                if (dataRecord != null && dataRecord.DataItemIndex == index)
                    return dataRecord;
                GroupByRecord groupByRecord = record as GroupByRecord;
                Record found = groupByRecord == null ? null : GetLoadedRecord(groupByRecord.ChildRecords, index);
                if (found != null)
                    return found;
            }
            return null;
        }

        // Remet le style de sa colonne sur chaque cellule visible : une cellule recyclée garde sinon la couleur
        //      de l'enregistrement qu'elle affichait avant.
        private static void ResetRecords(IEnumerable<Record> records)
        {
            // CellValuePresenter.FromCell gives null for a cell that has no presenter, such as one
            // scrolled out of view; those cells are skipped. The style put back is the field's
            // CellValuePresenterStyle: verticalColumnColor for the old-value columns set in
            // Window_Loaded, and whatever the field already had for the others.
            foreach (Record record in records)
            {
                DataRecord dataRecord = record as DataRecord;
                if (dataRecord != null)
                    foreach (Cell cell in dataRecord.Cells)
                    {
                        CellValuePresenter cv = CellValuePresenter.FromCell(cell);
                        if (cv != null)
                            cv.Style = cell.Field.Settings.CellValuePresenterStyle;
                    }
                GroupByRecord groupByRecord = record as GroupByRecord;
                if (groupByRecord != null)
                    ResetRecords(groupByRecord.ChildRecords);
            }
        }

        // Cette fonction affiche les valeurs qui ont changé en couleur rouge.
        private void HighlightRecord(Record record, HighlightRecordStruct highlight)
        {
            // A data record gets only the cell at highlight.field, indexed by position in its
            // Cells collection. A group record passes the same highlight to each of its children.
            // Any other record, or null, is ignored because both casts fail.
            GroupByRecord groupByRecord = record as GroupByRecord;
            if (groupByRecord == null)
            {
                DataRecord dataRecord = record as DataRecord;
                if (dataRecord != null)
                    HighlightDataRecord(CellValuePresenter.FromCell(dataRecord.Cells[highlight.field]), highlight.isDark);
            }
            else
            {
                HighlightGroupRecord(groupByRecord, highlight);
            }
        }
        // Cette fonction affiche les valeurs qui ont changé en couleur rouge.
        private void HighlightGroupRecord(GroupByRecord gr, HighlightRecordStruct highlight)
        {
            // Recursion through HighlightRecord also covers nested groups, so every data record
            // under the group gets the highlight.
            foreach (Record record in gr.ChildRecords)
                HighlightRecord(record, highlight);
        }

        // Cette fonction affiche les valeurs qui ont changé en couleur rouge.
        private void HighlightDataRecord(CellValuePresenter cv, Boolean isDark)
        {
            // A null presenter means the cell is not in view, and nothing is done. isDark selects
            // the darker style used for old-value columns, so the new and old values of one change
            // are told apart.
            if (cv != null)
            {
                if (isDark)
                    cv.Style = this.FindResource("highlightDarkColor") as Style;
                else
                    cv.Style = this.FindResource("highlightColor") as Style;
            }
        }

        // Chargement des logs du rate mix.
        private void LoadLogs()
        {
            // The order is: lock the UI, clear the data, show the wait window, then start the
            // worker. The UI is unlocked only in WaitWindow_RunWorkerCompleted.
            this.Cursor = Cursors.Wait;
            Util.SetMouseWaitCursor(true);
            EnableControls(false);

            // The tables and the highlight lists are cleared together. Row numbers then start
            // again at 0 and match the indices the worker records; stale highlights would
            // otherwise color cells of the new rows.
            RateLogViewModel.Clear();
            StatusLogViewModel.Clear();
            RateStatusLogViewModel.Clear();
            BelsaTragViewModel.Clear();
            highlightRateLogs.Clear();
            highlightStatusLogs.Clear();
            highlightRateStatusLogs.Clear();
            highlightBelsaTrags.Clear();

            // Counts rows across all four lists, so the progress shown runs from 1 to the total of
            // the four counts.
            Int32 indexRecord = 0;

            WaitWindow.obj().message = Traduction.get("WaitLoadingLogs");
            WaitWindow.obj().Show();

            // DoWork runs off the UI thread. An exception it throws, such as KeyNotFoundException
            // from GetRateName, ends the work and reaches WaitWindow_RunWorkerCompleted as
            // e.Error.
            BackgroundWorker backgroundWorker = new BackgroundWorker();
            backgroundWorker.DoWork += (object s, DoWorkEventArgs args) =>
            {
                // All four loads use the same window, read from the static fields when the worker
                // runs.
                rateLogs = RoomRateDetailLog.LoadRoomRateDetailLog(lastStartDate, GetEndDate());
                statusLogs = RoomRatesDetailStatusLog.LoadRoomRateDetailStatusLog(lastStartDate, GetEndDate());
                rateStatusLogs = RoomRateLog.LoadRoomRatesLog(lastStartDate, GetEndDate());
                belsaTrags = ConfigurationLog.LoadConfigurationLog(lastStartDate, GetEndDate());

                // Watermark count.
                int wcount = rateLogs.Count + statusLogs.Count + rateStatusLogs.Count + belsaTrags.Count;

                // The loop index i is both the log's position in rateLogs and the row number of
                // its table row, so it is used as the highlight record index.
                for (int i = 0; i < rateLogs.Count; i++)
                {
                    // The counter is left-padded to the width of the total. For example, with 120
                    // rows the first message ends in "  1 / 120".
                    WaitWindow.obj().message = Traduction.get("WaitLoadingLogsRatesList") + (++indexRecord).ToString().PadLeft(wcount.ToString().Length) + " / " + wcount.ToString();

                    RoomRatesDetailLogStructure log = rateLogs[i];

                    // Without a NewLog, the new values stay null, updateBy stays 0 and no field is
                    // marked as changed.
                    Decimal? adult1 = null;
                    Decimal? adult2 = null;
                    Decimal? adult3 = null;
                    Decimal? adult4 = null;
                    Decimal? extra = null;
                    Decimal? teen = null;
                    Decimal? child = null;
                    int? updateBy = 0;

                    bool isAdult1Changed = false;
                    bool isAdult2Changed = false;
                    bool isAdult3Changed = false;
                    bool isAdult4Changed = false;
                    bool isExtraChanged = false;
                    bool isTeenChanged = false;
                    bool isChildChanged = false;

                    // The comparison is between the log's own values and those of its NewLog,
                    // which fill the new-value columns. With nullable decimals, null against a
                    // number counts as a change and null against null does not. For example,
                    // Adult1Base 100 with a new value of 110 sets isAdult1Changed.
                    if (log.NewLog != null)
                    {
                        isAdult1Changed = log.Adult1Base != log.NewLog.Adult1Base;
                        isAdult2Changed = log.Adult2Base != log.NewLog.Adult2Base;
                        isAdult3Changed = log.Adult3Base != log.NewLog.Adult3Base;
                        isAdult4Changed = log.Adult4Base != log.NewLog.Adult4Base;
                        isExtraChanged = log.ExtraAdultBase != log.NewLog.ExtraAdultBase;
                        isTeenChanged = log.ExtraTeenBase != log.NewLog.ExtraTeenBase;
                        isChildChanged = log.ExtraChildBase != log.NewLog.ExtraChildBase;

                        adult1 = log.NewLog.Adult1Base;
                        adult2 = log.NewLog.Adult2Base;
                        adult3 = log.NewLog.Adult3Base;
                        adult4 = log.NewLog.Adult4Base;
                        extra = log.NewLog.ExtraAdultBase;
                        teen = log.NewLog.ExtraTeenBase;
                        child = log.NewLog.ExtraChildBase;
                        updateBy = log.NewLog.UpdateBy;
                    }

                    String rateL1, rateGroup, rateName;
                    // Returns empty names when no rate and group pair matches the two record
                    // numbers.
                    GetRateName(out rateL1, out rateGroup, out rateName, (int)log.RRRecordNo, (int)log.RgRecordNo);
                    (rateGrid as RateGrid).Dispatcher.Invoke(DispatcherPriority.Render, (Action)delegate
                    {
                        // AddLog runs on the rate grid's dispatcher because the table is bound to
                        // the UI. Invoke waits until the row is added, so rows stay in loop order,
                        // which the highlight indices rely on.
                        RateLogViewModel.AddLog(log.LogRecordNo, rateL1, rateGroup, rateName, log.ThisDate, adult1, log.Adult1Base, adult2, log.Adult2Base,
                            adult3, log.Adult3Base, adult4, log.Adult4Base, extra, log.ExtraAdultBase, teen, log.ExtraTeenBase, child, log.ExtraChildBase,
                            updateBy, log.LogDate, log.LogTime);
                    });

                    // Each changed price marks two cells: the new value in light red and the old
                    // value in dark red. For example, an Adult 1 change on log 2 adds (2, 5,
                    // false) and (2, 6, true). The pairs continue in order through field 18.
                    if (isAdult1Changed)
                    {
                        highlightRateLogs.Add(new HighlightRecordStruct(i, 5, false));
                        highlightRateLogs.Add(new HighlightRecordStruct(i, 6, true));
                    }
                    if (isAdult2Changed)
                    {
                        highlightRateLogs.Add(new HighlightRecordStruct(i, 7, false));
                        highlightRateLogs.Add(new HighlightRecordStruct(i, 8, true));
                    }
                    if (isAdult3Changed)
                    {
                        highlightRateLogs.Add(new HighlightRecordStruct(i, 9, false));
                        highlightRateLogs.Add(new HighlightRecordStruct(i, 10, true));
                    }
                    if (isAdult4Changed)
                    {
                        highlightRateLogs.Add(new HighlightRecordStruct(i, 11, false));
                        highlightRateLogs.Add(new HighlightRecordStruct(i, 12, true));
                    }
                    if (isExtraChanged)
                    {
                        highlightRateLogs.Add(new HighlightRecordStruct(i, 13, false));
                        highlightRateLogs.Add(new HighlightRecordStruct(i, 14, true));
                    }
                    if (isTeenChanged)
                    {
                        highlightRateLogs.Add(new HighlightRecordStruct(i, 15, false));
                        highlightRateLogs.Add(new HighlightRecordStruct(i, 16, true));
                    }
                    if (isChildChanged)
                    {
                        highlightRateLogs.Add(new HighlightRecordStruct(i, 17, false));
                        highlightRateLogs.Add(new HighlightRecordStruct(i, 18, true));
                    }
                }

                for (int i = 0; i < statusLogs.Count; i++)
                {
                    RoomRatesDetailStatusLogStructure log = statusLogs[i];

                    WaitWindow.obj().message = Traduction.get("WaitLoadingLogsStatusList") + (++indexRecord).ToString().PadLeft(wcount.ToString().Length) + " / " + wcount.ToString();

                    // These defaults are shown as the new values when a log has no NewLog; for
                    // example, minLos shows 1.
                    Int32? thisStatus = 0;
                    Int32? minLos = 1;
                    Int32? maxLos = 0;
                    Int16? closedToArrival = 0;
                    Int16? closedToDeparture = 0;
                    int? updateBy = 0;

                    Boolean isStatusChanged = false;
                    Boolean isStayArrivalChanged = false;
                    Boolean isStayDepartureChanged = false;
                    Boolean isMinLosChanged = false;
                    Boolean isMaxLosChanged = false;

                    if (log.NewLog != null)
                    {
                        thisStatus = log.NewLog.ThisStatus;
                        closedToArrival = log.NewLog.ClosedToArrival;
                        closedToDeparture = log.NewLog.ClosedToDeparture;
                        minLos = log.NewLog.MinLos;
                        maxLos = log.NewLog.MaxLos;

                        // The same comparison of the log's values against its NewLog as for
                        // prices. The closed-to flags are compared as int? values.
                        isStatusChanged = log.ThisStatus != log.NewLog.ThisStatus;
                        isStayArrivalChanged = (int?)log.ClosedToArrival != (int?)log.NewLog.ClosedToArrival;
                        isStayDepartureChanged = (int?)log.ClosedToDeparture != (int?)log.NewLog.ClosedToDeparture;
                        isMinLosChanged = log.MinLos != log.NewLog.MinLos;
                        isMaxLosChanged = log.MaxLos != log.NewLog.MaxLos;

                        updateBy = log.NewLog.UpdateBy;
                    }

                    String rateL1, rateGroup, rateName;
                    // Uses the same three-name lookup as the price logs.
                    GetRateName(out rateL1, out rateGroup, out rateName, (int)log.RRRecordNo, (int)log.RgRecordNo);
                    (rateGrid as RateGrid).Dispatcher.Invoke(DispatcherPriority.Render, (Action)delegate
                    {
                        StatusLogViewModel.AddLog(log.LogRecordNo, rateL1, rateGroup, rateName, log.ThisDate, thisStatus, log.ThisStatus, closedToArrival, log.ClosedToArrival,
                            closedToDeparture, log.ClosedToDeparture, minLos, log.MinLos, maxLos, log.MaxLos,
                            updateBy, log.LogDate, log.LogTime);
                    });


                    // Fields 5 to 14 hold five new/old pairs in the order status, closed to
                    // arrival, closed to departure, min LOS and max LOS.
                    if (isStatusChanged)
                    {
                        highlightStatusLogs.Add(new HighlightRecordStruct(i, 5, false));
                        highlightStatusLogs.Add(new HighlightRecordStruct(i, 6, true));
                    }
                    if (isStayArrivalChanged)
                    {
                        highlightStatusLogs.Add(new HighlightRecordStruct(i, 7, false));
                        highlightStatusLogs.Add(new HighlightRecordStruct(i, 8, true));
                    }
                    if (isStayDepartureChanged)
                    {
                        highlightStatusLogs.Add(new HighlightRecordStruct(i, 9, false));
                        highlightStatusLogs.Add(new HighlightRecordStruct(i, 10, true));
                    }
                    if (isMinLosChanged)
                    {
                        highlightStatusLogs.Add(new HighlightRecordStruct(i, 11, false));
                        highlightStatusLogs.Add(new HighlightRecordStruct(i, 12, true));
                    }
                    if (isMaxLosChanged)
                    {
                        highlightStatusLogs.Add(new HighlightRecordStruct(i, 13, false));
                        highlightStatusLogs.Add(new HighlightRecordStruct(i, 14, true));
                    }
                }

                for (int i = 0; i < rateStatusLogs.Count; i++)
                {
                    RoomRateLogStructure log = rateStatusLogs[i];

                    WaitWindow.obj().message = Traduction.get("WaitLoadingLogsStatusList") + (++indexRecord).ToString().PadLeft(wcount.ToString().Length) + " / " + wcount.ToString();

                    // Without a NewLog the new values show as 0 and no change is flagged.
                    Int16? daysOfWeekArrival = 0;
                    Int16? daysOfWeekRequire = 0;
                    Int16? numberNightsRequired = 0;
                    int? updateBy = 0;

                    Boolean isDaysOfWeekArrivalChanged = false;
                    Boolean isDaysOfWeekRequireChanged = false;
                    Boolean isNumberNightsRequiredChanged = false;

                    if (log.NewLog != null)
                    {
                        daysOfWeekArrival = log.NewLog.DaysOfWeekArrival;
                        daysOfWeekRequire = log.NewLog.DaysOfWeekRequire;
                        numberNightsRequired = log.NewLog.NumberNightsRequired;

                        isDaysOfWeekArrivalChanged = log.DaysOfWeekArrival != log.NewLog.DaysOfWeekArrival;
                        isDaysOfWeekRequireChanged = log.DaysOfWeekRequire != log.NewLog.DaysOfWeekRequire;
                        isNumberNightsRequiredChanged = log.NumberNightsRequired != log.NewLog.NumberNightsRequired;

                        updateBy = log.NewLog.UpdateBy;
                    }

                    String rateL1, rateGroup;
                    // These logs carry only a rate record number, so the two-name overload gives
                    // the class and rate names, without a group.
                    GetRateName(out rateL1, out rateGroup, (int)log.RecordNo);
                    (rateGrid as RateGrid).Dispatcher.Invoke(DispatcherPriority.Render, (Action)delegate
                    {
                        RateStatusLogViewModel.AddLog(log.LogRecordNo, rateL1, rateGroup,
                            daysOfWeekArrival, log.DaysOfWeekArrival, daysOfWeekRequire, log.DaysOfWeekRequire, numberNightsRequired, log.NumberNightsRequired,
                            updateBy, log.LogDate, log.LogTime);
                    });

                    // Fields 3 to 8 hold three new/old pairs: arrival days, required days and
                    // number of nights.
                    if (isDaysOfWeekArrivalChanged)
                    {
                        highlightRateStatusLogs.Add(new HighlightRecordStruct(i, 3, false));
                        highlightRateStatusLogs.Add(new HighlightRecordStruct(i, 4, true));
                    }
                    if (isDaysOfWeekRequireChanged)
                    {
                        highlightRateStatusLogs.Add(new HighlightRecordStruct(i, 5, false));
                        highlightRateStatusLogs.Add(new HighlightRecordStruct(i, 6, true));
                    }
                    if (isNumberNightsRequiredChanged)
                    {
                        highlightRateStatusLogs.Add(new HighlightRecordStruct(i, 7, false));
                        highlightRateStatusLogs.Add(new HighlightRecordStruct(i, 8, true));
                    }
                }

                for (int i = 0; i < belsaTrags.Count; i++)
                {
                    ConfigurationLogStructure log = belsaTrags[i];

                    WaitWindow.obj().message = Traduction.get("WaitLoadingLogsStatusList") + (++indexRecord).ToString().PadLeft(wcount.ToString().Length) + " / " + wcount.ToString();

                    // When there is no NewLog, the reference number stays 0 and is looked up like
                    // any other number.
                    Int32? referenceRrRecordNo = 0;
                    int? updateBy = 0;

                    Boolean isRateL1Changed = false;
                    Boolean isRateGroupChanged = false;

                    if (log.NewLog != null)
                    {
                        referenceRrRecordNo = log.NewLog.ReferenceRrRecordNo;
                        updateBy = log.NewLog.UpdateBy;
                    }

                    String rateL1, rateGroup, newRateL1, newRateGroup;
                    GetRateName(out rateL1, out rateGroup, (int)log.ReferenceRrRecordNo);
                    // Both the old and the new reference numbers are turned into names, so the
                    // grid shows names, not ids.
                    GetRateName(out newRateL1, out newRateGroup, (int)referenceRrRecordNo);

                    // A change is judged on the resolved names, not the ids. Two different
                    // reference numbers whose rates have the same names are not flagged. A number
                    // with no match resolves to empty names, so a non-empty old name is flagged
                    // against it.
                    isRateL1Changed = rateL1 != newRateL1;
                    isRateGroupChanged = rateGroup != newRateGroup;

                    (rateGrid as RateGrid).Dispatcher.Invoke(DispatcherPriority.Render, (Action)delegate
                    {
                        // New names come before old ones, as in the other AddLog calls, so the
                        // new/old column pairs line up with fields 1/2 and 3/4.
                        BelsaTragViewModel.AddLog(log.LogRecordNo,
                            newRateL1, rateL1,
                            newRateGroup, rateGroup,
                            updateBy, log.LogDate, log.LogTime);
                    });

                    // Field 1 and its old value in field 2 hold the class name; fields 3 and 4
                    // hold the rate name.
                    if (isRateL1Changed)
                    {
                        highlightBelsaTrags.Add(new HighlightRecordStruct(i, 1, false));
                        highlightBelsaTrags.Add(new HighlightRecordStruct(i, 2, true));
                    }
                    if (isRateGroupChanged)
                    {
                        highlightBelsaTrags.Add(new HighlightRecordStruct(i, 3, false));
                        highlightBelsaTrags.Add(new HighlightRecordStruct(i, 4, true));
                    }
                }
            };
            // RunWorkerCompleted is raised through the synchronization context captured by
            // RunWorkerAsync, which lets the completion handler touch the grids.
            backgroundWorker.RunWorkerCompleted += WaitWindow_RunWorkerCompleted;
            backgroundWorker.RunWorkerAsync();
        }

        // Fonction appelé lorsqu'on exécute le « BackgroundWorker » de la classe « WaitWindow ».
        public void WaitWindow_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Column widths are fitted only after all rows exist. The layouts used, first or
            // second per grid, are the same as those styled in Window_Loaded.
            foreach (Field field in RateDataGrid.FieldLayouts[0].Fields)
                field.PerformAutoSize();
            foreach (Field field in StatusDataGrid.FieldLayouts[0].Fields)
                field.PerformAutoSize();
            foreach (Field field in RateStatusDataGrid.FieldLayouts[1].Fields)
                field.PerformAutoSize();
            foreach (Field field in HotelDataGrid.FieldLayouts[1].Fields)
                field.PerformAutoSize();
            WaitWindow.obj().Close();

            // An exception thrown in DoWork arrives here. Its message is shown, and the grids keep
            // whatever rows were added before it.
            if (e.Error != null)
                System.Windows.MessageBox.Show(this, e.Error.Message, Title, MessageBoxButton.OK, MessageBoxImage.Error);

            // Controls are enabled again whether or not the load failed, which also allows the
            // window to close.
            EnableControls(true);
            this.Cursor = Cursors.Arrow;
            Util.SetMouseWaitCursor(false);
        }
        /// <summary>
        /// Walks three levels: each rate class, then the rates of that class in getRateGroup keyed
        /// by RRCRecordNo, then the groups of each rate in getRateHeader keyed by RRRecordNo. The
        /// first rate and group pair matching both numbers returns the class, rate and group names.
        /// Since the test sits inside the group loop, a rate with no groups never matches. With no
        /// match, all three outputs stay empty. A class or rate missing from its dictionary makes
        /// the indexer throw KeyNotFoundException.
        /// </summary>
        private void GetRateName(out String rateL1, out String rateGroup, out String rateName, Int32 rrRecordNo, Int32 rgRecordNo)
        {
            rateL1 = "";
            rateGroup = "";
            rateName = "";

            for (int i = 0; i < rateGrid.getRateL1().RoomRateClasses.Count(); i++)
            {
                RoomRateClassStructure roomRateClass = rateGrid.getRateL1().RoomRateClasses.ElementAt(i);
                Dictionary<int, RoomRate> roomRateGroup = rateGrid.getRateGroup();

                for (int j = 0; j < roomRateGroup[roomRateClass.RRCRecordNo].RoomRates.Count(); j++)
                {
                    RoomRateStructure roomRate = roomRateGroup[roomRateClass.RRCRecordNo].RoomRates.ElementAt(j);
                    Dictionary<int, RoomRateGroup> roomRateHeader = rateGrid.getRateHeader();

                    for (int k = 0; k < roomRateHeader[roomRate.RRRecordNo].RoomRateGroups.Count(); k++)
                    {
                        RoomRateGroupStructure roomRateGroupStructure = roomRateHeader[roomRate.RRRecordNo].RoomRateGroups.ElementAt(k);

                        if (roomRate.RRRecordNo == rrRecordNo && roomRateGroupStructure.RGRecordNo == rgRecordNo)
                        {
                            rateL1 = roomRateClass.RoomRateClass;
                            rateGroup = roomRate.RoomRate;
                            rateName = roomRateGroupStructure.Group;
                            return;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same walk without the group level: the first rate whose RRRecordNo matches returns its
        /// class and rate names; otherwise both stay empty.
        /// </summary>
        private void GetRateName(out String rateL1, out String rateGroup, Int32 rrRecordNo)
        {
            rateL1 = "";
            rateGroup = "";

            for (int i = 0; i < rateGrid.getRateL1().RoomRateClasses.Count(); i++)
            {
                RoomRateClassStructure roomRateClass = rateGrid.getRateL1().RoomRateClasses.ElementAt(i);
                Dictionary<int, RoomRate> roomRateGroup = rateGrid.getRateGroup();

                for (int j = 0; j < roomRateGroup[roomRateClass.RRCRecordNo].RoomRates.Count(); j++)
                {
                    RoomRateStructure roomRate = roomRateGroup[roomRateClass.RRCRecordNo].RoomRates.ElementAt(j);
                    Dictionary<int, RoomRateGroup> roomRateHeader = rateGrid.getRateHeader();

                    if (roomRate.RRRecordNo == rrRecordNo)
                    {
                        rateL1 = roomRateClass.RoomRateClass;
                        rateGroup = roomRate.RoomRate;
                        return;
                    }
                }
            }
        }
        #endregion

        #region Onglet fenêtre premier onglet « Détail des tarifs »
        // Calcul la date de fin.
        private DateTime GetEndDate()
        {
            // End of the window, for example lastStartDate 10 March with a length of 3 gives 13
            // March. The time of day of lastStartDate is kept.
            return lastStartDate.AddDays(lastEndDatePeriodLength);
        }

        // Exécution du « CloseButton_Click ».
        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            // Closing goes through Window_Closing, which cancels it while a load is running.
            this.Close();
        }

        // Exécution du « EndDatePediod_SelectionChanged ». Modification nombre jours de l'historique
        private void EndDatePediod_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Bounds are set and the value is clamped before it is read, so the stored length
            // always falls between 1 and 14.
            int minValue = 1;
            int maxValue = 14;
            this.SetMinMax(EndDatePeriodLength, minValue, maxValue);

            // A cleared control leaves the stored length unchanged.
            if (EndDatePeriodLength.Value.HasValue)
                lastEndDatePeriodLength = System.Convert.ToInt32(EndDatePeriodLength.Value, System.Globalization.CultureInfo.InvariantCulture);

            if (executeEvent)
                LoadLogs();
        }

        // Cette fonction vérifie qu'une valeur est dans l'intervale donnée.
        private void SetMinMax(Xceed.Wpf.Toolkit.DecimalUpDown spinBox, Decimal? minValue, Decimal? maxValue)
        {
            // Sets the bounds and pulls a value outside them back inside; for example, with bounds
            // 1 and 14, 20 becomes 14 and 0 becomes 1. A null value or a null bound is left alone.
            spinBox.Minimum = minValue;
            spinBox.Maximum = maxValue;

            if (spinBox.Value != null)
            {
                if (spinBox.Value < minValue && spinBox.Value != null & minValue != null)
                    spinBox.Value = minValue;
                else if (spinBox.Value > maxValue && spinBox.Value != null && maxValue != null)
                    spinBox.Value = maxValue;
            }
        }

        // Exécution du « StartDate_SelectedDateChanged ». Modification de la date de début de l'historique
        private void StartDate_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            // Picking the date already stored does nothing. Picking a new date stores it and
            // reloads.
            if (StartDate.SelectedDate != null)
            {
                if (StartDate.SelectedDate.Value != lastStartDate)
                {
                    lastStartDate = StartDate.SelectedDate.Value;

                    if (executeEvent)
                        LoadLogs();
                }
            }
            else
            {
                // Clearing the picker puts the last date back instead of leaving no start date,
                // then reloads. The assignment raises this handler again, which then finds the
                // same date and stops.
                StartDate.SelectedDate = lastStartDate;

                if (executeEvent)
                    LoadLogs();
            }
        }

        // Exécution du « EndDatePeriodLength_ValueChanged ».
        private void EndDatePeriodLength_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            // Reloads only when the value differs from the stored length. Convert.ToInt32 on a
            // decimal rounds half to even, so 2.5 becomes 2 and 3.5 becomes 4.
            if (EndDatePeriodLength.Value != null && EndDatePeriodLength.Value != (Decimal)lastEndDatePeriodLength)
            {
                lastEndDatePeriodLength = System.Convert.ToInt32(EndDatePeriodLength.Value, System.Globalization.CultureInfo.InvariantCulture);

                if (executeEvent)
                    LoadLogs();
            }
        }

        #endregion

        #region Traduction « LoadTraduction »
        // Chargement de toutes les chaines de caractères de la traduction.
        private void LoadTraduction()
        {
            // Each text is looked up by key in Traduction. The last call sets the help page shown
            // for this window.
            Title = Traduction.get("LogLabel");
            ListLabel.Header = Traduction.get("Rates");
            StatusLabel.Header = Traduction.get("RateRules1Label");
            RateStatusLabel.Header = Traduction.get("RateRules2Label");
            HotelLabel.Header = Traduction.get("RateRules3Label");
            StartDateLabel.Content = Traduction.get("StartDateLabel");
            ForRateTypeLabel.Content = Traduction.get("ForRateTypeLabel");
            PeriodDayLabel.Content = Traduction.get("PeriodDayLabel");
            ViewOldValuesCheckBox.Content = Traduction.get("ViewOldRates");
            HelpProvider.SetHelpString(this, "AfficherLhistoriqueDesModifications.html");
        }

        // Exécution du « ViewOldValuesCheckBox_Checked ».
        private void ViewOldValuesCheckBox_Checked(object sender, RoutedEventArgs e)
        {
            // Handles both states of the box; an indeterminate state (null) counts as checked and
            // keeps the columns visible.
            Visibility visibility = Visibility.Visible;

            if (ViewOldValuesCheckBox.IsChecked != null)
                if (ViewOldValuesCheckBox.IsChecked.Value == false) visibility = Visibility.Collapsed;

            // Only the rate and status grids are affected; the old-value columns of the two other
            // grids stay shown.
            RateDataGrid.Records.FieldLayout.Fields[6].Visibility = visibility;     // Old value Adult 1 base rate.
            RateDataGrid.Records.FieldLayout.Fields[8].Visibility = visibility;     // Old value Adult 2 base rate.
            RateDataGrid.Records.FieldLayout.Fields[10].Visibility = visibility;    // Old value Adult 3 base rate.
            RateDataGrid.Records.FieldLayout.Fields[12].Visibility = visibility;    // Old value Adult 4 base rate.
            RateDataGrid.Records.FieldLayout.Fields[14].Visibility = visibility;    // Old value Extra Adult base rate.
            RateDataGrid.Records.FieldLayout.Fields[16].Visibility = visibility;    // Old value Extra Teen base rate.
            RateDataGrid.Records.FieldLayout.Fields[18].Visibility = visibility;    // Old value Extra Child base rate.

            StatusDataGrid.Records.FieldLayout.Fields[6].Visibility = visibility;   // Old value Status.
            StatusDataGrid.Records.FieldLayout.Fields[8].Visibility = visibility;   // Old value closed to arrival.
            StatusDataGrid.Records.FieldLayout.Fields[10].Visibility = visibility;  // Old value closed to departure.
            StatusDataGrid.Records.FieldLayout.Fields[12].Visibility = visibility;  // Old value min LOS.
            StatusDataGrid.Records.FieldLayout.Fields[14].Visibility = visibility;  // Old value Max Los.
        }

        // Exécution du « Window_SizeChanged ».
        private void Window_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // The wait window is repositioned if it is showing, so it stays over the resized
            // canvas.
            if (WaitWindow.obj().IsVisible()) WaitWindow.obj().RefreshWindowLocation();
            // The canvas and main grid follow the window's actual size, less fixed offsets in
            // width and height.
            mainCanvas.Width = this.ActualWidth - 16; ;
            mainCanvas.Height = this.ActualHeight;
            mainGrid.Width = this.ActualWidth - 16;
            mainGrid.Height = this.ActualHeight - 37;
        }

        // Exécution du « Window_Closing », avant de fermer la fenêtre.
        // Le curseur de souris est remis à l'état normal. 
        // La valeur de la variable « parentControl » est remise à « MainWindow.canvas ».
        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // CloseButton is disabled only while a load is running, so closing is refused until
            // the worker completes.
            if (!this.CloseButton.IsEnabled)
                e.Cancel = true;

            // The cursor and the wait window's parent are reset on every closing attempt, even a
            // cancelled one.
            this.Cursor = Cursors.Arrow;
            Util.SetMouseWaitCursor(false);
            WaitWindow.parentControl = MainWindow.canvas;
        }
        #endregion
    }

}
