/*
 * Builds and runs a WPF rate grid. Day columns come from the filter pane's date range. Row headers
 * nest up to four levels deep (rate classes, rates, rate groups, room types), and four statistic
 * chart rows can open into per-room-type rows. LoadRates fills the class, rate and group
 * dictionaries that every Draw method reads, so it must run first. DrawGrid then builds headers
 * and cells on the UI thread from a BackgroundWorker and loads the statistics, charts and
 * reference prices. Expanding a header shifts every lower element down in both the row-header grid
 * and the cell grid, then inserts new rows and loads their prices or statistics. Price loads lock
 * the control, so parallel loops handle one header at a time. Work started off the UI thread goes
 * back through Dispatcher.Invoke.
 */
using GreyableImage;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Controls;

using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Traitement;
using solraTix.Class;

namespace dorraTec
{
    /// <summary>
    /// The control implements both IRateGrid and IGrid. The static ReloadRates reaches it only
    /// through IRateGrid, calling ReloadOpenedRate, ReloadRateStartEnd and LoadPricesForOpenedRate.
    /// </summary>
    [Serializable]
    public sealed class RateGrid : UserControl, IRateGrid, IGrid
    {
        /// <summary>
        /// Hosts innerGrid, the day and chart cells. Its own scrollbars are hidden, and its
        /// vertical offset is copied to scrollViewerHeaders and to the main window's vertical
        /// scrollbar so that rows and their headers scroll together.
        /// </summary>
        private ScrollViewer scrollViewer;
        /// <summary>
        /// Hosts columnHeadersGrid, the strip of day headers. When it scrolls, each column header's
        /// events popup is moved to follow its header.
        /// </summary>
        private ScrollViewer scrollViewerColumns;
        /// <summary>
        /// Hosts headersGrid, the row headers. Its vertical offset is kept equal to scrollViewer's
        /// by the two ScrollChanged handlers.
        /// </summary>
        private ScrollViewer scrollViewerHeaders;
        /// <summary>
        /// One column per day from column 1 on. Column 0 is created but stays empty, so that day
        /// column numbers match those of innerGrid.
        /// </summary>
        private Grid columnHeadersGrid;
        /// <summary>
        /// A single-column grid of row headers. Each header's Grid.Row equals the row of its cells
        /// in innerGrid, and ShiftCells and ShiftHeaderCells keep the two in step.
        /// </summary>
        private Grid headersGrid;
        /// <summary>
        /// Row 0 is created with the column headers but holds no cells. L1 rows start at row 1, and
        /// day cells occupy columns 1 to period.
        /// </summary>
        private Grid innerGrid;
        /// <summary>
        /// Two rows by three columns. The date-move buttons sit top left, the column headers top
        /// middle, the row headers bottom left and the cells bottom middle. The third, star-sized
        /// column takes any spare width.
        /// </summary>
        private Grid outerGrid;
        /// <summary>
        /// Day headers in date order. Every row's child cells are read by the same day index, so
        /// columnHeaders[i] is the header for day i.
        /// </summary>
        private List<IColumnHeaderCell> columnHeaders;
        /// <summary>
        /// Holds only the row cells created under L3 and L4 headers. GetSelectedCells, RefreshCell
        /// and DoSetControlsState read this list, so L1 and L2 cells are not in it.
        /// </summary>
        private List<IRowCell> cells;
        /// <summary>
        /// One L1 header per rate class, in the order DrawL1HeaderCells draws them.
        /// </summary>
        private List<IL1HeaderCell> l1Headers;
        /// <summary>
        /// Appended each time an L1 header is expanded. In this class only ClearGrid empties the
        /// header lists.
        /// </summary>
        private List<IL2HeaderCell> l2Headers;
        private List<IL3HeaderCell> l3Headers;
        private List<IL4HeaderCell> l4Headers;
        /// <summary>
        /// Top chart cells are stored in blocks of period cells, in draw order: Sold, Occupancy,
        /// ADR, RevPar. Methods read day d of block b as Chart[b * period + d]. Cells of room-type
        /// chart rows are appended after these four blocks, so the block indexes stay valid.
        /// </summary>
        private List<IChartCell> Chart;
        /// <summary>
        /// Top-level chart headers in draw order. ShowChartFilter and Print read them by the
        /// indexes 0 to 3.
        /// </summary>
        private List<IChartHeaderCell> ChartL1Header;
        /// <summary>
        /// Set by a press inside the control and cleared by the next release or leave. Cells can be
        /// selected only while it is true.
        /// </summary>
        private bool canSelect;
        /// <summary>
        /// Becomes true once a drag has handled its first cell, so the remaining cells reuse
        /// selectionValue instead of toggling.
        /// </summary>
        private bool selection;
        /// <summary>
        /// The selection state that the first cell of a drag fixed for every cell in that drag.
        /// </summary>
        private bool selectionValue;
        /// <summary>
        /// The rate classes loaded by LoadRates. Each one becomes an L1 row.
        /// </summary>
        private Traitement.RoomRateClass roomRateClass;
        /// <summary>
        /// Rates per class, keyed by the class's RRCRecordNo.
        /// </summary>
        private Dictionary<int, Traitement.RoomRate> roomRate;
        /// <summary>
        /// Rate groups per rate, keyed by RRRecordNo. LoadRates(int) refreshes a single entry.
        /// </summary>
        private Dictionary<int, Traitement.RoomRateGroup> roomRateGroup;
        /// <summary>
        /// Reference prices keyed by RGRecordNo, an underscore and the date formatted as
        /// yyyy-MM-dd. LoadReferenceRate fills it and SetRateValue reads it.
        /// </summary>
        private Dictionary<string, Traitement.PriceStructure> referenceRate;
        /// <summary>
        /// The groups of the configured reference rate, as rebuilt by BuildRefRateList.
        /// </summary>
        private List<RefRateStruct> refRateList;
        /// <summary>
        /// Daily totals filled by BuildStatList. It holds period + 1 entries, one more than the
        /// days shown, because each day's chart segment ends at the next day's figure.
        /// </summary>
        private List<DBStatStruct> statistics;
        /// <summary>
        /// The main window, used for resizing and scroll sync. The cast yields null if the
        /// application's main window is of another type.
        /// </summary>
        private MainWindow mainWindow;
        /// <summary>
        /// Chooses Parallel.ForEach over one Dispatcher.Invoke per header. LoadPricesForL3Header
        /// locks the control, so the parallel calls still run one at a time.
        /// </summary>
        private bool isParallel = true;
        /// <summary>
        /// The last desired height of innerGrid seen by scrollViewer_LayoutUpdated. The main window
        /// is resized only when this value changes.
        /// </summary>
        private double lastInnerGridHeight;
        /// <summary>
        /// Supplies the dates, period and options. InitRateGrid sets it, and it must be set before
        /// any drawing.
        /// </summary>
        private IFilterPane filterPane;
        /// <summary>
        /// The date range of the last reference price load. LoadReferenceRate skips the reload when
        /// the requested range matches.
        /// </summary>
        private DateRange refDateRange;
        /// <summary>
        /// The date range of the last chart load. LoadCharts and the three Show methods compare
        /// against it.
        /// </summary>
        private DateRange ChartDateRange;

        /// <summary>
        /// Holds the backward and forward buttons. SetControlsState toggles its IsEnabled.
        /// </summary>
        private System.Windows.Controls.StackPanel dateMoveStack;

        public RateGrid()
        {
            // The lists must exist before InitRateGrid runs or any loader touches them.
            InitMemberVariables();
            mainWindow = System.Windows.Application.Current.MainWindow as MainWindow;
            // F5 is caught in the tunnelling phase, so it is handled before any child cell sees
            // the key.
            PreviewKeyDown += new KeyEventHandler(RateGrid_PreviewKeyDown);
        }

        private void RateGrid_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // Without a filter pane there is nothing to refresh, and the key passes through
            // untouched.
            if (e.Key.Equals(System.Windows.Input.Key.F5) && filterPane != null)
            {
                // Marking the key handled stops it from reaching the bubbling handlers of the
                // cells.
                e.Handled = true;
                filterPane.RefreshGrid();
            }
        }

        #region User Control
        //-----------------------------------------------------------------------------
        // User Control
        //-----------------------------------------------------------------------------
        public void InitRateGrid(IFilterPane filterPane)
        {
            // Builds the whole visual frame from scratch. ClearGrid calls this again after
            // emptying everything, so each call creates new grid objects with empty row and column
            // definitions.
            this.filterPane = filterPane;
            this.SnapsToDevicePixels = true;

            // Outer Grid for Rates
            outerGrid = new Grid();

            // Row 0 is for headers and row 1 for the body. Both are Auto, so they size to their
            // content.
            RowDefinition rowDefinition1 = new RowDefinition();
            rowDefinition1.Height = GridLength.Auto;
            outerGrid.RowDefinitions.Add(rowDefinition1);

            RowDefinition rowDefinition2 = new RowDefinition();
            rowDefinition2.Height = GridLength.Auto;
            outerGrid.RowDefinitions.Add(rowDefinition2);

            // Column 0 holds the row headers and the button strip. Column 1 holds the column
            // headers and the cells. Column 2 takes any width left over.
            ColumnDefinition columnDefinition1 = new ColumnDefinition();
            columnDefinition1.Width = GridLength.Auto;
            outerGrid.ColumnDefinitions.Add(columnDefinition1);

            ColumnDefinition columnDefinition2 = new ColumnDefinition();
            columnDefinition2.Width = GridLength.Auto;
            outerGrid.ColumnDefinitions.Add(columnDefinition2);

            ColumnDefinition columnDefinition3 = new ColumnDefinition();
            columnDefinition3.Width = new GridLength(1, GridUnitType.Star);
            outerGrid.ColumnDefinitions.Add(columnDefinition3);

            // Inner Grid Columns Headers
            columnHeadersGrid = new Grid();
            // Focus is disabled on every container, so keyboard focus and focus rectangles stay on
            // the cells.
            columnHeadersGrid.Focusable = false;
            columnHeadersGrid.FocusVisualStyle = null;
            columnHeadersGrid.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
            columnHeadersGrid.VerticalAlignment = VerticalAlignment.Top;
            columnHeadersGrid.SnapsToDevicePixels = true;

            // Inner Grid Rows Headers
            headersGrid = new Grid();
            headersGrid.Focusable = false;
            headersGrid.FocusVisualStyle = null;
            headersGrid.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
            headersGrid.VerticalAlignment = VerticalAlignment.Top;
            headersGrid.SnapsToDevicePixels = true;

            // ScrollViewer for Row Headers
            scrollViewerHeaders = new ScrollViewer();
            scrollViewerHeaders.Focusable = false;
            scrollViewerHeaders.FocusVisualStyle = null;
            scrollViewerHeaders.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
            scrollViewerHeaders.VerticalAlignment = VerticalAlignment.Top;
            // The row headers never show scrollbars. Their offset is set from scrollViewer.
            scrollViewerHeaders.HorizontalScrollBarVisibility = ScrollBarVisibility.Hidden;
            scrollViewerHeaders.VerticalScrollBarVisibility = ScrollBarVisibility.Hidden;
            scrollViewerHeaders.Content = headersGrid;
            scrollViewerHeaders.SnapsToDevicePixels = true;
            // Keeps the cells in step when the row headers are scrolled directly.
            scrollViewerHeaders.ScrollChanged += new ScrollChangedEventHandler(scrollViewerHeaders_ScrollChanged);

            // Bottom left: the row headers, beside the cells.
            Grid.SetRow(scrollViewerHeaders, 1);
            Grid.SetColumn(scrollViewerHeaders, 0);
            outerGrid.Children.Add(scrollViewerHeaders);

            // ScrollViewer for Columns Headers
            scrollViewerColumns = new ScrollViewer();
            scrollViewerColumns.Focusable = false;
            scrollViewerColumns.FocusVisualStyle = null;
            scrollViewerColumns.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
            scrollViewerColumns.VerticalAlignment = VerticalAlignment.Top;
            scrollViewerColumns.HorizontalScrollBarVisibility = ScrollBarVisibility.Hidden;
            scrollViewerColumns.VerticalScrollBarVisibility = ScrollBarVisibility.Hidden;
            scrollViewerColumns.Content = columnHeadersGrid;
            scrollViewerColumns.SnapsToDevicePixels = true;
            // Scrolling the column headers repositions the header popups (see
            // scrollViewerColumns_ScrollChanged).
            scrollViewerColumns.ScrollChanged += new ScrollChangedEventHandler(scrollViewerColumns_ScrollChanged);

            // Top middle: the column headers, above the cells.
            Grid.SetRow(scrollViewerColumns, 0);
            Grid.SetColumn(scrollViewerColumns, 1);
            outerGrid.Children.Add(scrollViewerColumns);

            // Inner Grid
            innerGrid = new Grid();
            innerGrid.Focusable = false;
            innerGrid.FocusVisualStyle = null;
            innerGrid.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
            innerGrid.VerticalAlignment = VerticalAlignment.Top;
            innerGrid.SnapsToDevicePixels = true;

            // ScrollViewer for Grid
            scrollViewer = new ScrollViewer();
            scrollViewer.Focusable = false;
            scrollViewer.FocusVisualStyle = null;
            // Stretch lets the cell area fill column 1, while the header viewers stay
            // left-aligned.
            scrollViewer.HorizontalAlignment = System.Windows.HorizontalAlignment.Stretch;
            scrollViewer.VerticalAlignment = VerticalAlignment.Top;
            scrollViewer.HorizontalScrollBarVisibility = ScrollBarVisibility.Hidden;
            scrollViewer.VerticalScrollBarVisibility = ScrollBarVisibility.Hidden;
            scrollViewer.Content = innerGrid;
            scrollViewer.SnapsToDevicePixels = true;
            // Keeps the row headers and the main window scrollbar in step with the cells.
            scrollViewer.ScrollChanged += new ScrollChangedEventHandler(scrollViewer_ScrollChanged);
            // LayoutUpdated fires after every layout pass. The handler narrows it down to real
            // height changes.
            scrollViewer.LayoutUpdated += new EventHandler(scrollViewer_LayoutUpdated);

            // Bottom middle: the cell area.
            Grid.SetRow(scrollViewer, 1);
            Grid.SetColumn(scrollViewer, 1);
            outerGrid.Children.Add(scrollViewer);

            /*********************************************************/

            Border borderColumnHeader = new Border();
            // Only the right and bottom lines are drawn, so the corner meets the neighbouring
            // header borders without doubling a line.
            borderColumnHeader.BorderThickness = new Thickness(0, 0, 1, 1);
            borderColumnHeader.BorderBrush = Brushes.Black;
            // The minimum height matches the 19-pixel height of the buttons inside.
            borderColumnHeader.MinHeight = 19;

            Grid.SetRow(borderColumnHeader, 0);
            Grid.SetColumn(borderColumnHeader, 0);

            // The strip of date-move buttons that fills the top-left corner.
            dateMoveStack = new StackPanel();
            dateMoveStack.Orientation = System.Windows.Controls.Orientation.Horizontal;

            Button moveBackward = new Button();
            moveBackward.Width = 72;
            moveBackward.Height = 19;
            // The negative top margin lifts the button two pixels inside the 19-pixel strip.
            moveBackward.Margin = new Thickness(7, -2, 0, 0);
            moveBackward.Cursor = Cursors.Hand;
            moveBackward.HorizontalContentAlignment = System.Windows.HorizontalAlignment.Left;

            StackPanel movePanel1 = new StackPanel();
            movePanel1.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
            movePanel1.Orientation = System.Windows.Controls.Orientation.Horizontal;

            Image imageBackward = new Image
            {
                Source = new BitmapImage(new Uri("pack://application:,,,/dorraTec;component/Images/h_control_rewind_blue.ico", UriKind.Absolute))
            };
            // The ImageGreyer instance is not stored. Only what its constructor does to the image
            // remains.
            new ImageGreyer(imageBackward);
            // High-quality scaling with aliased edges is applied to the 16-pixel icon.
            RenderOptions.SetBitmapScalingMode(imageBackward, BitmapScalingMode.HighQuality);
            RenderOptions.SetEdgeMode(imageBackward, EdgeMode.Aliased);

            imageBackward.MaxHeight = 16;
            imageBackward.MaxWidth = 16;

            movePanel1.Children.Add(imageBackward);

            TextBlock textBlockBackward = new TextBlock();
            textBlockBackward.Margin = new Thickness(4, 0, 0, 0);

            // The label depends on the period. A period other than the four listed leaves the text
            // empty. filterPane must be non-null here.
            Constant.PeriodType period = filterPane.GetPeriod();

            if (period == Constant.PeriodType.OneWeek) textBlockBackward.Text = Traduction.get("Move1Week");
            else if (period == Constant.PeriodType.TenDays) textBlockBackward.Text = Traduction.get("Move10Days");
            else if (period == Constant.PeriodType.TwoWeek) textBlockBackward.Text = Traduction.get("Move2Week");
            else if (period == Constant.PeriodType.FourWeek) textBlockBackward.Text = Traduction.get("Move4Week");

            // The click disables the controls and moves the pane's start date back.
            moveBackward.Click += new RoutedEventHandler(moveBackward_Click);

            movePanel1.Children.Add(textBlockBackward);
            moveBackward.Content = movePanel1;
            dateMoveStack.Children.Add(moveBackward);

            Button moveForward = new Button();
            moveForward.Width = 72;
            moveForward.Height = 19;
            moveForward.Margin = new Thickness(12, -2, 0, 0);
            moveForward.Cursor = Cursors.Hand;
            // Content is right-aligned so the icon sits on the button's outer edge.
            moveForward.HorizontalContentAlignment = System.Windows.HorizontalAlignment.Right;

            StackPanel movePanel2 = new StackPanel();
            movePanel2.Orientation = System.Windows.Controls.Orientation.Horizontal;
            movePanel2.HorizontalAlignment = System.Windows.HorizontalAlignment.Right;

            TextBlock textBlockForward = new TextBlock();
            textBlockForward.Margin = new Thickness(0, 0, 4, 0);

            // The period is read again for the forward label. It gives the same value unless the
            // pane changed in between.
            period = filterPane.GetPeriod();

            if (period == Constant.PeriodType.OneWeek) textBlockForward.Text = Traduction.get("Move1Week");
            else if (period == Constant.PeriodType.TenDays) textBlockForward.Text = Traduction.get("Move10Days");
            else if (period == Constant.PeriodType.TwoWeek) textBlockForward.Text = Traduction.get("Move2Week");
            else if (period == Constant.PeriodType.FourWeek) textBlockForward.Text = Traduction.get("Move4Week");

            // The click disables the controls and moves the pane's start date forward.
            moveForward.Click += new RoutedEventHandler(moveForward_Click);

            movePanel2.Children.Add(textBlockForward);

            Image imageForward = new Image
            {
                Source = new BitmapImage(new Uri("pack://application:,,,/dorraTec;component/Images/h_control_fastforward_blue.ico", UriKind.Absolute))
            };
            new ImageGreyer(imageForward);
            RenderOptions.SetBitmapScalingMode(imageForward, BitmapScalingMode.HighQuality);
            RenderOptions.SetEdgeMode(imageForward, EdgeMode.Aliased);

            imageForward.MaxHeight = 16;
            imageForward.MaxWidth = 16;

            // The forward icon comes after the text, mirroring the backward button.
            movePanel2.Children.Add(imageForward);
            moveForward.Content = movePanel2;
            dateMoveStack.Children.Add(moveForward);

            // The buttons fill the top-left corner above the row headers.
            borderColumnHeader.Child = dateMoveStack;
            outerGrid.Children.Add(borderColumnHeader);

            /* End of Inner Grid ***************************************/
            this.AddChild(outerGrid);
            // Preview events tunnel before a cell's own MouseLeftButtonDown bubbles up, so
            // canSelect is already true when the cell calls SelectCell.
            this.PreviewMouseDown += new MouseButtonEventHandler(RateGrid_MouseDown);
            this.PreviewMouseUp += new MouseButtonEventHandler(RateGrid_MouseUp);
            // Leaving the control ends any drag, the same as releasing the button.
            this.MouseLeave += new MouseEventHandler(RateGrid_MouseLeave);

            // Re-enables the controls that the date-move clicks disabled before changing dates.
            SetControlsState(true);
        }

        /// <summary>
        /// Nettoie les cellules de la grille.
        /// </summary>
        public void ClearGrid()
        {
            // Each header's popup is closed by calling its completion handler directly with null
            // arguments, while the headers are still in the list.
            foreach (ColumnHeaderCell colHeader in columnHeaders)
                colHeader.closePopup_Completed(null, null);

            // Emptying the child collections detaches the old elements. InitRateGrid then creates
            // new grids, so the old definitions are dropped along with them.
            innerGrid.Children.Clear();
            outerGrid.Children.Clear();
            columnHeadersGrid.Children.Clear();
            headersGrid.Children.Clear();
            dateMoveStack.Children.Clear();
            // Content must be null before InitRateGrid's AddChild.
            Content = null;

            // The header and cell lists are emptied, so later draws start again at index 0 and the
            // Chart block indexes hold again.
            columnHeaders.Clear();
            cells.Clear();
            l4Headers.Clear();
            l3Headers.Clear();
            l2Headers.Clear();
            l1Headers.Clear();
            ChartL1Header.Clear();
            Chart.Clear();

            // Rebuilds the empty frame around the same filter pane. The rows and data come from a
            // later DrawGrid.
            InitRateGrid(filterPane);
        }

        /// <summary>
        /// Retrace la grille.
        /// </summary>
        public void ReloadGrid(bool isForceRefresh, bool isRefreshCache)
        {
            (filterPane as FrameworkElement).Visibility = Visibility.Hidden;
            // Both static WaitWindow fields receive this control before the wait window is shown.
            WaitWindow.grid = this;
            WaitWindow.gridControl = this;
            WaitWindow.obj().message = Traduction.get("WaitLoadInterface");
            WaitWindow.obj().Show();

            // Clears, then draws. DrawGrid is always told to force the chart reload from here.
            ClearGrid();
            DrawGrid(true, isRefreshCache);
        }

        /// <summary>
        /// Dessine la grille.
        /// </summary>
        public void DrawGrid(bool forceReload, bool isRefreshCache)
        {
            // The grid stays hidden until DrawRateGrid_RunWorkerCompleted shows it again.
            Visibility = Visibility.Hidden;
            WaitWindow.obj().message = Traduction.get("WaitLoadInterface");
            WaitWindow.obj().Show();

            // A BackgroundWorker keeps the statistics and price queries off the UI thread, while
            // the UI building is sent back to the dispatcher.
            System.ComponentModel.BackgroundWorker worker = new System.ComponentModel.BackgroundWorker();
            // The filter parameters are built here, on the calling thread, before the worker
            // starts.
            FilterParam filterParam = new FilterParam(filterPane);

            worker.DoWork += new DoWorkEventHandler((object s, DoWorkEventArgs args) =>
            {
                // DoWork runs on a pool thread, so the draw normally goes through
                // Dispatcher.Invoke. That call blocks the worker until the rows exist, so the
                // chart loaders below find their cells in place.
                if (Dispatcher.CheckAccess())
                    DoDrawRateGrid(filterParam);
                else
                    Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Render, new Action(() => { DoDrawRateGrid(filterParam); }));

                // The statistics cache is built before LoadCharts runs its statistics queries for
                // the same range.
                if (isRefreshCache)
                    LoadStatisticsCache(filterParam.date.start, filterParam.date.end);

                // forceReload bypasses the same-range check at the start of LoadCharts.
                LoadCharts(filterParam, forceReload);

                // Passing true reloads the reference prices even when the range is unchanged.
                LoadReferenceRate(filterParam, true);
            });

            // RunWorkerCompleted is raised through the synchronization context captured at
            // RunWorkerAsync. When DrawGrid is called from the UI thread, the handler can touch
            // controls directly.
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(DrawRateGrid_RunWorkerCompleted);
            worker.RunWorkerAsync();
        }

        void DrawRateGrid_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The chart filter marker shows when either statistics filter option holds text.
            ShowChartFilter(OptionsWindow.selectedRateForStatistics.Length != 0 || OptionsWindow.selectedGroupingCodeForStatistics.Length != 0);
            WaitWindow.obj().Close();
            Visibility = Visibility.Visible;
            (filterPane as FiltersPane).Visibility = Visibility.Visible;

            // Size and scroll position are reset after the grid becomes visible, so the new layout
            // is used.
            mainWindow.SetWindowSize();
            mainWindow.horizontalScrollbar.ScrollToHorizontalOffset(0);
            mainWindow.verticalScrollbar.ScrollToVerticalOffset(0);
        }

        private void DoDrawRateGrid(FilterParam filterParam)
        {
            // Any exception stops the draw silently. The completion handler still closes the wait
            // window and shows the grid.
            try
            {
                // Column definitions come first, because every later placement reads
                // innerGrid.ColumnDefinitions[1..period].
                AddColumnDefinitions();
                #region Columns Headers
                // Creates row 0 and the day headers, and fills columnHeaders.
                DrawColumnHeaderCells(filterParam);
                #endregion

                #region Rows Headers
                // For n rate classes, the L1 rows occupy rows 1 to n.
                DrawL1HeaderCells();
                #endregion

                #region Charts Cells
                // Each chart header takes the next free row. The row count read before
                // DrawChartL1HeaderCell adds its row is that row's index, and the cells go to
                // indexRow - 1 + 1, the same row. Example with 3 rate classes: rows 0 to 3 exist,
                // so Sold goes to row 4, Occupancy to 5, ADR to 6 and RevPar to 7.
                int indexRow = innerGrid.RowDefinitions.Count;
                // The order Sold, Occupancy, ADR, RevPar fixes the block order in Chart that
                // DoSet*Values and the Show methods rely on.
                DrawChartCells(DrawChartL1HeaderCell(Constant.StatType.Sold, indexRow), filterParam, Constant.StatType.Sold, indexRow - 1);
                indexRow = innerGrid.RowDefinitions.Count;
                DrawChartCells(DrawChartL1HeaderCell(Constant.StatType.Occupancy, indexRow), filterParam, Constant.StatType.Occupancy, indexRow - 1);
                indexRow = innerGrid.RowDefinitions.Count;
                DrawChartCells(DrawChartL1HeaderCell(Constant.StatType.Adr, indexRow), filterParam, Constant.StatType.Adr, indexRow - 1);
                indexRow = innerGrid.RowDefinitions.Count;
                DrawChartCells(DrawChartL1HeaderCell(Constant.StatType.RevPar, indexRow), filterParam, Constant.StatType.RevPar, indexRow - 1);
                #endregion
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Cree une cellule dans les entetes de colonne pour chaque jour de la periode.
        /// </summary>
        private void DrawColumnHeaderCells(FilterParam filterParam)
        {
            // Row 0 of both grids is the header row. Its height is copied into every row
            // definition added later.
            AddRowDefinition();

            DateTime indexDate = filterParam.date.start;
            DateTime endDate = filterParam.date.end;

            int indexColumn = 1;
            // Both ends are inclusive. A range from day D to D+6 gives 7 headers in columns 1 to
            // 7.
            while (indexDate <= endDate)
            {
                AddColumnHeader(indexDate, indexColumn);

                indexDate = indexDate.AddDays(1);
                indexColumn++;
            }
        }

        /// <summary>
        /// Expands an L2 header into one row per group of its rate and loads their prices. Row
        /// shifting and header creation are marshalled to the UI thread, while the price loading
        /// runs on the calling thread.
        /// </summary>
        public void DrawL3HeaderCells(IL1HeaderCell l1HeaderCell, L2HeaderCell l2HeaderCell)
        {
            DateTime startSelectedValue = DateTime.Now;
            DateTime endSelectedValue = DateTime.Now;
            FilterParam filterParam = new FilterParam(filterPane);
            int indexRecord = 0;
            int totalRecords = 0;
            int indexRow = 0;
            // The row count comes from the groups loaded for this rate. A rate missing from
            // roomRateGroup throws KeyNotFoundException here.
            int numberRow = roomRateGroup[l2HeaderCell.GetRRRecordNo()].Count;

            startSelectedValue = filterParam.date.start;
            endSelectedValue = filterParam.date.end;

            // The rows below the L2 header first move down by numberRow to leave free slots.
            // indexRow comes back as the first free row, directly below the header.
            if (Dispatcher.CheckAccess())
                DoShiftRow(l2HeaderCell, numberRow, out indexRow);
            else
                Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Render, new Action(() => { DoShiftRow(l2HeaderCell, numberRow, out indexRow); }));

            List<IL3HeaderCell> l3HeaderCells = new List<IL3HeaderCell>();

            // The header rows are created on the UI thread, in group order, at consecutive rows.
            Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Render, new Action(() =>
            {
                foreach (Traitement.RoomRateGroupStructure rrg in roomRateGroup[l2HeaderCell.GetRRRecordNo()].RoomRateGroups)
                    l3HeaderCells.Add(AddL3HeaderCell(rrg, l1HeaderCell, l2HeaderCell, indexRow++));
            }));

            // totalRecords stays 0, so LoadPricesForL3Header writes no progress text. The lock
            // inside it makes the parallel calls take turns.
            if (isParallel)
            {
                System.Threading.Tasks.Parallel.ForEach(l3HeaderCells, l3HeaderCell => {
                    LoadPricesForL3Header(l3HeaderCell, filterParam, true, ref indexRecord, totalRecords);
                });
            }
            else
            {
                foreach (IL3HeaderCell l3HeaderCell in l3HeaderCells)
                {
                    Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Render, new Action(() =>
                    {
                        LoadPricesForL3Header(l3HeaderCell, filterParam, true, ref indexRecord, totalRecords);
                    }));
                }
            }
        }

        /// <summary>
        /// Expands an L3 header into one row per room type of its rate group and fills each row
        /// with sold counts and revenue. Everything runs inside one Dispatcher.Invoke, including
        /// the queries in LoadStatForL4Headers.
        /// </summary>
        public void DrawL4HeaderCells(IL1HeaderCell l1HeaderCell, IL2HeaderCell l2HeaderCell, IL3HeaderCell l3HeaderCell)
        {
            Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Render, new Action(() =>
            {
                List<Traitement.RoomTypeStructure> roomTypesForStats = new List<Traitement.RoomTypeStructure>();
                int indexRow = 0;

                foreach (Traitement.RoomTypeStructure roomType in Traitement.RoomType.GetRoomTypes(l3HeaderCell.GetRGRecordNo()))
                {
                    // A blank grouping option keeps every room type. Otherwise a type is kept only
                    // if its GroupingCode equals an item of the comma-separated list, compared
                    // exactly as split, with no trimming.
                    if(string.IsNullOrWhiteSpace(OptionsWindow.selectedGroupingCodeForStatistics) ||
                        new List<string>(OptionsWindow.selectedGroupingCodeForStatistics.Split(',')).Contains(roomType.GroupingCode))
                        roomTypesForStats.Add(roomType);
                }

                // No matching types means no new rows and no shifting.
                if (roomTypesForStats.Count > 0)
                {
                    DoShiftRow(l3HeaderCell, roomTypesForStats.Count, out indexRow);
                    List<IL4HeaderCell> l4HeaderCells = new List<IL4HeaderCell>();
                    int i = 0;
                    foreach (Traitement.RoomTypeStructure roomType in roomTypesForStats)
                    {
                        // The header is created with the fixed text Class and then renamed to the
                        // room type. l4HeaderCells[i] is the header just added.
                        l4HeaderCells.Add(AddL4HeaderCell(l1HeaderCell, l2HeaderCell, l3HeaderCell, indexRow++));
                        l4HeaderCells[i++].SetL4Header(roomType.RoomType);
                    }

                    LoadStatForL4Headers(l3HeaderCell, l4HeaderCells);
                }
            }));
        }

        /// <summary>
        /// Fills the L4 row cells of one L3 header with room counts and revenue per day, for this
        /// year and two year-ago variants. All queries run first, for every day of the range, and
        /// then each cell takes the row matching its room type.
        /// </summary>
        private void LoadStatForL4Headers(IL3HeaderCell l3HeaderCell, List<IL4HeaderCell> l4HeaderCells)
        {
            // With no L4 headers there is nothing to fill, and the per-day queries are skipped.
            if (l4HeaderCells.Count == 0) return;

            List<Traitement.RoomTypeStructure> roomTypes = Traitement.RoomType.GetRoomTypes(l3HeaderCell.GetRGRecordNo());
            FilterParam filterParam = new FilterParam(filterPane);
            // auditDate is nullable, and reading Value throws InvalidOperationException when it
            // holds no date.
            DateTime auditDate = Traitement.Configuration.obj().auditDate.Value;
            DateTime ETAETD_startDate = filterParam.date.start;
            DateTime ETAETD_endDate = filterParam.date.end;
            DateTime day = ETAETD_startDate;
            int period = filterParam.Period;
            string RRRecordNo = Convert.ToString(l3HeaderCell.GetRRRecordNo(), System.Globalization.CultureInfo.InvariantCulture);
            int RGRecordNo = l3HeaderCell.GetRGRecordNo();

            Dictionary<DateTime, List<List<object>>> statisticsForResa = new Dictionary<DateTime, List<List<object>>>();
            Dictionary<DateTime, List<List<object>>> statisticsForResaOneYearAgo = new Dictionary<DateTime, List<List<object>>>();
            Dictionary<DateTime, List<List<object>>> statisticsForResaOneYearAgoFinal = new Dictionary<DateTime, List<List<object>>>();

            // Three queries per day. The current query runs from the earlier of the day and the
            // audit date up to the day. Before the audit date, both year-ago lists come from one
            // query of the day 364 days back, which is 52 whole weeks, so the weekdays match. From
            // the audit date on, the year-ago query spans audit date minus 364 to day minus 364,
            // and the Final query covers only day minus 364. Example: audit date A and day A+2
            // give current A..A+2, year-ago A-364..A-362 and Final A-362.
            for (; day <= ETAETD_endDate; day = day.AddDays(1))
            {
                statisticsForResa.Add(day, Traitement.YieldStatistics.ComputeYieldStatisticsDetail(
                    false, true, day < auditDate ? day : auditDate, day, 1, RRRecordNo, string.Empty, RGRecordNo, OptionsWindow.includeOutOfService, OptionsWindow.includeGroupTentative, OptionsWindow.includeAllotment, false));

                if (day < auditDate)
                {
                    List<List<object>> resaList = Traitement.YieldStatistics.ComputeYieldStatisticsDetail(
                         false, true, 
                         day.AddDays(-364), day.AddDays(-364), 
                         1, RRRecordNo, string.Empty, RGRecordNo, OptionsWindow.includeOutOfService, OptionsWindow.includeGroupTentative, OptionsWindow.includeAllotment, false);
                    // The same list object goes into both dictionaries, so for such a day both
                    // year-ago values come from one query.
                    statisticsForResaOneYearAgo.Add(day, resaList);
                    statisticsForResaOneYearAgoFinal.Add(day, resaList);
                }
                else
                {
                    statisticsForResaOneYearAgo.Add(day, Traitement.YieldStatistics.ComputeYieldStatisticsDetail(
                        false, true, auditDate.AddDays(-364), day.AddDays(-364), 1, RRRecordNo, string.Empty, RGRecordNo, OptionsWindow.includeOutOfService, OptionsWindow.includeGroupTentative, OptionsWindow.includeAllotment, false));

                    statisticsForResaOneYearAgoFinal.Add(day, Traitement.YieldStatistics.ComputeYieldStatisticsDetail(
                        false, true, day.AddDays(-364), day.AddDays(-364), 1, RRRecordNo, string.Empty, RGRecordNo, OptionsWindow.includeOutOfService, OptionsWindow.includeGroupTentative, OptionsWindow.includeAllotment, false));
                }
            }

            // Only room types matching a cell's L4 header text have any effect. The match compares
            // trimmed text with String.CompareTo, which uses the current culture.
            foreach (Traitement.RoomTypeStructure roomType in roomTypes)
            {
                foreach (L4HeaderCell l4HeaderCell in l4HeaderCells)
                {
                    foreach (RowCell cell in l4HeaderCell.GetChildRowCells())
                    {
                        if (roomType.RoomType.Trim().CompareTo(Convert.ToString(cell.GetL4Header().GetHeader(), System.Globalization.CultureInfo.InvariantCulture).Trim()) == 0)
                        {
                            List<object> resaForDay = null;
                            List<object> resaForDayOneYearAgo = null;
                            List<object> resaForDayOneYearAgoFinal = null;

                            // The dictionaries are keyed by the exact DateTime values built above.
                            // Each cell's column day must equal one of them, time of day included,
                            // or the lookup throws KeyNotFoundException.
                            foreach (List<object> resa in statisticsForResa[cell.GetColumnHeader().GetDay()])
                            {
                                // Among the rows for this room type, column 3 decides, and the
                                // first row wins on ties. Example: rows with 2 and 5 in column 3
                                // give the row with 5.
                                if (roomType.RoomType.Trim().CompareTo(Convert.ToString(resa[1], System.Globalization.CultureInfo.InvariantCulture).Trim()) == 0)
                                {
                                    if (resaForDay == null)
                                    {
                                        resaForDay = resa;
                                    }
                                    else if (Convert.ToDouble(resa[3]) > Convert.ToDouble(resaForDay[3]))
                                    {
                                        resaForDay = resa;
                                    }
                                }
                            }

                            foreach (List<object> resa in statisticsForResaOneYearAgo[cell.GetColumnHeader().GetDay()])
                            {
                                if (roomType.RoomType.Trim().CompareTo(Convert.ToString(resa[1], System.Globalization.CultureInfo.InvariantCulture).Trim()) == 0)
                                {
                                    if (resaForDayOneYearAgo == null)
                                    {
                                        resaForDayOneYearAgo = resa;
                                    }
                                    else if (Convert.ToDouble(resa[3]) > Convert.ToDouble(resaForDayOneYearAgo[3]))
                                    {
                                        resaForDayOneYearAgo = resa;
                                    }
                                }
                            }

                            foreach (List<object> resa in statisticsForResaOneYearAgoFinal[cell.GetColumnHeader().GetDay()])
                            {
                                if (roomType.RoomType.Trim().CompareTo(Convert.ToString(resa[1], System.Globalization.CultureInfo.InvariantCulture).Trim()) == 0)
                                {
                                    if (resaForDayOneYearAgoFinal == null)
                                    {
                                        resaForDayOneYearAgoFinal = resa;
                                    }
                                    else if (Convert.ToDouble(resa[3]) > Convert.ToDouble(resaForDayOneYearAgoFinal[3]))
                                    {
                                        resaForDayOneYearAgoFinal = resa;
                                    }
                                }
                            }

                            double roomCount;
                            double roomCountOneYearAgo;
                            double roomCountOneYearAgoFinal;
                            double endRevenue;
                            double endRevenueOneYearAgo;
                            double endRevenueOneYearAgoFinal;

                            // Column 3 is read as the room count and column 9 as revenue. A
                            // missing row, or a value that fails to convert, counts as 0.
                            try { roomCount = Convert.ToDouble(resaForDay != null ? resaForDay[3] : 0, System.Globalization.CultureInfo.InvariantCulture); }
                            catch (Exception) { roomCount = 0; }

                            try { endRevenue = Convert.ToDouble(resaForDay != null ? resaForDay[9] : 0, System.Globalization.CultureInfo.InvariantCulture); }
                            catch (Exception) { endRevenue = 0; }

                            try { roomCountOneYearAgo = Convert.ToDouble(resaForDayOneYearAgo != null ? resaForDayOneYearAgo[3] : 0, System.Globalization.CultureInfo.InvariantCulture); }
                            catch (Exception) { roomCountOneYearAgo = 0; }

                            try { endRevenueOneYearAgo = Convert.ToDouble(resaForDayOneYearAgo != null ? resaForDayOneYearAgo[9] : 0, System.Globalization.CultureInfo.InvariantCulture); }
                            catch (Exception) { endRevenueOneYearAgo = 0; }

                            try { roomCountOneYearAgoFinal = Convert.ToDouble(resaForDayOneYearAgoFinal != null ? resaForDayOneYearAgoFinal[3] : 0, System.Globalization.CultureInfo.InvariantCulture); }
                            catch (Exception) { roomCountOneYearAgoFinal = 0; }

                            try { endRevenueOneYearAgoFinal = Convert.ToDouble(resaForDayOneYearAgoFinal != null ? resaForDayOneYearAgoFinal[9] : 0, System.Globalization.CultureInfo.InvariantCulture); }
                            catch (Exception) { endRevenueOneYearAgoFinal = 0; }

                            // Six values: count and revenue for this year, for the year-ago span
                            // and for the Final year-ago day.
                            cell.SetValue(roomCount, roomCountOneYearAgo, roomCountOneYearAgoFinal, endRevenue, endRevenueOneYearAgo, endRevenueOneYearAgoFinal);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Frees numberRow rows directly below headerCell in both grids and returns the first freed
        /// row. Example: a header at row 4 and numberRow 3 move everything at row 5 or more down by
        /// 3, and indexRow comes back as 5.
        /// </summary>
        private void DoShiftRow(IHeaderCell headerCell, int numberRow, out int indexRow)
        {
            indexRow = Grid.GetRow(headerCell.GetFrameworkElement()) + 1;
            ShiftCells(indexRow, numberRow);
            ShiftHeaderCells(indexRow, numberRow);
        }

        /// <summary>
        /// Draws one L1 header and one row of day cells per rate class. It does nothing until
        /// LoadRates has filled roomRateClass.
        /// </summary>
        private void DrawL1HeaderCells()
        {
            if (roomRateClass == null || roomRateClass.RoomRateClasses == null) return;

            // Row 0 is the column-header row, so the classes start at row 1.
            int indexRow = 1;
            foreach (Traitement.RoomRateClassStructure rrc in roomRateClass.RoomRateClasses)
            {
                AddRowDefinition();
                IL1HeaderCell l1HeaderCell = L1HeaderCell.CreateL1Header(rrc.RoomRateClass, rrc.RRCRecordNo);
                // The header goes to headersGrid at indexRow. DrawL1Cells, given indexRow - 1,
                // adds one back, so its cells land on the same row.
                AddRowToRateGrid(indexRow, l1HeaderCell);
                DrawL1Cells(indexRow - 1, l1HeaderCell);

                l1Headers.Add(l1HeaderCell);
                indexRow++;
            }
        }

        /// <summary>
        /// Adds one cell per day for an L1 header. The first L1 row, passed as indexRow 0, is
        /// flagged to CreateRowCell.
        /// </summary>
        private void DrawL1Cells(int indexRow, IL1HeaderCell l1HeaderCell)
        { 
            // The day count is read from the filter pane, and columnHeaders must hold at least
            // that many headers.
            int period = GetPeriodInDays();

            for (int indexColumn = 1; indexColumn <= period; indexColumn++)
            {
                IColumnHeaderCell columnHeader = columnHeaders[indexColumn - 1];
                IRowCell cell = RowCell.CreateRowCell(this, l1HeaderCell, columnHeader, indexRow == 0);
                System.Windows.FrameworkElement control = cell.GetFrameworkElement();

                // Each day column's minimum width follows the cell's, so a column never gets
                // narrower than its cells.
                innerGrid.ColumnDefinitions[indexColumn].MinWidth = control.MinWidth;
                innerGrid.RowDefinitions[indexRow].Height = GridLength.Auto;
                Grid.SetRow(control, indexRow + 1);
                Grid.SetColumn(control, indexColumn);

                innerGrid.Children.Add(control);
                // L1Cell_SizeChanged keeps the L1 header's height equal to the cell's actual
                // height.
                control.SizeChanged += new SizeChangedEventHandler(L1Cell_SizeChanged);

                AddRowCellMouseEvents(control);
            }
        }

        /// <summary>
        /// Expands an L1 header. It frees one row per rate of its class below the header, then
        /// draws each rate's header and cells in order.
        /// </summary>
        public void DrawL2HeaderCells(IL1HeaderCell l1HeaderCell)
        {
            System.Windows.UIElement c = l1HeaderCell.GetFrameworkElement();
            // Rows below the header move down by the number of rates. The rates then fill rows
            // indexRow, indexRow + 1 and so on.
            int indexRow = Grid.GetRow(c) + 1;
            ShiftCells(indexRow, roomRate[l1HeaderCell.GetRRCRecordNo()].Count);
            ShiftHeaderCells(indexRow, roomRate[l1HeaderCell.GetRRCRecordNo()].Count);

            foreach (Traitement.RoomRateStructure rr in roomRate[l1HeaderCell.GetRRCRecordNo()].RoomRates)
                DrawL2Cells(rr, l1HeaderCell, indexRow++);
        }

        /// <summary>
        /// Adds a row and places the chart header for statType in headersGrid at nbRow. The caller
        /// passes the row count read before this call, which is the new row's index.
        /// </summary>
        private IChartHeaderCell DrawChartL1HeaderCell(Constant.StatType statType, int nbRow)
        {
            AddRowDefinition();
            IChartHeaderCell chartHeader = ChartL1HeaderCell.CreateHeader(statType);
            ChartL1Header.Add(chartHeader);
            System.Windows.FrameworkElement control = chartHeader.GetFrameworkElement();
            // A default GridLength has Auto as its unit, so both rows size to their content.
            innerGrid.RowDefinitions[nbRow].Height = new GridLength();
            headersGrid.RowDefinitions[nbRow].Height = new GridLength();
            Grid.SetRow(control, nbRow);
            Grid.SetColumn(control, 0);
            headersGrid.Children.Add(control);

            return chartHeader;
        }

        /// Draw Line Cell
        private void DrawChartCells(IChartHeaderCell chartHeaderCell, FilterParam filterParam, Constant.StatType statType, int nbRows)
        {
            // Adds one chart cell per day, from start to end inclusive, at row nbRows + 1 and from
            // column 1 on. The cell for the end date is flagged as the last day.
            DateTime indexDate = filterParam.date.start;
            DateTime endDate = filterParam.date.end;

            int indexColumn = 1;
            while (indexDate <= endDate)
            {
                AddChartCell(chartHeaderCell, statType, nbRows + 1, indexColumn, indexDate, indexDate == endDate);

                indexDate = indexDate.AddDays(1);
                indexColumn++;
            }
        }

        /// <summary>
        /// Expands a chart header into one row per room type. All types are included, filtered by
        /// the statistics grouping codes, and one detail query built for the whole range fills
        /// every row.
        /// </summary>
        public void DrawL2ChartHeaderCells(IChartHeaderCell l1ChartHeaderCell)
        {
            Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Render, new Action(() =>
            {
                List<Traitement.RoomTypeStructure> roomTypesForStats = new List<Traitement.RoomTypeStructure>();
                int indexRow = 0;

                foreach (Traitement.RoomTypeStructure roomType in Traitement.RoomType.GetRoomTypes(null))
                {
                    if (string.IsNullOrWhiteSpace(OptionsWindow.selectedGroupingCodeForStatistics) ||
                        new List<string>(OptionsWindow.selectedGroupingCodeForStatistics.Split(',')).Contains(roomType.GroupingCode))
                        roomTypesForStats.Add(roomType);
                }

                if (roomTypesForStats.Count > 0)
                {
                    FilterParam filterParam = new FilterParam(filterPane);
                    // indexRow is the first freed row, used for the headers. indexRow2 starts at
                    // the chart header's own row because DrawChartCells adds one, so both counters
                    // address the same new row.
                    DoShiftRow(l1ChartHeaderCell, roomTypesForStats.Count, out indexRow);
                    int indexRow2 = Grid.GetRow(l1ChartHeaderCell.GetFrameworkElement());
                    // BuildDetailStatList also clears the shared statistics list that LoadCharts
                    // fills.
                    Dictionary<string, List<DBStatStruct>> statisticsDetail = BuildDetailStatList(filterParam, l1ChartHeaderCell.GetStatType());

                    foreach (Traitement.RoomTypeStructure roomType in roomTypesForStats)
                    {
                        IChartHeaderCell l2ChartHeaderCell = AddL2ChartHeaderCell(l1ChartHeaderCell, indexRow++);
                        l2ChartHeaderCell.SetHeaderText(roomType.RoomType);
                        DrawChartCells(l2ChartHeaderCell, filterParam, l1ChartHeaderCell.GetStatType(), indexRow2++);
                        LoadL2Chart(l2ChartHeaderCell, statisticsDetail, roomType.RoomType);
                    }
                }
            }));
        }

        /// <summary>
        /// Charge les valeurs du graphique pour un type de chambre
        /// </summary>
        private void LoadL2Chart(IChartHeaderCell l2ChartHeaderCell, Dictionary<string, List<DBStatStruct>> statisticsDetail, string roomType)
        {
            // Draws one room type's line across the range. value and its two year-ago twins start
            // at -1, meaning not yet set, and the first day replaces them. Each day's segment runs
            // to the next day's figure, and the last is drawn flat. Example with Sold figures 3,
            // 5, 4, 6 and period 3: the segments are 3 to 5, 5 to 4 and 4 to 4. The 6 is read but
            // replaced.
            FilterParam filterParam = new FilterParam(filterPane);
            Constant.StatType statType = l2ChartHeaderCell.GetStatType();
            List<IChartCell> chartCells = (l2ChartHeaderCell as ChartL2HeaderCell).GetChildRowCell();

            // A room type with no statistics leaves its cells untouched.
            if (statisticsDetail.ContainsKey(roomType.Trim()))
            {
                // This local list hides the statistics field of the same name.
                List<DBStatStruct> statistics = statisticsDetail[roomType.Trim()];
                int period = filterParam.Period;

                double? value = null;
                double? valueOneYearAgo = null;
                double? valueOneYearAgoFinal = null;
                InitializeChartValues(ref value, ref valueOneYearAgo, ref valueOneYearAgoFinal, -1);

                // No Compute method sets minValue, so it stays 0 and every chart's lower bound is
                // 0.
                double minValue = 0;
                double maxValue = 0;

                // The start and end of the first segment both begin at day 0's figure.
                double? ChartStartValue = 0, ChartEndValue = 0, ChartStartValueOneYearAgo = 0, ChartEndValueOneYearAgo = 0, ChartStartValueOneYearAgoFinal = 0, ChartEndValueOneYearAgoFinal = 0;

                if (statType == Constant.StatType.Sold)
                {
                    ChartStartValue = statistics[0].sold;
                    ChartEndValue = statistics[0].sold;
                    ChartStartValueOneYearAgo = statistics[0].soldOneYearAgo;
                    ChartEndValueOneYearAgo = statistics[0].soldOneYearAgo;
                    ChartStartValueOneYearAgoFinal = statistics[0].soldOneYearAgoFinal;
                    ChartEndValueOneYearAgoFinal = statistics[0].soldOneYearAgoFinal;
                    ComputeSoldMaxValue(statistics, period, ref maxValue);
                }
                else if (statType == Constant.StatType.Occupancy)
                {
                    ChartStartValue = statistics[0].occupancyRate;
                    ChartEndValue = statistics[0].occupancyRate;
                    ChartStartValueOneYearAgo = statistics[0].occupancyRateOneYearAgo;
                    ChartEndValueOneYearAgo = statistics[0].occupancyRateOneYearAgo;
                    ChartStartValueOneYearAgoFinal = statistics[0].occupancyRateOneYearAgoFinal;
                    ChartEndValueOneYearAgoFinal = statistics[0].occupancyRateOneYearAgoFinal;
                    ComputeOccupationMaxValue(statistics, period, ref maxValue);
                }
                else if (statType == Constant.StatType.Adr)
                {
                    ChartStartValue = statistics[0].adr;
                    ChartEndValue = statistics[0].adr;
                    ChartStartValueOneYearAgo = statistics[0].adrOneYearAgo;
                    ChartEndValueOneYearAgo = statistics[0].adrOneYearAgo;
                    ChartStartValueOneYearAgoFinal = statistics[0].adrOneYearAgoFinal;
                    ChartEndValueOneYearAgoFinal = statistics[0].adrOneYearAgoFinal;
                    ComputeAdrMinMaxValue(statistics, period, ref minValue, ref maxValue);
                }
                else if (statType == Constant.StatType.RevPar)
                {
                    ChartStartValue = statistics[0].revPar;
                    ChartEndValue = statistics[0].revPar;
                    ChartStartValueOneYearAgo = statistics[0].revParOneYearAgo;
                    ChartEndValueOneYearAgo = statistics[0].revParOneYearAgo;
                    ChartStartValueOneYearAgoFinal = statistics[0].revParOneYearAgoFinal;
                    ChartEndValueOneYearAgoFinal = statistics[0].revParOneYearAgoFinal;
                    ComputeRevParMinMaxValue(statistics, period, ref minValue, ref maxValue);
                }

                // The loop reads statistics[day + 1], so each list needs period + 1 entries.
                for (int day = 0; day < period; day++)
                {
                    if (statType == Constant.StatType.Sold)
                    {
                        SetChartEndValues(ref ChartEndValue, ref ChartEndValueOneYearAgo, ref ChartEndValueOneYearAgoFinal, statistics[day + 1].sold, statistics[day + 1].soldOneYearAgo, statistics[day + 1].soldOneYearAgoFinal);
                        SetSoldChartValues(ref value, ref valueOneYearAgo, ref valueOneYearAgoFinal, ref ChartStartValue, ref ChartStartValueOneYearAgo, ref ChartStartValueOneYearAgoFinal, statistics[day]);

                        AssignChartEndValues(day, period, ref ChartEndValue, ref ChartEndValueOneYearAgo, ref ChartEndValueOneYearAgoFinal, value, valueOneYearAgo, valueOneYearAgoFinal);

                        // Each statistic passes its own marker to SetPicture: '/' for Sold, '%'
                        // for Occupancy, and the current culture's currency symbol for ADR and
                        // RevPar.
                        chartCells[day].SetPicture("/");
                        chartCells[day].SetMinValue(minValue);
                        chartCells[day].SetMaxValue(maxValue);
                        // Only Sold passes the room counts as the third value of each line. The
                        // other statistics pass null there.
                        chartCells[day].SetLine(ChartStartValue, value, statistics[day].roomCount,
                            ChartEndValue,
                            ChartStartValueOneYearAgo, valueOneYearAgo, statistics[day].roomCountOneYearAgo,
                            ChartEndValueOneYearAgo,
                            ChartStartValueOneYearAgoFinal, valueOneYearAgoFinal, statistics[day].roomCountOneYearAgoFinal,
                            ChartEndValueOneYearAgoFinal);
                    }
                    else if (statType == Constant.StatType.Occupancy)
                    {
                        SetChartEndValues(ref ChartEndValue, ref ChartEndValueOneYearAgo, ref ChartEndValueOneYearAgoFinal, statistics[day + 1].occupancyRate, statistics[day + 1].occupancyRateOneYearAgo, statistics[day + 1].occupancyRateOneYearAgoFinal);
                        SetOccupationChartValues(ref value, ref valueOneYearAgo, ref valueOneYearAgoFinal, ref ChartStartValue, ref ChartStartValueOneYearAgo, ref ChartStartValueOneYearAgoFinal, statistics[day]);

                        AssignChartEndValues(day, period, ref ChartEndValue, ref ChartEndValueOneYearAgo, ref ChartEndValueOneYearAgoFinal, value, valueOneYearAgo, valueOneYearAgoFinal);

                        chartCells[day].SetPicture("%");
                        // Occupancy always uses 0 as its lower bound, whatever minValue holds.
                        chartCells[day].SetMinValue(0);
                        chartCells[day].SetMaxValue(maxValue);
                        chartCells[day].SetLine(ChartStartValue, value, null,
                            ChartEndValue,
                            ChartStartValueOneYearAgo, valueOneYearAgo, null,
                            ChartEndValueOneYearAgo,
                            ChartStartValueOneYearAgoFinal, valueOneYearAgoFinal, null,
                            ChartEndValueOneYearAgoFinal);
                    }
                    else if (statType == Constant.StatType.Adr)
                    {
                        SetChartEndValues(ref ChartEndValue, ref ChartEndValueOneYearAgo, ref ChartEndValueOneYearAgoFinal, statistics[day + 1].adr, statistics[day + 1].adrOneYearAgo, statistics[day + 1].adrOneYearAgoFinal);
                        SetAdrChartValues(ref value, ref valueOneYearAgo, ref valueOneYearAgoFinal, ref ChartStartValue, ref ChartStartValueOneYearAgo, ref ChartStartValueOneYearAgoFinal, statistics[day]);

                        AssignChartEndValues(day, period, ref ChartEndValue, ref ChartEndValueOneYearAgo, ref ChartEndValueOneYearAgoFinal, value, valueOneYearAgo, valueOneYearAgoFinal);

                        chartCells[day].SetPicture(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol);
                        chartCells[day].SetMinValue(minValue);
                        chartCells[day].SetMaxValue(maxValue);
                        chartCells[day].SetLine(ChartStartValue, value, null,
                            ChartEndValue,
                            ChartStartValueOneYearAgo, valueOneYearAgo, null,
                            ChartEndValueOneYearAgo,
                            ChartStartValueOneYearAgoFinal, valueOneYearAgoFinal, null,
                            ChartEndValueOneYearAgoFinal);
                    }
                    else if (statType == Constant.StatType.RevPar)
                    {
                        SetChartEndValues(ref ChartEndValue, ref ChartEndValueOneYearAgo, ref ChartEndValueOneYearAgoFinal, statistics[day + 1].revPar, statistics[day + 1].revParOneYearAgo, statistics[day + 1].revParOneYearAgoFinal);
                        SetRevParChartValues(ref value, ref valueOneYearAgo, ref valueOneYearAgoFinal, ref ChartStartValue, ref ChartStartValueOneYearAgo, ref ChartStartValueOneYearAgoFinal, statistics[day]);

                        AssignChartEndValues(day, period, ref ChartEndValue, ref ChartEndValueOneYearAgo, ref ChartEndValueOneYearAgoFinal, value, valueOneYearAgo, valueOneYearAgoFinal);

                        chartCells[day].SetPicture(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol);
                        chartCells[day].SetMinValue(minValue);
                        chartCells[day].SetMaxValue(maxValue);
                        chartCells[day].SetLine(ChartStartValue, value, null,
                            ChartEndValue,
                            ChartStartValueOneYearAgo, valueOneYearAgo, null,
                            ChartEndValueOneYearAgo,
                            ChartStartValueOneYearAgoFinal, valueOneYearAgoFinal, null,
                            ChartEndValueOneYearAgoFinal);
                    }

                    // The segment's end becomes the next day's start and value. value is no longer
                    // -1, so the Set*ChartValues calls leave it alone from here on.
                    ChartStartValue = ChartEndValue;
                    ChartStartValueOneYearAgo = ChartEndValueOneYearAgo;
                    ChartStartValueOneYearAgoFinal = ChartEndValueOneYearAgoFinal;
                    value = ChartStartValue;
                    valueOneYearAgo = ChartStartValueOneYearAgo;
                    valueOneYearAgoFinal = ChartStartValueOneYearAgoFinal;
                }
            }
        }

        /// <summary>
        /// Places a room-type chart header at indexRow. Each call adds two definitions to each
        /// grid, one inserted at index 1 and one appended, so every header grows the grids by two
        /// rows.
        /// </summary>
        private IChartHeaderCell AddL2ChartHeaderCell(IChartHeaderCell l1HeaderCell, int indexRow)
        {
            InsertRowDefinition();
            AddRowDefinition();

            IChartHeaderCell headerCell = ChartL2HeaderCell.CreateHeader(l1HeaderCell);

            System.Windows.FrameworkElement control = headerCell.GetFrameworkElement();
            innerGrid.RowDefinitions[indexRow].Height = new GridLength();
            headersGrid.RowDefinitions[indexRow].Height = new GridLength();
            Grid.SetRow(control, indexRow);
            Grid.SetColumn(control, 0);
            headersGrid.Children.Add(control);

            return headerCell;
        }

        /// <summary>
        /// Cree une cellule d'entete de colonne pour chaque jour.
        /// </summary>
        private void AddColumnHeader(DateTime indexDate, int indexColumn)
        {
            // The header is added to columnHeaders as well as to the grid, so columnHeaders[i] is
            // the header for day i.
            IColumnHeaderCell columnHeaderCell = ColumnHeaderCell.CreateHeader(indexDate);
            columnHeaders.Add(columnHeaderCell);
            System.Windows.FrameworkElement control = columnHeaderCell.GetFrameworkElement();

            // The matching innerGrid column takes the header's minimum width, so the cells line up
            // under it.
            innerGrid.ColumnDefinitions[indexColumn].MinWidth = control.MinWidth;
            innerGrid.RowDefinitions[0].Height = new GridLength();
            Grid.SetRow(control, 0);
            Grid.SetColumn(control, indexColumn);

            headersGrid.RowDefinitions[0].Height = new GridLength();
            columnHeadersGrid.Children.Add(control);

            // The first header draws top, right and bottom lines but no left line.
            if (indexColumn == 1)
                (columnHeaderCell as ColumnHeaderCell).SetBorder(new Thickness(0, 1, 1, 1));
        }

        private void AddRowToRateGrid(int indexRow, IL3HeaderCell l3Header)
        {
            // Places a header in column 0 of headersGrid at indexRow and widens that column to the
            // header's minimum width.
            System.Windows.FrameworkElement control = l3Header.GetFrameworkElement();

            headersGrid.ColumnDefinitions[0].MinWidth = control.MinWidth;
            Grid.SetRow(control, indexRow);
            Grid.SetColumn(control, 0);
            headersGrid.Children.Add(control);
        }

        private void AddRowCellMouseEvents(System.Windows.FrameworkElement rowCell)
        {
            // MouseLeftButtonDown starts a drag, and MouseMove with the left button held extends
            // it. Both end in SelectCell.
            rowCell.MouseMove += new MouseEventHandler(rowCell_PreviewMouseMove);
            rowCell.MouseLeftButtonDown += new MouseButtonEventHandler(rowCell_MouseLeftButtonDown);
        }


        private void AddChartCell(IChartHeaderCell chartHeaderCell, Constant.StatType statType, int indexRow, int indexColumn, DateTime day, bool lastDay)
        {
            // Every chart cell is appended to Chart, including those of room-type rows, which
            // therefore follow the four top blocks.
            IChartCell chartCell = ChartCell.CreateChart(chartHeaderCell, statType, day, lastDay);
            Chart.Add(chartCell);

            System.Windows.FrameworkElement control = chartCell.GetFrameworkElement();
            Grid.SetRow(control, indexRow);
            Grid.SetColumn(control, indexColumn);

            innerGrid.Children.Add(control);
            // Occupancy cells drive the width of their day column in columnHeadersGrid, keeping
            // the headers aligned with the chart columns.
            if (statType == Constant.StatType.Occupancy)
                control.SizeChanged += new SizeChangedEventHandler(lineCell_SizeChanged);
            // Cells in the first day column drive their chart header's height.
            if (indexColumn == 1)
                control.SizeChanged += new SizeChangedEventHandler(lineCell_SizeChanged2);

            // The last day's cell gets right and bottom lines to close the grid's edge.
            int period = GetPeriodInDays();
            if (indexColumn == period)
                chartCell.SetBorder(new Thickness(0, 0, 1, 1));
        }

        /* event */
        private void scrollViewer_ScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            // Copies the cell area's vertical offset to the row headers and the main window
            // scrollbar. When the headers then report the same offset back, their handler sees no
            // difference and stops, so the two handlers do not call each other endlessly.
            double offset = e.VerticalOffset;
            double headersOffset = scrollViewerHeaders.VerticalOffset;
            if (offset != headersOffset)
            {
                scrollViewerHeaders.ScrollToVerticalOffset(e.VerticalOffset);
                mainWindow.verticalScrollbar.ScrollToVerticalOffset(e.VerticalOffset);
            }
        }

        /* event */
        private void scrollViewerHeaders_ScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            // The mirror of scrollViewer_ScrollChanged in the other direction, with the same
            // equality guard.
            double offset = e.VerticalOffset;
            double gridOffset = scrollViewer.VerticalOffset;
            if (offset != gridOffset)
            {
                scrollViewer.ScrollToVerticalOffset(e.VerticalOffset);
                mainWindow.verticalScrollbar.ScrollToVerticalOffset(e.VerticalOffset);
            }
        }

        #endregion

        #region Draw Cells
        //-----------------------------------------------------------------------------
        // Draw Cells
        //-----------------------------------------------------------------------------
        /// <summary>Dessine les cellules de l'entete des rates-group-rates.</summary>
        private void DrawL2Cells(Traitement.RoomRateStructure rr, IL1HeaderCell l1HeaderCell, int indexRow)
        {
            // InsertRowDefinition adds one row to each grid. The row index comes from the caller,
            // which freed it by shifting.
            InsertRowDefinition();

            IL2HeaderCell l2HeaderCell = L2HeaderCell.CreateL2Header(l1HeaderCell, rr.RoomRate,
                l1HeaderCell.GetRRCRecordNo(), rr.RRRecordNo, rr.DaysOfWeekArrival, rr.DaysOfWeekRequired, rr.NumberNightsRequired, rr.RelationType, rr.RelationAmountType, rr.RelativeRate);

            // The position in Children is (indexRow - 1) times the number of days. It only orders
            // the children, while Grid.Row decides where they appear. Example: indexRow 3 with 7
            // days gives 14.
            int indexCell = (indexRow - 1) * ((int)(filterPane.GetEndDate() - filterPane.GetStartDate()).TotalDays + 1);
            l2Headers.Add(l2HeaderCell);

            System.Windows.FrameworkElement l2Cell = l2HeaderCell.GetFrameworkElement();

            headersGrid.ColumnDefinitions[0].MinWidth = l2Cell.MinWidth;
            Grid.SetRow(l2Cell, indexRow);
            Grid.SetColumn(l2Cell, 0);
            // The header is inserted ahead of later children, again for ordering only.
            headersGrid.Children.Insert(indexRow - 1, l2Cell);

            int period = GetPeriodInDays();

            for (int i = 1; i <= period; i++)
            {
                IColumnHeaderCell columnHeaderCell = columnHeaders[i - 1];
                IRowCell rateCell = RowCell.CreateRowCell(this, l2HeaderCell, columnHeaderCell);

                System.Windows.FrameworkElement l3Cell = rateCell.GetFrameworkElement();

                innerGrid.ColumnDefinitions[i].MinWidth = l3Cell.MinWidth;
                innerGrid.RowDefinitions[indexRow].Height = new GridLength();
                Grid.SetRow(l3Cell, indexRow);
                Grid.SetColumn(l3Cell, i);

                // Each L2 cell is also registered in the L1 header's child row cells.
                l1HeaderCell.AddChildRowCell(rateCell);

                // Each cell goes in right after the previous one, keeping this row's cells
                // together in Children.
                innerGrid.Children.Insert(indexCell++, l3Cell);
                // L2HeaderCell_SizeChanged keeps the L2 header's height equal to the cell's.
                l3Cell.SizeChanged += new SizeChangedEventHandler(L2HeaderCell_SizeChanged);

                AddRowCellMouseEvents(l3Cell);

                // A new cell takes the selection state of the L1 header's child row cell at index
                // i - 1, the same day.
                rateCell.SelectCell(l1HeaderCell.GetChildRowCells()[i - 1].IsSelected(), false);

                // Prepare group legend
                List<LegendItem> groupLegend = new List<LegendItem>();
                DateTime colHeader = rateCell.GetColumnHeader().GetDay();
                // The closed-to-arrival and required-nights flags depend on the weekday of the
                // column's day. The minimum length of stay is the rate's own, the same on every
                // day.
                groupLegend.Add(new LegendItem(Constant.ReservationRule.CloseArrival, l2HeaderCell.IsCloseArrival(colHeader.DayOfWeek)));
                groupLegend.Add(new LegendItem(Constant.ReservationRule.RequiredNights, l2HeaderCell.IsNightRequired(colHeader.DayOfWeek)));
                groupLegend.Add(new LegendItem(Constant.ReservationRule.MinLosRate, l2HeaderCell.GetMinLos()));
                rateCell.SetGroupLegend(groupLegend);
            }

            try
            {
                // The configured reference rate's header is marked. A failure reading the
                // configuration is reported through ErrorManager, and the draw goes on.
                if (rr.RRRecordNo == Traitement.Configuration.obj().referenceRRRecordNo)
                    l2HeaderCell.SetReference(true, false);
            }
            catch (Exception ex)
            {
                ErrorManager.DisplayError(MethodBase.GetCurrentMethod().DeclaringType + "." + MethodBase.GetCurrentMethod().Name, ex);
            }
        }

        private void L2HeaderCell_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // sender must be a RowCell. The L2 header's height is set to the cell's actual height,
            // so the header and its row stay equal.
            RowCell rowCell = sender as RowCell;
            (rowCell.l2HeaderCell as L2HeaderCell).Height = rowCell.ActualHeight;
        }
        #endregion

        #region Add RowDef Colum
        //-----------------------------------------------------------------------------
        // Add RowDef Colum
        //-----------------------------------------------------------------------------
        /// <summary>Ajoute une ColumnDefinition pour chaque jour.</summary>
        private void AddColumnDefinitions()
        {
            // Creates period + 1 columns in innerGrid and in columnHeadersGrid (column 0 empty,
            // columns 1 to period for days) and one column in headersGrid. Example: 7 days give 8
            // columns.
            int period = GetPeriodInDays();
            // Only innerGrid and headersGrid are cleared here. columnHeadersGrid is fresh from
            // InitRateGrid, so it starts empty anyway.
            innerGrid.ColumnDefinitions.Clear();

            for (int i = 0; i <= period; i++)
            {
                ColumnDefinition col = new ColumnDefinition();
                innerGrid.ColumnDefinitions.Add(col);

                ColumnDefinition colHeader = new ColumnDefinition();
                columnHeadersGrid.ColumnDefinitions.Add(colHeader);
            }

            headersGrid.ColumnDefinitions.Clear();
            headersGrid.ColumnDefinitions.Add(new ColumnDefinition());
        }

        /// <summary>Ajoute une RowDefinition.</summary>
        private void AddRowDefinition()
        {
            // Appends one row to each grid and copies row 0's height when row 0 exists. Both grids
            // therefore always have the same row count.
            RowDefinition rowDefinition = new RowDefinition();
            if (innerGrid.RowDefinitions.Count > 0)
                rowDefinition.Height = innerGrid.RowDefinitions[0].Height;
            innerGrid.RowDefinitions.Add(rowDefinition);
            RowDefinition rowHeader = new RowDefinition();
            if (headersGrid.RowDefinitions.Count > 0)
            { rowHeader.Height = headersGrid.RowDefinitions[0].Height; }
            headersGrid.RowDefinitions.Add(rowHeader);
        }

        private void InsertRowDefinition()
        {
            // Adds the row at index 1 rather than at the end. Elements keep their Grid.Row
            // numbers, so the visible effect is one more row. Every definition after index 0 moves
            // one place down, and a height set on one earlier moves with it.
            RowDefinition rowDefinition = new RowDefinition();
            if (innerGrid.RowDefinitions.Count > 0)
                rowDefinition.Height = innerGrid.RowDefinitions[0].Height;
            innerGrid.RowDefinitions.Insert(1, rowDefinition);

            RowDefinition rowHeader = new RowDefinition();
            if (headersGrid.RowDefinitions.Count > 0)
                rowHeader.Height = headersGrid.RowDefinitions[0].Height;
            headersGrid.RowDefinitions.Insert(1, rowHeader);
        }
        #endregion

        #region Add l3HeaderCell
        //-----------------------------------------------------------------------------
        // Add l3HeaderCell
        //-----------------------------------------------------------------------------
        private IL3HeaderCell AddL3HeaderCell(Traitement.RoomRateGroupStructure rrg, IL1HeaderCell l1HeaderCell, IL2HeaderCell l2HeaderCell, int indexRow)
        {
            // Places one rate group's header at indexRow, which the caller freed, and adds its day
            // cells.
            InsertRowDefinition();

            // The header carries the class, rate, group and rate-group record numbers that the
            // reload methods match it by.
            IL3HeaderCell l3HeaderCell = L3HeaderCell.CreateL3Header(l1HeaderCell, l2HeaderCell, rrg.Group, rrg.RateRange, l2HeaderCell.GetRRCRecordNo(), l2HeaderCell.GetRRRecordNo(), rrg.RRGRecordNo, rrg.RGRecordNo);
            l3Headers.Add(l3HeaderCell);

            // The Children position is computed as in DrawL2Cells: (indexRow - 1) times the number
            // of days.
            int indexCell = (indexRow - 1) * ((int)(filterPane.GetEndDate() - filterPane.GetStartDate()).TotalDays + 1);

            System.Windows.FrameworkElement l3Cell = l3HeaderCell.GetFrameworkElement();

            headersGrid.ColumnDefinitions[0].MinWidth = l3Cell.MinWidth;
            Grid.SetRow(l3Cell, indexRow);
            Grid.SetColumn(l3Cell, 0);
            headersGrid.Children.Insert(indexRow - 1, l3Cell);

            int period = GetPeriodInDays();

            for (int i = 1; i <= period; i++)
            {
                IColumnHeaderCell columnHeaderCell = columnHeaders[i - 1];
                IRowCell rateCell = RowCell.CreateRowCell(this, l3HeaderCell, columnHeaderCell);
                // L3 cells go into cells, so they count for selection, colour refresh and
                // enabling.
                cells.Add(rateCell);

                // Each new cell takes the selection of the L2 header's child row cell for the same
                // day.
                rateCell.SelectCell(l2HeaderCell.GetChildRowCells()[i - 1].IsSelected(), false);

                System.Windows.FrameworkElement rateCellControl = rateCell.GetFrameworkElement();

                innerGrid.ColumnDefinitions[i].MinWidth = rateCellControl.MinWidth;
                innerGrid.RowDefinitions[indexRow].Height = new GridLength();
                Grid.SetRow(rateCellControl, indexRow);
                Grid.SetColumn(rateCellControl, i);

                innerGrid.Children.Insert(indexCell++, rateCellControl);
                rateCellControl.SizeChanged += new SizeChangedEventHandler(L3HeaderCell_SizeChanged);

                AddRowCellMouseEvents(rateCellControl);
            }

            return l3HeaderCell;
        }

        private void L3HeaderCell_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // sender must be a RowCell. The L3 header's height follows the cell's actual height.
            RowCell rowCell = sender as RowCell;
            (rowCell.GetL3Header() as L3HeaderCell).Height = rowCell.ActualHeight;
        }

        /// <summary>
        /// Places one room-type header at indexRow and adds its day cells, which share the cells
        /// list with the L3 cells.
        /// </summary>
        private IL4HeaderCell AddL4HeaderCell(IL1HeaderCell l1HeaderCell, IL2HeaderCell l2HeaderCell, IL3HeaderCell l3HeaderCell, int indexRow)
        {
            InsertRowDefinition();

            // The header is created with the text Class. DrawL4HeaderCells sets the room type
            // right after.
            IL4HeaderCell l4HeaderCell = L4HeaderCell.CreateL4Header(l1HeaderCell, l2HeaderCell, l3HeaderCell, "Class");
            l4Headers.Add(l4HeaderCell);

            int indexCell = (indexRow - 1) * ((int)(filterPane.GetEndDate() - filterPane.GetStartDate()).TotalDays + 1);

            System.Windows.FrameworkElement l4Cell = l4HeaderCell.GetFrameworkElement();

            headersGrid.ColumnDefinitions[0].MinWidth = l4Cell.MinWidth;
            Grid.SetRow(l4Cell, indexRow);
            Grid.SetColumn(l4Cell, 0);
            headersGrid.Children.Insert(indexRow - 1, l4Cell);

            int period = GetPeriodInDays();

            for (int i = 1; i <= period; i++)
            {
                IColumnHeaderCell columnHeaderCell = columnHeaders[i - 1];
                IRowCell rateCell = RowCell.CreateRowCell(this, l4HeaderCell, columnHeaderCell);
                cells.Add(rateCell);

                // Each new cell takes the selection of the L3 header's child row cell for the same
                // day.
                rateCell.SelectCell(l3HeaderCell.GetChildRowCells()[i - 1].IsSelected(), false);

                System.Windows.FrameworkElement rateCellControl = rateCell.GetFrameworkElement();

                innerGrid.ColumnDefinitions[i].MinWidth = rateCellControl.MinWidth;
                innerGrid.RowDefinitions[indexRow].Height = new GridLength();
                Grid.SetRow(rateCellControl, indexRow);
                Grid.SetColumn(rateCellControl, i);

                innerGrid.Children.Insert(indexCell++, rateCellControl);
                rateCellControl.SizeChanged += new SizeChangedEventHandler(L4HeaderCell_SizeChanged);

                AddRowCellMouseEvents(rateCellControl);
            }

            return l4HeaderCell;
        }

        private void L4HeaderCell_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // sender must be a RowCell. The L4 header's height follows the cell's actual height.
            RowCell rowCell = sender as RowCell;
            (rowCell.GetL4Header() as L4HeaderCell).Height = rowCell.ActualHeight;
        }
        #endregion

        /// <summary>Deplace uniquement les cellules de ratesGrid a partir d'un index.</summary>
        private void ShiftCells(int indexRow, int numberRow)
        {
            // Walks innerGrid's children from the last down to index 1. Every element whose row
            // number is indexRow or more moves down by numberRow. ScrollViewers are skipped, and
            // the walk stops at the first column header cell. Example: with indexRow 5 and
            // numberRow 2, a cell at row 7 goes to 9 and one at row 4 stays.
            int childCount = innerGrid.Children.Count - 1;
            System.Windows.UIElement control = null;
            while (childCount > 0)
            {
                if (innerGrid.Children[childCount] is IL1HeaderCell)
                {
                    IL1HeaderCell l1HeaderCell = innerGrid.Children[childCount] as IL1HeaderCell;
                    control = l1HeaderCell.GetFrameworkElement();
                }
                if (innerGrid.Children[childCount] is IL2HeaderCell)
                {
                    IL2HeaderCell l2HeaderCell = innerGrid.Children[childCount] as IL2HeaderCell;
                    control = l2HeaderCell.GetFrameworkElement();
                }
                if (innerGrid.Children[childCount] is IL3HeaderCell)
                {
                    IL3HeaderCell l3HeaderCell = innerGrid.Children[childCount] as IL3HeaderCell;
                    control = l3HeaderCell.GetFrameworkElement();
                }
                if (innerGrid.Children[childCount] is IRowCell)
                {
                    IRowCell rowCell = innerGrid.Children[childCount] as IRowCell;
                    control = rowCell.GetFrameworkElement();
                }
                if (innerGrid.Children[childCount] is IChartHeaderCell)
                {
                    IChartHeaderCell chartHeaderCell = innerGrid.Children[childCount] as IChartHeaderCell;
                    control = chartHeaderCell.GetFrameworkElement();
                }
                if (innerGrid.Children[childCount] is IChartCell)
                {
                    IChartCell lineCell = innerGrid.Children[childCount] as IChartCell;
                    control = lineCell.GetFrameworkElement();
                }
                if (innerGrid.Children[childCount] is IColumnHeaderCell)
                {
                    return;
                }
                if (innerGrid.Children[childCount] is ScrollViewer)
                {
                    childCount--;
                    continue;
                }

                int indexRowCell = Grid.GetRow(control);
                // Rows above the insertion point stay where they are.
                if (indexRowCell < indexRow)
                {
                    childCount--;
                    continue;
                }
                Grid.SetRow(control, indexRowCell + numberRow);
                childCount--;
            }
        }

        private void ShiftHeaderCells(int indexRow, int numberLines)
        {
            // The same walk over headersGrid, also covering L4 headers, so the row headers move in
            // step with the cells moved by ShiftCells.
            int childCount = headersGrid.Children.Count - 1;
            System.Windows.UIElement control = null;
            while (childCount > 0)
            {
                if (headersGrid.Children[childCount] is IL1HeaderCell)
                {
                    IL1HeaderCell l1HeaderCell = headersGrid.Children[childCount] as IL1HeaderCell;
                    control = l1HeaderCell.GetFrameworkElement();
                }
                if (headersGrid.Children[childCount] is IL2HeaderCell)
                {
                    IL2HeaderCell l2HeaderCell = headersGrid.Children[childCount] as IL2HeaderCell;
                    control = l2HeaderCell.GetFrameworkElement();
                }
                if (headersGrid.Children[childCount] is IL3HeaderCell)
                {
                    IL3HeaderCell l3HeaderCell = headersGrid.Children[childCount] as IL3HeaderCell;
                    control = l3HeaderCell.GetFrameworkElement();
                }
                if (headersGrid.Children[childCount] is IL4HeaderCell)
                {
                    IL4HeaderCell l4HeaderCell = headersGrid.Children[childCount] as IL4HeaderCell;
                    control = l4HeaderCell.GetFrameworkElement();
                }
                if (headersGrid.Children[childCount] is IRowCell)
                {
                    IRowCell rowHeaderCell = headersGrid.Children[childCount] as IRowCell;
                    control = rowHeaderCell.GetFrameworkElement();
                }
                if (headersGrid.Children[childCount] is IChartHeaderCell)
                {
                    IChartHeaderCell chartHeaderCell = headersGrid.Children[childCount] as IChartHeaderCell;
                    control = chartHeaderCell.GetFrameworkElement();
                }
                if (headersGrid.Children[childCount] is IChartCell)
                {
                    IChartCell lineCell = headersGrid.Children[childCount] as IChartCell;
                    control = lineCell.GetFrameworkElement();
                }
                if (headersGrid.Children[childCount] is IColumnHeaderCell)
                {
                    return;
                }
                if (headersGrid.Children[childCount] is ScrollViewer)
                {
                    childCount--;
                    continue;
                }

                int indexRowCell = Grid.GetRow(control);
                if (indexRowCell < indexRow)
                {
                    childCount--;
                    continue;
                }
                Grid.SetRow(control, indexRowCell + numberLines);

                childCount--;
            }
        }

        /// <summary>
        /// Charge les Rates-Group-Rates.
        /// </summary>
        public void LoadRates()
        {
            // Loads the three-level tree: the rate classes, then each class's rates keyed by class
            // record number, then each rate's groups keyed by rate record number and filtered by
            // the user's grouping-code options. The dictionaries are replaced, not cleared, and
            // every Draw method reads them.
            try
            {
                roomRateClass = new Traitement.RoomRateClass();
                roomRate = new Dictionary<int, Traitement.RoomRate>();
                roomRateGroup = new Dictionary<int, Traitement.RoomRateGroup>();

                WaitWindow.obj().message = Traduction.get("WaitLoadRateClass");
                roomRateClass.GetRoomRateClasses();

                WaitWindow.obj().message = Traduction.get("WaitLoadRateCode");
                foreach (Traitement.RoomRateClassStructure rrc in roomRateClass.RoomRateClasses)
                {
                    // Dictionary.Add throws on a repeated key. The catch reports it, and the
                    // remaining entries are not loaded.
                    roomRate.Add(rrc.RRCRecordNo, new Traitement.RoomRate());
                    roomRate[rrc.RRCRecordNo].GetRoomRates(rrc.RRCRecordNo);
                }

                WaitWindow.obj().message = Traduction.get("WaitLoadRateGroup");
                foreach (Traitement.RoomRate rates in roomRate.Values)
                {
                    foreach (Traitement.RoomRateStructure rr in rates.RoomRates)
                    {
                        // A rate record number found under two classes throws here in the same
                        // way.
                        roomRateGroup.Add(rr.RRRecordNo, new Traitement.RoomRateGroup());
                        roomRateGroup[rr.RRRecordNo].GetRoomRateGroups(rr.RRRecordNo, Traitement.YieldOptions.GetYieldGroupingCodeOptions(MainWindow.user));
                    }
                }

                // The reference group list is built from the dictionaries just filled.
                BuildRefRateList(Traitement.Configuration.obj().referenceRRRecordNo);
                OptionsWindow.LoadOptions();
            }
            catch (Exception ex)
            {
                ErrorManager.DisplayError(MethodBase.GetCurrentMethod().DeclaringType + "." + MethodBase.GetCurrentMethod().Name, ex);
            }
        }

        public void LoadRates(int RRRecordNo)
        {
            try
            {
                // Refreshes the groups of one already loaded rate. A rate missing from
                // roomRateGroup raises KeyNotFoundException, which is reported.
                roomRateGroup[RRRecordNo].GetRoomRateGroups(RRRecordNo, Traitement.YieldOptions.GetYieldGroupingCodeOptions(MainWindow.user));
            }
            catch (Exception ex)
            {
                ErrorManager.DisplayError(MethodBase.GetCurrentMethod().DeclaringType + "." + MethodBase.GetCurrentMethod().Name, ex);
            }
        }

        /// <summary>
        /// Construit la liste des rates-group-rates de la rates de reference.
        /// </summary>
        private void BuildRefRateList(int referenceRRRecordNo)
        {
            // Rebuilt from scratch from every group of the rate whose record number equals
            // referenceRRRecordNo, across all classes, together with the rate's relative-rate
            // data.
            refRateList.Clear();
            foreach (Traitement.RoomRateClassStructure rrc in roomRateClass.RoomRateClasses)
            {
                foreach (Traitement.RoomRateStructure rr in roomRate[rrc.RRCRecordNo].RoomRates)
                    if (rr.RRRecordNo == referenceRRRecordNo)
                    {
                        foreach (Traitement.RoomRateGroupStructure rrg in roomRateGroup[rr.RRRecordNo].RoomRateGroups)
                            refRateList.Add(new RefRateStruct(rr.RRRecordNo, rr.RelativeRate, rr.RelationRRRecordNo, rrg.Group, rrg.RRGRecordNo, rrg.RGRecordNo));
                    }
            }
        }

        /// <summary>
        /// Va chercher le prix pour une cellule.
        /// </summary>
        private Traitement.PriceStructure GetThePrice(int rrRecordNo, int rgRecordNo, DateTime thisDate, Traitement.Prices prices)
        {
            // Starts from an empty price for the rate, group and day, and swaps in the loaded one
            // when the key from ConstructKey is found. Callers therefore never get null.
            Traitement.PriceStructure price = new Traitement.PriceStructure(rrRecordNo, rgRecordNo, thisDate);
            string hashkey = prices.ConstructKey(rrRecordNo, rgRecordNo, thisDate);

            Traitement.PriceStructure tempPrice;
            if (prices.SortedPriceCollection.TryGetValue(hashkey, out tempPrice))
                price = tempPrice;
            return price;
        }

        /// <summary>
        /// Va chercher la Rule d'une l2 pour chaque cellule.
        /// </summary>
        public void ReloadGroupRateRules()
        {
            // Rebuilds the rule legend of every L2 cell from its column's weekday, the same way
            // DrawL2Cells does when a row is first drawn.
            foreach (IL2HeaderCell l2Header in l2Headers)
            {
                foreach (IRowCell rowCell in l2Header.GetChildRowCells())
                {
                    List<LegendItem> groupLegend = new List<LegendItem>();
                    DateTime colHeader = rowCell.GetColumnHeader().GetDay();

                    groupLegend.Add(new LegendItem(Constant.ReservationRule.CloseArrival, l2Header.IsCloseArrival(colHeader.DayOfWeek)));
                    groupLegend.Add(new LegendItem(Constant.ReservationRule.RequiredNights, l2Header.IsNightRequired(colHeader.DayOfWeek)));
                    groupLegend.Add(new LegendItem(Constant.ReservationRule.MinLosRate, l2Header.GetMinLos()));
                    rowCell.SetGroupLegend(groupLegend);
                }
            }
        }

        /// <summary>
        /// Recharge les tarifs via un thread
        /// </summary>

        static public void ReloadRates(FilterParam filterParam, IRateGrid rateGrid, bool isReferenceRateModified,
            bool refreshRateRules, bool deleteClosedGroup, List<RecordStruct> reloadRates)
        {
            // Static, so it needs only an IRateGrid. When the reference rate is unchanged, each
            // record reloads its own single day, and then each distinct rate-and-group pair
            // refreshes its headers once. When it has changed, every opened rate is reloaded for
            // the whole range instead.
            WaitWindow.obj().message = Traduction.get(refreshRateRules ? "WaitReloadRatesAndRules" : "WaitReloadPrices");

            if (!isReferenceRateModified)
            {
                int indexRecord = 0;
                // The progress counter is padded to the width of the total. Example: 125 records
                // give width 3 and messages ending in "  7 / 125".
                string totalRecords = reloadRates.Count.ToString();
                int padLength = totalRecords.Length;
                totalRecords = " / " + totalRecords;
                // filterParam is the caller's object and is changed in place. Period becomes 1 and
                // date becomes each record's day.
                filterParam.Period = 1; //each reload price records must be done separately for every day

                Dictionary<KeyValuePair<int, int>, RecordStruct> rrRgCombinations = new Dictionary<KeyValuePair<int, int>, RecordStruct>();

                string mess = refreshRateRules ? "WaitReloadRatesAndRulesList" : "WaitReloadPriceList";

                foreach (RecordStruct r in reloadRates)
                {
                    filterParam.date = new DateRange(r.thisDate, r.thisDate);
                    rateGrid.ReloadOpenedRate(filterParam, refreshRateRules, r.RRRecordNo, r.RGRecordNo);
                    WaitWindow.obj().message = Traduction.get(mess) + (++indexRecord).ToString().PadLeft(padLength) + totalRecords;

                    // The dictionary keeps the first record for each rate-and-group pair, so
                    // headers are refreshed once per pair however many days changed.
                    KeyValuePair<int, int> key = new KeyValuePair<int, int>(r.RRRecordNo, r.RGRecordNo);
                    if (!rrRgCombinations.ContainsKey(key))
                        rrRgCombinations.Add(key, r);
                }

                // The counter restarts for the second phase, with the number of distinct pairs as
                // its total.
                indexRecord = 0;
                totalRecords = rrRgCombinations.Count.ToString();
                padLength = totalRecords.Length;
                totalRecords = " / " + totalRecords;

                WaitWindow.obj().message = Traduction.get("WaitLoadRateGroup");
                foreach (KeyValuePair<KeyValuePair<int, int>, RecordStruct> rrRg in rrRgCombinations)
                {
                    rateGrid.ReloadRateStartEnd(rrRg.Value.RRRecordNo, rrRg.Value.RGRecordNo);
                    WaitWindow.obj().message = Traduction.get("WaitLoadRateGroupList") + (++indexRecord).ToString().PadLeft(padLength) + totalRecords;
                }
            }
            else
            {
                // The full reload refreshes the reference prices and the header texts, and removes
                // closed groups when deleteClosedGroup is set.
                rateGrid.LoadPricesForOpenedRate(filterParam, refreshRateRules, false, true, true, deleteClosedGroup, false);
            }
        }

        /// <summary>
        /// Recharge le rate-group.
        /// </summary>
        public void ReloadRateStartEnd(IL3HeaderCell l3HeaderCell)
        {
            // Runs on the UI thread. It reloads the rate's groups through LoadRates(int) and sets
            // this header's text from the group whose group and rate-group record numbers both
            // match.
            Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Render, new Action(() =>
            {
                int rrRecordNo = l3HeaderCell.GetRRRecordNo();
                int rgRecordNo = l3HeaderCell.GetRGRecordNo();
                int rrgRecordNo = l3HeaderCell.GetRRGRecordNo();

                LoadRates(rrRecordNo);
                foreach (Traitement.RoomRateGroupStructure rrg in roomRateGroup[rrRecordNo].RoomRateGroups)
                    if (rrg.RGRecordNo == rgRecordNo && rrg.RRGRecordNo == rrgRecordNo)
                        l3HeaderCell.SetHeader(rrg.Group, rrg.RateRange);
            }));
        }

        public void ReloadOpenedRate(FilterParam filterParam, bool refreshRateRules, int RRRecordNo, int RGRecordNo)
        {
            // Reloads prices for every L3 header of one rate and group, then the room-type
            // statistics under them. totalRecords is 0, so no per-cell progress is written.
            int indexRecord = 0;
            List<IL3HeaderCell> l3HeaderCells = new List<IL3HeaderCell>();

            foreach (IL3HeaderCell l3HeaderCell in l3Headers)
                if (l3HeaderCell.GetRRRecordNo() == RRRecordNo && l3HeaderCell.GetRGRecordNo() == RGRecordNo)
                    l3HeaderCells.Add(l3HeaderCell);

            if (isParallel)
            {
                System.Threading.Tasks.Parallel.ForEach(l3HeaderCells, l3HeaderCell => {
                    LoadPricesForL3Header(l3HeaderCell, filterParam, refreshRateRules, ref indexRecord, 0);
                });
            }
            else
            {
                foreach (IL3HeaderCell l3HeaderCell in l3HeaderCells)
                {
                    Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Render, new Action(() =>
                    {
                        LoadPricesForL3Header(l3HeaderCell, filterParam, refreshRateRules, ref indexRecord, 0);
                    }));
                }
            }

            // Parallel.ForEach returns only when every header is done. The pause only delays the
            // statistics step by 100 ms.
            System.Threading.Thread.Sleep(100);

            foreach (IL3HeaderCell l3HeaderCell in l3HeaderCells)
            {
                List<IL4HeaderCell> reloadL4Headers = new List<IL4HeaderCell>();

                // L4 headers are matched to their L3 header by reference.
                for (int indexL4 = 0; indexL4 < l4Headers.Count; indexL4++)
                    if (l4Headers[indexL4].GetL3HeaderCell() == l3HeaderCell)
                        reloadL4Headers.Add(l4Headers[indexL4]);

                Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Render, new Action(() =>
                {
                    LoadStatForL4Headers(l3HeaderCell, reloadL4Headers);
                }));
            }

        }

        /// <summary>
        /// Recharge le rate-group.
        /// </summary>
        /// 
        public void ReloadRateStartEnd(int RRRecordNo, int RGRecordNo)
        {
            // Finds the L3 headers of one rate and group and refreshes their text. Each
            // ReloadRateStartEnd call marshals itself to the UI thread, so the work ends up there
            // in either branch.
            List<IL3HeaderCell> l3HeaderCells = new List<IL3HeaderCell>();

            foreach (IL3HeaderCell l3HeaderCell in l3Headers)
                if (l3HeaderCell.GetRRRecordNo() == RRRecordNo && l3HeaderCell.GetRGRecordNo() == RGRecordNo)
                    l3HeaderCells.Add(l3HeaderCell);

            if (isParallel)
            {
                System.Threading.Tasks.Parallel.ForEach(l3HeaderCells, l3HeaderCell =>
                {
                    ReloadRateStartEnd(l3HeaderCell);
                });
            }
            else
            {
                foreach (IL3HeaderCell l3HeaderCell in l3HeaderCells)
                {
                    Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Render, new Action(() =>
                    {
                        ReloadRateStartEnd(l3HeaderCell);
                    }));
                }
            }


        }

        /// <summary>
        /// Recharge les noms des cellules d'un rate group.
        /// </summary>
        public void RefreshDayHeaders(FilterParam filterParam)
        {
            // Rewrites the day of every column header and every chart cell, top and room-type rows
            // alike, for the range in filterParam. Chart[period * j + i] is day i of block j, so
            // the number of names in Constant.Chart must match the number of top chart blocks.
            int period = filterParam.Period;

            for (int i = 0; i < period; i++)
            {
                DateRange dateRange = filterParam.date;
                DateTime thisDate = dateRange.start.AddDays(i);
                columnHeaders[i].SetDay(thisDate);
                // The last column's chart cells are flagged as the last day.
                bool lastDay = i == period - 1;

                for (int j = 0; j < Enum.GetNames(typeof(Constant.Chart)).Length; j++)
                    Chart[period * j + i].SetDay(thisDate, lastDay);

                foreach (IChartHeaderCell ChartL1Header in ChartL1Header)
                {
                    foreach (IChartHeaderCell ChartL2Header in (ChartL1Header as ChartL1HeaderCell).GetChildL2HeaderCell())
                    {
                        (ChartL2Header as ChartL2HeaderCell).GetChildRowCell()[i].SetDay(thisDate, lastDay);
                    }
                }
            }
        }

        /// <summary>
        /// Recharge les cellules pour les tarifs ouverts dans le thread.
        /// </summary>
        public void LoadPricesForOpenedRate(FilterParam filterParam, bool refreshRateRules, bool refreshOnlyRelativeRates, bool refreshReference, 
            bool refreshRateStartEnd, bool deleteClosedGroup, bool forceReload=false)
        {
            // Reloads everything shown for the current range: day headers and rules for any
            // changed column, charts, reference prices, prices of opened L3 rows, their room-type
            // statistics and, optionally, the L3 header texts. Exceptions after the header step
            // are swallowed, and the window is resized at the end in every case.
            int period = filterParam.Period;
            
            for (int i = 0; i < period; i++)
            {
                DateRange dateRange = filterParam.date;
                var day = dateRange.start.AddDays(i);

                // Only columns whose day changed are rewritten. Example: moving a 7-day range
                // forward one week changes all seven columns, and the two rule reloads below then
                // run once per column.
                if (columnHeaders[i].GetDay().Date != day.Date)
                {
                    columnHeaders[i].SetDay(day);
                    bool lastDay = i == period - 1;

                    for (int j = 0; j < Enum.GetNames(typeof(Constant.Chart)).Length; j++)
                        Chart[period * j + i].SetDay(day, lastDay);

                    foreach (IChartHeaderCell ChartL1Header in ChartL1Header)
                    {
                        foreach (IChartHeaderCell ChartL2Header in (ChartL1Header as ChartL1HeaderCell).GetChildL2HeaderCell())
                        {
                            (ChartL2Header as ChartL2HeaderCell).GetChildRowCell()[i].SetDay(day, lastDay);
                        }
                    }

                    // The rules follow the weekday, so they are rebuilt once a column's day has
                    // changed.
                    ReloadGroupRateRules();
                    ReloadReservationRules();
                }
            }

            // LoadCharts returns at once when the range matches the last chart load and
            // forceReload is false.
            LoadCharts(filterParam, forceReload);

            int indexRecord = 0;
            int totalRecords = 0;
            List<IL3HeaderCell> l3HeaderCells = new List<IL3HeaderCell>();

            // Removing closed groups empties their rows first, so the filter below skips them.
            if (deleteClosedGroup)
            {
                RemoveClosedGroups();
            }
            else
            {
                WaitWindow.obj().message = Traduction.get("WaitLoadPrices");
            }

            foreach (L3HeaderCell l3HeaderCell in l3Headers)
            {
                // Rows whose cells were cleared are skipped. With refreshOnlyRelativeRates, only
                // relative-rate rows are kept. Each kept row adds period cells to the progress
                // total.
                if ((!refreshOnlyRelativeRates || l3HeaderCell.IsRelativeRate()) && l3HeaderCell.GetChildRowCells().Count > 0)
                {
                    totalRecords += filterParam.Period;
                    l3HeaderCells.Add(l3HeaderCell);
                }
            }

            try
            {
                // Reference prices are loaded before the cell prices, because SetRateValue reads
                // them.
                LoadReferenceRate(filterParam, refreshReference);
                if (isParallel)
                {
                    System.Threading.Tasks.Parallel.ForEach(l3HeaderCells, l3HeaderCell =>
                    {
                        LoadPricesForL3Header(l3HeaderCell, filterParam, refreshRateRules, ref indexRecord, totalRecords);
                    });
                }
                else
                {
                    foreach (IL3HeaderCell l3HeaderCell in l3HeaderCells)
                    {
                        Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Render, new Action(() =>
                        {
                            LoadPricesForL3Header(l3HeaderCell, filterParam, refreshRateRules, ref indexRecord, totalRecords);
                        }));
                    }
                }
                
                System.Threading.Thread.Sleep(100);

                foreach (IL3HeaderCell l3HeaderCell in l3HeaderCells)
                {
                    List<IL4HeaderCell> reloadL4Headers = new List<IL4HeaderCell>();

                    for (int indexL4 = 0; indexL4 < l4Headers.Count; indexL4++)
                        if (l4Headers[indexL4].GetL3HeaderCell() == l3HeaderCell)
                            reloadL4Headers.Add(l4Headers[indexL4]);

                    Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Render, new Action(() =>
                    {
                        LoadStatForL4Headers(l3HeaderCell, reloadL4Headers);
                    }));
                }

                // The header texts are refreshed one at a time with their own counter, each call
                // marshalled to the UI thread.
                if (refreshRateStartEnd)
                {
                    indexRecord = 0;
                    totalRecords = l3HeaderCells.Count; 
                    WaitWindow.obj().message = Traduction.get("WaitLoadRateGroup");

                    foreach (IL3HeaderCell l3HeaderCell in l3HeaderCells)
                    {
                        ReloadRateStartEnd(l3HeaderCell);
                        WaitWindow.obj().message = Traduction.get("WaitLoadRateGroupList") + (++indexRecord).ToString().PadLeft(totalRecords.ToString().Length) + " / " +totalRecords.ToString();
                    }
                }
                
            }
            catch (Exception) { }
            Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Render, new Action(() => { mainWindow.SetWindowSize(); }));
        }

        private void ReloadReservationRules()
        {
            // The rules are reloaded once, and then each column header recomputes its minimum
            // stay.
            Traitement.ReservationRule.obj().LoadRules();
            foreach (ColumnHeaderCell colHeader in columnHeaders)
                colHeader.SetMinLos();
        }

        /// <summary>
        /// Supprime les groups fermees avant le reload
        /// </summary>
        private void RemoveClosedGroups()
        {
            // For each collapsed L2 header with L3 children, clears the row cells of its L3
            // headers in order until one has a selected cell or a visible edit widget. If none
            // did, the L2's list of L3 children is emptied too. The L3 headers stay in the
            // l3Headers field with no row cells, which makes the price loaders skip them.
            WaitWindow.obj().message = Traduction.get("WaitDeleteRateGroup");

            for (int i = 0; i < l2Headers.Count; i++)
            {
                IL2HeaderCell l2Header = l2Headers[i];
                // This local list hides the l3Headers field.
                List<IL3HeaderCell> l3Headers = l2Header.GetChildL3HeaderCells();

                bool canRemoveChild = false;
                if (!l2Header.IsExpanded() && l3Headers.Count > 0)
                {
                    canRemoveChild = true;
                    foreach (IL3HeaderCell l3cell in l3Headers)
                    {
                        // check if any one of the rowcells in L3s has selected or in edit (widget) state
                        foreach (RowCell rowcell in l3cell.GetChildRowCells())
                        {
                            if (rowcell.IsSelected() || rowcell.IsChangeValueVisible())
                            {
                                canRemoveChild = false;
                                break;
                            }
                        }
                        if (canRemoveChild)
                            l3cell.GetChildRowCells().Clear();    //safe to clear L3 if no selections OR widget visible
                        else
                        {
                            break;                              //else cannot clear more layers
                        }
                    }
                    if (canRemoveChild)
                        l2Header.GetChildL3HeaderCells().Clear();
                }
            }
        }

        private void LoadReferenceRate(FilterParam filterParam, bool refreshReference)
        {
            // Skips the load when nothing forces it and the range equals the last one loaded.
            if (!refreshReference && DateRange.Compare(refDateRange, filterParam.date))
                return;

            // The range is stored before loading, so a later call for the same range without
            // refresh returns at the check above.
            refDateRange = filterParam.date.Clone();
            WaitWindow.obj().message = Traduction.get("WaitLoadReferenceRate");
            referenceRate.Clear();

            try
            {
                // A failure rebuilding the list is reported, and the loop below then uses whatever
                // the list holds.
                BuildRefRateList(Traitement.Configuration.obj().referenceRRRecordNo);
            }
            catch (Exception ex)
            {
                ErrorManager.DisplayError(MethodBase.GetCurrentMethod().DeclaringType + "." + MethodBase.GetCurrentMethod().Name, ex);
            }

            foreach (RefRateStruct refRate in refRateList)
            {
                Traitement.Prices prices = new Traitement.Prices();
                prices.GetPrices(filterParam.date.start, filterParam.date.end,
                    refRate.RRRecordNo, refRate.RGRecordNo, refRate.RelativeRate != null, refRate.RelationRRRecordNo);

                foreach (Traitement.PriceStructure price in prices.SortedPriceCollection.Values)
                {
                    // The key is the group record number, an underscore and the date as
                    // yyyy-MM-dd, the same format SetRateValue looks up. Example: group 12 gives
                    // "12_" followed by the date. For repeated keys, the first price seen is kept.
                    string hashkey = refRate.RGRecordNo.ToString(System.Globalization.CultureInfo.InvariantCulture) + "_" + price.ThisDate.ToString("yyyy-MM-dd");
                    if (!referenceRate.ContainsKey(hashkey))
                        referenceRate.Add(hashkey, price);
                }
            }
        }

        /// <summary>
        /// Affiche les prix du rate selectionne.
        /// </summary>
        private void LoadPricesForL3Header(IL3HeaderCell rh, FilterParam filterParam, bool loadRateRules, ref int indexRecord, int totalRecords)
        {
            // The whole body runs under a lock on the control. Calls from Parallel.ForEach
            // therefore run one after another, and indexRecord, passed by ref from a shared
            // captured variable, is only incremented inside the lock.
            lock (this)
            {
                try
                {
                    // Headers of closed groups have no row cells and return here.
                    if (rh.GetChildRowCells().Count == 0) return;

                    // Relative values are used only when the row's rate is relative and the filter
                    // also asks for them.
                    bool IsRelativeRate = rh.IsRelativeRate() && filterParam.IsRelativeRate;
                    L3HeaderCell l3HeaderCell = rh.GetFrameworkElement() as L3HeaderCell;
                    Traitement.PriceStructure price;
                    Traitement.Prices prices = new Traitement.Prices();
                    Traitement.Prices oneYearAgoPrices = null;

                    int RRRecordNo = rh.GetRRRecordNo();
                    int RGRecordNo = rh.GetRGRecordNo();
                    Constant.RelationAmountTypes relationAmountTypes = l3HeaderCell.GetRelationAmountType();

                    bool IsReferenceRate = filterParam.IsReferenceRate && Traitement.Configuration.obj().referenceRRRecordNo != -1 &&
                        Traitement.Configuration.obj().referenceRRRecordNo != RRRecordNo;
                    bool IsDifference = filterParam.IsDifference;
                    bool IsRateOneYearAgo = filterParam.IsRateOneYearAgo;

                    // One call fetches prices and rate rules for the whole range. Each cell then
                    // picks its own day.
                    prices.GetPricesAndRateRules(filterParam.date.start,
                        filterParam.date.end, RRRecordNo, RGRecordNo, IsRelativeRate, l3HeaderCell.GetRelationRRRecordNo());

                    StatStruct statisticOneYearAgo;

                    // Year-ago prices cover the same range moved back 364 days, 52 whole weeks, so
                    // each cell compares with the same weekday.
                    if (IsRateOneYearAgo)
                    {
                        oneYearAgoPrices = new Traitement.Prices();

                        string RateOneYearAgoLabel = Traduction.get("RateOneYearAgoLabel");
                        // A relative rate shown without its relative value gets the margin label
                        // instead.
                        if (rh.IsRelativeRate() && !IsRelativeRate) 
                            RateOneYearAgoLabel = Traduction.get("MarginOneYearAgoLabel");         

                        statisticOneYearAgo = new StatStruct(Constant.StatType.RateOneYearAgo, true,
                            RateOneYearAgoLabel, 0, "");
                        oneYearAgoPrices.GetPrices(filterParam.date.start.AddDays(-364), filterParam.date.end.AddDays(-364), RRRecordNo, RGRecordNo, IsRelativeRate, l3HeaderCell.GetRelationRRRecordNo());
                    }
                    else
                    {
                        statisticOneYearAgo = new StatStruct(Constant.StatType.RateOneYearAgo, false, string.Empty, 0, "");
                    }

                    foreach (IRowCell cell in rh.GetChildRowCells())
                    {
                        // Progress text is written only when a total is known. Callers that pass 0
                        // suppress it.
                        if (totalRecords != 0)
                            WaitWindow.obj().message = Traduction.get("WaitLoadPriceList") + (++indexRecord).ToString().PadLeft(totalRecords.ToString().Length) + " / " + totalRecords.ToString();

                        DateTime thisDate = cell.GetColumnHeader().GetDay();
                        // Cells outside the range keep their values. After a single-day reload
                        // from ReloadRates, only that day's cell changes.
                        if (thisDate.Date >= filterParam.date.start.Date && thisDate.Date <= filterParam.date.end.Date)
                        {
                            price = GetThePrice(RRRecordNo, RGRecordNo, thisDate, prices);
                            SetRateValue(cell, relationAmountTypes, price, filterParam);

                            // The legend is rebuilt for every cell. The stop-sell entry is present
                            // only when rate rules are loaded.
                            List<LegendItem> legendItems = new List<LegendItem>();
                            if (loadRateRules)
                            {
                                // A status other than 0 is a closed rate (stop-sell); a null
                                // status counts as 0, open. Null close flags count as open.
                                legendItems.Add(new LegendItem(Constant.ReservationRule.StopSell, (price.ThisStatus ?? 0) != 0));
                            }
                            // The arrival and departure closures count only when their flag equals
                            // 1.
                            legendItems.Add(new LegendItem(Constant.ReservationRule.CloseArrival, (price.ClosedToArrival ?? 0) == 1));
                            legendItems.Add(new LegendItem(Constant.ReservationRule.CloseDeparture, (price.ClosedToDeparture ?? 0) == 1));
                            legendItems.Add(new LegendItem(Constant.ReservationRule.MinMaxLos, price.MinLos, price.MaxLos));
                            cell.SetLegend(legendItems);

                            if (IsRateOneYearAgo)
                            {
                                // The year-ago price is the one for the day 364 days earlier.
                                price = GetThePrice(RRRecordNo, RGRecordNo, thisDate.AddDays(-364), oneYearAgoPrices);

                                var adult1Amount = GetRateTypeValue(filterParam.RateType, price);
                                var baseAdult1Amount = GetRateTypeValue(filterParam.RateType, (price.RelativeRate));

                                if (adult1Amount != null)
                                {
                                    // A relative row shown as relative carries the margin. When
                                    // the year-ago price has a base rate, it also carries the
                                    // computed relative value and the base amount.
                                    if (IsRelativeRate && ((price.RelativeRate != null) || (adult1Amount != null)))
                                    {
                                        if (price.RelativeRate != null)
                                            statisticOneYearAgo.amount = RelativeValue.ComputeRelativeValue(relationAmountTypes, adult1Amount, baseAdult1Amount);

                                        statisticOneYearAgo.relationAmountType = relationAmountTypes;
                                        statisticOneYearAgo.margin = adult1Amount;

                                        if (price.RelativeRate != null)
                                            statisticOneYearAgo.baseAmount = baseAdult1Amount;

                                        statisticOneYearAgo.showBaseRate = IsRelativeRate;

                                    }

                                    else
                                    {
                                        // Otherwise the plain amount for the chosen rate type is
                                        // shown.
                                        statisticOneYearAgo.amount = (double)adult1Amount;
                                    }
                                }
                                else
                                {
                                    // When that day has no amount, the statistic is sent with no
                                    // amount.
                                    statisticOneYearAgo.amount = null;
                                }
                                cell.SetStatistic(statisticOneYearAgo, IsDifference);
                            }
                            else
                            {
                                // With the year-ago option off, the statistic is still sent, with
                                // no amount.
                                statisticOneYearAgo.amount = null;
                                cell.SetStatistic(statisticOneYearAgo, IsDifference);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    ErrorManager.DisplayError(MethodBase.GetCurrentMethod().DeclaringType + "." + MethodBase.GetCurrentMethod().Name, ex);
                }
            }
        }

        /// <summary>
        /// Permet d'afficher les tarifs en fonction des parametres calculs en heures supplementaires
        /// </summary>
        private void SetRateValue(IRowCell cell, Constant.RelationAmountTypes relationAmoutType, Traitement.PriceStructure price, FilterParam filterParam)
        {
            // Sets up to three values on a cell: its own price for the chosen rate type, the
            // relative value when relative display is on and the price has a base rate, and the
            // reference price when the reference option is on.
            double? adult1Amount = GetRateTypeValue(filterParam.RateType, price);
            cell.SetValue(adult1Amount);

            // The same rate type is read again from the base price held in RelativeRate.
            adult1Amount = GetRateTypeValue(filterParam.RateType, price.RelativeRate);
            if (filterParam.IsRelativeRate && (price.RelativeRate != null))
                cell.SetRelativeValue(adult1Amount, filterParam.IsRelativeRate, relationAmoutType, filterParam.IsDifference);
            else
                cell.SetRelativeValue(null, false, Constant.RelationAmountTypes.Unknown, filterParam.IsDifference);

            if (filterParam.IsReferenceRate)
            {
                Traitement.PriceStructure referenceRatePrices = null;
                // The lookup uses the key format built by LoadReferenceRate.
                referenceRate.TryGetValue(price.RGRecordNo.ToString(System.Globalization.CultureInfo.InvariantCulture) + "_" + price.ThisDate.ToString("yyyy-MM-dd"), out referenceRatePrices);

                if (referenceRatePrices != null)
                {
                    adult1Amount = GetRateTypeValue(filterParam.RateType, referenceRatePrices);
                    var baseRateAdult1Amount = GetRateTypeValue(filterParam.RateType, referenceRatePrices.RelativeRate);

                    // The relation type is passed only when this row is not itself relative and
                    // relative display is on. Otherwise Unknown is passed.
                    if (!cell.GetL3Header().IsRelativeRate() && filterParam.IsRelativeRate)
                        cell.SetReferenceValue(adult1Amount, baseRateAdult1Amount, relationAmoutType, filterParam.IsRelativeRate, true, filterParam.IsDifference);

                    else
                        cell.SetReferenceValue(adult1Amount, baseRateAdult1Amount, Constant.RelationAmountTypes.Unknown, filterParam.IsRelativeRate, true, filterParam.IsDifference);
                }
            }
            else
            {
                // With the reference option off, the reference value is cleared.
                cell.SetReferenceValue(null, null, Constant.RelationAmountTypes.Unknown, false, false, filterParam.IsDifference);
            }
        }

        private double? GetRateTypeValue(Constant.RateType rateType, Traitement.PriceStructure price)
        {
            // A null price, such as a missing base rate, gives null. A rate type not listed below
            // falls back to Adult1Base.
            if (price == null) return null;

            if (rateType == Constant.RateType.Adult1)
                return price.Adult1Base;
            else if (rateType == Constant.RateType.Adult2)
                return price.Adult2Base;
            else if (rateType == Constant.RateType.Adult3)
                return price.Adult3Base;
            else if (rateType == Constant.RateType.Adult4)
                return price.Adult4Base;
            else if (rateType == Constant.RateType.AdultExtra)
                return price.ExtraAdultBase;
            else if (rateType == Constant.RateType.Teen)
                return price.ExtraTeenBase;
            else if (rateType == Constant.RateType.Children)
                return price.ExtraChildBase;

            return price.Adult1Base;
        }

        #region Load / Update Charts
        private void DoShowAllStat(FilterParam filterParam)
        {
            // Sold is not included; only Occupancy, ADR and RevPar get the difference setting.
            // LoadCharts records ChartDateRange before calling this, so the range checks inside
            // the Show methods match and they start no second chart load.
            bool IsDifference = filterParam.IsDifference;

            ShowOccupancy(IsDifference, false);
            ShowADR(IsDifference, false);
            ShowRevPar(IsDifference, false);
        }

        private void BuildStatList(FilterParam filterParam)
        {
            // Fills the shared statistics list with one entry per day from day 0 to day period.
            // Each entry holds this year's figures, the year-ago span and the Final year-ago day.
            DateTime startDate = filterParam.date.start;
            int period = filterParam.Period;
            DateTime theDate;

            int totalRoomCount = 0;
            int capacity = 0;
            decimal occupancyRate = 0;
            decimal adr = 0;
            decimal revPar = 0;
            decimal endRevenue = 0;

            int totalRoomCountOneYearAgo = 0;
            int capacityOneYearAgo = 0;
            decimal occupancyRateOneYearAgo = 0;
            decimal adrOneYearAgo = 0;
            decimal revParOneYearAgo = 0;
            decimal endRevenueOneYearAgo = 0;

            int totalRoomCountOneYearAgoFinal = 0;
            int capacityOneYearAgoFinal = 0;
            decimal occupancyRateOneYearAgoFinal = 0;
            decimal adrOneYearAgoFinal = 0;
            decimal revParOneYearAgoFinal = 0;
            decimal endRevenueOneYearAgoFinal = 0;

            // These receive outputs that this method does not keep.
            decimal ignoredValue1 = 0;
            decimal ignoredValue2 = 0;
            decimal ignoredValue3 = 0;

            try
            {
                // One pass adds period + 1 entries, so the condition at the end of the loop lets a
                // complete pass through. An exception leaves through the catch with a partial
                // list, which LoadCharts rejects when it holds fewer than period entries.
                do
                {
                    statistics.Clear();
                    // day runs to period inclusive. The extra entry gives the last chart segment
                    // its end point.
                    for (int day = 0; day <= period; day = day + 1)
                    {
                        totalRoomCount = 0;
                        capacity = 0;
                        occupancyRate = 0;
                        adr = 0;
                        revPar = 0;
                        endRevenue = 0;

                        totalRoomCountOneYearAgo = 0;
                        capacityOneYearAgo = 0;
                        occupancyRateOneYearAgo = 0;
                        adrOneYearAgo = 0;
                        revParOneYearAgo = 0;
                        endRevenueOneYearAgo = 0;

                        totalRoomCountOneYearAgoFinal = 0;
                        capacityOneYearAgoFinal = 0;
                        occupancyRateOneYearAgoFinal = 0;
                        adrOneYearAgoFinal = 0;
                        revParOneYearAgoFinal = 0;
                        endRevenueOneYearAgoFinal = 0;

                        theDate = startDate.AddDays(day);

                        DateTime auditDate = Traitement.Configuration.obj().auditDate.Value;

                        // The current figures run from the earlier of the day and the audit date
                        // up to the day.
                        Traitement.YieldStatistics.ComputeYieldStatistics(theDate < auditDate ? theDate : auditDate, theDate, OptionsWindow.selectedRateForStatistics, OptionsWindow.selectedGroupingCodeForStatistics,
                            OptionsWindow.includeOutOfService, OptionsWindow.includeGroupTentative, OptionsWindow.includeAllotment,
                            ref occupancyRate, ref adr, ref revPar, ref endRevenue);

                        // The second call supplies sold rooms and capacity for the same span.
                        // endRevenue is not passed to it, so the revenue from the first call
                        // stays.
                        Traitement.YieldStatistics.ComputeYieldStatistics(false, false, theDate < auditDate ? theDate : auditDate, theDate, 1,
                            OptionsWindow.selectedRateForStatistics, OptionsWindow.selectedGroupingCodeForStatistics,
                            0, OptionsWindow.includeOutOfService, OptionsWindow.includeGroupTentative, OptionsWindow.includeAllotment,
                            ref totalRoomCount, ref capacity, ref ignoredValue1, ref ignoredValue2, ref ignoredValue3, ref ignoredValue1);

                        // Before the audit date, both year-ago variants are the single day 364
                        // days back. From the audit date on, the year-ago span starts at audit
                        // date minus 364, and the Final figures cover only day minus 364.
                        if (theDate < auditDate)
                        {
                            Traitement.YieldStatistics.ComputeYieldStatistics(theDate.AddDays(-364), theDate.AddDays(-364),
                                OptionsWindow.selectedRateForStatistics, OptionsWindow.selectedGroupingCodeForStatistics,
                                OptionsWindow.includeOutOfService, OptionsWindow.includeGroupTentative, OptionsWindow.includeAllotment,
                                ref occupancyRateOneYearAgo, ref adrOneYearAgo, ref revParOneYearAgo, ref endRevenueOneYearAgo);

                            Traitement.YieldStatistics.ComputeYieldStatistics(false, false, theDate.AddDays(-364), theDate.AddDays(-364), 1,
                                OptionsWindow.selectedRateForStatistics, OptionsWindow.selectedGroupingCodeForStatistics,
                                0, OptionsWindow.includeOutOfService, OptionsWindow.includeGroupTentative, OptionsWindow.includeAllotment,
                                ref totalRoomCountOneYearAgo, ref capacityOneYearAgo, ref ignoredValue1, ref ignoredValue2, ref ignoredValue3, ref endRevenueOneYearAgo);

                            totalRoomCountOneYearAgoFinal = totalRoomCountOneYearAgo;
                            occupancyRateOneYearAgoFinal = occupancyRateOneYearAgo;
                            adrOneYearAgoFinal = adrOneYearAgo;
                            revParOneYearAgoFinal = revParOneYearAgo;
                            capacityOneYearAgoFinal = capacityOneYearAgo;
                            endRevenueOneYearAgoFinal = endRevenueOneYearAgo;
                        }
                        else
                        {
                            Traitement.YieldStatistics.ComputeYieldStatistics(auditDate.AddDays(-364), theDate.AddDays(-364),
                                OptionsWindow.selectedRateForStatistics, OptionsWindow.selectedGroupingCodeForStatistics,
                                OptionsWindow.includeOutOfService, OptionsWindow.includeGroupTentative, OptionsWindow.includeAllotment,
                                ref occupancyRateOneYearAgo, ref adrOneYearAgo, ref revParOneYearAgo, ref endRevenueOneYearAgo);

                            Traitement.YieldStatistics.ComputeYieldStatistics(theDate.AddDays(-364), theDate.AddDays(-364),
                                OptionsWindow.selectedRateForStatistics, OptionsWindow.selectedGroupingCodeForStatistics,
                                OptionsWindow.includeOutOfService, OptionsWindow.includeGroupTentative, OptionsWindow.includeAllotment,
                                ref occupancyRateOneYearAgoFinal, ref adrOneYearAgoFinal, ref revParOneYearAgoFinal, ref endRevenueOneYearAgoFinal);

                            Traitement.YieldStatistics.ComputeYieldStatistics(false, false, auditDate.AddDays(-364), theDate.AddDays(-364), 1,
                                OptionsWindow.selectedRateForStatistics, OptionsWindow.selectedGroupingCodeForStatistics,
                                0, OptionsWindow.includeOutOfService, OptionsWindow.includeGroupTentative, OptionsWindow.includeAllotment,
                                ref totalRoomCountOneYearAgo, ref capacityOneYearAgo, ref ignoredValue1, ref ignoredValue2, ref ignoredValue3, ref endRevenueOneYearAgo);

                            Traitement.YieldStatistics.ComputeYieldStatistics(false, false, theDate.AddDays(-364), theDate.AddDays(-364), 1,
                                OptionsWindow.selectedRateForStatistics, OptionsWindow.selectedGroupingCodeForStatistics,
                                0, OptionsWindow.includeOutOfService, OptionsWindow.includeGroupTentative, OptionsWindow.includeAllotment,
                                ref totalRoomCountOneYearAgoFinal, ref capacityOneYearAgoFinal, ref ignoredValue1, ref ignoredValue2, ref ignoredValue3, ref endRevenueOneYearAgoFinal);
                        }

                        // Each ratio is 0 when its divisor is 0. ADR = revenue / rooms sold,
                        // OccADR = revenue / capacity, OccPerc = rooms sold * 100 / capacity.
                        // Example: 45 rooms sold out of 60 with revenue 4500 give ADR 100, OccADR
                        // 75 and OccPerc 75.
                        decimal ADR = totalRoomCount > 0 ? endRevenue / (decimal)totalRoomCount : 0;
                        decimal ADROneYearAgo = totalRoomCountOneYearAgo > 0 ? endRevenueOneYearAgo / (decimal)totalRoomCountOneYearAgo : 0;
                        decimal ADROneYearAgoFinal = totalRoomCountOneYearAgoFinal > 0 ? endRevenueOneYearAgoFinal / (decimal)totalRoomCountOneYearAgoFinal : 0;
                        decimal OccADR = capacity > 0 ? endRevenue / (decimal)capacity : 0;
                        decimal OccADROneYearAgo = capacityOneYearAgo > 0 ? endRevenueOneYearAgo / (decimal)capacityOneYearAgo : 0;
                        decimal OccADROneYearAgoFinal = capacityOneYearAgoFinal > 0 ? endRevenueOneYearAgoFinal / (decimal)capacityOneYearAgoFinal : 0;
                        decimal OccPerc = capacity > 0 ? (decimal)(totalRoomCount * 100) / (decimal)capacity : 0;
                        decimal OccPercOneYearAgo = capacityOneYearAgo > 0 ? (decimal)(totalRoomCountOneYearAgo * 100) / (decimal)capacityOneYearAgo : 0;
                        decimal OccPercOneYearAgoFinal = capacityOneYearAgoFinal > 0 ? (decimal)(totalRoomCountOneYearAgoFinal * 100) / (decimal)capacityOneYearAgoFinal : 0;

                        // Every figure is converted to double with the invariant culture before it
                        // goes into the entry.
                        statistics.Add(new DBStatStruct(
                            Convert.ToDouble(totalRoomCount, System.Globalization.CultureInfo.InvariantCulture),
                            Convert.ToDouble(capacity, System.Globalization.CultureInfo.InvariantCulture),
                            Convert.ToDouble(OccPerc, System.Globalization.CultureInfo.InvariantCulture),
                            Convert.ToDouble(ADR, System.Globalization.CultureInfo.InvariantCulture),
                            Convert.ToDouble(OccADR, System.Globalization.CultureInfo.InvariantCulture),
                            Convert.ToDouble(totalRoomCountOneYearAgo, System.Globalization.CultureInfo.InvariantCulture),
                            Convert.ToDouble(capacityOneYearAgo, System.Globalization.CultureInfo.InvariantCulture),
                            Convert.ToDouble(OccPercOneYearAgo, System.Globalization.CultureInfo.InvariantCulture),
                            Convert.ToDouble(ADROneYearAgo, System.Globalization.CultureInfo.InvariantCulture),
                            Convert.ToDouble(OccADROneYearAgo, System.Globalization.CultureInfo.InvariantCulture),
                            Convert.ToDouble(totalRoomCountOneYearAgoFinal, System.Globalization.CultureInfo.InvariantCulture),
                            Convert.ToDouble(capacityOneYearAgoFinal, System.Globalization.CultureInfo.InvariantCulture),
                            Convert.ToDouble(OccPercOneYearAgoFinal, System.Globalization.CultureInfo.InvariantCulture),
                            Convert.ToDouble(ADROneYearAgoFinal, System.Globalization.CultureInfo.InvariantCulture),
                            Convert.ToDouble(OccADROneYearAgoFinal, System.Globalization.CultureInfo.InvariantCulture)));
                    }
                }
                while (statistics.Count < period);
            }
            catch (Exception ex)
            {
                ErrorManager.DisplayError(MethodBase.GetCurrentMethod().DeclaringType + "." + MethodBase.GetCurrentMethod().Name, ex);
            }
        }

        private Dictionary<string, List<DBStatStruct>> BuildDetailStatList(FilterParam filterParam, Constant.StatType statType)
        {
            // Builds one entry per day, from day 0 to day period, for each code found in column 1
            // of detail queries made with no rate or group filter. The keys are trimmed codes, the
            // same trimmed text that LoadL2Chart looks up by room type.
            Dictionary<string, List<DBStatStruct>> statisticsDetail = new Dictionary<string, List<DBStatStruct>>();
            List<List<object>> stat;
            DateTime startDate = filterParam.date.start;
            int period = filterParam.Period;
            DateTime day;

            List<string> rateCode = new List<string>();
            List<int> soldCount = new List<int>();
            List<int> capacityCount = new List<int>();
            List<double> roomRate = new List<double>();
            List<double> revenue = new List<double>();
            List<double> revenue1 = new List<double>();
            List<string> rateCode1 = new List<string>();
            List<int> soldCount1 = new List<int>();
            List<int> capacityCount1 = new List<int>();
            List<double> roomRate1 = new List<double>();
            List<double> revenue11 = new List<double>();
            List<double> revenue12 = new List<double>();
            List<string> rateCode2 = new List<string>();
            List<int> soldCount2 = new List<int>();
            List<int> capacityCount2 = new List<int>();
            List<double> roomRate2 = new List<double>();
            List<double> revenue21 = new List<double>();
            List<double> revenue22 = new List<double>();
            List<List<object>> soldByRoomRate = new List<List<object>>();
            int allotCount;

            try
            {
                // The pass repeats until every list has at least period entries. The dictionary is
                // not emptied between passes, so a repeated pass appends to the lists already
                // there. The shared statistics field is cleared on every pass.
                while (true)
                {
                    statistics.Clear();
                    for (int i = 0; i <= period; i++)
                    {
                        rateCode.Clear();
                        soldCount.Clear();
                        capacityCount.Clear();
                        roomRate.Clear();
                        revenue.Clear();
                        revenue1.Clear();
                        rateCode1.Clear();
                        soldCount1.Clear();
                        capacityCount1.Clear();
                        roomRate1.Clear();
                        revenue11.Clear();
                        revenue12.Clear();
                        rateCode2.Clear();
                        soldCount2.Clear();
                        capacityCount2.Clear();
                        roomRate2.Clear();
                        revenue21.Clear();
                        revenue22.Clear();

                        day = startDate.AddDays(i);
                        DateTime auditDate = Traitement.Configuration.obj().auditDate.Value;
                        // Current detail for all codes, from the earlier of the day and the audit
                        // date up to the day.
                        stat = Traitement.YieldStatistics.ComputeYieldStatisticsDetail(false, false, day < auditDate ? day : auditDate, day, 1, string.Empty, string.Empty, 0, OptionsWindow.includeOutOfService, OptionsWindow.includeGroupTentative, OptionsWindow.includeAllotment, false);

                        // For each row, GetSoldCount lists linked codes and multipliers. The row's
                        // column 3 times the multiplier is added to column 3 of every row carrying
                        // that code. Example: a row with 2 and a link to code B with multiplier 3
                        // adds 6 to B's row. Rows are handled in order, so a row raised earlier
                        // passes on its raised count.
                        foreach (List<object> room in stat)
                        {
                            soldByRoomRate = Traitement.YieldStatistics.GetSoldCount((string)room[1]);
                            foreach (List<object> link in soldByRoomRate)
                            {
                                allotCount = (int)room[3] * (int)link[1];

                                foreach (List<object> linkedRow in stat)
                                {
                                    if ((string)linkedRow[1] == (string)link[0])
                                        linkedRow[3] = (int)linkedRow[3] + allotCount;
                                }
                            }
                        }

                        // Columns copied from each row: 1 code, 3 sold, 5 capacity, 6 room rate, 9
                        // and 10 revenue. A missing or mistyped value becomes an empty string or 0
                        // instead of stopping the pass.
                        foreach (List<object> l in stat)
                        {
                            try { rateCode.Add((string)l[1]); }
                            catch (Exception) { rateCode.Add(string.Empty); }
                            try { soldCount.Add((int)l[3]); }
                            catch (Exception) { soldCount.Add(0); }
                            try { capacityCount.Add((int)l[5]); }
                            catch (Exception) { capacityCount.Add(0); }
                            try { roomRate.Add(Convert.ToDouble(l[6], System.Globalization.CultureInfo.InvariantCulture)); }
                            catch (Exception) { roomRate.Add(0); }
                            try { revenue.Add(Convert.ToDouble(l[9], System.Globalization.CultureInfo.InvariantCulture)); }
                            catch (Exception) { revenue.Add(0); }
                            try { revenue1.Add(Convert.ToDouble(l[10], System.Globalization.CultureInfo.InvariantCulture)); }
                            catch (Exception) { revenue1.Add(0); }
                        }

                        // The year-ago lists follow the same audit-date split as BuildStatList.
                        // Before the audit date, one query fills both lists. From it on, list 1
                        // spans audit date minus 364 to day minus 364, and list 2 covers day minus
                        // 364 only.
                        if (day < auditDate)
                        {
                            stat = Traitement.YieldStatistics.ComputeYieldStatisticsDetail(false, false, day.AddDays(-364), day.AddDays(-364), 1, string.Empty, string.Empty, 0, OptionsWindow.includeOutOfService, OptionsWindow.includeGroupTentative, OptionsWindow.includeAllotment, false);
                            foreach (List<object> room in stat)
                            {
                                try
                                {
                                    rateCode1.Add((string)room[1]);
                                    rateCode2.Add((string)room[1]);
                                }
                                catch (Exception)
                                {
                                    rateCode1.Add(string.Empty);
                                    rateCode2.Add(string.Empty);
                                }
                                try
                                {
                                    soldCount1.Add((int)room[3]);
                                    soldCount2.Add((int)room[3]);
                                }
                                catch (Exception)
                                {
                                    soldCount1.Add(0);
                                    soldCount2.Add(0);
                                }
                                try
                                {
                                    capacityCount1.Add((int)room[5]);
                                    capacityCount2.Add((int)room[5]);
                                }
                                catch (Exception)
                                {
                                    capacityCount1.Add(0);
                                    capacityCount2.Add(0);
                                }
                                try
                                {
                                    roomRate1.Add(Convert.ToDouble(room[6], System.Globalization.CultureInfo.InvariantCulture));
                                    roomRate2.Add(Convert.ToDouble(room[6], System.Globalization.CultureInfo.InvariantCulture));
                                }
                                catch (Exception)
                                {
                                    roomRate1.Add(0);
                                    roomRate2.Add(0);
                                }
                                try
                                {
                                    revenue11.Add(Convert.ToDouble(room[9], System.Globalization.CultureInfo.InvariantCulture));
                                    revenue21.Add(Convert.ToDouble(room[9], System.Globalization.CultureInfo.InvariantCulture));
                                }
                                catch (Exception)
                                {
                                    revenue11.Add(0);
                                    revenue21.Add(0);
                                }
                                try
                                {
                                    revenue12.Add(Convert.ToDouble(room[10], System.Globalization.CultureInfo.InvariantCulture));
                                    revenue22.Add(Convert.ToDouble(room[10], System.Globalization.CultureInfo.InvariantCulture));
                                }
                                catch (Exception)
                                {
                                    revenue12.Add(0);
                                    revenue22.Add(0);
                                }
                            }
                        }
                        else
                        {
                            stat = Traitement.YieldStatistics.ComputeYieldStatisticsDetail(false, false, auditDate.AddDays(-364), day.AddDays(-364), 1, string.Empty, string.Empty, 0, OptionsWindow.includeOutOfService, OptionsWindow.includeGroupTentative, OptionsWindow.includeAllotment, false);
                            foreach (List<object> room in stat)
                            {
                                try { rateCode1.Add((string)room[1]); }
                                catch (Exception) { rateCode1.Add(string.Empty); }
                                try { soldCount1.Add((int)room[3]); }
                                catch (Exception) { soldCount1.Add(0); }
                                try { capacityCount1.Add((int)room[5]); }
                                catch (Exception) { capacityCount1.Add(0); }
                                try { roomRate1.Add(Convert.ToDouble(room[6], System.Globalization.CultureInfo.InvariantCulture)); }
                                catch (Exception) { roomRate1.Add(0); }
                                try { revenue11.Add(Convert.ToDouble(room[9], System.Globalization.CultureInfo.InvariantCulture)); }
                                catch (Exception) { revenue11.Add(0); }
                                try { revenue12.Add(Convert.ToDouble(room[10], System.Globalization.CultureInfo.InvariantCulture)); }
                                catch (Exception) { revenue12.Add(0); }
                            }

                            stat = Traitement.YieldStatistics.ComputeYieldStatisticsDetail(false, false, day.AddDays(-364), day.AddDays(-364), 1, string.Empty, string.Empty, 0, OptionsWindow.includeOutOfService, OptionsWindow.includeGroupTentative, OptionsWindow.includeAllotment, false);
                            foreach (List<object> room in stat)
                            {
                                try { rateCode2.Add((string)room[1]); }
                                catch (Exception) { rateCode2.Add(string.Empty); }
                                try { soldCount2.Add((int)room[3]); }
                                catch (Exception) { soldCount2.Add(0); }
                                try { capacityCount2.Add((int)room[5]); }
                                catch (Exception) { capacityCount2.Add(0); }
                                try { roomRate2.Add(Convert.ToDouble(room[6], System.Globalization.CultureInfo.InvariantCulture)); }
                                catch (Exception) { roomRate2.Add(0); }
                                try { revenue21.Add(Convert.ToDouble(room[9], System.Globalization.CultureInfo.InvariantCulture)); }
                                catch (Exception) { revenue21.Add(0); }
                                try { revenue22.Add(Convert.ToDouble(room[10], System.Globalization.CultureInfo.InvariantCulture)); }
                                catch (Exception) { revenue22.Add(0); }
                            }
                        }

                        // Rows are paired by position, not by code: the j-th current row goes with
                        // the j-th row of each year-ago list. Those lists must hold at least as
                        // many rows as the current one.
                        for (int j = 0; j < rateCode.Count; j++)
                        {
                            List<DBStatStruct> statisticsDetailList;
                            if (!statisticsDetail.ContainsKey(rateCode[j].Trim()))
                            {
                                statisticsDetailList = new List<DBStatStruct>();
                                statisticsDetail.Add(rateCode[j].Trim(), statisticsDetailList);
                            }
                            else
                                statisticsDetailList = statisticsDetail[rateCode[j].Trim()];

                            statisticsDetailList.Add(new DBStatStruct(
                                Convert.ToDouble(soldCount[j], System.Globalization.CultureInfo.InvariantCulture),
                                Convert.ToDouble(capacityCount[j], System.Globalization.CultureInfo.InvariantCulture),
                                Convert.ToDouble(roomRate[j], System.Globalization.CultureInfo.InvariantCulture),
                            Convert.ToDouble(revenue[j], System.Globalization.CultureInfo.InvariantCulture),
                            Convert.ToDouble(revenue1[j], System.Globalization.CultureInfo.InvariantCulture),
                            Convert.ToDouble(soldCount1[j], System.Globalization.CultureInfo.InvariantCulture),
                            Convert.ToDouble(capacityCount1[j], System.Globalization.CultureInfo.InvariantCulture),
                            Convert.ToDouble(roomRate1[j], System.Globalization.CultureInfo.InvariantCulture),
                            Convert.ToDouble(revenue11[j], System.Globalization.CultureInfo.InvariantCulture),
                            Convert.ToDouble(revenue12[j], System.Globalization.CultureInfo.InvariantCulture),
                            Convert.ToDouble(soldCount2[j], System.Globalization.CultureInfo.InvariantCulture),
                            Convert.ToDouble(capacityCount2[j], System.Globalization.CultureInfo.InvariantCulture),
                            Convert.ToDouble(roomRate2[j], System.Globalization.CultureInfo.InvariantCulture),
                            Convert.ToDouble(revenue21[j], System.Globalization.CultureInfo.InvariantCulture),
                            Convert.ToDouble(revenue22[j], System.Globalization.CultureInfo.InvariantCulture)
                            ));
                        }
                    }

                    // The pass is complete only when no list is shorter than period.
                    bool isComplete = true;
                    foreach (List<DBStatStruct> statisticDetailList in statisticsDetail.Values)
                        if (statisticDetailList.Count < period)
                        {
                            isComplete = false;
                            break;
                        }
                    if (isComplete)
                        break;
                }
            }
            catch (Exception ex)
            {
                ErrorManager.DisplayError(MethodBase.GetCurrentMethod().DeclaringType + "." + MethodBase.GetCurrentMethod().Name, ex);
            }

            return statisticsDetail;
        }

        private void InitializeChartValues(ref double? value, ref double? valueOneYearAgo, ref double? valueOneYearAgoFinal, double? initValue)
        {
            // Every caller passes -1, the not-yet-set marker that SetChartValue and its twins test
            // for.
            value = initValue; valueOneYearAgo = initValue; valueOneYearAgoFinal = initValue;
        }

        public void LoadStatisticsCache(DateTime startDate, DateTime endDate)
        {
            // Builds the statistics cache for the part of the range from the audit date on, and
            // again for the year-ago range when that also reaches the audit date. Example: audit
            // date A and range A-2 to A+5 cache A to A+5; the year-ago range ends at A-359, before
            // A, so it is skipped.
            DateTime auditDate = Traitement.Configuration.obj().auditDate.Value;
            if (endDate >= auditDate)
            {
                WaitWindow.obj().message = Traduction.get("WaitLoadCache");
                Traitement.YieldStatistics.ComputeYieldStatisticsDetailCache(auditDate, (startDate > auditDate) ? startDate : auditDate, endDate);
            }

            if (endDate.AddDays(-364) >= auditDate)
            {
                Traitement.YieldStatistics.ComputeYieldStatisticsDetailCache(auditDate, (startDate.AddDays(-364) > auditDate) ? startDate.AddDays(-364) : auditDate, endDate.AddDays(-364));
            }
        }

        public void LoadCharts(FilterParam filterParam, bool forceReload=false)
        {
            // Loads the four top charts and every expanded room-type chart for the range. It is
            // skipped when the range equals the last chart load, unless forceReload is set. It
            // returns before touching any cell when the statistics hold fewer than period entries.
            int period = filterParam.Period;

            if (!forceReload && DateRange.Compare(ChartDateRange, filterParam.date))
                return;

            // The range is stored before loading, so a repeated call for the same range returns at
            // the check above even if this load stops early.
            ChartDateRange = filterParam.date.Clone();
            System.DateTime auditDate = Traitement.Configuration.obj().auditDate.Value;
            DateTime startDate = filterParam.date.start;
            DateTime endDate = filterParam.date.end;

            WaitWindow.obj().message = Traduction.get("WaitLoadChart");
            // BuildStatList must run before the chart loaders, and the detail lists after them,
            // because BuildDetailStatList clears this same statistics list.
            BuildStatList(filterParam);

            if (statistics.Count < period)
                return;

            // The difference display is set up before the chart values arrive.
            if (Dispatcher.CheckAccess())
                DoShowAllStat(filterParam);
            else
                Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Render, new Action(() => { DoShowAllStat(filterParam); }));

            // Each loader reads statistics on this thread and marshals each cell update to the UI
            // thread.
            LoadSoldChart(period);
            LoadOccupationChart(period);
            LoadAdrChart(period);
            LoadRevParChart(period);

            WaitWindow.obj().message = Traduction.get("WaitLoadChartByRoomType");
            System.Threading.Thread.Sleep(100); // lisser l'avancee du statchart
            Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Render, new Action(() =>
            {
                List<Traitement.RoomTypeStructure> roomTypesForStats = new List<Traitement.RoomTypeStructure>();

                foreach (Traitement.RoomTypeStructure roomType in Traitement.RoomType.GetRoomTypes(null))
                {
                    if (string.IsNullOrWhiteSpace(OptionsWindow.selectedGroupingCodeForStatistics) ||
                        new List<string>(OptionsWindow.selectedGroupingCodeForStatistics.Split(',')).Contains(roomType.GroupingCode))
                        roomTypesForStats.Add(roomType);
                }

                // Without any room type passing the grouping filter, no detail query runs.
                if (roomTypesForStats.Count > 0)
                {
                    // Chargement du détail
                    foreach (IChartHeaderCell l1Header in ChartL1Header)
                    {
                        // -- teste le nombre de L2 headers generees, car ce nombre change selon le type de Stat
                        List<IChartHeaderCell> l2HeaderList = (l1Header as ChartL1HeaderCell).GetChildL2HeaderCell();

                        // Only chart headers that are already expanded get a detail query. One
                        // query per header serves all its room-type rows.
                        if (l2HeaderList.Count > 0)
                        {
                            Dictionary<string, List<DBStatStruct>> statisticsDetail = BuildDetailStatList(filterParam, l1Header.GetStatType());

                            foreach (IChartHeaderCell l2Header in l2HeaderList)
                            {
                                // The trimmed header text is the room-type key.
                                LoadL2Chart(l2Header, statisticsDetail, l2Header.GetHeaderText().Trim());
                            }
                        }
                    }
                }
            }));

            Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Render, new Action(() => { mainWindow.SetWindowSize(); }));
        }


        #endregion

        #region Get Properties
        //-----------------------------------------------------------------------------
        // Get Properties
        //-----------------------------------------------------------------------------
        /// <summary>Retourne les informations sur le L1.</summary>
        public Traitement.RoomRateClass getRateL1() { return roomRateClass; }

        /// <summary>Retourne les informations sur le L2.</summary>
        public Dictionary<int, Traitement.RoomRate> getRateGroup() { return roomRate; }

        /// <summary>Retourne les informations sur le L3.</summary>
        public Dictionary<int, Traitement.RoomRateGroup> getRateHeader() { return roomRateGroup; }

        /// <summary>Retourne le filterPane</summary>
        public IFilterPane GetFilterPane() { return filterPane; }

        /// <summary>Retourne une liste de cellules pour une date en fonction d'un RRC</summary>
        public List<IRowCell> GetL3Cells(IL1HeaderCell l1HeaderCell, DateTime columnHeader)
        {
            // The day index is the whole number of days from the pane's start date to
            // columnHeader; a column three days after the start gives 3. For each L2 under the L1
            // header, that day's L2 cell is added, followed by the same day's cell of each of its
            // L3 rows.
            List<IRowCell> l3Cells = new List<IRowCell>();
            TimeSpan timeSpan = columnHeader - filterPane.GetStartDate();
            int i = (int)timeSpan.TotalDays;

            foreach (IL2HeaderCell l2HeaderCell in l1HeaderCell.GetChildL2HeaderCells())
            {
                l3Cells.Add(l2HeaderCell.GetChildRowCells()[i]);

                foreach (IL3HeaderCell l3HeaderCell in l2HeaderCell.GetChildL3HeaderCells())
                    l3Cells.Add(l3HeaderCell.GetChildRowCells()[i]);
            }

            return l3Cells;
        }

        /// <summary>Retourne une liste de cellules pour un L2</summary>
        public List<IRowCell> GetL3Cells(IL2HeaderCell l2HeaderCell)
        {
            // Every cell of every L3 row under the L2, row by row.
            List<IRowCell> l3Cells = new List<IRowCell>();

            foreach (IL3HeaderCell l3HeaderCell in l2HeaderCell.GetChildL3HeaderCells())
                foreach (IRowCell rowCell in l3HeaderCell.GetChildRowCells())
                    l3Cells.Add(rowCell);

            return l3Cells;
        }

        /// <summary>Retourne une liste de cellules pour une date en fonction d'un L2</summary>
        public List<IRowCell> GetL3Cells(IL2HeaderCell l2HeaderCell, DateTime columnHeader)
        {
            List<IRowCell> l3Cells = new List<IRowCell>();
            // The same day index as the L1 overload, but only L3 cells are returned.
            TimeSpan timeSpan = columnHeader - filterPane.GetStartDate();
            int i = (int)timeSpan.TotalDays;

            foreach (IL3HeaderCell l3HeaderCell in l2HeaderCell.GetChildL3HeaderCells())
                l3Cells.Add(l3HeaderCell.GetChildRowCells()[i]);

            return l3Cells;
        }

        /// <summary>Retourne les cellulles de l'entete de colonne.</summary>
        public List<IColumnHeaderCell> GetColumnHeaders() { return columnHeaders; }

        /// <summary>Retourne les cellulles de l'entete de ligne des RateGroup-Code.</summary>
        public List<IL3HeaderCell> GetL3Headers() { return l3Headers; }

        /// <summary>Retourne les cellulles de l'entete de ligne des RateGroup-Header.</summary>
        public List<IL1HeaderCell> GetL1Headers() { return l1Headers; }

        /// <summary>Retourne les cellulles de l'entete de ligne des RateGroup-Group.</summary>
        public List<IL2HeaderCell> GetL2Headers() { return l2Headers; }

        /// <summary>Retourne le nombre de cellule de prix sur la grille.</summary>
        public int GetTotalCellCount()
        {
            // Counts the groups across all classes and rates and multiplies by the day count,
            // giving the number of price cells if every row were expanded. Example: 2 classes with
            // 3 rates of 4 groups each over 7 days give 24 * 7 = 168.
            int count = 0;

            foreach (Traitement.RoomRateClassStructure l1Cell in roomRateClass.RoomRateClasses)
                foreach (Traitement.RoomRateStructure l2Cell in roomRate[l1Cell.RRCRecordNo].RoomRates)
                    foreach (Traitement.RoomRateGroupStructure l3Cell in roomRateGroup[l2Cell.RRRecordNo].RoomRateGroups)
                        count++;

            return count * GetPeriodInDays();
        }

        /// <summary>Retourne le nombre de cellule selectionnee.</summary>
        public int GetSelectedCellsCount()
        {
            // Counts the selected L3 and L4 cells, plus selections on rows whose children are not
            // shown, each of which stands for every group beneath it. Example: one selected L1 day
            // cell on a class with 2 rates of 3 groups and no L2 rows shown adds 6.
            int cellCount = 0;

            foreach (RowCell l3Cell in cells)
                if (l3Cell.IsSelected())
                    cellCount++;

            foreach (L1HeaderCell l1Header in l1Headers)
                foreach (RowCell l1Cell in l1Header.GetChildRowCells())
                    if (l1Cell.IsSelected() && l1Header.GetChildL2HeaderCells().Count == 0)
                        foreach (Traitement.RoomRateStructure l3Cell in roomRate[l1Header.GetRRCRecordNo()].RoomRates)
                            foreach (Traitement.RoomRateGroupStructure l4Cell in roomRateGroup[l3Cell.RRRecordNo].RoomRateGroups)
                                cellCount++;

            // A selected L2 cell with no L3 rows shown adds one per group of its rate.
            foreach (L2HeaderCell l2Header in l2Headers)
                foreach (RowCell l2Cell in l2Header.GetChildRowCells())
                    if (l2Cell.IsSelected() && l2Header.GetChildL3HeaderCells().Count == 0)
                        foreach (Traitement.RoomRateGroupStructure l4Cell in roomRateGroup[l2Header.GetRRRecordNo()].RoomRateGroups)
                            cellCount++;

            return cellCount;
        }

        /// <summary>Retourne les cellules selectionnees.</summary>
        public List<IRowCell> GetSelectedCells()
        {
            // Only entries of the cells list, so only L3 and L4 cells. L1 and L2 selections are
            // not expanded into cells here.
            List<IRowCell> selectedCells = new List<IRowCell>();

            foreach (RowCell l3Cell in cells)
                if (l3Cell.IsSelected())
                    selectedCells.Add(l3Cell);

            return selectedCells;
        }

        public List<IRowCell> GetRows()
        {
            return cells;
        }
        #endregion

        #region Methods
        //-----------------------------------------------------------------------------
        // Selection
        //-----------------------------------------------------------------------------
        /// <summary>Selectionne toutes les cellules de la grille</summary>
        public void SelectAllCells(bool isSelected)
        {
            DateTime startDate = filterPane.GetStartDate();

            // Sets the selection of the L1 cells and of every L3 and L4 cell reachable through the
            // header tree, then refreshes the filter panel once at the end.
            foreach (L1HeaderCell l1Header in l1Headers)
            {
                foreach (RowCell l1Cell in l1Header.GetChildRowCells())
                    l1Cell.SelectCell(isSelected, false);

                foreach (IL2HeaderCell l2Header in l1Header.GetChildL2HeaderCells())
                {
                    foreach (IL3HeaderCell l3HeaderCell in l2Header.GetChildL3HeaderCells())
                    {
                        foreach (IRowCell rowCell in l3HeaderCell.GetChildRowCells())
                            rowCell.SelectCell(isSelected, false);

                        foreach (IL4HeaderCell l4HeaderCell in l3HeaderCell.GetChildL4HeaderCells())
                        {
                            foreach (IRowCell rowCell in l4HeaderCell.GetChildRowCells())
                                rowCell.SelectCell(isSelected, false);
                        }
                    }
                }
            }

            RefreshSelect();
        }

        /// <summary>
        /// Enleve les donnees de references en cas de changement.
        /// </summary>
        public void ClearReferenceRate(int RefRRRecordNo, int RefRGRecordNo)
        {
            // Every L2 header except the one matching both record numbers loses its reference
            // mark. The matching one keeps its current state.
            foreach (IL2HeaderCell l2HeaderCell in l2Headers)
                if (l2HeaderCell.GetRRRecordNo() != RefRRRecordNo || l2HeaderCell.GetRGRecordNo() != RefRGRecordNo)
                    l2HeaderCell.SetReference(false, false);
        }

        /// <summary>
        /// Rafraichi les couleurs des cellules.
        /// </summary>
        public void RefreshCell()
        {
            // Only L3 and L4 cells, the contents of cells, are recoloured.
            foreach (RowCell cell in cells)
                cell.RefreshCellColor();
        }

        /// <summary>
        /// Affiche le menu de droit des rates.
        /// </summary>
        public void OpenRateRulesPopup(System.Windows.Point position)
        {
            // Uses the application's current main window rather than the stored field.
            MainWindow mainWindow = System.Windows.Application.Current.MainWindow as MainWindow;
            mainWindow.OpenRateRulesPopup(position);
        }

        /// <summary>
        /// Affiche ou cache le difference sur les charts.
        /// </summary>
        public void ShowOccupancy(bool isDifference, bool isReload)
        {
            // Reloads the charts first when the pane's range differs from the last chart load,
            // then applies the difference setting to the Occupancy block, Chart[period] to Chart[2
            // * period - 1].
            FilterParam filterParam = new FilterParam(filterPane);
            int period = filterParam.Period;

            if (!DateRange.Compare(ChartDateRange, filterParam.date))
                LoadCharts(filterParam);

            for (int i = period; i < period * 2; i++)
            {
                Chart[i].ShowDifference(isDifference);
                Chart[i].SetTextDifference();
                Chart[i].SetNewSize();
            }
        }

        /// <summary>
        /// Affiche ou cache le difference sur les charts.
        /// </summary>
        public void ShowADR(bool isDifference, bool isReload)
        {
            // ADR block: Chart[2 * period] to Chart[3 * period - 1].
            FilterParam filterParam = new FilterParam(filterPane);
            int period = filterParam.Period;

            if (!DateRange.Compare(ChartDateRange, filterParam.date))
                LoadCharts(filterParam);

            for (int i = period * 2; i < period * 3; i++)
            {
                Chart[i].ShowDifference(isDifference);
                Chart[i].SetTextDifference();
                Chart[i].SetNewSize();
            }
        }

        /// <summary>
        /// Affiche ou cache le difference sur les charts.
        /// </summary>
        public void ShowRevPar(bool isDifference, bool isReload)
        {
            // RevPar block: Chart[3 * period] to Chart[4 * period - 1].
            FilterParam filterParam = new FilterParam(filterPane);
            int period = filterParam.Period;

            if (!DateRange.Compare(ChartDateRange, filterParam.date))
                LoadCharts(filterParam);

            for (int i = period * 3; i < period * 4; i++)
            {
                Chart[i].ShowDifference(isDifference);
                Chart[i].SetTextDifference();
                Chart[i].SetNewSize();
            }
        }

        /// <summary>
        /// Affiche ou cache les filters sur les charts.
        /// </summary>
        public void ShowChartFilter(bool isVisible)
        {
            // The four chart headers are addressed by index, so all four must exist, as
            // DoDrawRateGrid creates them.
            ChartL1Header[0].SetFilterVisible(isVisible);
            ChartL1Header[1].SetFilterVisible(isVisible);
            ChartL1Header[2].SetFilterVisible(isVisible);
            ChartL1Header[3].SetFilterVisible(isVisible);
        }

        /// <summary>
        /// Permet de desactiver tous les controles de l'écran pendant un traitement.
        /// </summary>
        public void SetControlsState(bool isEnabled)
        {
            // The button strip and the filter pane are set on the calling thread. The grid and its
            // cells are set on the UI thread.
            if (dateMoveStack != null)
                dateMoveStack.IsEnabled = isEnabled;

            if (filterPane != null)
                filterPane.SetEnabled(isEnabled);

            if (Dispatcher.CheckAccess())
                DoSetControlsState(isEnabled);
            else
                Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Render, new Action(() => { DoSetControlsState(isEnabled); }));
        }

        public ScrollViewer GetHeadersScrollViewer()
        {
            return scrollViewerHeaders;
        }

        public ScrollViewer GetScrollViewer()
        {
            return scrollViewer;
        }

        public ScrollViewer GetColumnsScrollViewer()
        {
            return scrollViewerColumns;
        }

        /// <summary>Refresh la selection et l'affichage du popup de filter.</summary>
        public void RefreshSelect()
        {
            // Safe to call from a worker. The panel refresh is marshalled when needed.
            if (Dispatcher.CheckAccess())
                DoRefreshSelect();
            else
                Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Render, new Action(() => { DoRefreshSelect(); }));
        }

        /// <summary>
        /// Reset la ScrollViewer.
        /// </summary>
        public void SetScrollViewerHeight(double height)
        {
            // Cells and row headers get the same height, so their scroll ranges match.
            scrollViewer.Height = height;
            scrollViewerHeaders.Height = height;
        }

        /// <summary>
        /// Éxécute l'impression d'un rapport.
        /// </summary>
        public void Print(bool isExportExcel)
        {
            string filename = OptionsWindow.selectedRateForStatistics.Length != 0 || OptionsWindow.selectedGroupingCodeForStatistics.Length != 0 ? Traduction.get("Filtered") : string.Empty;

            // The report layout is chosen by day count. Only 7, 10 and 14 have an entry, so any
            // other count left after the cap below makes the lookup throw, and the catch reports
            // it.
            Dictionary<int, string> printFile = new Dictionary<int, string>
            {
                {7, "LT291.lst"},
                {10, "LT290.lst"},
                {14, "LT289.lst"}
            };

            FilterParam filterParam = new FilterParam(filterPane);
            int period = filterParam.Period;
            // A report shows at most 14 days.
            if (period > 14)
                period = 14;

            // Report variables are keyed by name and field type.
            Dictionary<KeyValuePair<string, combit.ListLabel22.LlFieldType?>, object> variables = new Dictionary<KeyValuePair<string, combit.ListLabel22.LlFieldType?>, object>();
            variables.Add(new KeyValuePair<string, combit.ListLabel22.LlFieldType?>("Title", combit.ListLabel22.LlFieldType.Text), Traduction.get("RateList"));
            variables.Add(new KeyValuePair<string, combit.ListLabel22.LlFieldType?>("Legend", combit.ListLabel22.LlFieldType.Text), Traduction.get("ReportLegend"));
            variables.Add(new KeyValuePair<string, combit.ListLabel22.LlFieldType?>("StartDate", combit.ListLabel22.LlFieldType.Text), Traduction.get("StartDateLabelShort") + " " + filterParam.date.start.ToLongDateString());
            variables.Add(new KeyValuePair<string, combit.ListLabel22.LlFieldType?>("EndDate", combit.ListLabel22.LlFieldType.Text), Traduction.get("EndDateLabelShort") + " " + filterParam.date.end.ToLongDateString());
            variables.Add(new KeyValuePair<string, combit.ListLabel22.LlFieldType?>("AuditDate", combit.ListLabel22.LlFieldType.Text), Traduction.get("AuditDatePrompt") + " " + Traitement.Configuration.obj().auditDate.Value.ToLongDateString());

            // One variable per shown day, numbered with two digits from 01.
            for (int i = 0; i < columnHeaders.Count && i < period; i++)
                variables.Add(new KeyValuePair<string, combit.ListLabel22.LlFieldType?>("ColumnHeader_" + Convert.ToString(i + 1, System.Globalization.CultureInfo.InvariantCulture).PadLeft(2, '0'), combit.ListLabel22.LlFieldType.Text), columnHeaders[i].GetDisplayValue());

            System.Data.DataSet printSet = new System.Data.DataSet("Rates");
            System.Data.DataTable printDataTable = new System.Data.DataTable("Rates");
            printDataTable.Columns.Add("RowHeader", typeof(string));
            // One text column per day, RowCell_01 onward, after the RowHeader column.
            for (int i = 0; i < columnHeaders.Count && i < period; i++)
                printDataTable.Columns.Add("RowCell_" + Convert.ToString(i + 1, System.Globalization.CultureInfo.InvariantCulture).PadLeft(2, '0'), typeof(string));

            // Rows follow the header tree depth-first, entering a level only when its parent is
            // expanded. L1 rows carry no day values.
            for (int i1 = 0; i1 < l1Headers.Count; i1++)
            {
                System.Data.DataRow row = printDataTable.NewRow();
                object[] itemArray = new object[1 + period];
                itemArray[0] = l1Headers[i1].GetDisplayValue();
                for (int t = 0; t < period; t++)
                    itemArray[t + 1] = string.Empty;
                row.ItemArray = (object[])itemArray.Clone();
                printDataTable.Rows.Add(row);
                if (l1Headers[i1].IsExpanded())
                {
                    List<IL2HeaderCell> l2Cells = l1Headers[i1].GetChildL2HeaderCells();
                    for (int i2 = 0; i2 < l2Cells.Count; i2++)
                    {
                        row = printDataTable.NewRow();
                        itemArray = new object[1 + period];
                        itemArray[0] = l2Cells[i2].GetDisplayValue();
                        // An L2 row prints the L2 header's own child row cells.
                        List<IRowCell> l3Cells = l2Cells[i2].GetChildRowCells();
                        for (int t = 0; t < period; t++)
                            itemArray[t + 1] = l3Cells[t].GetDisplayValue();
                        row.ItemArray = (object[])itemArray.Clone();
                        printDataTable.Rows.Add(row);
                        if (l2Cells[i2].IsExpanded())
                        {
                            var l3HeaderCells = l2Cells[i2].GetChildL3HeaderCells();
                            for (int i3 = 0; i3 < l3HeaderCells.Count; i3++)
                            {
                                row = printDataTable.NewRow();
                                itemArray = new object[1 + period];
                                itemArray[0] = l3HeaderCells[i3].GetDisplayValue();
                                var l4Cells = l3HeaderCells[i3].GetChildRowCells();
                                for (int t = 0; t < period; t++)
                                    itemArray[t + 1] = l4Cells[t].GetDisplayValue();
                                row.ItemArray = (object[])itemArray.Clone();
                                printDataTable.Rows.Add(row);

                                if (l3HeaderCells[i3].IsExpanded())
                                {
                                    var l4HeaderCells = l3HeaderCells[i3].GetChildL4HeaderCells();
                                    for (int i4 = 0; i4 < l4HeaderCells.Count; i4++)
                                    {
                                        row = printDataTable.NewRow();
                                        itemArray = new object[1 + period];
                                        itemArray[0] = l4HeaderCells[i4].GetDisplayValue();
                                        var l5Cells = l4HeaderCells[i4].GetChildRowCells();
                                        for (int t = 0; t < period; t++)
                                            itemArray[t + 1] = l5Cells[t].GetDisplayValue();
                                        row.ItemArray = (object[])itemArray.Clone();
                                        printDataTable.Rows.Add(row);
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Chart rows are read as Chart[i1 * filterParam.Period + t], which relies on the block layout set
            // by DoDrawRateGrid.
            for (int i1 = 0; i1 < 4; i1++)
            {
                System.Data.DataRow row = printDataTable.NewRow();
                row[0] = ChartL1Header[i1].GetDisplayValue();
                for (int t = 0; t < period; t++)
                    row[t + 1] = Chart[i1 * filterParam.Period + t].GetDisplayValue();
                printDataTable.Rows.Add(row);
                foreach (ChartL2HeaderCell chartL2Header in (ChartL1Header[i1] as ChartL1HeaderCell).GetChildL2HeaderCell())
                {
                    row = printDataTable.NewRow();
                    int index = 0;
                    row[index++] = chartL2Header.GetDisplayValue();
                    // Room-type chart rows write their cells of the first period days, as many as
                    // the row has day columns.
                    foreach (IChartCell chartCell in chartL2Header.GetChildRowCell())
                        if (index <= period)
                            row[index++] = chartCell.GetDisplayValue();
                    printDataTable.Rows.Add(row);
                }
            }

            printSet.Tables.Add(printDataTable);

            try
            {
                ReportParam reportParam = new ReportParam(Report.ReportType.RateList, printFile[period],
                    Traduction.language, Traduction.language,
                    string.Empty, string.Empty, string.Empty, string.Empty,
                    new List<System.Data.DataSet>(1) { printSet }, variables, false, "");

                // The same report parameters either open the report dialog or go to the Excel
                // export.
                if (!isExportExcel)
                {
                    Report report = new Report(reportParam);
                    report.ShowDialog();
                }
                else
                {
                    ExportToExcel(Traduction.get("RateList"), reportParam);
                }
            }
            catch (Exception ex)
            {
                ErrorManager.DisplayError(MethodBase.GetCurrentMethod().DeclaringType + "." + MethodBase.GetCurrentMethod().Name, ex);
            }
        }
        #endregion

        #region Private Methods
        //-----------------------------------------------------------------------------
        // Private Methods
        //-----------------------------------------------------------------------------
        /// <summary>Initialise des variables.</summary>
        private void InitMemberVariables()
        {
            // Creates every list and dictionary that the drawing and loading methods use. The rate
            // dictionaries come later, from LoadRates.
            lastInnerGridHeight = 0;
            columnHeaders = new List<IColumnHeaderCell>();
            cells = new List<IRowCell>();
            l1Headers = new List<IL1HeaderCell>();
            l2Headers = new List<IL2HeaderCell>();
            l3Headers = new List<IL3HeaderCell>();
            l4Headers = new List<IL4HeaderCell>();
            ChartL1Header = new List<IChartHeaderCell>();
            Chart = new List<IChartCell>();
            refRateList = new List<RefRateStruct>();
            statistics = new List<DBStatStruct>();
            referenceRate = new Dictionary<string, Traitement.PriceStructure>();
            canSelect = false;
            selection = false;
            selectionValue = false;
        }

        /// <summary>
        /// Réinitialise la sélection.
        /// </summary>
        private void LoseFocus()
        {
            // Ends the current drag, so the next selected cell fixes a new selectionValue.
            selection = false;
        }

        /// <summary>
        /// Permet de selectionner une cellule.
        /// </summary>
        private void SelectCell(IRowCell rowCell)
        {
            // A drag's first cell flips its own state, and that new state goes to every cell
            // crossed until release. Example: pressing on an unselected cell and dragging over
            // three more selects all four, while starting on a selected cell clears all four.
            if (canSelect)
            {
                if (rowCell != null)
                {
                    if (!selection)
                        selectionValue = !rowCell.IsSelected();
                    rowCell.SelectCell(selectionValue, true);
                    selection = true;
                    // The filter panel is refreshed after every cell of the drag.
                    RefreshSelect();
                }
            }
        }

        /// <summary>Refresh la selection et l'affichage du popup.</summary>
        private void DoRefreshSelect()
        {
            // The panel is told whether GetSelectedCellsCount finds any selection.
            if (filterPane != null)
                filterPane.RefreshPanel(GetSelectedCellsCount() > 0);
        }

        /// <summary>
        /// Affiche ou cache les charts.
        /// </summary>
        private void SetChartVisible(bool isVisible)
        {
            // Safe to call from a worker. The change is marshalled when needed.
            if (Dispatcher.CheckAccess())
                DoSetChartVisible(isVisible);
            else
                Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Render, new Action(() => { DoSetChartVisible(isVisible); }));
        }

        /// <summary>
        /// Affiche ou cache les charts.
        /// </summary>
        private void DoSetChartVisible(bool isVisible)
        {
            if (isVisible)
            {
                // Caps the last three rows of innerGrid, whatever they hold at the time, at 64
                // pixels to show them or 0 to hide them.
                innerGrid.RowDefinitions[innerGrid.RowDefinitions.Count - 3].MaxHeight = 64;
                innerGrid.RowDefinitions[innerGrid.RowDefinitions.Count - 2].MaxHeight = 64;
                innerGrid.RowDefinitions[innerGrid.RowDefinitions.Count - 1].MaxHeight = 64;
            }
            else
            {
                innerGrid.RowDefinitions[innerGrid.RowDefinitions.Count - 3].MaxHeight = 0;
                innerGrid.RowDefinitions[innerGrid.RowDefinitions.Count - 2].MaxHeight = 0;
                innerGrid.RowDefinitions[innerGrid.RowDefinitions.Count - 1].MaxHeight = 0;
            }
        }

        /// <summary>
        /// Retourne le nombre de jours compris entre la date du debut et celle de la fin.
        /// </summary>
        private int GetPeriodInDays()
        {
            // Inclusive count: start and end on the same day give 1, and a 7-day span gives 7.
            // TimeSpan.Days drops any part of a day, so a gap of 6.5 days also gives 7.
            return (filterPane.GetEndDate() - filterPane.GetStartDate()).Days + 1;
        }

        /// <summary>
        /// Permet d'activer ou de desactiver les controles de la grille.
        /// </summary>
        private void DoSetControlsState(bool isEnabled)
        {
            // Disables the control itself and then each header and cell, so cells ignore input
            // even where a cell's own state is checked.
            IsEnabled = isEnabled;

            foreach (IColumnHeaderCell columnHeader in columnHeaders)
                columnHeader.SetEnabled(isEnabled);

            foreach (IL1HeaderCell l1Cell in l1Headers)
                foreach (IRowCell l1RowCell in l1Cell.GetChildRowCells())
                    l1RowCell.SetEnabled(isEnabled);

            foreach (IL2HeaderCell l2Cell in l2Headers)
                foreach (IRowCell l2RowCell in l2Cell.GetChildRowCells())
                    l2RowCell.SetEnabled(isEnabled);

            foreach (IL3HeaderCell l3Cell in l3Headers)
                foreach (IRowCell l3RowCell in l3Cell.GetChildRowCells())
                    l3RowCell.SetEnabled(isEnabled);

            foreach (IL4HeaderCell l4Cell in l4Headers)
                foreach (IRowCell l4RowCell in l4Cell.GetChildRowCells())
                    l4RowCell.SetEnabled(isEnabled);

            foreach (IRowCell cell in cells)
                cell.SetEnabled(isEnabled);

            // The filter panel follows the new state.
            RefreshSelect();
        }

        private void DoSetSoldValues(int dayIndex, int period, double minValue, double maxValue, double? ChartStartValue, double? value, double? valueDenominator, double? ChartEndValue,
            double? ChartStartValueOneYearAgo, double? valueOneYearAgo, double? valueDenominatorOneYearAgo, double? ChartEndValueOneYearAgo,
            double? ChartStartValueOneYearAgoFinal, double? valueOneYearAgoFinal, double? valueDenominatorOneYearAgoFinal, double? ChartEndValueOneYearAgoFinal)
        {
            // Sold is the first block of Chart, so day d is Chart[d]. The room counts go in as the
            // third value of each line.
            int index0 = dayIndex;
            Chart[index0].SetPicture("/");
            Chart[index0].SetMinValue(minValue);
            Chart[index0].SetMaxValue(maxValue);
            Chart[index0].SetLine(ChartStartValue, value, valueDenominator, ChartEndValue,
                ChartStartValueOneYearAgo, valueOneYearAgo, valueDenominatorOneYearAgo, ChartEndValueOneYearAgo,
                ChartStartValueOneYearAgoFinal, valueOneYearAgoFinal, valueDenominatorOneYearAgoFinal, ChartEndValueOneYearAgoFinal);
        }

        private void DoSetOccupationValues(int dayIndex, int period, double maxValue, double? ChartStartValue, double? value, double? ChartEndValue,
            double? ChartStartValueOneYearAgo, double? valueOneYearAgo, double? ChartEndValueOneYearAgo,
            double? ChartStartValueOneYearAgoFinal, double? valueOneYearAgoFinal, double? ChartEndValueOneYearAgoFinal)
        {
            // Occupancy is the second block: Chart[d + period].
            int index0 = dayIndex + period;
            Chart[index0].SetPicture("%");
            Chart[index0].SetMinValue(0);
            Chart[index0].SetMaxValue(maxValue);
            Chart[index0].SetLine(ChartStartValue, value, null, ChartEndValue,
                ChartStartValueOneYearAgo, valueOneYearAgo, null, ChartEndValueOneYearAgo,
                ChartStartValueOneYearAgoFinal, valueOneYearAgoFinal, null, ChartEndValueOneYearAgoFinal);
        }

        private void DoSetAdrValues(int dayIndex, int period, double minValue, double maxValue, double? ChartStartValue, double? value, double? ChartEndValue,
            double? ChartStartValueOneYearAgo, double? valueOneYearAgo, double? ChartEndValueOneYearAgo,
            double? ChartStartValueOneYearAgoFinal, double? valueOneYearAgoFinal, double? ChartEndValueOneYearAgoFinal)
        {
            // ADR is the third block: Chart[d + 2 * period].
            int index0 = dayIndex + period * 2;
            Chart[index0].SetPicture(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol);
            Chart[index0].SetMinValue(minValue);
            Chart[index0].SetMaxValue(maxValue);
            Chart[index0].SetLine(ChartStartValue, value, null, ChartEndValue,
                ChartStartValueOneYearAgo, valueOneYearAgo, null, ChartEndValueOneYearAgo,
                ChartStartValueOneYearAgoFinal, valueOneYearAgoFinal, null, ChartEndValueOneYearAgoFinal);
        }

        private void DoSetRevParValues(int dayIndex, int period, double minValue, double maxValue, double? ChartStartValue, double? value, double? ChartEndValue,
            double? ChartStartValueOneYearAgo, double? valueOneYearAgo, double? ChartEndValueOneYearAgo,
            double? ChartStartValueOneYearAgoFinal, double? valueOneYearAgoFinal, double? ChartEndValueOneYearAgoFinal)
        {
            // RevPar is the fourth block: Chart[d + 3 * period].
            int index0 = dayIndex + period * 3;
            Chart[index0].SetPicture(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol);
            Chart[index0].SetMinValue(minValue);
            Chart[index0].SetMaxValue(maxValue);
            Chart[index0].SetLine(ChartStartValue, value, null, ChartEndValue,
                ChartStartValueOneYearAgo, valueOneYearAgo, null, ChartEndValueOneYearAgo,
                ChartStartValueOneYearAgoFinal, valueOneYearAgoFinal, null, ChartEndValueOneYearAgoFinal);
        }

        private static void AssignChartEndValues(int dayIndex, int period, ref double? ChartEndValue, ref double? ChartEndValueOneYearAgo, ref double? ChartEndValueOneYearAgoFinal, double? value, double? valueOneYearAgo, double? valueOneYearAgoFinal)
        {
            // On the last day the end values are replaced by that day's own values, which makes
            // the final segment flat.
            if (dayIndex == period - 1)
            {
                ChartEndValue = value;
                ChartEndValueOneYearAgo = valueOneYearAgo;
                ChartEndValueOneYearAgoFinal = valueOneYearAgoFinal;
            }
        }

        private static void AssignChartValues(ref double? value, ref double? ChartStartValue, ref double? valueOneYearAgo, ref double? ChartStartValueOneYearAgo, ref double? valueOneYearAgoFinal, ref double? ChartStartValueOneYearAgoFinal, double? ChartEndValue, double? ChartEndValueOneYearAgo, double? ChartEndValueOneYearAgoFinal)
        {
            // Carries a segment's end into the next day's start and value.
            value = ChartEndValue; ChartStartValue = ChartEndValue;
            valueOneYearAgo = ChartEndValueOneYearAgo; ChartStartValueOneYearAgo = ChartEndValueOneYearAgo;
            valueOneYearAgoFinal = ChartEndValueOneYearAgoFinal; ChartStartValueOneYearAgoFinal = ChartEndValueOneYearAgoFinal;
        }

        private void LoadSoldChart(int period)
        {
            // Draws the top Sold line from statistics, one segment per day, with the same steps
            // traced in LoadL2Chart.
            double? value = null;
            double? valueOneYearAgo = null;
            double? valueOneYearAgoFinal = null;

            double minValue = 0;
            double maxValue = 0;

            // -1 marks the values as unset until the first day replaces them.
            InitializeChartValues(ref value, ref valueOneYearAgo, ref valueOneYearAgoFinal, -1);

            double? ChartStartValue = statistics[0].sold;
            double? ChartEndValue = statistics[0].sold;
            double? ChartStartValueOneYearAgo = statistics[0].soldOneYearAgo;
            double? ChartEndValueOneYearAgo = statistics[0].soldOneYearAgo;
            double? ChartStartValueOneYearAgoFinal = statistics[0].soldOneYearAgoFinal;
            double? ChartEndValueOneYearAgoFinal = statistics[0].soldOneYearAgoFinal;

            // maxValue starts at 0 and rises to the largest Sold figure over days 0 to period - 1.
            ComputeSoldMaxValue(statistics, period, ref maxValue);

            for (int day = 0; day < period; day++)
            {
                SetChartEndValues(ref ChartEndValue, ref ChartEndValueOneYearAgo, ref ChartEndValueOneYearAgoFinal, statistics[day + 1].sold, statistics[day + 1].soldOneYearAgo, statistics[day + 1].soldOneYearAgoFinal);
                SetSoldChartValues(ref value, ref valueOneYearAgo, ref valueOneYearAgoFinal, ref ChartStartValue, ref ChartStartValueOneYearAgo, ref ChartStartValueOneYearAgoFinal, statistics[day]);
                AssignChartEndValues(day, period, ref ChartEndValue, ref ChartEndValueOneYearAgo, ref ChartEndValueOneYearAgoFinal, value, valueOneYearAgo, valueOneYearAgoFinal);

                // The loader may run on a worker thread, so each cell update is sent to the UI
                // thread when needed.
                if (Dispatcher.CheckAccess())
                    DoSetSoldValues(day, period, minValue, maxValue, ChartStartValue, value, statistics[day].roomCount, ChartEndValue, ChartStartValueOneYearAgo, valueOneYearAgo, statistics[day].roomCountOneYearAgo,
                        ChartEndValueOneYearAgo, ChartStartValueOneYearAgoFinal, valueOneYearAgoFinal, statistics[day].roomCountOneYearAgoFinal, ChartEndValueOneYearAgoFinal);
                else
                    Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Render, new Action(() =>
                    {
                        DoSetSoldValues(day, period, minValue, maxValue, ChartStartValue, value, statistics[day].roomCount, ChartEndValue, ChartStartValueOneYearAgo, valueOneYearAgo,
                            statistics[day].roomCountOneYearAgo,
                            ChartEndValueOneYearAgo, ChartStartValueOneYearAgoFinal, valueOneYearAgoFinal, statistics[day].roomCountOneYearAgoFinal,
                            ChartEndValueOneYearAgoFinal);
                    }));

                // This day's end becomes the next day's start.
                AssignChartValues(ref value, ref ChartStartValue, ref valueOneYearAgo, ref ChartStartValueOneYearAgo, ref valueOneYearAgoFinal, ref ChartStartValueOneYearAgoFinal, ChartEndValue, ChartEndValueOneYearAgo, ChartEndValueOneYearAgoFinal);
            }
        }

        /// <summary>
        /// The same steps for Occupancy. Its lower bound is fixed at 0 in DoSetOccupationValues.
        /// </summary>
        private void LoadOccupationChart(int period)
        {
            double? value = null;
            double? valueOneYearAgo = null;
            double? valueOneYearAgoFinal = null;

            double maxValue = 0;

            InitializeChartValues(ref value, ref valueOneYearAgo, ref valueOneYearAgoFinal, -1);
            double? ChartStartValue = statistics[0].occupancyRate;
            double? ChartEndValue = statistics[0].occupancyRate;
            double? ChartStartValueOneYearAgo = statistics[0].occupancyRateOneYearAgo;
            double? ChartEndValueOneYearAgo = statistics[0].occupancyRateOneYearAgo;
            double? ChartStartValueOneYearAgoFinal = statistics[0].occupancyRateOneYearAgoFinal;
            double? ChartEndValueOneYearAgoFinal = statistics[0].occupancyRateOneYearAgoFinal;

            ComputeOccupationMaxValue(statistics, period, ref maxValue);

            for (int day = 0; day < period; day++)
            {
                SetChartEndValues(ref ChartEndValue, ref ChartEndValueOneYearAgo, ref ChartEndValueOneYearAgoFinal, statistics[day + 1].occupancyRate, statistics[day + 1].occupancyRateOneYearAgo, statistics[day + 1].occupancyRateOneYearAgoFinal);
                SetOccupationChartValues(ref value, ref valueOneYearAgo, ref valueOneYearAgoFinal, ref ChartStartValue, ref ChartStartValueOneYearAgo, ref ChartStartValueOneYearAgoFinal, statistics[day]);
                AssignChartEndValues(day, period, ref ChartEndValue, ref ChartEndValueOneYearAgo, ref ChartEndValueOneYearAgoFinal, value, valueOneYearAgo, valueOneYearAgoFinal);

                if (Dispatcher.CheckAccess())
                    DoSetOccupationValues(day, period, maxValue, ChartStartValue, value, ChartEndValue, ChartStartValueOneYearAgo,
                        valueOneYearAgo, ChartEndValueOneYearAgo, ChartStartValueOneYearAgoFinal,
                        valueOneYearAgoFinal, ChartEndValueOneYearAgoFinal);
                else
                    Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Render, new Action(() =>
                    {
                        DoSetOccupationValues(day, period, maxValue, ChartStartValue, value, ChartEndValue, ChartStartValueOneYearAgo,
                            valueOneYearAgo, ChartEndValueOneYearAgo, ChartStartValueOneYearAgoFinal,
                            valueOneYearAgoFinal, ChartEndValueOneYearAgoFinal);
                    }));

                AssignChartValues(ref value, ref ChartStartValue, ref valueOneYearAgo, ref ChartStartValueOneYearAgo, ref valueOneYearAgoFinal, ref ChartStartValueOneYearAgoFinal, ChartEndValue, ChartEndValueOneYearAgo, ChartEndValueOneYearAgoFinal);
            }
        }

        /// <summary>
        /// The same steps for ADR. minValue stays 0 after ComputeAdrMinMaxValue.
        /// </summary>
        private void LoadAdrChart(int period)
        {
            double? value = null;
            double? valueOneYearAgo = null;
            double? valueOneYearAgoFinal = null;
            double minValue = 0;
            double maxValue = 0;

            InitializeChartValues(ref value, ref valueOneYearAgo, ref valueOneYearAgoFinal, -1);
            double? ChartStartValue = statistics[0].adr;
            double? ChartEndValue = statistics[0].adr;
            double? ChartStartValueOneYearAgo = statistics[0].adrOneYearAgo;
            double? ChartEndValueOneYearAgo = statistics[0].adrOneYearAgo;
            double? ChartStartValueOneYearAgoFinal = statistics[0].adrOneYearAgoFinal;
            double? ChartEndValueOneYearAgoFinal = statistics[0].adrOneYearAgoFinal;

            ComputeAdrMinMaxValue(statistics, period, ref minValue, ref maxValue);

            for (int day = 0; day < period; day++)
            {
                SetChartEndValues(ref ChartEndValue, ref ChartEndValueOneYearAgo, ref ChartEndValueOneYearAgoFinal, statistics[day + 1].adr, statistics[day + 1].adrOneYearAgo, statistics[day + 1].adrOneYearAgoFinal);
                SetAdrChartValues(ref value, ref valueOneYearAgo, ref valueOneYearAgoFinal, ref ChartStartValue, ref ChartStartValueOneYearAgo, ref ChartStartValueOneYearAgoFinal, statistics[day]);
                AssignChartEndValues(day, period, ref ChartEndValue, ref ChartEndValueOneYearAgo, ref ChartEndValueOneYearAgoFinal, value, valueOneYearAgo, valueOneYearAgoFinal);

                if (Dispatcher.CheckAccess())
                    DoSetAdrValues(day, period, minValue, maxValue, ChartStartValue, value, ChartEndValue, ChartStartValueOneYearAgo,
                        valueOneYearAgo, ChartEndValueOneYearAgo, ChartStartValueOneYearAgoFinal,
                        valueOneYearAgoFinal, ChartEndValueOneYearAgoFinal);
                else
                    Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Render, new Action(() =>
                    {
                        DoSetAdrValues(day, period, minValue, maxValue, ChartStartValue, value, ChartEndValue, ChartStartValueOneYearAgo,
                            valueOneYearAgo, ChartEndValueOneYearAgo, ChartStartValueOneYearAgoFinal,
                            valueOneYearAgoFinal, ChartEndValueOneYearAgoFinal);
                    }));

                AssignChartValues(ref value, ref ChartStartValue, ref valueOneYearAgo, ref ChartStartValueOneYearAgo, ref valueOneYearAgoFinal, ref ChartStartValueOneYearAgoFinal, ChartEndValue, ChartEndValueOneYearAgo, ChartEndValueOneYearAgoFinal);
            }
        }

        /// <summary>
        /// The same steps for RevPar. minValue stays 0 after ComputeRevParMinMaxValue.
        /// </summary>
        private void LoadRevParChart(int period)
        {
            double? value = null;
            double? valueOneYearAgo = null;
            double? valueOneYearAgoFinal = null;

            double minValue = 0;
            double maxValue = 0;

            InitializeChartValues(ref value, ref valueOneYearAgo, ref valueOneYearAgoFinal, -1);
            double? ChartStartValue = statistics[0].revPar;
            double? ChartEndValue = statistics[0].revPar;
            double? ChartStartValueOneYearAgo = statistics[0].revParOneYearAgo;
            double? ChartEndValueOneYearAgo = statistics[0].revParOneYearAgo;
            double? ChartStartValueOneYearAgoFinal = statistics[0].revParOneYearAgoFinal;
            double? ChartEndValueOneYearAgoFinal = statistics[0].revParOneYearAgoFinal;

            ComputeRevParMinMaxValue(statistics, period, ref minValue, ref maxValue);

            for (int day = 0; day < period; day++)
            {
                SetChartEndValues(ref ChartEndValue, ref ChartEndValueOneYearAgo, ref ChartEndValueOneYearAgoFinal, statistics[day + 1].revPar, statistics[day + 1].revParOneYearAgo, statistics[day + 1].revParOneYearAgoFinal);
                SetRevParChartValues(ref value, ref valueOneYearAgo, ref valueOneYearAgoFinal, ref ChartStartValue, ref ChartStartValueOneYearAgo, ref ChartStartValueOneYearAgoFinal, statistics[day]);
                AssignChartEndValues(day, period, ref ChartEndValue, ref ChartEndValueOneYearAgo, ref ChartEndValueOneYearAgoFinal, value, valueOneYearAgo, valueOneYearAgoFinal);

                if (Dispatcher.CheckAccess())
                    DoSetRevParValues(day, period, minValue, maxValue, ChartStartValue, value, ChartEndValue, ChartStartValueOneYearAgo,
                        valueOneYearAgo, ChartEndValueOneYearAgo, ChartStartValueOneYearAgoFinal,
                        valueOneYearAgoFinal, ChartEndValueOneYearAgoFinal);
                else
                    Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Render, new Action(() =>
                    {
                        DoSetRevParValues(day, period, minValue, maxValue, ChartStartValue, value, ChartEndValue, ChartStartValueOneYearAgo,
                            valueOneYearAgo, ChartEndValueOneYearAgo, ChartStartValueOneYearAgoFinal,
                            valueOneYearAgoFinal, ChartEndValueOneYearAgoFinal);
                    }));

                AssignChartValues(ref value, ref ChartStartValue, ref valueOneYearAgo, ref ChartStartValueOneYearAgo, ref valueOneYearAgoFinal, ref ChartStartValueOneYearAgoFinal, ChartEndValue, ChartEndValueOneYearAgo, ChartEndValueOneYearAgoFinal);
            }
        }

        private static void SetChartEndValues(ref double? ChartEndValue, ref double? ChartEndValueOneYearAgo, ref double? ChartEndValueOneYearAgoFinal, double value, double valueOneYearAgo, double valueOneYearAgoFinal)
        {
            // The next day's figures become the ends of the current segment.
            ChartEndValue = value;
            ChartEndValueOneYearAgo = valueOneYearAgo;
            ChartEndValueOneYearAgoFinal = valueOneYearAgoFinal;
        }

        private static void SetSoldChartValues(ref double? value, ref double? valueOneYearAgo, ref double? valueOneYearAgoFinal, ref double? ChartStartValue, ref double? ChartStartValueOneYearAgo, ref double? ChartStartValueOneYearAgoFinal, DBStatStruct dbValues)
        {
            // Sold figures for the three lines. Only the first day changes them, while the -1
            // marker is still present.
            SetChartValue(ref value, ref ChartStartValue, dbValues.sold);
            SetChartValueOneYearAgo(ref valueOneYearAgo, ref ChartStartValueOneYearAgo, dbValues.soldOneYearAgo);
            SetChartValueOneYearAgoFinal(ref valueOneYearAgoFinal, ref ChartStartValueOneYearAgoFinal, dbValues.soldOneYearAgoFinal);
        }

        private static void SetOccupationChartValues(ref double? value, ref double? valueOneYearAgo, ref double? valueOneYearAgoFinal, ref double? ChartStartValue, ref double? ChartStartValueOneYearAgo, ref double? ChartStartValueOneYearAgoFinal, DBStatStruct dbValues)
        {
            SetChartValue(ref value, ref ChartStartValue, dbValues.occupancyRate);
            SetChartValueOneYearAgo(ref valueOneYearAgo, ref ChartStartValueOneYearAgo, dbValues.occupancyRateOneYearAgo);
            SetChartValueOneYearAgoFinal(ref valueOneYearAgoFinal, ref ChartStartValueOneYearAgoFinal, dbValues.occupancyRateOneYearAgoFinal);
        }

        private static void SetAdrChartValues(ref double? value, ref double? valueOneYearAgo, ref double? valueOneYearAgoFinal, ref double? ChartStartValue, ref double? ChartStartValueOneYearAgo, ref double? ChartStartValueOneYearAgoFinal, DBStatStruct dbValues)
        {
            SetChartValue(ref value, ref ChartStartValue, dbValues.adr);
            SetChartValueOneYearAgo(ref valueOneYearAgo, ref ChartStartValueOneYearAgo, dbValues.adrOneYearAgo);
            SetChartValueOneYearAgoFinal(ref valueOneYearAgoFinal, ref ChartStartValueOneYearAgoFinal, dbValues.adrOneYearAgoFinal);
        }

        private static void SetRevParChartValues(ref double? value, ref double? valueOneYearAgo, ref double? valueOneYearAgoFinal, ref double? ChartStartValue, ref double? ChartStartValueOneYearAgo, ref double? ChartStartValueOneYearAgoFinal, DBStatStruct dbValues)
        {
            SetChartValue(ref value, ref ChartStartValue, dbValues.revPar);
            SetChartValueOneYearAgo(ref valueOneYearAgo, ref ChartStartValueOneYearAgo, dbValues.revParOneYearAgo);
            SetChartValueOneYearAgoFinal(ref valueOneYearAgoFinal, ref ChartStartValueOneYearAgoFinal, dbValues.revParOneYearAgoFinal);
        }

        private static void SetChartValueOneYearAgoFinal(ref double? valueOneYearAgoFinal, ref double? ChartStartValueOneYearAgoFinal, double dbValueOneYearAgoFinal)
        {
            if (valueOneYearAgoFinal == -1)
            {
                valueOneYearAgoFinal = dbValueOneYearAgoFinal;
                ChartStartValueOneYearAgoFinal = valueOneYearAgoFinal;
            }
        }

        private static void SetChartValueOneYearAgo(ref double? valueOneYearAgo, ref double? ChartStartValueOneYearAgo, double dbValueOneYearAgo)
        {
            if (valueOneYearAgo == -1)
            {
                valueOneYearAgo = dbValueOneYearAgo;
                ChartStartValueOneYearAgo = valueOneYearAgo;
            }
        }

        private static void SetChartValue(ref double? value, ref double? ChartStartValue, double dbValue)
        {
            // Only the first day, while value still holds the -1 marker, takes the figure. Later
            // days keep the carried value.
            if (value == -1)
            {
                value = dbValue;
                ChartStartValue = value;
            }
        }

        static private void ComputeRevParMinMaxValue(List<DBStatStruct> statistics, int period, ref double minValue, ref double maxValue)
        {
            // Scans days 0 to period - 1 for the largest RevPar figure and leaves minValue
            // unchanged. The maximum never drops below the 0 it starts from.
            for (int day = 0; day < period; day++) if (statistics[day].revPar > maxValue) maxValue = statistics[day].revPar;
        }

        static private void ComputeSoldMaxValue(List<DBStatStruct> statistics, int period, ref double maxValue)
        {
            // Largest Sold figure over days 0 to period - 1, never below 0.
            for (int day = 0; day < period; day++) if (statistics[day].sold > maxValue) maxValue = statistics[day].sold;
        }

        static private void ComputeOccupationMaxValue(List<DBStatStruct> statistics, int period, ref double maxValue)
        {
            // Largest occupancy figure over days 0 to period - 1, never below 0.
            for (int day = 0; day < period; day++) if (statistics[day].occupancyRate > maxValue) maxValue = statistics[day].occupancyRate;
        }

        static private void ComputeAdrMinMaxValue(List<DBStatStruct> statistics, int period, ref double minValue, ref double maxValue)
        {
            // Largest ADR figure over days 0 to period - 1. minValue is left unchanged.
            for (int day = 0; day < period; day++) if (statistics[day].adr > maxValue) maxValue = statistics[day].adr;
        }

        static private void ExportToExcel(string title, ReportParam reportParam)
        {
            // Asks for a path and exports the report there. When the report dialog returns OK, it
            // offers to open the file. A cancelled choice returns early, and any exception is
            // dropped.
            string filePath = string.Empty;
            try
            {
                filePath = GetExcelReportFilePath(title, filePath);
                if (string.IsNullOrWhiteSpace(filePath)) return;

                reportParam.ExportPath = filePath;
                if (new Report(reportParam).ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    OpenExcelDocument(filePath);
            }
            catch (Exception) { }
        }

        static private string GetExcelReportFilePath(string title, string filePath)
        {
            // The default folder lies under the local application data folder, per serial number
            // and per data source name. Characters that cannot appear in folder names, plus dots
            // and spaces, are turned into underscores.
            string folderPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Allerel Software\\Belsatra\\" + Convert.ToString(Traitement.Configuration.configuration.serialNumber, System.Globalization.CultureInfo.InvariantCulture) + "\\" + MainWindow.dsn.Replace('/', '_').Replace('?', '_').Replace('^', '_').Replace('<', '_').Replace('>', '_').Replace('\\', '_').Replace(':', '_').Replace('*', '_').Replace('|', '_').Replace('"', '_').Replace('.', '_').Replace(' ', '_') + "\\Report\\");
            // A failure to create the folder is ignored, and the dialog still opens.
            try { System.IO.Directory.CreateDirectory(folderPath); }
            catch (Exception) { }

            string result;
            // Loops until a path is chosen that no process locks, or the user cancels.
            while (true)
            {
                filePath = Path.Combine(folderPath, title + ".xls");

                string dir = "C";

                Version version = Environment.OSVersion.Version;
                int major = version.Major;
                // On OS major version 6 or later, with IsSaas true, the dialog starts from M
                // instead of C.
                if (major >= 6 && LormeRa.Saas.SassLib.IsSaas())
                {
                    dir = "M";
                }

                hFileDialog.HFileDialog saveFile = new hFileDialog.HFileDialog();
                filePath = saveFile.SaveFileDialog(new hFileDialog.InputParameter()
                {
                    DialogTitle = "",
                    DialogType = "1",
                    FileName = filePath,
                    Filter = "Excel files (*.xls)|*.xls|All files(*.*)|*.*",
                    FirstValidDir = dir,
                    Language = Traduction.language,
                    RegistryKey = ""
                });

                // An empty path from the dialog means cancel.
                if (filePath == "") { result = null; break; }

                // The lock check is skipped on OS major version 5.
                if (Environment.OSVersion.Version.Major != 5)
                {
                    System.Collections.Generic.List<System.Diagnostics.Process> processList = FileUtil.WhoIsLocking(filePath);
                    if (processList.Count > 0)
                    {
                        // Cancel returns null. Retry checks again: if the file is still locked,
                        // the dialog opens anew, and if it has been released, the path is
                        // accepted.
                        if (System.Windows.Forms.MessageBox.Show(Traduction.get("Excel file is locked by ") + processList[0].ProcessName + "." + Environment.NewLine + Environment.NewLine + Traduction.get("Can't export, file: ") + filePath + Environment.NewLine + Environment.NewLine + Traduction.get("Please choose another filename or close ") + processList[0].ProcessName + ".", Traduction.get("Warning"), System.Windows.Forms.MessageBoxButtons.RetryCancel, System.Windows.Forms.MessageBoxIcon.Error) == System.Windows.Forms.DialogResult.Cancel) { result = null; break; }
                        else if (FileUtil.WhoIsLocking(filePath).Count > 0)
                            continue;
                    }
                }
                result = filePath;
                break;
            }

            return result;
        }

        static private void OpenExcelDocument(string filePath)
        {
            // Process.Start with a file path opens it in the program associated with its type. A
            // failure shows its message.
            try { if (!string.IsNullOrWhiteSpace(filePath) && System.Windows.Forms.MessageBox.Show(Traduction.get("Do you want to open Excel document?"), Traduction.get("Question"), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes) System.Diagnostics.Process.Start(filePath); }
            catch (Exception exc) { System.Windows.Forms.MessageBox.Show(Traduction.get("Error encountered while opening Excel document.") + Environment.NewLine + exc.Message, Traduction.get("Error"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error); }
        }

        private void Print(Visual v)
        {
            // Prints a visual scaled to fit one landscape grayscale page, then restores its layout
            // transform.
            FrameworkElement element = v as FrameworkElement;
            if (element == null) return;
            System.Windows.Controls.PrintDialog printDialog = new System.Windows.Controls.PrintDialog();
            if (printDialog.ShowDialog() == true)
            {
                printDialog.PrintTicket.OutputColor = System.Printing.OutputColor.Grayscale;
                printDialog.PrintTicket.PageOrientation = System.Printing.PageOrientation.Landscape;
                Transform Trans = element.LayoutTransform;
                System.Printing.PrintCapabilities printCapabilities = printDialog.PrintQueue.GetPrintCapabilities(printDialog.PrintTicket);
                // The smaller ratio keeps the whole element on the page. Example: an imageable
                // area of 700 by 1000 and an element of 1400 by 1000 give min(0.5, 1) = 0.5.
                double scale = Math.Min(printCapabilities.PageImageableArea.ExtentWidth / element.ActualWidth, printCapabilities.PageImageableArea.ExtentHeight / element.ActualHeight);
                element.LayoutTransform = new ScaleTransform(scale, scale);

                Size sz = new Size(printCapabilities.PageImageableArea.ExtentWidth, printCapabilities.PageImageableArea.ExtentHeight);
                // Measure and Arrange apply the scale and place the element at the imageable
                // origin before printing.
                element.Measure(sz);
                element.Arrange(new Rect(new Point(printCapabilities.PageImageableArea.OriginWidth, printCapabilities.PageImageableArea.OriginHeight), sz));
                printDialog.PrintVisual(v, "My Print");
                element.LayoutTransform = Trans;
            }
        }
        #endregion

        #region Event

        #region MouseDown, Leave, Up
        //-----------------------------------------------------------------------------
        // MouseDown, Leave, Up
        //-----------------------------------------------------------------------------
        /// <summary>Selection de cellule : le clic de la souris.</summary>
        private void RateGrid_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // Runs in the tunnelling phase, before the cell's handler, so the press that starts a
            // drag can already select.
            canSelect = true;
        }
        /// <summary>Reset la selection.</summary>
        private void RateGrid_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // The same reset as a release, so a drag cannot continue after the pointer comes back.
            LoseFocus();
            canSelect = false;
        }
        /// <summary>Reset la selection.</summary>
        private void RateGrid_MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // Ends the drag and blocks selection until the next press.
            LoseFocus();
            canSelect = false;
        }
        #endregion

        #region rowCell MouseLeftButtonDown, PreviewMouseMove
        //-----------------------------------------------------------------------------
        // rowCell MouseLeftButtonDown, PreviewMouseMove
        //-----------------------------------------------------------------------------
        /// <summary>Selection de cellule : si on click sur la cellule.</summary>
        private void rowCell_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // No selection while the grid is disabled or the wait cursor shows.
            if (!this.IsEnabled || Util.IsMouseWaitCursor()) return;

            IRowCell rowCell = sender as IRowCell;
            if (rowCell != null)
                SelectCell(rowCell);
        }
        /// <summary>Selection de cellule pendant le mouseLeftButtonDown + mouseMove </summary>
        private void rowCell_PreviewMouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (!this.IsEnabled || Util.IsMouseWaitCursor()) return;

            // Moving with the left button held extends the drag to each cell entered.
            if (e.LeftButton == System.Windows.Input.MouseButtonState.Pressed)
            {
                IRowCell rowCell = sender as IRowCell;
                if (rowCell != null)
                    SelectCell(rowCell);
            }
        }
        #endregion

        #region L1Cell, lineCell SizeChanged
        //-----------------------------------------------------------------------------
        // L1Cell, lineCell SizeChanged
        //-----------------------------------------------------------------------------
        /// <summary>Resize la cellule de l'entete.</summary>
        private void L1Cell_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Keeps the L1 header as tall as its row's cell.
            RowCell rowCell = sender as RowCell;
            if (rowCell != null)
                rowCell.l1HeaderCell.GetFrameworkElement().Height = rowCell.ActualHeight;
        }
        /// <summary>Resize la cellule de l'entete de colonne pour les Stats en pourcentage.</summary>
        private void lineCell_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Sets the day's column in columnHeadersGrid to the occupancy cell's new width, so the
            // headers follow the chart column width.
            columnHeadersGrid.ColumnDefinitions[Grid.GetColumn(sender as System.Windows.FrameworkElement)].Width = new GridLength(e.NewSize.Width);
        }

        /// <summary>Resize la cellule de l'entete de ligne.</summary>
        private void lineCell_SizeChanged2(object sender, SizeChangedEventArgs e)
        {
            // Keeps a chart header as tall as its first-day cell.
            ChartCell linecell = sender as ChartCell;
            if (linecell != null)
                linecell.GetHeader().GetFrameworkElement().Height = linecell.ActualHeight;
        }
        #endregion

        #region Date
        //-----------------------------------------------------------------------------
        // Date
        //-----------------------------------------------------------------------------
        /// <summary>
        /// Déplace les dates vers la gauche.
        /// </summary>
        private void moveBackward_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Controls are disabled before the pane moves the dates. In this class, InitRateGrid's
            // final SetControlsState(true) is what enables them again.
            SetControlsState(false);
            filterPane.MoveStartDate(false);
        }

        /// <summary>
        /// Déplace les dates vers la droite.
        /// </summary>
        private void moveForward_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Same as moveBackward_Click, moving the dates forward.
            SetControlsState(false);
            filterPane.MoveStartDate(true);
        }
        #endregion

        #region View
        //-----------------------------------------------------------------------------
        // View
        //-----------------------------------------------------------------------------
        /// <summary>SizeChanged sur l'innerGrid.</summary>
        private void scrollViewer_LayoutUpdated(object sender, EventArgs e)
        {
            // LayoutUpdated fires on every layout pass. Comparing heights limits ResizeGrid to
            // real changes in the cell area's desired height.
            if (lastInnerGridHeight != innerGrid.DesiredSize.Height)
            {
                lastInnerGridHeight = innerGrid.DesiredSize.Height;
                mainWindow.ResizeGrid();
            }
        }

        private void scrollViewerColumns_ScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            // Places each header's events popup on the main window's canvas. The left edge is the
            // header's X in window coordinates minus the row-header width and 1. The top edge is
            // the header's bottom minus 1.
            foreach (ColumnHeaderCell colheader in columnHeaders)
            {
                if (colheader.EventsPopup != null)
                {
                    Canvas.SetLeft(colheader.EventsPopup, colheader.TransformToAncestor(mainWindow).Transform(new Point(0, 0)).X - scrollViewerHeaders.ActualWidth - 1);
                    Canvas.SetTop(colheader.EventsPopup, colheader.TransformToAncestor(mainWindow).Transform(new Point(0, 0)).Y + colheader.ActualHeight - 1);
                }
            }
        }
        #endregion

        #endregion
    }
}
