/*
 * Builds a WPF control that shows sold-room counts per day in an expandable four-level row
 * hierarchy, with one column per day of the filter period. The first DrawGrid loads rate classes
 * and rates on a background worker, then DoDrawSoldGrid lays out the columns, the date headers and
 * one row per class plus a Total row. DrawL2HeaderCells, DrawL3HeaderCells and DrawL4HeaderCells
 * later insert child rows by shifting the lower rows down. Every level fills its cells from
 * dictionaries keyed by StatKey, built from YieldStatistics rows for the period and for the same
 * days 364 days earlier. Later DrawGrid calls rewrite values in place, and Print flattens the
 * expanded rows into a report.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Traitement;
using System.Reflection;
using Microsoft.Win32;
using System.Windows.Threading;
using System.Globalization;
using combit.ListLabel22;
using System.Data;
using Microsoft.WindowsAPICodePack.Dialogs;
using System.Diagnostics;
using System.ComponentModel;
using System.Linq;
using Microsoft.ExceptionMessageBox;
using System.IO;
using System.Text;
using hFileDialogLib = hFileDialog.HFileDialog;
using hFileDialog;
using solraTix.Class;


/// <summary>
/// dorraTec will have at most 4 lines horizontaly of colored cells for displayiing statistics :
/// 
/// 
/// 1 2 3 4 round <-- for debug purposes
/// 
/// roomrateType               |Less specific  -> if hierchical filter off : dispalys rateClasses ; if hierchical filter on : displays roomTypes
/// name of room type          |Less specific  -> if hierchical filter off: displays roomTypes; if hierchical filter on: displays reservationType 
/// roomrate name              |More specific  -> if hierchical filter off : displays rateCodes ; if hierchical filter on displays reservationType. if roomType, disabled.
/// reservationTypes           |Most specific
/// </summary>
namespace dorraTec
{
	/// <summary>
	/// Grid displaying the sold rooms by rate class, rate, room type and reservation type.
	/// </summary>
	public sealed class SoldGrid : UserControl, IGrid
	{
		/// <summary>
		/// The main window, found through Application.Current and cast with as. It serves the
		/// scroll synchronisation, the layout-driven resize and the reset of the outer scroll bars
		/// after the first draw. If the application's main window is not a MainWindow, the cast
		/// yields null and those handlers throw when they run.
		/// </summary>
		private MainWindow mainWindow;

		/// <summary>
		/// We have to draw period (max 14) columns.
		/// First column is the Header and is always displayed.
		/// </summary>

		private IFilterPane filterPane;
		/// <summary>
		/// Layout built by InitSoldGrid: outerGrid has two rows and three columns. Row 0 holds the
		/// date-move border in column 0 and scrollViewerColumns with the day headers in column 1.
		/// Row 1 holds scrollViewerHeaders with the row labels in column 0 and scrollViewer with
		/// the data cells in column 1.
		/// </summary>
		private ScrollViewer scrollViewer;
		private ScrollViewer scrollViewerColumns;
		private ScrollViewer scrollViewerHeaders;
		/// <summary>
		/// columnHeadersGrid, headersGrid and innerGrid share their numbering. Day offset k of the
		/// period sits in column k + 1 of both columnHeadersGrid and innerGrid. A row label in
		/// headersGrid uses the same row number as its cells in innerGrid, which keeps labels and
		/// values aligned when rows are shifted.
		/// </summary>
		private Grid columnHeadersGrid;
		private Grid headersGrid;
		private Grid innerGrid;
		private Grid outerGrid;
		private StackPanel dateMoveStack;
		/// <summary>
		/// The last DesiredSize.Height of innerGrid seen by ScrollViewer_LayoutUpdated. The main
		/// window is asked to resize only when the height differs from this value, because
		/// LayoutUpdated fires on every layout pass.
		/// </summary>
		private double lastInnerGridHeight;

		/// <summary>
		/// columnHeaders is indexed by day offset: entry i carries the date start + i. Row cells
		/// read their date through the header they were built with, so relabelling the headers
		/// changes the day that every cell reports. cells collects the L3 and L4 row cells so that
		/// DoSetControlsState can reach them.
		/// </summary>
		private List<ISoldColumnHeaderCell> columnHeaders;
		private List<ISoldRowCell> cells;
		/// <summary>
		/// l1Headers holds one header per rate class in display order, with the Total summary
		/// header last. When it is empty, DrawGrid treats the grid as not yet drawn. The l2 to l4
		/// lists grow as rows are expanded and are emptied only by ClearGrid.
		/// </summary>
		private List<ISoldL1HeaderCell> l1Headers;
		private List<ISoldL2HeaderCell> l2Headers;
		private List<ISoldL3HeaderCell> l3Headers;
		private List<ISoldL4HeaderCell> l4Headers;
		/// <summary>
		/// Both are filled by LoadRates. roomRateClass lists the rate classes, and roomRate maps
		/// each class's RRCRecordNo to the RoomRate object holding that class's rates. Every
		/// non-summary L1 header is looked up here by GetRRCRecordNo, so a class missing from the
		/// dictionary throws KeyNotFoundException during drawing.
		/// </summary>
		private RoomRateClass roomRateClass;
		private Dictionary<int, RoomRate> roomRate;

		/// <summary>
		/// Only wires state. The visual tree is built by InitSoldGrid, which must run before any
		/// drawing method because they all index innerGrid, headersGrid and columnHeadersGrid.
		/// PreviewKeyDown tunnels from the root, so this control sees F5 before its child cells do.
		/// </summary>
		public SoldGrid (IFilterPane filterPane) {
			FocusVisualStyle = null;
			this.filterPane = filterPane;
			InitMemberVariables();
			mainWindow = Application.Current.MainWindow as MainWindow; 
			PreviewKeyDown += new KeyEventHandler(SoldGrid_PreviewKeyDown);
		}

		/// <summary>
		/// F5 asks the filter pane to refresh, and marking the event handled stops it from
		/// travelling further. Without a filter pane the key passes through untouched.
		/// </summary>
		void SoldGrid_PreviewKeyDown(object sender, KeyEventArgs e) {
			if (e.Key.Equals(Key.F5) && filterPane != null) {
				e.Handled = true;
				filterPane.RefreshGrid();
			}
		}

		#region Drawing

		/// <summary>
		/// Loads the rate classes and their rates.
		/// </summary>
		public void LoadRates() {
			// Runs on the BackgroundWorker thread started by DrawGrid. New objects replace the
			// previous ones, so a reload does not mix old and new rates. On any failure the error
			// goes to ErrorManager, and the dictionary keeps only the classes processed before the
			// failure.
			try {
				roomRateClass = new RoomRateClass();
				roomRate = new Dictionary<int, Traitement.RoomRate>();

				// wait window message
				WaitWindow.obj().message = Traduction.get("WaitLoadRateClass"); // LOADRATECLASS

				roomRateClass.GetRoomRateClasses();

				// wait window message
				WaitWindow.obj().message = Traduction.get("WaitLoadRateCode"); // LOADRATECODE

				// One RoomRate per class, keyed by its RRCRecordNo and loaded with one
				// GetRoomRates query per class. Dictionary.Add throws on a repeated RRCRecordNo,
				// which ends the whole load through the catch below.
				foreach (RoomRateClassStructure i in roomRateClass.RoomRateClasses) {
					roomRate.Add(i.RRCRecordNo, new Traitement.RoomRate());
					roomRate[i.RRCRecordNo].GetRoomRates(i.RRCRecordNo);
				}
			}
			catch (Exception e) {
				// The error is reported, not rethrown. DoWork therefore ends normally, the
				// RunWorkerCompleted handler still runs, and drawing goes on with whatever was
				// loaded.
				ErrorManager.DisplayError(MethodBase.GetCurrentMethod().DeclaringType + "." + MethodBase.GetCurrentMethod().Name, e);
			}
		}

		/// <summary>
		/// Draws the grid.
		/// </summary>
		public void DrawGrid(bool forceReload, bool isRefreshCache) {
			// DrawGrid takes one of two paths, chosen by l1Headers. If it is empty, no rows exist
			// yet: the rates are loaded on a worker and the completion handler builds the whole
			// grid. Otherwise the layout is kept, and each visible level is requeried and its
			// cells rewritten in place. The levels run in order: rate-class rows, then L2, L3 and
			// L4 rows, each pass walking the children exposed by the level before it.
			FilterParam filterParam = new FilterParam(filterPane);
			if (l1Headers.Count == 0) {
				BackgroundWorker backgroundWorker2 = new BackgroundWorker();
				backgroundWorker2.DoWork += delegate(object s, DoWorkEventArgs args) {
					LoadRates();
				};
				backgroundWorker2.RunWorkerCompleted += LoadRates_RunWorkerCompleted;
				// RunWorkerAsync returns at once and drawing happens later on the UI thread. On
				// this path, callers cannot assume the grid exists when DrawGrid returns.
				backgroundWorker2.RunWorkerAsync();
			}
			else {
				try {
					// The wait cursor is removed in the finally block, on success and on error
					// alike.
					Util.SetMouseWaitCursor(true);
					// gets the startDate of the filter and generate all columnHeader for the period

					RefreshDayHeaders(new FilterParam(filterPane));

					/// Get all roomRate/@RRRecordNo for lines of type roomRate
					List<int> roomRatesRecordNo;

					// The day headers are relabelled first, because every loader below decides
					// whether a cell is in range from its column header's day. This list then
					// gathers every rate record number of every non-summary class, formatted
					// invariantly (rates 11 and 12 give "11" and "12"), so that one query covers
					// all class rows.
					List<string> roomRateRecordNo = new List<string>();

					foreach (ISoldL1HeaderCell rh in l1Headers) {
						// The Total row is skipped here. It is filled from the unfiltered summary
						// statistics below, not by rate.
						if (rh.IsSummary()) {
							continue;
						}
						foreach (Traitement.RoomRateStructure rate in roomRate[rh.GetRRCRecordNo()].RoomRates) {
							roomRateRecordNo.Add(Convert.ToString(rate.RRRecordNo, CultureInfo.InvariantCulture));
						}
					}

					/// Compute the data 
					Dictionary<StatKey, DBStatStruct> statisticsDetail = BuildDetailStatList(filterParam, roomRateRecordNo.ToArray());

					// Display the room rate..
					if (roomRateRecordNo.Count > 0) {
						// This block runs only when at least one rate exists; with no rates, even
						// the Total row keeps the values it showed before. Each class row sums the
						// entries whose rate belongs to that class.
						foreach (ISoldL1HeaderCell soldHeaderCell in l1Headers) {
							if (soldHeaderCell.IsSummary()) {
								LoadDataForL1HeaderSummary(soldHeaderCell);
							}
							else {
								// recordNoList holds the class's own rates as integers. The shared
								// query result covers every class, and this list is what separates
								// them.
								roomRatesRecordNo = new List<int>();
								foreach (RoomRateStructure rate in roomRate[soldHeaderCell.GetRRCRecordNo()].RoomRates) {
									roomRatesRecordNo.Add(rate.RRRecordNo);
								}
								LoadDataForL1Header(soldHeaderCell, statisticsDetail, filterParam, roomRatesRecordNo);
							}
						}
					}


					/// Get all roomRate/@RRRecordNo for lines of type roomType
					List<string> roomTypeRecordNo = new List<string>();
					// Second pass: each rate class exposes its L2 rows. The rate record numbers of
					// the non-summary L2 rows form a new query, while summary L2 rows (room types
					// under Total) use the summary statistics.
					foreach (ISoldL1HeaderCell rh in l1Headers) {
						foreach (ISoldL2HeaderCell l2Header in rh.GetChildL2HeaderCells()) {
							// Ignore summary. displays sumamry data afterwards
							if (l2Header.IsSummary()) {
								continue;
							}
							roomTypeRecordNo.Add(l2Header.GetRRRecordNo().ToString(CultureInfo.InvariantCulture));
						}
					}

					// This block is skipped entirely when no detail L2 row is open, even if
					// summary L2 rows are, because those are reloaded only inside it.
					if (roomTypeRecordNo.Count > 0) {
						statisticsDetail = BuildDetailStatList(filterParam, roomTypeRecordNo.ToArray());
						foreach (ISoldL1HeaderCell rh in l1Headers) {
							List<ISoldL2HeaderCell> l2HeaderCellList = rh.GetChildL2HeaderCells();
							if (l2HeaderCellList.Count != 0) {
								foreach (ISoldL2HeaderCell l2HeaderCell in l2HeaderCellList) {
									if (!l2HeaderCell.IsSummary()) {
										LoadDataForL2DetailCells(l2HeaderCell, statisticsDetail, filterParam);
									}
									else {
										LoadDataForL2SummaryCells(l2HeaderCell);
									}
								}
							}
						}
					}

					/// Get all roomRate/@RRRecordNo for lines child of type roomType
					foreach (ISoldL1HeaderCell rh in l1Headers) {
						// Third pass: each L2 row with visible L3 children gets one query,
						// filtered by that L2's record number, and the query feeds all of its L3
						// rows. Summary L3 rows use the summary statistics instead.
						List<ISoldL2HeaderCell> l2HeaderCellList = rh.GetChildL2HeaderCells();
						if (l2HeaderCellList.Count != 0) {
							foreach (ISoldL2HeaderCell l2HeaderCell in l2HeaderCellList) {
								List<ISoldL3HeaderCell> l3HeaderCellList = l2HeaderCell.GetChildL3HeaderCells();
								if (l3HeaderCellList.Count != 0) {
									statisticsDetail = BuildDetailStatList(filterParam, new string[] { l2HeaderCell.GetRRRecordNo().ToString(CultureInfo.InvariantCulture) });
									foreach (ISoldL3HeaderCell l3HeaderCell in l3HeaderCellList) {
										if (!l3HeaderCell.IsSummary()) {
											LoadDataForL3DetailCells(l3HeaderCell, statisticsDetail, filterParam);
										}
										else {
											LoadDataForL3SummaryCells(l3HeaderCell);
										}
									}
								}
							}
						}
					}

					// build data for header l4.
					foreach (ISoldL1HeaderCell rh in l1Headers) {
						// Fourth pass: each L3 row with L4 children gets its own query, filtered
						// by the L3's record number. AddSummaryStat then writes out-of-service and
						// unavailable counts into those entries before the L4 rows read them,
						// because the L4 loader can show those two types.
						List<ISoldL2HeaderCell> l2HeaderCellList = rh.GetChildL2HeaderCells();
						if (l2HeaderCellList.Count != 0) {
							foreach (ISoldL2HeaderCell l2HeaderCell in l2HeaderCellList) {
								List<ISoldL3HeaderCell> l3HeaderCellList = l2HeaderCell.GetChildL3HeaderCells();
								if (l3HeaderCellList.Count != 0) {
									foreach (ISoldL3HeaderCell l3HeaderCell in l3HeaderCellList) {
										List<ISoldL4HeaderCell> l4HeaderCellList = l3HeaderCell.GetChildL4HeaderCells();
										if (l4HeaderCellList.Count != 0) {
											int l3RecordNo = l3HeaderCell.GetRRRecordNo();
											statisticsDetail = BuildDetailStatList(filterParam, new string[] { l3RecordNo.ToString(CultureInfo.InvariantCulture) });
											AddSummaryStat(filterParam, statisticsDetail, l3RecordNo);
											foreach (ISoldL4HeaderCell l4HeaderCell in l4HeaderCellList) {
												LoadDataForL4Header(l3HeaderCell, l4HeaderCell, statisticsDetail, filterParam);
											}
										}
									}
								}
							}
						}
					}
					// The grid is shown and the controls re-enabled only when every step
					// succeeded. On an exception the error is shown and the controls are re-enabled.
					Visibility = Visibility.Visible;
					SetControlsState(true);
				}
				catch (Exception e) {
					ErrorManager.DisplayError(MethodBase.GetCurrentMethod().DeclaringType + "." + MethodBase.GetCurrentMethod().Name, e);
					SetControlsState(true);
				}
				finally {
					Util.SetMouseWaitCursor(false);
				}
			}
		}

		/// <summary>
		/// Runs on the UI thread after LoadRates. The second worker's DoWork runs on a pool thread,
		/// where CheckAccess is false, so DoDrawSoldGrid is sent back with Dispatcher.Invoke, which
		/// blocks the worker until drawing ends. The wait window stays up until
		/// DrawRateGrid_RunWorkerCompleted closes it.
		/// </summary>
		void LoadRates_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
			WaitWindow.obj().message = Traduction.get("WaitLoadInterface"); //LOADINTERFACE
			WaitWindow.obj().Show();

			BackgroundWorker backgroundWorker = new BackgroundWorker();
			backgroundWorker.DoWork += delegate(object s, DoWorkEventArgs args) {
				if (Dispatcher.CheckAccess())
					DoDrawSoldGrid(true);
				else
					Dispatcher.Invoke(DispatcherPriority.Render, new Action(delegate() { DoDrawSoldGrid(true); }));
			};
			backgroundWorker.RunWorkerCompleted += DrawRateGrid_RunWorkerCompleted;
			backgroundWorker.RunWorkerAsync();
		}
		
		/// <summary>
		/// Actually, draws the RateGrid
		/// </summary>
		/// <param name="isRefreshCache">True, if rates has been modified, false if nothing has been modified and this method is called as a result of a reload.</param>
		private void DoDrawSoldGrid(bool isRefreshCache) {
			// The order of the steps matters. Columns must exist before headers and cells set
			// MinWidth on innerGrid.ColumnDefinitions[i], and the day headers must exist before
			// DrawL1HeaderCells reads columnHeaders[i - 1]. Any exception is caught and dropped,
			// so the completion handler still closes the wait window and shows whatever was drawn.
			try {
				FilterParam filterParam = new FilterParam(filterPane);

				// Adds all necessary Columns for displaying periodInDays columns and the headers column.
				AddColumnDefinitions();

				// Draws the columns' headers [One Line per column]
				DrawColumnHeaderCells(filterParam);

				// gets all rates for current filter.
				// Computes and displays cells
				DrawL1HeaderCells();

			}
			catch (Exception) {
			}
		}


		/// <summary>
		/// Precomputes the statistics cache for the part of the range on or after the audit date,
		/// raising the start to the audit date when it falls before it. Example: with the audit
		/// date on day 10 and a range from day 5 to day 20, the first call covers days 10 to 20.
		/// The offset of 364 days is exactly 52 weeks, so each shifted day keeps its weekday.
		/// </summary>
		public void LoadStatisticsCache(DateTime startDate, DateTime endDate) {
			DateTime auditDate = Configuration.obj().auditDate.Value;
			/* current */
			if (endDate >= auditDate) {
				WaitWindow.obj().message = Traduction.get("WaitLoadCache");
				// hack: compute only future statistics for cache
				YieldStatistics.ComputeYieldStatisticsDetailCache(auditDate,
					(startDate > auditDate) ? startDate : auditDate,
					endDate);
			}

			// The same range moved back 364 days, with the same clamping of its start. The call is
			// skipped when the whole shifted range lies before the audit date.
			if (endDate.AddDays(-364) >= auditDate) {
				YieldStatistics.ComputeYieldStatisticsDetailCache(auditDate,
					(startDate.AddDays(-364) > auditDate) ? startDate.AddDays(-364) : auditDate,
					endDate.AddDays(-364));
			}
		}

		/// <summary>
		/// Rehresh date in headers. Used when moving interval (<- ->)
		/// </summary>
		/// <param name="filterParam"></param>
		public void RefreshDayHeaders(FilterParam filterParam) {
			// Relabels the first Period headers with consecutive days from the filter start. The
			// cells are not rebuilt, because each cell reads its day through its header.
			// columnHeaders must hold at least Period entries, otherwise the indexer throws
			// ArgumentOutOfRangeException.
			for (int j = filterParam.Period, i = 0; i < j; i++) {
				DateTime newDate;
				newDate = filterParam.date.start.AddDays(i);
				columnHeaders[i].SetDay(newDate);
			}
		}

		/// <summary>
		/// Runs on the UI thread once drawing is done. It closes the wait window, shows the grid
		/// and the filter pane, lets the main window size itself and puts both outer scroll bars
		/// back at the origin. The cast requires the filter pane to be a FiltersPane; any other
		/// IFilterPane makes it throw.
		/// </summary>
		private void DrawRateGrid_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
			WaitWindow.obj().Close();
			Visibility = Visibility.Visible;
			((FiltersPane)filterPane).Visibility = Visibility.Visible;
			mainWindow.SetWindowSize();
			mainWindow.horizontalScrollbar.ScrollToHorizontalOffset(0);
			mainWindow.verticalScrollbar.ScrollToVerticalOffset(0);
		}
		
		/// <summary>
		/// Inits all column definition, according to the current period.
		/// </summary>
		private void AddColumnDefinitions() {
			// Computes the number of days in the filter interval
			int periodInDays = GetPeriodInDays();

			// Column 0 of innerGrid holds no cells and lines up with the label column. Columns 1
			// to periodInDays carry the days, so a 7-day period gives 8 definitions in innerGrid
			// and 8 more in columnHeadersGrid.
			innerGrid.ColumnDefinitions.Clear();

			// for each Column, we define one col into each grid.
			for (int i = 0; i <= periodInDays; i++) {
				ColumnDefinition innerColumn = new ColumnDefinition();
				innerGrid.ColumnDefinitions.Add(innerColumn);


				ColumnDefinition columnHeadersColumn = new ColumnDefinition();
				columnHeadersGrid.ColumnDefinitions.Add(columnHeadersColumn);
			}
			// headersGrid has a single column, whose MinWidth is set from each label as it is
			// added.
			headersGrid.ColumnDefinitions.Clear();
			// and one for the last grid.
			headersGrid.ColumnDefinitions.Add(new ColumnDefinition());

		}

		/// <summary>
		/// Gets the filter period's length, in days.
		/// </summary>
		/// <returns></returns>
		private int GetPeriodInDays() {
			// Counts days inclusively: a range from a Monday to the following Sunday gives 6 + 1 =
			// 7. TimeSpan.Days drops any partial day, so time-of-day parts on the two dates can
			// shorten the count by one.
			return ((filterPane.GetEndDate() - filterPane.GetStartDate()).Days + 1);
		}

		#endregion

		#region Initialization
		/// <summary>
		/// Inits all member variables
		/// </summary>
		private void InitMemberVariables() {
			// Called only from the constructor. ClearGrid later empties these same lists instead
			// of replacing them.
			lastInnerGridHeight = 0;

			columnHeaders = new List<ISoldColumnHeaderCell>();
			cells = new List<ISoldRowCell>();

			l1Headers = new List<ISoldL1HeaderCell>();
			l2Headers = new List<ISoldL2HeaderCell>();
			l3Headers = new List<ISoldL3HeaderCell>();
			l4Headers = new List<ISoldL4HeaderCell>();
		}

		/// <summary>
		/// Inits this grid
		/// </summary>
		public void InitSoldGrid() {
			// Builds the whole visual tree and installs it as the control's content. ClearGrid
			// calls this method again after setting Content to null, because AddChild on a content
			// control throws when content is already set.
			SnapsToDevicePixels = true;
			outerGrid = new Grid();

			// inits grid rows
			RowDefinition theRow = new RowDefinition();
			// Two auto-height rows: the day-header strip and the data area.
			theRow.Height = GridLength.Auto;
			outerGrid.RowDefinitions.Add(theRow);

			theRow = new RowDefinition();
			theRow.Height = GridLength.Auto;
			outerGrid.RowDefinitions.Add(theRow);

			// inits grid columns
			ColumnDefinition theCol = new ColumnDefinition();
			// Two auto-width columns, for the row labels and for the data, then a star column that
			// takes any remaining width so the first two stay at their content size.
			theCol.Width = GridLength.Auto;
			outerGrid.ColumnDefinitions.Add(theCol);

			theCol = new ColumnDefinition();
			theCol.Width = GridLength.Auto;
			outerGrid.ColumnDefinitions.Add(theCol);

			theCol = new ColumnDefinition();
			theCol.Width = new GridLength(1, GridUnitType.Star);
			outerGrid.ColumnDefinitions.Add(theCol);

			// the grid contains all data presented to the user.
			innerGrid = new Grid();
			// None of the inner grids or viewers takes keyboard focus or draws a focus rectangle.
			innerGrid.Focusable = false;
			innerGrid.FocusVisualStyle = null;
			innerGrid.HorizontalAlignment = HorizontalAlignment.Left;
			innerGrid.VerticalAlignment = VerticalAlignment.Top;
			innerGrid.SnapsToDevicePixels = true;

			// columnHeadersGrid contains all columns headers
			columnHeadersGrid = new Grid();
			columnHeadersGrid.Focusable = false;
			columnHeadersGrid.FocusVisualStyle = null;
			columnHeadersGrid.HorizontalAlignment = HorizontalAlignment.Left;
			columnHeadersGrid.VerticalAlignment = VerticalAlignment.Top;
			columnHeadersGrid.SnapsToDevicePixels = true;

			// headersGrid contains all headers
			headersGrid = new Grid();
			headersGrid.Focusable = false;
			headersGrid.FocusVisualStyle = null;
			headersGrid.HorizontalAlignment = HorizontalAlignment.Left;
			headersGrid.VerticalAlignment = VerticalAlignment.Top;
			headersGrid.SnapsToDevicePixels = true;

			// the scroll viewer for the firstGrid

			scrollViewerHeaders = new ScrollViewer();
			// Scroll bars are hidden. The vertical position is kept in step with the data viewer
			// by the two ScrollChanged handlers, and the main window's outer bars drive scrolling.
			scrollViewerHeaders.Focusable = false;
			scrollViewerHeaders.FocusVisualStyle = null;
			scrollViewerHeaders.HorizontalAlignment = HorizontalAlignment.Left;
			scrollViewerHeaders.VerticalAlignment = VerticalAlignment.Top;
			scrollViewerHeaders.HorizontalScrollBarVisibility = ScrollBarVisibility.Hidden;
			scrollViewerHeaders.VerticalScrollBarVisibility = ScrollBarVisibility.Hidden;
			scrollViewerHeaders.Content = headersGrid;
			scrollViewerHeaders.SnapsToDevicePixels = true;
			scrollViewerHeaders.ScrollChanged += new ScrollChangedEventHandler(scrollViewerHeaders_ScrollChanged);

			// add the scroll viewer to the outer grid
			Grid.SetRow(scrollViewerHeaders, 1);
			Grid.SetColumn(scrollViewerHeaders, 0);
			outerGrid.Children.Add(scrollViewerHeaders);

			// the scroll viewer for the firstGrid

			scrollViewerColumns = new ScrollViewer();
			scrollViewerColumns.Focusable = false;
			scrollViewerColumns.FocusVisualStyle = null;
			scrollViewerColumns.HorizontalAlignment = HorizontalAlignment.Left;
			scrollViewerColumns.VerticalAlignment = VerticalAlignment.Top;
			scrollViewerColumns.HorizontalScrollBarVisibility = ScrollBarVisibility.Hidden;
			scrollViewerColumns.VerticalScrollBarVisibility = ScrollBarVisibility.Hidden;
			scrollViewerColumns.Content = columnHeadersGrid;
			scrollViewerColumns.SnapsToDevicePixels = true;

			// add the scroll viewer to the outer grid
			Grid.SetRow(scrollViewerColumns, 0);
			Grid.SetColumn(scrollViewerColumns, 1);
			outerGrid.Children.Add(scrollViewerColumns);

			// the scroll viewer for the innerGrid
			scrollViewer = new ScrollViewer();
			scrollViewer.Focusable = false;
			scrollViewer.FocusVisualStyle = null;
			scrollViewer.HorizontalAlignment = HorizontalAlignment.Stretch;
			scrollViewer.VerticalAlignment = VerticalAlignment.Top;
			scrollViewer.HorizontalScrollBarVisibility = ScrollBarVisibility.Hidden;
			scrollViewer.VerticalScrollBarVisibility = ScrollBarVisibility.Hidden;
			scrollViewer.Content = innerGrid;
			scrollViewer.SnapsToDevicePixels = true;
			// scrollViewer is the only viewer that stretches horizontally, and the only one whose
			// layout passes are watched to track the height of the data area.
			scrollViewer.ScrollChanged += new ScrollChangedEventHandler(scrollViewer_ScrollChanged);
			scrollViewer.LayoutUpdated += new EventHandler(ScrollViewer_LayoutUpdated);

			// add the scroll viewer to the outer grid
			Grid.SetRow(scrollViewer, 1);
			Grid.SetColumn(scrollViewer, 1);
			outerGrid.Children.Add(scrollViewer);

			// This border fills the top-left corner above the row labels. Its right and bottom
			// edges separate it from the day headers and the labels, and its MinHeight of 19
			// matches the height of the two date buttons.
			Border border = new Border();
			border.BorderThickness = new Thickness(0, 0, 1, 1);
			border.BorderBrush = Brushes.Black;
			border.MinHeight = 19;
			Grid.SetRow(border, 0);
			Grid.SetColumn(border, 0);

			dateMoveStack = new StackPanel();
			dateMoveStack.Orientation = Orientation.Horizontal;

			// Backward button: image first, then text, aligned left. Its click disables the
			// controls and moves the filter start back.
			Button button = new Button();
			button.Width = 72;
			button.Height = 19;
			button.Margin = new Thickness(7, -2, 0, 0);
			button.Cursor = Cursors.Hand;
			button.HorizontalContentAlignment = HorizontalAlignment.Left;
			StackPanel stack = new StackPanel();
			stack.HorizontalAlignment = HorizontalAlignment.Left;
			stack.Orientation = Orientation.Horizontal;
			Image image = new Image();
			// Pack URI to an image resource compiled into the dorraTec assembly.
			image.Source = new BitmapImage(new Uri("pack://application:,,,/dorraTec;component/Images/h_control_rewind_blue.ico", UriKind.Absolute));
			new GreyableImage.ImageGreyer(image);
			RenderOptions.SetBitmapScalingMode(image, BitmapScalingMode.HighQuality);
			RenderOptions.SetEdgeMode(image, EdgeMode.Aliased);
			image.MaxHeight = 16;
			image.MaxWidth = 16;
			stack.Children.Add(image);
			TextBlock textBlock = new TextBlock();
			textBlock.Margin = new Thickness(4, 0, 0, 0);
			// The button text names the step size of the current period type. A period type not
			// listed here leaves the text empty.
			switch (filterPane.GetPeriod()) {
				case Constant.PeriodType.OneWeek: textBlock.Text = Traduction.get("Move1Week"); break;
				case Constant.PeriodType.TenDays: textBlock.Text = Traduction.get("Move10Days"); break;
				case Constant.PeriodType.TwoWeek: textBlock.Text = Traduction.get("Move2Week"); break;
				case Constant.PeriodType.FourWeek: textBlock.Text = Traduction.get("Move4Week"); break;
			}
			button.Click += new RoutedEventHandler(MoveBackward_Click);
			stack.Children.Add(textBlock);
			button.Content = stack;
			dateMoveStack.Children.Add(button);


			// The forward button mirrors the backward one, with text before the image and right
			// alignment; its click moves the filter start forward.
			Button button_2 = new Button();
			button_2.Width = 72;
			button_2.Height = 19;
			button_2.Margin = new Thickness(12, -2, 0, 0);
			button_2.Cursor = Cursors.Hand;
			button_2.HorizontalContentAlignment = HorizontalAlignment.Right;
			StackPanel stack_2 = new StackPanel();
			stack_2.Orientation = Orientation.Horizontal;
			stack_2.HorizontalAlignment = HorizontalAlignment.Right;
			TextBlock textBlock_2 = new TextBlock();
			textBlock_2.Margin = new Thickness(0, 0, 4, 0);
			switch (filterPane.GetPeriod()) {
				case Constant.PeriodType.OneWeek: textBlock_2.Text = Traduction.get("Move1Week"); break;
				case Constant.PeriodType.TenDays: textBlock_2.Text = Traduction.get("Move10Days"); break;
				case Constant.PeriodType.TwoWeek: textBlock_2.Text = Traduction.get("Move2Week"); break;
				case Constant.PeriodType.FourWeek: textBlock_2.Text = Traduction.get("Move4Week"); break;
			}
			button_2.Click += new RoutedEventHandler(MoveForward_Click);
			stack_2.Children.Add(textBlock_2);
			Image image_2 = new Image();
			image_2.Source = new BitmapImage(new Uri("pack://application:,,,/dorraTec;component/Images/h_control_fastforward_blue.ico", UriKind.Absolute));
			new GreyableImage.ImageGreyer(image_2);
			RenderOptions.SetBitmapScalingMode(image_2, BitmapScalingMode.HighQuality);
			RenderOptions.SetEdgeMode(image_2, EdgeMode.Aliased);
			image_2.MaxHeight = 16;
			image_2.MaxWidth = 16;
			stack_2.Children.Add(image_2);
			button_2.Content = stack_2;
			dateMoveStack.Children.Add(button_2);

			border.Child = dateMoveStack;
			outerGrid.Children.Add(border);
			// AddChild sets the outer grid as this control's single content, and the controls are
			// then enabled.
			AddChild(outerGrid);
			SetControlsState(true);
		}
		#endregion

		/// <summary>
		/// CLears this grid
		/// </summary>
		public void ClearGrid() {
			// Empties every grid and every header and cell list, drops the content and rebuilds
			// the empty layout. roomRate and roomRateClass are kept, but l1Headers ends up empty,
			// so the next DrawGrid takes the loading path and replaces them.
			innerGrid.Children.Clear();
			outerGrid.Children.Clear();
			columnHeadersGrid.Children.Clear();
			headersGrid.Children.Clear();
			dateMoveStack.Children.Clear();
			Content = null;
			columnHeaders.Clear();
			cells.Clear();
			l4Headers.Clear();
			l3Headers.Clear();
			l2Headers.Clear();
			l1Headers.Clear();
			InitSoldGrid();
		}

		/// <summary>
		/// Reload grid
		/// </summary>
		/// <param name="isForceRefresh">True, if grid needs to be clears before rebuild (if new columns are added, otherwise, false to reload quickly) grid.</param>
		public void ReloadGrid(bool isForceRefresh, bool isRefreshCache) {
			// With isForceRefresh true, the grid is torn down, so DrawGrid reloads the rates and
			// redraws everything. With false, only the values in the existing rows are requeried.
			if (isForceRefresh)
				ClearGrid();

			DrawGrid(isForceRefresh, isRefreshCache);
		}

		/// <summary>
		/// Draws all room rates' header cells.
		/// </summary>
		private void DrawL1HeaderCells() {

			// Nothing is drawn until LoadRates has filled the classes. Row 0 is the one added by
			// DrawColumnHeaderCells, so class rows start at 1.
			if (roomRateClass == null || roomRateClass.RoomRateClasses == null)
				return;

			int indexRow = 1;

			foreach (Traitement.RoomRateClassStructure rrc in roomRateClass.RoomRateClasses) {
				// Each class adds one row definition to both grids, places its label in
				// headersGrid at indexRow and draws its day cells. DrawL1Cells takes the
				// zero-based class position and adds one back when placing cells, so the label and
				// its cells share a row.
				AddRowDefinition();
				// false marks a real class row; only the Total row below passes true.
				ISoldL1HeaderCell l1HeaderCell = SoldL1HeaderCell.CreateL1Header(rrc.RoomRateClass, rrc.RRCRecordNo, false);
				AddRowToSoldGrid(indexRow, l1HeaderCell);
				DrawL1Cells(indexRow - 1, l1HeaderCell);
				l1Headers.Add(l1HeaderCell);
				++indexRow;
			}

			/// load first data from DB.

			/// Get all roomRate/@RRRecordNo for lines of type roomRate
			FilterParam filterParam = new FilterParam(filterPane);
			List<int> roomRatesRecordNo;

			// The same collection as in DrawGrid, but without a summary check, since the Total row
			// is added only after this loop.
			List<string> roomRateRecordNo = new List<string>();

			foreach (ISoldL1HeaderCell rh in l1Headers) {
				foreach (Traitement.RoomRateStructure rate in roomRate[rh.GetRRCRecordNo()].RoomRates) {
					roomRateRecordNo.Add(Convert.ToString(rate.RRRecordNo, CultureInfo.InvariantCulture));
				}
			}

			/// Compute the data 
			Dictionary<StatKey, DBStatStruct> statisticsDetail = BuildDetailStatList(filterParam, roomRateRecordNo.ToArray());

			// Display the room rate..
			foreach (ISoldL1HeaderCell soldHeaderCell in l1Headers) {
				roomRatesRecordNo = new List<int>();
				foreach (RoomRateStructure rate in roomRate[soldHeaderCell.GetRRCRecordNo()].RoomRates) {
					roomRatesRecordNo.Add(rate.RRRecordNo);
				}
				// Each class row reads only the entries of its own rates from the shared result.
				LoadDataForL1Header(soldHeaderCell, statisticsDetail, filterParam, roomRatesRecordNo);
			}

			// Add summary line
			AddRowDefinition();
			// The Total row has RRCRecordNo 0 and the summary flag. It is added after all classes
			// so it is drawn last, and it reads the unfiltered summary statistics instead of
			// per-rate ones.
			ISoldL1HeaderCell l1HeaderCellSummary = SoldL1HeaderCell.CreateL1Header(Traduction.get("Total"), 0, true);
			AddRowToSoldGrid(indexRow, l1HeaderCellSummary);
			DrawL1Cells(indexRow - 1, l1HeaderCellSummary);

			// add to list of l1HeaderCells
			l1Headers.Add(l1HeaderCellSummary);

			// loads Data for summary.
			LoadDataForL1HeaderSummary(l1HeaderCellSummary);
		}

		/// <summary>
		/// Draws periodInDays L1 cells.
		/// </summary>
		/// <param name="indexRow">The index row.</param>
		private void DrawL1Cells(int indexRow, ISoldL1HeaderCell l1HeaderCell) {
			// Draws one cell per day, in columns 1 to periodInDays, each tied to the column header
			// of its day; only the first class row gets the first-row flag. Each cell widens its
			// column to its own MinWidth and reports size changes to two handlers: one copies its
			// width to the column header, the other copies its height to the row label.
			int periodInDays = GetPeriodInDays();

			for (int i = 1; i <= periodInDays; i++) {
				ISoldColumnHeaderCell columnHeader = columnHeaders[i - 1];

				ISoldRowCell rowCell = SoldRowCell.CreateRowCell(this, l1HeaderCell, columnHeader, indexRow == 0);
				(rowCell as FrameworkElement).SizeChanged += new SizeChangedEventHandler(RowCell_SizeChanged);

				FrameworkElement frameworkElement = rowCell.GetFrameworkElement();
				// MinWidth is assigned, not maximised, so the last cell drawn in a column sets
				// that column's minimum.
				innerGrid.ColumnDefinitions[i].MinWidth = frameworkElement.MinWidth;

				innerGrid.RowDefinitions[indexRow].Height = GridLength.Auto;

				Grid.SetRow(frameworkElement, indexRow + 1);
				Grid.SetColumn(frameworkElement, i);

				innerGrid.Children.Add(frameworkElement);
				frameworkElement.SizeChanged += new SizeChangedEventHandler(L1Cell_SizeChanged);
			}
		}

		/// <summary>
		/// Loads data for l1header summary (view tooltip)
		/// </summary>
		/// <param name="soldHeaderCell">The sold header cell.</param>
		private void LoadDataForL1HeaderSummary(ISoldL1HeaderCell soldHeaderCell) {
			// Builds the summary statistics (all room types, rate record 0) and, for each day,
			// sums all room types for the reservation types enabled in OptionsWindow. For each
			// type, the virtual count is used when it is non-zero, and the real count otherwise.
			// With individual enabled and individualSold 5, a virtualIndividualSold of 0 shows 5,
			// while 12 shows 12. The two one-year-ago figures follow the same rule.
			FilterParam filterParam = new FilterParam(filterPane);

			Dictionary<StatKey, DBStatStruct> statisticsDetail = BuildSummaryStat(filterParam);

			int periodInDays = GetPeriodInDays();

			int index = 0;
			// index is the cell's position among the header's cells. It advances for every cell,
			// in range or not, matching the StatKey day index counted from the query start.
			foreach (ISoldRowCell rc in soldHeaderCell.GetChildRowCells()) {
				DateTime date = rc.GetColumnHeader().GetDay();
				if ((date.Date >= filterParam.date.start.Date) && (date.Date <= filterParam.date.end.Date)) {
					int individualSoldCount = 0;
					int individualSoldCountOneYearAgo = 0;
					int individualSoldCountOneYearAgoFinal = 0;

					foreach (KeyValuePair<StatKey, DBStatStruct> item in statisticsDetail) {
						StatKey statKey = item.Key;
						if (statKey.indexDate.Equals(index)) {
							individualSoldCount += (OptionsWindow.isIndividualSold ? (item.Value.virtualIndividualSold != 0) ? item.Value.virtualIndividualSold : item.Value.individualSold : 0) +
								(OptionsWindow.isGroupSold ? (item.Value.virtualGroupSold != 0) ? item.Value.virtualGroupSold : item.Value.groupSold : 0) +
								(OptionsWindow.isAllotmentSold ? (item.Value.virtualAllotmentSold != 0) ? item.Value.virtualAllotmentSold : item.Value.allotmentSold : 0) +
								(OptionsWindow.isGroupTentativeSold ? (item.Value.virtualGroupTentativeSold != 0) ? item.Value.virtualGroupTentativeSold : item.Value.groupTentativeSold : 0) +
								(OptionsWindow.isAllotmentTentativeSold ? (item.Value.virtualAllotmentTentativeSold != 0) ? item.Value.virtualAllotmentTentativeSold : item.Value.allotmentTentativeSold : 0);

							individualSoldCountOneYearAgo += (OptionsWindow.isIndividualSold ? (item.Value.virtualIndividualSoldOneYearAgo != 0) ? item.Value.virtualIndividualSoldOneYearAgo : item.Value.individualSoldOneYearAgo : 0) +
								(OptionsWindow.isGroupSold ? (item.Value.virtualGroupSoldOneYearAgo != 0) ? item.Value.virtualGroupSoldOneYearAgo : item.Value.groupSoldOneYearAgo : 0) +
								(OptionsWindow.isAllotmentSold ? (item.Value.virtualAllotmentSoldOneYearAgo != 0) ? item.Value.virtualAllotmentSoldOneYearAgo : item.Value.allotmentSoldOneYearAgo : 0) +
								(OptionsWindow.isGroupTentativeSold ? (item.Value.virtualGroupTentativeSoldOneYearAgo != 0) ? item.Value.virtualGroupTentativeSoldOneYearAgo : item.Value.groupTentativeSoldOneYearAgo : 0) +
								(OptionsWindow.isAllotmentTentativeSold ? (item.Value.virtualAllotmentTentativeSoldOneYearAgo != 0) ? item.Value.virtualAllotmentTentativeSoldOneYearAgo : item.Value.allotmentTentativeSoldOneYearAgo : 0);

							individualSoldCountOneYearAgoFinal += (OptionsWindow.isIndividualSold ? (item.Value.virtualIndividualSoldOneYearAgoFinal != 0) ? item.Value.virtualIndividualSoldOneYearAgoFinal : item.Value.individualSoldOneYearAgoFinal : 0) +
								(OptionsWindow.isGroupSold ? (item.Value.virtualGroupSoldOneYearAgoFinal != 0) ? item.Value.virtualGroupSoldOneYearAgoFinal : item.Value.groupSoldOneYearAgoFinal : 0) +
								(OptionsWindow.isAllotmentSold ? (item.Value.virtualAllotmentSoldOneYearAgoFinal != 0) ? item.Value.virtualAllotmentSoldOneYearAgoFinal : item.Value.allotmentSoldOneYearAgoFinal : 0) +
								(OptionsWindow.isGroupTentativeSold ? (item.Value.virtualGroupTentativeSoldOneYearAgoFinal != 0) ? item.Value.virtualGroupTentativeSoldOneYearAgoFinal : item.Value.groupTentativeSoldOneYearAgoFinal : 0) +
								(OptionsWindow.isAllotmentTentativeSold ? (item.Value.virtualAllotmentTentativeSoldOneYearAgoFinal != 0) ? item.Value.virtualAllotmentTentativeSoldOneYearAgoFinal : item.Value.allotmentTentativeSoldOneYearAgoFinal : 0);
						}
					}

					rc.SetValue(individualSoldCount, individualSoldCountOneYearAgo, individualSoldCountOneYearAgoFinal);
				}
				++index;
			}
		}

		/// <summary>
		/// Loads data for each l1HeaderCell
		/// </summary>
		/// <param name="rh">L1HeaderCell</param>
		/// <param name="statList">Statistics retrieved from DB</param>
		/// <param name="filterParam">Filter's parameters</param>
		/// <param name="recordNoList">Room rate RecordNo list to treat.</param>
		private void LoadDataForL1Header(ISoldL1HeaderCell rh,
			Dictionary<StatKey, DBStatStruct> statList,
			FilterParam filterParam,
			List<int> recordNoList) {
			// lock(this) keeps loaders called from different threads from interleaving; on one
			// thread the lock is reentrant. For each day, every entry with that day index whose
			// rate is in recordNoList adds its enabled reservation types. Example: with rates 11
			// and 12, entries (room A, 11, day 0) with individual 3 and (room B, 12, day 0) with
			// individual 2 give 5 on day 0 when individual is enabled. Out-of-service and
			// unavailable counts are never added at this level.
			lock (this) {
				try {
					if (rh.GetChildRowCells().Count == 0)
						return;

					ISoldL1HeaderCell headerCell = rh.GetFrameworkElement() as ISoldL1HeaderCell;

					int indexDate = 0;
					// indexDate counts every child cell, out-of-range ones included, so it stays
					// aligned with the day index in the keys.
					foreach (ISoldRowCell rc in rh.GetChildRowCells()) {
						DateTime date = rc.GetColumnHeader().GetDay();

						if ((date.Date >= filterParam.date.start.Date) && (date.Date <= filterParam.date.end.Date)) {
							int individualSoldCount = 0;
							int individualSoldCountOneYearAgo = 0;
							int individualSoldCountOneYearAgoFinal = 0;

							foreach (KeyValuePair<StatKey, DBStatStruct> item in statList) {
								// if this statistics' RateCode isn't in the current CodeRate, don't take it into account
								if (!recordNoList.Contains(item.Key.rrRecordNo) || item.Key.indexDate != indexDate)
									continue;

								DBStatStruct stats = item.Value;
								individualSoldCount += (OptionsWindow.isIndividualSold ? stats.individualSold : 0) +
									(OptionsWindow.isGroupSold ? stats.groupSold : 0) +
									(OptionsWindow.isAllotmentSold ? stats.allotmentSold : 0) +
									(OptionsWindow.isGroupTentativeSold ? stats.groupTentativeSold : 0) +
									(OptionsWindow.isAllotmentTentativeSold ? stats.allotmentTentativeSold : 0);

								individualSoldCountOneYearAgo += (OptionsWindow.isIndividualSold ? stats.individualSoldOneYearAgo : 0) +
									(OptionsWindow.isGroupSold ? stats.groupSoldOneYearAgo : 0) +
									(OptionsWindow.isAllotmentSold ? stats.allotmentSoldOneYearAgo : 0) +
									(OptionsWindow.isGroupTentativeSold ? stats.groupTentativeSoldOneYearAgo : 0) +
									(OptionsWindow.isAllotmentTentativeSold ? stats.allotmentTentativeSoldOneYearAgo : 0);

								individualSoldCountOneYearAgoFinal += (OptionsWindow.isIndividualSold ? stats.individualSoldOneYearAgoFinal : 0) +
									(OptionsWindow.isGroupSold ? stats.groupSoldOneYearAgoFinal : 0) +
									(OptionsWindow.isAllotmentSold ? stats.allotmentSoldOneYearAgoFinal : 0) +
									(OptionsWindow.isGroupTentativeSold ? stats.groupTentativeSoldOneYearAgoFinal : 0) +
									(OptionsWindow.isAllotmentTentativeSold ? stats.allotmentTentativeSoldOneYearAgoFinal : 0);
							}
							// A cell is written only if its day lies in the filter range;
							// out-of-range cells keep what they showed before.
							rc.SetValue(individualSoldCount, individualSoldCountOneYearAgo, individualSoldCountOneYearAgoFinal);
						}
						++indexDate;
					}
				}
				catch (Exception e) {
					ErrorManager.DisplayError(MethodBase.GetCurrentMethod().DeclaringType + "." + MethodBase.GetCurrentMethod().Name, e);
				}
			}
		}

		/// <summary>
		/// Draws the L2 header cells for the specified header cell.
		/// </summary>
		/// <param name="l1HeaderCell">The sold L1 header cell.</param>
		public void DrawL2HeaderCells(ISoldL1HeaderCell l1HeaderCell) {
			// Child rows go directly under the parent's row. The rows below are first moved down
			// in both grids by the number of new rows, and the new rows then fill the gap one by
			// one. Under the Total row the children are all room types, each a summary row. Under
			// a class row they are that class's rates, loaded with one query covering all of them.
			FrameworkElement headerElement = l1HeaderCell.GetFrameworkElement();
			int indexRow = Grid.GetRow(headerElement) + 1;

			/// in the case of summary, we need to generate all room Type, instead of all rate code
			if (l1HeaderCell.IsSummary()) {
				// GetRoomTypes(null) gives the room type list; its count is the number of rows to
				// make room for.
				List<RoomTypeStructure> roomTypesList = RoomType.GetRoomTypes(null);
				int nbRow = roomTypesList.Count;
				ShiftCells(indexRow, nbRow);
				ShiftHeaderCells(indexRow, nbRow);

				List<ISoldL2HeaderCell> l2HeaderCells = new List<ISoldL2HeaderCell>();
				foreach (RoomTypeStructure rt in roomTypesList) {
					l2HeaderCells.Add(DrawL2SummaryCells(rt, l1HeaderCell, indexRow++));
				}

				foreach (ISoldL2HeaderCell l2HeaderCell in l2HeaderCells) {
					LoadDataForL2SummaryCells(l2HeaderCell);
				}
			}
			else {
				/// We need to determine how many RateCodes will be shown then shift all the cells under
				/// the header cell, in order to create space for the new cells.
				int nbRow = roomRate[l1HeaderCell.GetRRCRecordNo()].Count;
				// The number of this class's rates, which is also the number of L2 rows drawn just
				// below the parent.
				ShiftCells(indexRow, nbRow);
				ShiftHeaderCells(indexRow, nbRow);

				List<ISoldL2HeaderCell> l2HeaderCells = new List<ISoldL2HeaderCell>();
				foreach (RoomRateStructure rr in roomRate[l1HeaderCell.GetRRCRecordNo()].RoomRates) {
					l2HeaderCells.Add(DrawL2DetailCells(rr, l1HeaderCell, indexRow++));
				}

				FilterParam filterParam = new FilterParam(filterPane);
				List<string> roomRatesRecordNo = new List<string>();
				foreach (ISoldL2HeaderCell l2HeaderCell in l2HeaderCells) {
					roomRatesRecordNo.Add(l2HeaderCell.GetRRRecordNo().ToString(CultureInfo.InvariantCulture));
				}
				// One query for all the new L2 rows; each row then reads only the entries of its
				// own record number.
				Dictionary<StatKey, DBStatStruct> statisticsDetail = BuildDetailStatList(filterParam, roomRatesRecordNo.ToArray());
				foreach (ISoldL2HeaderCell l2HeaderCell in l2HeaderCells) {
					LoadDataForL2DetailCells(l2HeaderCell, statisticsDetail, filterParam);
				}

			}

		}

		/// <summary>
		/// Loads data for summary rows  of each l2headercell
		/// </summary>
		/// <param name="soldHeaderCell">The sold header cell.</param>
		private void LoadDataForL2SummaryCells(ISoldL2HeaderCell soldHeaderCell) {
			// Summary L2 rows match entries whose room type equals the row's L2 label and whose
			// day index equals index, and sum the enabled reservation types from the real counts
			// only. Here index advances only for cells whose day lies in the filter range.
			FilterParam filterParam = new FilterParam(filterPane);

			Dictionary<StatKey, DBStatStruct> statisticsDetail = BuildSummaryStat(filterParam);

			int periodInDays = GetPeriodInDays();
			int index = 0;
			foreach (ISoldRowCell rc in soldHeaderCell.GetChildRowCells()) {
				DateTime date = rc.GetColumnHeader().GetDay();
				if ((date.Date >= filterParam.date.start.Date) && (date.Date <= filterParam.date.end.Date)) {
					// Calculates all sold count.
					int individualSoldCount = 0;
					int individualSoldCountOneYearAgo = 0;
					int individualSoldCountOneYearAgoFinal = 0;

					foreach (KeyValuePair<StatKey, DBStatStruct> item in statisticsDetail) {
						if (item.Key.roomType.Equals(soldHeaderCell.GetL2Header()) && item.Key.indexDate.Equals(index)) {

							// calcultes if at least one of these values are at true.
							individualSoldCount += (OptionsWindow.isIndividualSold ? item.Value.individualSold : 0) +
								(OptionsWindow.isGroupSold ? item.Value.groupSold : 0) +
								(OptionsWindow.isAllotmentSold ? item.Value.allotmentSold : 0) +
								(OptionsWindow.isGroupTentativeSold ? item.Value.groupTentativeSold : 0) +
								(OptionsWindow.isAllotmentTentativeSold ? item.Value.allotmentTentativeSold : 0);

							individualSoldCountOneYearAgo += (OptionsWindow.isIndividualSold ? item.Value.individualSoldOneYearAgo : 0) +
								(OptionsWindow.isGroupSold ? item.Value.groupSoldOneYearAgo : 0) +
								(OptionsWindow.isAllotmentSold ? item.Value.allotmentSoldOneYearAgo : 0) +
								(OptionsWindow.isGroupTentativeSold ? item.Value.groupTentativeSoldOneYearAgo : 0) +
								(OptionsWindow.isAllotmentTentativeSold ? item.Value.allotmentTentativeSoldOneYearAgo : 0);

							individualSoldCountOneYearAgoFinal += (OptionsWindow.isIndividualSold ? item.Value.individualSoldOneYearAgoFinal : 0) +
								(OptionsWindow.isGroupSold ? item.Value.groupSoldOneYearAgoFinal : 0) +
								(OptionsWindow.isAllotmentSold ? item.Value.allotmentSoldOneYearAgoFinal : 0) +
								(OptionsWindow.isGroupTentativeSold ? item.Value.groupTentativeSoldOneYearAgoFinal : 0) +
								(OptionsWindow.isAllotmentTentativeSold ? item.Value.allotmentTentativeSoldOneYearAgoFinal : 0);
						}
					}

					rc.SetValue(individualSoldCount, individualSoldCountOneYearAgo, individualSoldCountOneYearAgoFinal);
					++index;
				}
			}

		}

		/// <summary>
		/// Draws the L2 detail cells.
		/// </summary>
		/// <param name="rr">The rate code.</param>
		/// <param name="l1HeaderCell">The sold L1 header cell.</param>
		/// <param name="indexRow">The index row.</param>
		private ISoldL2HeaderCell DrawL2DetailCells(RoomRateStructure rr, ISoldL1HeaderCell l1HeaderCell, int indexRow) {
			// InsertRowDefinition adds one definition of the shared height. Rows are placed by
			// Grid.Row, so the position of the inserted definition does not affect layout. index
			// is where the cells go in innerGrid.Children: (indexRow - 1) times the days per row,
			// so indexRow 3 with 7 days gives 14. Children.Insert requires that value to be no
			// larger than the current child count.
			InsertRowDefinition();
			ISoldL2HeaderCell l2HeaderCell = SoldL2HeaderCell.CreateL2Header(l1HeaderCell,
				rr.RoomRate,
				l1HeaderCell.GetRRCRecordNo(),
				rr.RRRecordNo,
				rr.DaysOfWeekArrival,
				rr.DaysOfWeekRequired,
				rr.NumberNightsRequired,
				rr.RelationType,
				rr.RelationAmountType,
				rr.RelativeRate,
				false);
			// (int)TotalDays + 1 equals GetPeriodInDays when both filter dates are whole days.
			int index = (indexRow - 1) * (((int)(filterPane.GetEndDate() - filterPane.GetStartDate()).TotalDays) + 1);
			l2Headers.Add(l2HeaderCell);

			// inits the header cell
			FrameworkElement headerElement = l2HeaderCell.GetFrameworkElement();
			// The label column takes this label's MinWidth.
			headersGrid.ColumnDefinitions[0].MinWidth = headerElement.MinWidth;
			Grid.SetRow(headerElement, indexRow);
			Grid.SetColumn(headerElement, 0);
			// The label is inserted at child position indexRow - 1 of headersGrid; its row on
			// screen comes from SetRow.
			headersGrid.Children.Insert(indexRow - 1, headerElement);


			int periodInDays = GetPeriodInDays();
			for (int i = 1; i <= periodInDays; i++) {
				ISoldColumnHeaderCell columnHeader = columnHeaders[i - 1];

				ISoldRowCell rowCell = SoldRowCell.CreateRowCell(this, l2HeaderCell, columnHeader);
				(rowCell as FrameworkElement).SizeChanged += new SizeChangedEventHandler(RowCell_SizeChanged);
				FrameworkElement rowElement = rowCell.GetFrameworkElement();

				/// Determines the size of the cells.
				innerGrid.ColumnDefinitions[i].MinWidth = rowElement.MinWidth;
				// new GridLength() is the struct default, whose unit type is Auto, so the row
				// sizes to its tallest cell.
				innerGrid.RowDefinitions[indexRow].Height = new GridLength();

				Grid.SetRow(rowElement, indexRow);
				Grid.SetColumn(rowElement, i);

				// AddChildRowCell also registers the cell with the parent L1 header.
				l1HeaderCell.AddChildRowCell(rowCell);

				innerGrid.Children.Insert(index++, rowElement);
				// The label's height follows the cell's actual height.
				rowElement.SizeChanged += new SizeChangedEventHandler(L2HeaderCell_SizeChanged);
			}

			return l2HeaderCell;
		}

		/// <summary>
		/// Draws the L2 summary cells.
		/// </summary>
		/// <param name="rt">The RoomType.</param>
		/// <param name="l1HeaderCell">The sold L1 header cell.</param>
		/// <param name="indexRow">The index row.</param>
		private ISoldL2HeaderCell DrawL2SummaryCells(RoomTypeStructure rt, ISoldL1HeaderCell l1HeaderCell, int indexRow) {
			// Draws a room type under the Total row the same way as DrawL2DetailCells. The label
			// is the room type name, all record numbers and rate fields are zero or null, and the
			// summary flag is set, so the loaders route the row to the summary statistics.
			InsertRowDefinition();
			ISoldL2HeaderCell l2HeaderCell = SoldL2HeaderCell.CreateL2Header(l1HeaderCell,
				rt.RoomType,
				0,
				0,
				0,
				0,
				0,
				0,
				0,
				null,
				true);
			int index = (indexRow - 1) * (((int)(filterPane.GetEndDate() - filterPane.GetStartDate()).TotalDays) + 1);
			l2Headers.Add(l2HeaderCell);

			// inits the header cell
			FrameworkElement headerElement = l2HeaderCell.GetFrameworkElement();
			headersGrid.ColumnDefinitions[0].MinWidth = headerElement.MinWidth;
			Grid.SetRow(headerElement, indexRow);
			Grid.SetColumn(headerElement, 0);
			headersGrid.Children.Insert(indexRow - 1, headerElement);


			int periodInDays = GetPeriodInDays();
			for (int i = 1; i <= periodInDays; i++) {
				ISoldColumnHeaderCell columnHeader = columnHeaders[i - 1];

				ISoldRowCell rowCell = SoldRowCell.CreateRowCell(this, l2HeaderCell, columnHeader);
				(rowCell as FrameworkElement).SizeChanged += new SizeChangedEventHandler(RowCell_SizeChanged);
				FrameworkElement rowElement = rowCell.GetFrameworkElement();

				/// Determines the size of the cells.
				innerGrid.ColumnDefinitions[i].MinWidth = rowElement.MinWidth;
				innerGrid.RowDefinitions[indexRow].Height = new GridLength();

				Grid.SetRow(rowElement, indexRow);
				Grid.SetColumn(rowElement, i);

				l1HeaderCell.AddChildRowCell(rowCell);

				innerGrid.Children.Insert(index++, rowElement);
				rowElement.SizeChanged += new SizeChangedEventHandler(L2HeaderCell_SizeChanged);
			}

			return l2HeaderCell;
		}

		/// <summary>
		/// Loads the data for each L2 header cells.
		/// </summary>
		/// <param name="rh">The header.</param>
		/// <param name="statList">Statistics extracted from DB.</param>
		/// <param name="filterParam">FilterParam</param>
		private void LoadDataForL2DetailCells(ISoldL2HeaderCell rh, Dictionary<StatKey, DBStatStruct> statList, FilterParam filterParam) {
			// The same sum as for class rows, but over one rate: every entry with this L2 row's
			// record number and the cell's day index adds its enabled types, so all room types of
			// that rate are summed.
			lock (this) {
				try {
					if (rh.GetChildRowCells().Count == 0)
						return;

					// The framework element is cast back to the interface; its record number
					// selects the entries.
					ISoldL2HeaderCell l2HeaderCell = rh.GetFrameworkElement() as ISoldL2HeaderCell;

					int indexDate = 0;
					int rrRecordNo = l2HeaderCell.GetRRRecordNo();
					foreach (ISoldRowCell rc in rh.GetChildRowCells()) {
						DateTime date = rc.GetColumnHeader().GetDay();

						if ((date.Date >= filterParam.date.start.Date) && (date.Date <= filterParam.date.end.Date)) {
							int individualSoldCount = 0;
							int individualSoldCountOneYearAgo = 0;
							int individualSoldCountOneYearAgoFinal = 0;

							foreach (KeyValuePair<StatKey, DBStatStruct> item in statList) {
								// if this statistics' Code isn't in the current RoomType, don't take it into account
								if (item.Key.rrRecordNo != rrRecordNo || item.Key.indexDate != indexDate)
									continue;

								DBStatStruct stats = item.Value;
								individualSoldCount += (OptionsWindow.isIndividualSold ? stats.individualSold : 0) +
									(OptionsWindow.isGroupSold ? stats.groupSold : 0) +
									(OptionsWindow.isAllotmentSold ? stats.allotmentSold : 0) +
									(OptionsWindow.isGroupTentativeSold ? stats.groupTentativeSold : 0) +
									(OptionsWindow.isAllotmentTentativeSold ? stats.allotmentTentativeSold : 0);

								individualSoldCountOneYearAgo += (OptionsWindow.isIndividualSold ? stats.individualSoldOneYearAgo : 0) +
									(OptionsWindow.isGroupSold ? stats.groupSoldOneYearAgo : 0) +
									(OptionsWindow.isAllotmentSold ? stats.allotmentSoldOneYearAgo : 0) +
									(OptionsWindow.isGroupTentativeSold ? stats.groupTentativeSoldOneYearAgo : 0) +
									(OptionsWindow.isAllotmentTentativeSold ? stats.allotmentTentativeSoldOneYearAgo : 0);

								individualSoldCountOneYearAgoFinal += (OptionsWindow.isIndividualSold ? stats.individualSoldOneYearAgoFinal : 0) +
									(OptionsWindow.isGroupSold ? stats.groupSoldOneYearAgoFinal : 0) +
									(OptionsWindow.isAllotmentSold ? stats.allotmentSoldOneYearAgoFinal : 0) +
									(OptionsWindow.isGroupTentativeSold ? stats.groupTentativeSoldOneYearAgoFinal : 0) +
									(OptionsWindow.isAllotmentTentativeSold ? stats.allotmentTentativeSoldOneYearAgoFinal : 0);
							}

							rc.SetValue(individualSoldCount, individualSoldCountOneYearAgo, individualSoldCountOneYearAgoFinal);
						}
						++indexDate;
					}
				}
				catch (Exception e) {
					ErrorManager.DisplayError(MethodBase.GetCurrentMethod().DeclaringType + "." + MethodBase.GetCurrentMethod().Name, e);
				}
			}
		}

		/// <summary>
		/// Draws the L3 header cells.
		/// </summary>
		/// <param name="l1HeaderCell">The sold L1 header cell.</param>
		/// <param name="l2HeaderCell">The sold L2 header cell</param>
		public void DrawL3HeaderCells(ISoldL1HeaderCell l1HeaderCell, SoldL2HeaderCell l2HeaderCell) {
			// The whole body runs synchronously on the UI thread through Dispatcher.Invoke, so
			// this method can be called from any thread. Under a summary L2 row the children are
			// the enabled reservation types. Under a rate row they are the room types linked to
			// that rate, loaded from one query on the rate's record number.
			Dispatcher.Invoke(DispatcherPriority.Render, new Action(delegate() {
				DateTime dt = DateTime.Now;
				DateTime dt2 = DateTime.Now;
				FilterParam filterParams = new FilterParam(filterPane);

				List<RoomTypeStructure> roomTypesList = new List<RoomTypeStructure>();

				List<string> resaTypesList = new List<string>();

				int indexRow = 0;

				dt = filterParams.date.start;
				dt2 = filterParams.date.end;

				bool isSummary = l2HeaderCell.IsSummary();
				if (isSummary) {
					// BuildReservationTypes decides the rows and their order; its count is the
					// number of rows to open up.
					foreach (string reservationType in BuildReservationTypes()) {
						resaTypesList.Add(reservationType);
					}

					/// We need to determine how many resaTypes will be shown then shift all the cells under
					/// the header cell, in order to create space for the new cells.
					DoShiftRow(l2HeaderCell, resaTypesList.Count, out indexRow);

					//Create summary L3 cells
					List<ISoldL3HeaderCell> l3HeaderCellList = new List<ISoldL3HeaderCell>();
					foreach (string resaType in resaTypesList) {
						l3HeaderCellList.Add(AddL3HeaderSummaryCell(resaType, l1HeaderCell, l2HeaderCell, indexRow++));
					}

					foreach (ISoldL3HeaderCell l3HeaderCell in l3HeaderCellList) {
						LoadDataForL3SummaryCells(l3HeaderCell);
					}
				}
				else {
					/// Loads all room types, according to the filter and the current rooms' tree.
					foreach (RoomTypeStructure roomType in Traitement.RoomType.GetRoomTypesByRecordNo(l2HeaderCell.GetRRRecordNo())) {
						// With no grouping-code filter, every room type is kept. Otherwise the
						// comma-separated list is split and a room type stays only if its
						// GroupingCode is one of the parts, so "A,B" keeps codes A and B. Split
						// does not trim, so in "A, B" the second part is " B" with its space.
						if (string.IsNullOrWhiteSpace(OptionsWindow.selectedGroupingCodeForStatistics) || (new List<string>(OptionsWindow.selectedGroupingCodeForStatistics.Split(',')).Contains(roomType.GroupingCode)))
							roomTypesList.Add(roomType);
					}

					/// We need to determine how many lines will be shown then shift all the cells under
					/// the header cell, in order to create space for the new cells.
					DoShiftRow(l2HeaderCell, roomTypesList.Count, out indexRow);

					// Create L3 cells
					List<ISoldL3HeaderCell> l3HeaderCellList = new List<ISoldL3HeaderCell>();
					foreach (RoomTypeStructure roomType in roomTypesList) {
						l3HeaderCellList.Add(AddL3HeaderCell(roomType, l1HeaderCell, l2HeaderCell, indexRow++));
					}
					Dictionary<StatKey, DBStatStruct> statisticsDetail = BuildDetailStatList(filterParams, new string[] { l2HeaderCell.GetRRRecordNo().ToString(CultureInfo.InvariantCulture) });
					foreach (ISoldL3HeaderCell l3HeaderCell in l3HeaderCellList) {
						LoadDataForL3DetailCells(l3HeaderCell, statisticsDetail, filterParams);
					}
				}
			}));
		}

		/// <summary>
		/// Loads data for summary L3 cells.
		/// </summary>
		/// <param name="soldHeaderCell">The sold header cell.</param>
		private void LoadDataForL3SummaryCells(ISoldL3HeaderCell soldHeaderCell) {
			// A summary L3 row stands for one reservation type under a room type of the Total row.
			// The row label is compared with each translated type label, and only the matching
			// counter is summed, over entries whose room type equals the parent L2 label. A label
			// matching none of them leaves the dictionary unscanned and writes zeros.
			// Out-of-service and unavailable counts are available here because the summary
			// statistics carry them.
			FilterParam filterParam = new FilterParam(filterPane);

			// BuildSummaryStat runs again for every summary row, including its queries and its
			// GetSoldCount calls.
			Dictionary<StatKey, DBStatStruct> statisticsDetail = BuildSummaryStat(filterParam);

			int periodInDays = GetPeriodInDays();
			int index = 0;
			foreach (ISoldRowCell rc in soldHeaderCell.GetChildRowCells()) {
				DateTime date = rc.GetColumnHeader().GetDay();
				if ((date.Date >= filterParam.date.start.Date) && (date.Date <= filterParam.date.end.Date)) {
					/// Calculates all sold counts
					string l3HeaderType = soldHeaderCell.GetL3Header();
					bool isIndividualSold = l3HeaderType == Traduction.get("IncludeIndividualSoldGridCheck");
					bool isGroupSold = l3HeaderType.Equals(Traduction.get("IncludeGroupSoldGridCheck"));
					bool isAllotmentSold = l3HeaderType.Equals(Traduction.get("IncludeAllotmentSoldGridCheck"));
					bool isGroupTentativeSold = l3HeaderType.Equals(Traduction.get("IncludeGroupTentativeSoldGridCheck"));
					bool isAllotmentTentativeSold = l3HeaderType.Equals(Traduction.get("IncludeAllotmentTentativeSoldGridCheck"));
					bool isOutOfServiceSold = l3HeaderType.Equals(Traduction.get("IncludeOutOfServiceSoldGridCheck"));
					bool isUnavailableSold = l3HeaderType.Equals(Traduction.get("IncludeNotAvailableSoldGridCheck"));

					int individualSoldCount = 0;
					int individualSoldCountOneYearAgo = 0;
					int individualSoldCountOneYearAgoFinal = 0;

					if (isIndividualSold || isGroupSold || isAllotmentSold || isGroupTentativeSold || isAllotmentTentativeSold || isOutOfServiceSold || isUnavailableSold)
						foreach (KeyValuePair<StatKey, DBStatStruct> item in statisticsDetail) {
							if (item.Key.roomType.Equals(soldHeaderCell.GetL2Header()) && item.Key.indexDate.Equals(index)) {
								DBStatStruct theStatStct = item.Value;
								individualSoldCount += (isIndividualSold ? theStatStct.individualSold : 0)
									+ (isGroupSold ? theStatStct.groupSold : 0)
									+ (isAllotmentSold ? theStatStct.allotmentSold : 0)
									+ (isGroupTentativeSold ? theStatStct.groupTentativeSold : 0)
									+ (isAllotmentTentativeSold ? theStatStct.allotmentTentativeSold : 0)
									+ (isOutOfServiceSold ? theStatStct.outOfServiceSold : 0)
									+ (isUnavailableSold ? theStatStct.unavailableSold : 0);

								individualSoldCountOneYearAgo += (isIndividualSold ? theStatStct.individualSoldOneYearAgo : 0)
									+ (isGroupSold ? theStatStct.groupSoldOneYearAgo : 0)
									+ (isAllotmentSold ? theStatStct.allotmentSoldOneYearAgo : 0)
									+ (isGroupTentativeSold ? theStatStct.groupTentativeSoldOneYearAgo : 0)
									+ (isAllotmentTentativeSold ? theStatStct.allotmentTentativeSoldOneYearAgo : 0)
									+ (isOutOfServiceSold ? theStatStct.outOfServiceSoldOneYearAgo : 0)
									+ (isUnavailableSold ? theStatStct.unavailableSoldOneYearAgo : 0);

								individualSoldCountOneYearAgoFinal += (isIndividualSold ? theStatStct.individualSoldOneYearAgoFinal : 0)
									+ (isGroupSold ? theStatStct.groupSoldOneYearAgoFinal : 0)
									+ (isAllotmentSold ? theStatStct.allotmentSoldOneYearAgoFinal : 0)
									+ (isGroupTentativeSold ? theStatStct.groupTentativeSoldOneYearAgoFinal : 0)
									+ (isAllotmentTentativeSold ? theStatStct.allotmentTentativeSoldOneYearAgoFinal : 0)
									+ (isOutOfServiceSold ? theStatStct.outOfServiceSoldOneYearAgoFinal : 0)
									+ (isUnavailableSold ? theStatStct.unavailableSoldOneYearAgoFinal : 0);
							}
						}

					rc.SetValue(individualSoldCount, individualSoldCountOneYearAgo, individualSoldCountOneYearAgoFinal);
					++index;
				}
			}
		}

		/// <summary>
		/// Adds and draws the L3 header cell specified, and data which goes with.
		/// </summary>
		/// <param name="roomType">The data struct for the room type.</param>
		/// <param name="l1HeaderCell">The sold L1 header cell.</param>
		/// <param name="l2HeaderCell">The sold L2 header cell.</param>
		/// <param name="indexRow">The index row of this cell.</param>
		private ISoldL3HeaderCell AddL3HeaderCell(RoomTypeStructure roomType, ISoldL1HeaderCell l1HeaderCell, ISoldL2HeaderCell l2HeaderCell, int indexRow) {
			// Works like the L2 drawing. One row definition is added, the label goes into
			// headersGrid at indexRow, and one cell per day is inserted into innerGrid at
			// (indexRow - 1) times the days per row. The cells are also kept in cells so that the
			// enable state reaches them. The header keeps its parent's rate class and rate numbers
			// plus the room type's own record numbers.
			InsertRowDefinition();
			ISoldL3HeaderCell l3HeaderCell = SoldL3HeaderCell.CreateL3Header(l1HeaderCell,
				l2HeaderCell,
				roomType.RoomType,
				l2HeaderCell.GetRRCRecordNo(),
				l2HeaderCell.GetRRRecordNo(),
				roomType.RecordNo,
				roomType.RgRecordNo,
				false);
			l3Headers.Add(l3HeaderCell);
			int index = (indexRow - 1) * (((int)(filterPane.GetEndDate() - filterPane.GetStartDate()).TotalDays) + 1);

			// inits the header cell
			FrameworkElement headerElement = l3HeaderCell.GetFrameworkElement();
			headersGrid.ColumnDefinitions[0].MinWidth = headerElement.MinWidth;
			Grid.SetRow(headerElement, indexRow);
			Grid.SetColumn(headerElement, 0);
			headersGrid.Children.Insert(indexRow - 1, headerElement);


			int periodInDays = GetPeriodInDays();

			for (int i = 1; i <= periodInDays; i++) {
				ISoldColumnHeaderCell columnHeader = columnHeaders[i - 1];

				ISoldRowCell rowCell = SoldRowCell.CreateRowCell(this, l3HeaderCell, columnHeader);
				cells.Add(rowCell);
				FrameworkElement rowElement = rowCell.GetFrameworkElement();
				/// Determines the size of the cells.
				innerGrid.ColumnDefinitions[i].MinWidth = rowElement.MinWidth;
				innerGrid.RowDefinitions[indexRow].Height = new GridLength();
				Grid.SetRow(rowElement, indexRow);
				Grid.SetColumn(rowElement, i);

				innerGrid.Children.Insert(index++, rowElement);
				rowElement.SizeChanged += new SizeChangedEventHandler(L3HeaderCell_SizeChanged);
			}

			return l3HeaderCell;
		}

		/// <summary>
		/// Adds and draws the summary L3 header cell specified, and data which goes with it.
		/// </summary>
		/// <param name="resaType">The data struct for the reservation type.</param>
		/// <param name="l1HeaderCell">The sold L1 header cell.</param>
		/// <param name="l2HeaderCell">The sold L2 header cell.</param>
		/// <param name="indexRow">The index row of this cell.</param>
		private ISoldL3HeaderCell AddL3HeaderSummaryCell(string resaType, ISoldL1HeaderCell l1HeaderCell, ISoldL2HeaderCell l2HeaderCell, int indexRow) {
			// The summary counterpart of AddL3HeaderCell: the label is a reservation type, the
			// record numbers are zero and the summary flag is set.
			InsertRowDefinition();
			ISoldL3HeaderCell l3HeaderCell = SoldL3HeaderCell.CreateL3Header(l1HeaderCell,
				l2HeaderCell,
				resaType,
				0,
				0,
				0,
				0,
				true);
			l3Headers.Add(l3HeaderCell);
			int index = (indexRow - 1) * (((int)(filterPane.GetEndDate() - filterPane.GetStartDate()).TotalDays) + 1);

			// inits the header cell
			FrameworkElement headerElement = l3HeaderCell.GetFrameworkElement();
			headersGrid.ColumnDefinitions[0].MinWidth = headerElement.MinWidth;
			Grid.SetRow(headerElement, indexRow);
			Grid.SetColumn(headerElement, 0);
			headersGrid.Children.Insert(indexRow - 1, headerElement);


			int periodInDays = GetPeriodInDays();

			for (int i = 1; i <= periodInDays; i++) {
				ISoldColumnHeaderCell columnHeader = columnHeaders[i - 1];

				ISoldRowCell rowCell = SoldRowCell.CreateRowCell(this, l3HeaderCell, columnHeader);
				cells.Add(rowCell);
				FrameworkElement rowElement = rowCell.GetFrameworkElement();
				/// Determines the size of the cells.
				innerGrid.ColumnDefinitions[i].MinWidth = rowElement.MinWidth;
				innerGrid.RowDefinitions[indexRow].Height = new GridLength();
				Grid.SetRow(rowElement, indexRow);
				Grid.SetColumn(rowElement, i);

				innerGrid.Children.Insert(index++, rowElement);
				rowElement.SizeChanged += new SizeChangedEventHandler(L3HeaderCell_SizeChanged);
			}

			return l3HeaderCell;
		}

		/// <summary>
		/// Loads data for each L3 header cells.
		/// </summary>
		/// <param name="rh">The header.</param>
		/// <param name="statList">Statistics extracted from DB.</param>
		/// <param name="filterParam">FilterParam</param>
		private void LoadDataForL3DetailCells(ISoldL3HeaderCell rh, Dictionary<StatKey, DBStatStruct> statList, FilterParam filterParam) {
			// Unlike the rate levels, the entry is looked up directly by (L3 label, record number,
			// day index), so each room-type row shows one entry per day. A day without an entry is
			// not written, and its cell keeps its earlier value.
			lock (this) {
				try {
					if (rh.GetChildRowCells().Count == 0)
						return;

					int indexDate = 0;
					int rrRecordNo = rh.GetRRRecordNo();
					foreach (ISoldRowCell rc in rh.GetChildRowCells()) {
						DateTime date = rc.GetColumnHeader().GetDay();

						if ((date.Date >= filterParam.date.start.Date) && (date.Date <= filterParam.date.end.Date)) {
							int individualSoldCount = 0;
							int individualSoldCountOneYearAgo = 0;
							int individualSoldCountOneYearAgoFinal = 0;

							// This key must match the one built from the query rows: the room type
							// name from row[1], the record number from row[2] and the day offset
							// from the query start.
							StatKey key = new StatKey(rh.GetL3Header(), rrRecordNo, indexDate);
							if (statList.ContainsKey(key)) {
								DBStatStruct stats = statList[key];
								individualSoldCount += (OptionsWindow.isIndividualSold ? stats.individualSold : 0) +
									(OptionsWindow.isGroupSold ? stats.groupSold : 0) +
									(OptionsWindow.isAllotmentSold ? stats.allotmentSold : 0) +
									(OptionsWindow.isGroupTentativeSold ? stats.groupTentativeSold : 0) +
									(OptionsWindow.isAllotmentTentativeSold ? stats.allotmentTentativeSold : 0);

								individualSoldCountOneYearAgo += (OptionsWindow.isIndividualSold ? stats.individualSoldOneYearAgo : 0) +
									(OptionsWindow.isGroupSold ? stats.groupSoldOneYearAgo : 0) +
									(OptionsWindow.isAllotmentSold ? stats.allotmentSoldOneYearAgo : 0) +
									(OptionsWindow.isGroupTentativeSold ? stats.groupTentativeSoldOneYearAgo : 0) +
									(OptionsWindow.isAllotmentTentativeSold ? stats.allotmentTentativeSoldOneYearAgo : 0);

								individualSoldCountOneYearAgoFinal += (OptionsWindow.isIndividualSold ? stats.individualSoldOneYearAgoFinal : 0) +
									(OptionsWindow.isGroupSold ? stats.groupSoldOneYearAgoFinal : 0) +
									(OptionsWindow.isAllotmentSold ? stats.allotmentSoldOneYearAgoFinal : 0) +
									(OptionsWindow.isGroupTentativeSold ? stats.groupTentativeSoldOneYearAgoFinal : 0) +
									(OptionsWindow.isAllotmentTentativeSold ? stats.allotmentTentativeSoldOneYearAgoFinal : 0);

								rc.SetValue(individualSoldCount, individualSoldCountOneYearAgo, individualSoldCountOneYearAgoFinal);
							}
						}
						++indexDate;
					}
				}
				catch (Exception e) {
					ErrorManager.DisplayError(MethodBase.GetCurrentMethod().DeclaringType + "." + MethodBase.GetCurrentMethod().Name, e);
				}
			}
		}
		/// <summary>
		/// Draws the L4 header cells.
		/// </summary>
		/// <param name="l1HeaderCell">The sold L1 header cell.</param>
		/// <param name="l2HeaderCell">The sold L2 header cell.</param>
		/// <param name="l3HeaderCell">The sold L3 header cell.</param>
		public void DrawL4HeaderCells(ISoldL1HeaderCell l1HeaderCell, ISoldL2HeaderCell l2HeaderCell, ISoldL3HeaderCell l3HeaderCell) {
			// The list is filled and read inside the dispatched delegate, which runs synchronously
			// on the UI thread. One row per reservation type opens under the L3 row, and each row
			// is labelled after it is created. All of them read from one query on the L3 row's
			// record number, completed with out-of-service and unavailable counts by
			// AddSummaryStat. With no enabled types, no rows are inserted and the loop loads
			// nothing.
			List<ISoldL4HeaderCell> l4HeaderCells = new List<ISoldL4HeaderCell>();
			Dispatcher.Invoke(DispatcherPriority.Render, new Action(delegate() {
				// Generate headers
				List<string> resReservationTypes = BuildReservationTypes();

				int indexRow = 0;
				int shiftRowNb = resReservationTypes.Count;
				if (shiftRowNb > 0) {
					DoShiftRow(l3HeaderCell, shiftRowNb, out indexRow);
					int i = 0;
					foreach (string reservationType in resReservationTypes) {
						l4HeaderCells.Add(AddL4HeaderCell(l1HeaderCell, l2HeaderCell, l3HeaderCell, indexRow++));
						// i points at the header just added, so each new header gets the label of
						// its own reservation type.
						l4HeaderCells[i++].SetL4Header(reservationType);
					}
				}

				FilterParam filterParam = new FilterParam(filterPane);
				int roomTypeRecordNo = l3HeaderCell.GetRRRecordNo();
				Dictionary<StatKey, DBStatStruct> statisticsDetail = BuildDetailStatList(filterParam, new string[] { roomTypeRecordNo.ToString(CultureInfo.InvariantCulture) });
				AddSummaryStat(filterParam, statisticsDetail, roomTypeRecordNo);
				foreach (ISoldL4HeaderCell l4HeaderCell in l4HeaderCells) {
					LoadDataForL4Header(l3HeaderCell, l4HeaderCell, statisticsDetail, filterParam);
				}
			}));
		}

		/// <summary>
		/// Builds the reservation-type rows in a fixed order from the OptionsWindow flags. When
		/// out-of-service or unavailable is enabled, an empty entry is placed before them. Example:
		/// with individual and out-of-service enabled, the list is the individual label, an empty
		/// entry, then the out-of-service label.
		/// </summary>
		private static List<string> BuildReservationTypes() {
			List<string> resReservationTypes = new List<string>();
			if (OptionsWindow.isIndividualSold)
				resReservationTypes.Add(Traduction.get("IncludeIndividualSoldGridCheck"));
			if (OptionsWindow.isGroupSold)
				resReservationTypes.Add(Traduction.get("IncludeGroupSoldGridCheck"));
			if (OptionsWindow.isAllotmentSold)
				resReservationTypes.Add(Traduction.get("IncludeAllotmentSoldGridCheck"));
			if (OptionsWindow.isGroupTentativeSold)
				resReservationTypes.Add(Traduction.get("IncludeGroupTentativeSoldGridCheck"));
			if (OptionsWindow.isAllotmentTentativeSold)
				resReservationTypes.Add(Traduction.get("IncludeAllotmentTentativeSoldGridCheck"));
			if (OptionsWindow.isOutOfServiceSold || OptionsWindow.isUnavailableSold)
				resReservationTypes.Add(string.Empty);
			if (OptionsWindow.isOutOfServiceSold)
				resReservationTypes.Add(Traduction.get("IncludeOutOfServiceSoldGridCheck"));
			if (OptionsWindow.isUnavailableSold)
				resReservationTypes.Add(Traduction.get("IncludeNotAvailableSoldGridCheck"));
			return resReservationTypes;
		}

		/// <summary>
		/// Adds the L4 header cell.
		/// </summary>
		private ISoldL4HeaderCell AddL4HeaderCell(ISoldL1HeaderCell l1HeaderCell, ISoldL2HeaderCell l2HeaderCell, ISoldL3HeaderCell l3HeaderCell, int indexRow) {
			InsertRowDefinition();
			// The header is created with the text "Class"; DrawL4HeaderCells sets its label with
			// SetL4Header right after this returns.
			ISoldL4HeaderCell l4HeaderCell = SoldL4HeaderCell.CreateL4Header(l1HeaderCell, l2HeaderCell, l3HeaderCell, "Class");
			l4Headers.Add(l4HeaderCell);
			int index = (indexRow - 1) * (((int)(filterPane.GetEndDate() - filterPane.GetStartDate()).TotalDays) + 1);

			// inits the header cell
			FrameworkElement headerElement = l4HeaderCell.GetFrameworkElement();
			headersGrid.ColumnDefinitions[0].MinWidth = headerElement.MinWidth;
			Grid.SetRow(headerElement, indexRow);
			Grid.SetColumn(headerElement, 0);
			headersGrid.Children.Insert(indexRow - 1, headerElement);


			int periodInDays = GetPeriodInDays();

			for (int i = 1; i <= periodInDays; i++) {
				ISoldColumnHeaderCell columnHeader = columnHeaders[i - 1];

				ISoldRowCell rowCell = SoldRowCell.CreateRowCell(this, l4HeaderCell, columnHeader);
				(rowCell as FrameworkElement).SizeChanged += new SizeChangedEventHandler(RowCell_SizeChanged);
				cells.Add(rowCell);
				FrameworkElement rowElement = rowCell.GetFrameworkElement();
				/// Determines the size of the cells.
				innerGrid.ColumnDefinitions[i].MinWidth = rowElement.MinWidth;
				innerGrid.RowDefinitions[indexRow].Height = new GridLength();
				Grid.SetRow(rowElement, indexRow);
				Grid.SetColumn(rowElement, i);

				innerGrid.Children.Insert(index++, rowElement);
				rowElement.SizeChanged += new SizeChangedEventHandler(L4HeaderCell_SizeChanged);
			}

			return l4HeaderCell;
		}

		/// <summary>
		/// Loads data for each L4 header cells.
		/// </summary>
		/// <param name="rh">The header.</param>
		/// <param name="statList">Statistics extracted from DB.</param>
		/// <param name="filterParam">FilterParam</param>
		private void LoadDataForL4Header(ISoldL3HeaderCell l3HeaderCell,
			ISoldL4HeaderCell rh,
			Dictionary<StatKey, DBStatStruct> statList,
			FilterParam filterParam) {
			// For each day, looks up the entry of the parent L3 row (L3 label, L3 record number,
			// day index) and writes only the counter named by this L4 row's label. A label equal
			// to the group label writes groupSold and its two one-year-ago figures. The
			// out-of-service label writes outOfServiceSold, which AddSummaryStat filled. A label
			// matching no type, or a day without an entry, leaves the cell untouched.
			lock (this) {
				try {
					if (rh.GetChildRowCells().Count == 0) {
						return;
					}

					int indexDate = 0;
					int rrRecordNo = l3HeaderCell.GetRRRecordNo();
					foreach (ISoldRowCell rc in rh.GetChildRowCells()) {
						DateTime date = rc.GetColumnHeader().GetDay();

						if ((date.Date >= filterParam.date.start.Date) && (date.Date <= filterParam.date.end.Date)) {
							int individualSoldCount = 0;
							int individualSoldCountOneYearAgo = 0;
							int individualSoldCountOneYearAgoFinal = 0;

							StatKey key = new StatKey(l3HeaderCell.GetL3Header(), rrRecordNo, indexDate);
							if (statList.ContainsKey(key)) {
								DBStatStruct stats = statList[key];
								string l4HeaderType = rh.GetHeader();
								bool isIndividualSold = l4HeaderType == Traduction.get("IncludeIndividualSoldGridCheck");
								bool isGroupSold = l4HeaderType.Equals(Traduction.get("IncludeGroupSoldGridCheck"));
								bool isAllotmentSold = l4HeaderType.Equals(Traduction.get("IncludeAllotmentSoldGridCheck"));
								bool isGroupTentativeSold = l4HeaderType.Equals(Traduction.get("IncludeGroupTentativeSoldGridCheck"));
								bool isAllotmentTentativeSold = l4HeaderType.Equals(Traduction.get("IncludeAllotmentTentativeSoldGridCheck"));
								bool isOutOfServiceSold = l4HeaderType.Equals(Traduction.get("IncludeOutOfServiceSoldGridCheck"));
								bool isUnavailableSold = l4HeaderType.Equals(Traduction.get("IncludeNotAvailableSoldGridCheck"));

								if (isIndividualSold || isGroupSold || isAllotmentSold || isGroupTentativeSold || isAllotmentTentativeSold || isOutOfServiceSold || isUnavailableSold) {
									individualSoldCount += (isIndividualSold ? stats.individualSold : 0) +
										(isGroupSold ? stats.groupSold : 0) +
										(isAllotmentSold ? stats.allotmentSold : 0) +
										(isGroupTentativeSold ? stats.groupTentativeSold : 0) +
										(isAllotmentTentativeSold ? stats.allotmentTentativeSold : 0) +
										(isOutOfServiceSold ? stats.outOfServiceSold : 0) +
										(isUnavailableSold ? stats.unavailableSold : 0);

									individualSoldCountOneYearAgo += (isIndividualSold ? stats.individualSoldOneYearAgo : 0) +
										(isGroupSold ? stats.groupSoldOneYearAgo : 0) +
										(isAllotmentSold ? stats.allotmentSoldOneYearAgo : 0) +
										(isGroupTentativeSold ? stats.groupTentativeSoldOneYearAgo : 0) +
										(isAllotmentTentativeSold ? stats.allotmentTentativeSoldOneYearAgo : 0) +
										(isOutOfServiceSold ? stats.outOfServiceSoldOneYearAgo : 0) +
										(isUnavailableSold ? stats.unavailableSoldOneYearAgo : 0);

									individualSoldCountOneYearAgoFinal += (isIndividualSold ? stats.individualSoldOneYearAgoFinal : 0) +
										(isGroupSold ? stats.groupSoldOneYearAgoFinal : 0) +
										(isAllotmentSold ? stats.allotmentSoldOneYearAgoFinal : 0) +
										(isGroupTentativeSold ? stats.groupTentativeSoldOneYearAgoFinal : 0) +
										(isAllotmentTentativeSold ? stats.allotmentTentativeSoldOneYearAgoFinal : 0) +
										(isOutOfServiceSold ? stats.outOfServiceSoldOneYearAgoFinal : 0) +
										(isUnavailableSold ? stats.unavailableSoldOneYearAgoFinal : 0);

									rc.SetValue(individualSoldCount, individualSoldCountOneYearAgo, individualSoldCountOneYearAgoFinal);
								}
							}
						}
						++indexDate;
					}
				}
				catch (Exception e) {
					ErrorManager.DisplayError(MethodBase.GetCurrentMethod().DeclaringType + "." + MethodBase.GetCurrentMethod().Name, e);
				}
			}
		}

		/// <summary>
		/// Gets the scroll viewer.
		/// </summary>
		/// <returns></returns>
		public ScrollViewer GetScrollViewer() {
			return scrollViewer;
		}

		public ScrollViewer GetColumnsScrollViewer() {
			return scrollViewerColumns;
		}

		public ScrollViewer GetHeadersScrollViewer() {
			return scrollViewerHeaders;
		}

		/// <summary>
		/// The label viewer and the data viewer get the same height so their rows line up when
		/// scrolled.
		/// </summary>
		public void SetScrollViewerHeight(double height) {
			scrollViewer.Height = height;
			scrollViewerHeaders.Height = height;
		}

		/// <summary>
		/// Draw all columns header, and fills theim with dates
		/// </summary>
		/// <param name="filterParam">The filter param used for filling columns.</param>
		private void DrawColumnHeaderCells(FilterParam filterParam) {
			// The first AddRowDefinition creates row 0 of innerGrid and headersGrid, the row that
			// all later inserts go below. Dates run inclusively from start to end, with day offset
			// k going to column k + 1, so a 7-day range fills columns 1 to 7.
			AddRowDefinition();

			DateTime currentDate = filterParam.date.start;
			DateTime endDate = filterParam.date.end;

			int i = 1;

			while (currentDate <= endDate) {
				/// creates the columnHeader
				AddColumnHeader(currentDate, i);

				/// next day
				currentDate = currentDate.AddDays(1);
				++i;
			}
		}

		/// <summary>
		/// Adds an empty RowDefinition to both headerGrid and innerGrid
		/// </summary>
		private void AddRowDefinition() {
			// New rows copy the height of row 0, so all rows share one height setting. When a grid
			// has no rows yet, the new row keeps the default height.
			RowDefinition rDef = new RowDefinition();
			if (innerGrid.RowDefinitions.Count > 0)
				rDef.Height = innerGrid.RowDefinitions[0].Height;


			innerGrid.RowDefinitions.Add(rDef);

			RowDefinition rDef2 = new RowDefinition();
			if (headersGrid.RowDefinitions.Count > 0) {
				rDef2.Height = headersGrid.RowDefinitions[0].Height;
			}

			headersGrid.RowDefinitions.Add(rDef2);
		}

		/// <summary>
		/// Adds an empty RowDefinition to both headerGrid and innerGrid at the position after
		/// the column header.
		/// </summary>
		private void InsertRowDefinition() {
			RowDefinition rDef = new RowDefinition();
			if (innerGrid.RowDefinitions.Count > 0)
				rDef.Height = innerGrid.RowDefinitions[0].Height;


			// Inserting at position 1 keeps row 0 first. It needs at least one existing
			// definition, otherwise Insert throws ArgumentOutOfRangeException, so
			// DrawColumnHeaderCells must have run first.
			innerGrid.RowDefinitions.Insert(1, rDef);

			RowDefinition rDef2 = new RowDefinition();
			if (headersGrid.RowDefinitions.Count > 0)
				rDef2.Height = headersGrid.RowDefinitions[0].Height;

			headersGrid.RowDefinitions.Insert(1, rDef2);
		}

		/// <summary>
		/// Adds and draws the column header corresponding to the date indexed at the 
		/// specified indexLine.
		/// </summary>
		/// <param name="indexDate">Index of the date.</param>
		private void AddColumnHeader(DateTime indexDate, int indexColumn) {
			// The header goes into columnHeadersGrid, but its MinWidth is applied to the matching
			// innerGrid column, so a data column is never narrower than its date. Row 0 of both
			// grids is reset to the default Auto height.
			ISoldColumnHeaderCell columnHeader = SoldColumnHeaderCell.CreateHeader(indexDate);
			columnHeaders.Add(columnHeader);
			FrameworkElement columnHeaderElement = columnHeader.GetFrameworkElement();

			innerGrid.ColumnDefinitions[indexColumn].MinWidth = columnHeaderElement.MinWidth;
			innerGrid.RowDefinitions[0].Height = new GridLength();
			headersGrid.RowDefinitions[0].Height = new GridLength();
			Grid.SetRow(columnHeaderElement, 0);
			Grid.SetColumn(columnHeaderElement, indexColumn);

			columnHeadersGrid.Children.Add(columnHeaderElement);

			// for the first cell, we need to set a right border in order to distinguish the header from the cells
			if (indexColumn == 1)
				columnHeader.SetBorder(new Thickness(0, 1, 1, 1));
		}

		/// <summary>
		/// Adds the roomrate header cell at the end of this headergrid.
		/// </summary>
		/// <param name="indexRow"></param>
		/// <param name="l3Header"></param>
		private void AddRowToSoldGrid(int indexRow, ISoldL3HeaderCell l3Header) {
			// Appends a label to headersGrid at column 0 and the given row; the label column takes
			// this label's MinWidth.
			FrameworkElement headerElement = l3Header.GetFrameworkElement();
			headersGrid.ColumnDefinitions[0].MinWidth = headerElement.MinWidth;
			Grid.SetRow(headerElement, indexRow);
			Grid.SetColumn(headerElement, 0);
			headersGrid.Children.Add(headerElement);
		}

		#region Dynamic Reconstruction
		/// <summary>
		/// Does move the cells at the (indexRow, indexRow + nbRows)'rect'. Needed when the user unfold
		/// a headerCell.
		/// </summary>
		/// <param name="indexRow"></param>
		/// <param name="numberRow"></param>
		/// <param name="headerCell"></param>
		private void DoShiftRow(ISoldHeaderCell headerCell, int numberRow, out int indexRow) {
			// The new rows start on the row right after the header's, and everything from that row
			// down moves by numberRow.
			indexRow = Grid.GetRow(headerCell.GetFrameworkElement()) + 1;
			ShiftCells(indexRow, numberRow);
			ShiftHeaderCells(indexRow, numberRow);
		}

		/// <summary>
		/// Shift all cells having a row parameters >= line from lines to lines + nbLine (cf AddLines())
		/// </summary>
		/// <param name="line"></param>
		/// <param name="nbLines"></param>
		private void ShiftCells(int indexRow, int numberRow) {
			// Walks innerGrid's children from the last down to index 1 and moves each element
			// whose row is indexRow or more down by numberRow; rows above stay where they are.
			// Example: expanding the row at 3 by 2 rows moves rows 4, 5 and beyond to 6, 7 and
			// beyond, freeing rows 4 and 5. The walk ends early at a column-header element and
			// passes over scroll viewers.
			int i = innerGrid.Children.Count - 1;
			UIElement cell = null;
			while (i > 0) {
				if (innerGrid.Children[i] is ISoldL1HeaderCell) {
					ISoldL1HeaderCell sohrhcell = innerGrid.Children[i] as ISoldL1HeaderCell;
					cell = sohrhcell.GetFrameworkElement();
				}
				if (innerGrid.Children[i] is ISoldL2HeaderCell) {
					ISoldL2HeaderCell ssohrcell = innerGrid.Children[i] as ISoldL2HeaderCell;
					cell = ssohrcell.GetFrameworkElement();
				}
				if (innerGrid.Children[i] is ISoldL3HeaderCell) {
					ISoldL3HeaderCell sohrcell = innerGrid.Children[i] as ISoldL3HeaderCell;
					cell = sohrcell.GetFrameworkElement();
				}
				if (innerGrid.Children[i] is ISoldRowCell) {
					ISoldRowCell sohrcell = innerGrid.Children[i] as ISoldRowCell;
					cell = sohrcell.GetFrameworkElement();
				}
				if (innerGrid.Children[i] is ISoldColumnHeaderCell) {
					break;
				}
				if (innerGrid.Children[i] is ScrollViewer) {
					--i;
					continue;
				}
				int currentRow = Grid.GetRow(cell);
				if (currentRow < indexRow) {
					--i;
					continue;
				}
				Grid.SetRow(cell, currentRow + numberRow);
				--i;
			}
		}

		/// <summary>
		/// Shift all cells having a row parameters >= line from lines to lines + nbLine (cf AddLines())
		/// </summary>
		/// <param name="line"></param>
		/// <param name="nbLines"></param>
		private void ShiftHeaderCells(int indexRow, int numberLines) {
			// The same walk over headersGrid, which also recognises L4 labels, so the labels move
			// exactly as their cells did.
			int i = headersGrid.Children.Count - 1;
			UIElement cell = null;
			while (i > 0) {
				if (headersGrid.Children[i] is ISoldL1HeaderCell) {
					ISoldL1HeaderCell sohrhcell = headersGrid.Children[i] as ISoldL1HeaderCell;
					cell = sohrhcell.GetFrameworkElement();
				}
				if (headersGrid.Children[i] is ISoldL2HeaderCell) {
					ISoldL2HeaderCell ssohrcell = headersGrid.Children[i] as ISoldL2HeaderCell;
					cell = ssohrcell.GetFrameworkElement();
				}
				if (headersGrid.Children[i] is ISoldL3HeaderCell) {
					ISoldL3HeaderCell sohrcell = headersGrid.Children[i] as ISoldL3HeaderCell;
					cell = sohrcell.GetFrameworkElement();
				}
				if (headersGrid.Children[i] is ISoldL4HeaderCell) {
					ISoldL4HeaderCell sohrcell = headersGrid.Children[i] as ISoldL4HeaderCell;
					cell = sohrcell.GetFrameworkElement();
				}
				if (headersGrid.Children[i] is ISoldRowCell) {
					ISoldRowCell rc = headersGrid.Children[i] as ISoldRowCell;
					cell = rc.GetFrameworkElement();
				}
				if (headersGrid.Children[i] is ISoldColumnHeaderCell) {
					break;
				}
				if (headersGrid.Children[i] is ScrollViewer) {
					--i;
					continue;
				}
				int currentRow = Grid.GetRow(cell);
				if (currentRow < indexRow) {
					--i;
					continue;
				}
				Grid.SetRow(cell, currentRow + numberLines);
				--i;
			}
		}
		#endregion Dynamic Reconstruction

		#region Events
		/// <summary>
		/// Offsets are copied only when they differ. Each ScrollToVerticalOffset raises the other
		/// viewer's ScrollChanged, which then finds equal offsets and stops, so the two handlers do
		/// not keep calling each other. The main window's vertical bar follows the same offset.
		/// </summary>
		private void scrollViewer_ScrollChanged(object sender, ScrollChangedEventArgs e) {
			double scrollViewerOffset = e.VerticalOffset;
			double headerOffset = scrollViewerHeaders.VerticalOffset;
			if (scrollViewerOffset != headerOffset) {
				// update scrollviewer offsets so they are always aligned
				scrollViewerHeaders.ScrollToVerticalOffset(e.VerticalOffset);
				mainWindow.verticalScrollbar.ScrollToVerticalOffset(e.VerticalOffset);
			}
		}

		private void scrollViewerHeaders_ScrollChanged(object sender, ScrollChangedEventArgs e) {
			double scrollViewerOffset = e.VerticalOffset;
			double headerOffset = scrollViewer.VerticalOffset;
			if (scrollViewerOffset != headerOffset) {
				// update scrollviewer offsets so they are always aligned
				scrollViewer.ScrollToVerticalOffset(e.VerticalOffset);
				mainWindow.verticalScrollbar.ScrollToVerticalOffset(e.VerticalOffset);
			}
		}

		/// <summary>
		/// Row label heights follow the actual height of their cells. There is one handler per
		/// level, since each level reaches its label through a different member.
		/// </summary>
		private void L1Cell_SizeChanged(object sender, SizeChangedEventArgs e) {
			SoldRowCell srcell = sender as SoldRowCell;
			if (srcell != null)
				srcell.l1HeaderCell.GetFrameworkElement().Height = srcell.ActualHeight;
		}
		private void L2HeaderCell_SizeChanged(object sender, SizeChangedEventArgs e) {
			SoldRowCell srcell = sender as SoldRowCell;
			if (srcell != null)
				(srcell.l2HeaderCell as SoldL2HeaderCell).Height = srcell.ActualHeight;
		}
		private void L3HeaderCell_SizeChanged(object sender, SizeChangedEventArgs e) {
			SoldRowCell srcell = sender as SoldRowCell;
			if (srcell != null)
				(srcell.GetL3Header() as SoldL3HeaderCell).Height = srcell.ActualHeight;
		}
		private void L4HeaderCell_SizeChanged(object sender, SizeChangedEventArgs e) {
			SoldRowCell srcell = sender as SoldRowCell;
			if (srcell != null)
				(srcell.GetL4Header() as SoldL4HeaderCell).Height = srcell.ActualHeight;
		}
		/// <summary>
		/// Public so cells can be wired to it. It copies a cell's width to the same column in
		/// columnHeadersGrid so the date headers line up with the data below.
		/// </summary>
		public void RowCell_SizeChanged(object sender, SizeChangedEventArgs e) {
			columnHeadersGrid.ColumnDefinitions[Grid.GetColumn(sender as FrameworkElement)].Width = new GridLength(e.NewSize.Width);
		}

		/// <summary>
		/// LayoutUpdated fires after every layout pass; comparing with the last height limits
		/// ResizeGrid to real changes in the height of the data area.
		/// </summary>
		private void ScrollViewer_LayoutUpdated(object sender, EventArgs e) {
			if (lastInnerGridHeight != innerGrid.DesiredSize.Height) {
				lastInnerGridHeight = innerGrid.DesiredSize.Height;
				mainWindow.ResizeGrid();
			}
		}

		/// <summary>
		/// The controls stay disabled until a later SetControlsState(true), which the refresh path
		/// of DrawGrid issues on success or failure.
		/// </summary>
		private void MoveBackward_Click(object sender, RoutedEventArgs e) {
			SetControlsState(false);
			filterPane.MoveStartDate(false);
		}

		private void MoveForward_Click(object sender, RoutedEventArgs e) {
			SetControlsState(false);
			filterPane.MoveStartDate(true);
		}
		#endregion

		#region Printing

		/// <summary>
		/// Flattens the grid into one table: a row per class label, then, only under expanded
		/// headers, a row per child with its day values, down to L4. Columns are capped at 14 days,
		/// and the report layout is chosen by that capped length from the entries for 7, 10 and 14.
		/// Any other length has no entry, so the lookup throws inside the try and is reported
		/// through ErrorManager.
		/// </summary>
		public void Print(bool isExportExcel) {
			string filtered = ((OptionsWindow.selectedRateForStatistics.Length == 0) && (OptionsWindow.selectedGroupingCodeForStatistics.Length == 0)) ? string.Empty : Traduction.get("Filtered");

			Dictionary<int, string> reportFile = new Dictionary<int, string>() {
				{7, "LT301.lst"},
				{10, "LT302.lst"},
				{14, "LT303.lst"}
			};

			FilterParam filterParam = new FilterParam(filterPane);
			int maxPeriod = filterParam.Period;
			if (maxPeriod > 14)
				maxPeriod = 14;

			// Fixed report parameters, all passed as text: title, legend, period start and end,
			// and the audit date.
			Dictionary<KeyValuePair<string, LlFieldType?>, object> parameters = new Dictionary<KeyValuePair<string, LlFieldType?>, object> {
                { new KeyValuePair<string, LlFieldType?>("Title", LlFieldType.Text), Traduction.get("SoldList")},
				{ new KeyValuePair<string, LlFieldType?>("Legend", LlFieldType.Text), Traduction.get("ReportSoldLegend")},
                { new KeyValuePair<string, LlFieldType?>("StartDate", LlFieldType.Text), Traduction.get("StartDateLabelShort") + " " + filterParam.date.start.ToLongDateString()},
                { new KeyValuePair<string, LlFieldType?>("EndDate", LlFieldType.Text), Traduction.get("EndDateLabelShort") + " " + filterParam.date.end.ToLongDateString()},
				{ new KeyValuePair<string, LlFieldType?>("AuditDate", LlFieldType.Text), Traduction.get("AuditDatePrompt") + " " + Configuration.obj().auditDate.Value.ToLongDateString()}
            };

			// One header parameter per exported day, numbered with two digits from 01; the first
			// is ColumnHeader_01.
			for (int i = 0; (i < columnHeaders.Count) && (i < maxPeriod); i++)
				parameters.Add(new KeyValuePair<string, LlFieldType?>("ColumnHeader_" + Convert.ToString(i + 1, CultureInfo.InvariantCulture).PadLeft(2, '0'), LlFieldType.Text), columnHeaders[i].GetDisplayValue());

			/// Adds all row header
			DataSet dataSet = new DataSet("Rates");
			DataTable dataTable = new DataTable("Rates");
			dataTable.Columns.Add("RowHeader", typeof(string));

			for (int i = 0; (i < columnHeaders.Count) && (i < maxPeriod); i++)
				dataTable.Columns.Add("RowCell_" + Convert.ToString(i + 1, CultureInfo.InvariantCulture).PadLeft(2, '0'), typeof(string));

			// Class rows are exported with their label and empty day values. Child rows read their
			// cells by position, so each child must have at least maxPeriod row cells.
			for (int j = 0; j < l1Headers.Count; j++) {
				DataRow dataRowL1Header = dataTable.NewRow();
				object[] itemArrayL1Header = new object[1 + maxPeriod];
				itemArrayL1Header[0] = l1Headers[j].GetDisplayValue();
				for (int k = 0; k < maxPeriod; k++) {
					itemArrayL1Header[k + 1] = String.Empty;
				}
				// ItemArray receives a copy of the array, not the array itself.
				dataRowL1Header.ItemArray = (object[])itemArrayL1Header.Clone();
				dataTable.Rows.Add(dataRowL1Header);
				if (l1Headers[j].IsExpanded()) {
					List<ISoldL2HeaderCell> l2HeaderCells = l1Headers[j].GetChildL2HeaderCells();
					for (int i = 0; i < l2HeaderCells.Count; i++) {
						DataRow dataRow = dataTable.NewRow();
						object[] itemArray = new object[1 + maxPeriod];
						itemArray[0] = l2HeaderCells[i].GetDisplayValue();
						List<ISoldRowCell> childRowCell = l2HeaderCells[i].GetChildRowCells();
						for (int k = 0; k < maxPeriod; k++) {
							itemArray[k + 1] = childRowCell[k].GetDisplayValue();
						}
						dataRow.ItemArray = (object[])itemArray.Clone();
						dataTable.Rows.Add(dataRow);
						if (l2HeaderCells[i].IsExpanded()) {
							List<ISoldL3HeaderCell> l3HeaderCells = l2HeaderCells[i].GetChildL3HeaderCells();
							for (int j1 = 0; j1 < l3HeaderCells.Count; j1++) {
								DataRow dataRow1 = dataTable.NewRow();
								object[] itemArray1 = new object[1 + maxPeriod];
								itemArray1[0] = l3HeaderCells[j1].GetDisplayValue();
								List<ISoldRowCell> childRowCell1 = l3HeaderCells[j1].GetChildRowCells();
								for (int k = 0; k < maxPeriod; k++) {
									itemArray1[k + 1] = childRowCell1[k].GetDisplayValue();
								}
								dataRow1.ItemArray = (object[])itemArray1.Clone();
								dataTable.Rows.Add(dataRow1);
								if (l3HeaderCells[j1].IsExpanded()) {
									List<ISoldL4HeaderCell> l4HeaderCells = l3HeaderCells[j1].GetChildL4HeaderCells();
									for (int j2 = 0; j2 < l4HeaderCells.Count; j2++) {
										DataRow dataRow2 = dataTable.NewRow();
										object[] itemArray2 = new object[1 + maxPeriod];
										itemArray2[0] = l4HeaderCells[j2].GetDisplayValue();
										List<ISoldRowCell> childRowCell2 = l4HeaderCells[j2].GetChildRowCells();
										for (int k = 0; k < maxPeriod; k++) {
											itemArray2[k + 1] = childRowCell2[k].GetDisplayValue();
										}
										dataRow2.ItemArray = (object[])itemArray2.Clone();
										dataTable.Rows.Add(dataRow2);
									}
								}
							}
						}
					}
				}
			}

			dataSet.Tables.Add(dataTable);

			try {
				// The report gets the single table and the parameters, and is then either shown in
				// the report dialog or exported to a spreadsheet file, depending on isExportExcel.
				ReportParam reportParam = new ReportParam(Report.ReportType.RateList, reportFile[maxPeriod], Traduction.language, Traduction.language, String.Empty, String.Empty, String.Empty, String.Empty, new List<DataSet>(1) { dataSet }, parameters, false, "");
				if (!isExportExcel) {
					new Report(reportParam).ShowDialog();
				}
				else {
					ExportToExcel(Traduction.get("SoldList"), reportParam);
				}
			}
			catch (Exception e) {
				ErrorManager.DisplayError(MethodBase.GetCurrentMethod().DeclaringType + "." + MethodBase.GetCurrentMethod().Name, e);
			}
		}

		/// <summary>
		/// The loop body runs once. A null or blank path from the dialog means the user stopped,
		/// and nothing is exported. After an export that returns OK, the user is offered to open
		/// the file. Exceptions here are caught and dropped.
		/// </summary>
		private void ExportToExcel(string title, ReportParam reportParam) {
			string filePath = string.Empty;

			try {
				do {
					filePath = GetExcelReportFilePath(title, filePath);
					//check if no file selected. Exit the loop.
					if (string.IsNullOrWhiteSpace(filePath)) {
						return;
					}
					reportParam.ExportPath = filePath;
					if (new Report(reportParam).ShowDialog() == System.Windows.Forms.DialogResult.OK) {
						OpenExcelDocument(filePath);
					}
				}
				while (false);
			}
			catch (Exception) {
			}
		}

		private static string GetExcelReportFilePath(string title, string filePath) {
			// The default folder is under the local application data folder, in a subpath built
			// from the configured serial number and the DSN. In the DSN, characters not allowed in
			// file names, plus dots and spaces, become underscores, so "srv/db:1" becomes
			// "srv_db_1". A failure to create the folder is ignored, and the dialog still opens.
			string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Allerel Software\\Belsatra\\" + Convert.ToString(Configuration.configuration.serialNumber, CultureInfo.InvariantCulture) + "\\" + MainWindow.dsn.Replace('/', '_').Replace('?', '_').Replace('^', '_').Replace('<', '_').Replace('>', '_').Replace('\\', '_').Replace(':', '_').Replace('*', '_').Replace('|', '_').Replace('"', '_').Replace('.', '_').Replace(' ', '_') + "\\Report\\");
			try {
				Directory.CreateDirectory(folder);
			}
			catch (Exception) {
			}

			// The initial drive letter passed to the dialog as FirstValidDir: "C", or "M" when the
			// OS major version is 6 or more and IsSaas returns true.
			string lastValidDir = "C";
			if (Environment.OSVersion.Version.Major >= 6) {
				if (LormeRa.Saas.SassLib.IsSaas()) {
					lastValidDir = "M";
				}
			}
			hFileDialogLib dialog = new hFileDialogLib();
			InputParameter input = new InputParameter();
			input.DialogTitle = "";
			input.DialogType = "1";
			input.FileName = Path.Combine(folder, title + ".xls");
			input.Filter = "Excel files (*.xls)|*.xls|All files(*.*)|*.*";
			input.FirstValidDir = lastValidDir;
			input.Language = Traduction.language;
			input.RegistryKey = "";

			// Loops until it gets a usable path or a cancel, and an empty answer returns null. On
			// OS major versions other than 5, the file is checked for locking processes; if it is
			// locked, a Retry/Cancel box names the first such process. Cancel returns null. Retry
			// checks again: if the file is still locked the dialog reopens, and if it was released
			// the path is returned.
			while (true) {
				filePath = dialog.SaveFileDialog(input);
				if (filePath == "") {
					return null;
				}
				if (Environment.OSVersion.Version.Major != 5) {
					List<Process> lockingFile = FileUtil.WhoIsLocking(filePath);
					if (lockingFile.Count > 0) {
						System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(Traduction.get("Excel file is locked by ") + lockingFile[0].ProcessName + "." +
							Environment.NewLine + Environment.NewLine + Traduction.get("Can't export, file: ") + filePath +
							Environment.NewLine + Environment.NewLine + Traduction.get("Please choose another filename or close ") + lockingFile[0].ProcessName + ".", Traduction.get("Warning"), System.Windows.Forms.MessageBoxButtons.RetryCancel, System.Windows.Forms.MessageBoxIcon.Error);
						if (result == System.Windows.Forms.DialogResult.Cancel) {
							return null;
						}
						if (FileUtil.WhoIsLocking(filePath).Count > 0) {
							continue;
						}
					}
				}
				return filePath;
			}
		}

		/// <summary>
		/// Blocks browsing to drives A to L. The first character of the folder is taken as its
		/// drive letter (C when the folder is empty), and a letter in that range shows a message,
		/// redirects the dialog to M: and cancels the change. Example: a folder starting with D is
		/// refused, while M:\\ passes.
		/// </summary>
		static void SaveFileDialog_FolderChanging(object sender, CommonFileDialogFolderChangeEventArgs e) {
			byte diskLetter = (byte)'C';
			if (e.Folder.Length > 0) {
				diskLetter = Encoding.ASCII.GetBytes(e.Folder.Substring(0, 1))[0];
			}
			if ((diskLetter >= (byte)'A') && (diskLetter <= (byte)'L')) {
				System.Windows.MessageBox.Show(Traduction.get("disk_protected"));
				e.Folder = @"M:\\";
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Asks first. On Yes, Process.Start opens the file with the application associated with
		/// its type. Errors are shown with their message instead of being raised.
		/// </summary>
		private static void OpenExcelDocument(string filePath) {
			try {
				if (!String.IsNullOrWhiteSpace(filePath)) {
					if (System.Windows.Forms.DialogResult.Yes == System.Windows.Forms.MessageBox.Show(Traduction.get("Do you want to open Excel document?"), Traduction.get("Question"), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question))
						Process.Start(filePath);
				}
			}
			catch (Exception ex) {
				System.Windows.Forms.MessageBox.Show(Traduction.get("Error encountered while opening Excel document.") + Environment.NewLine + ex.Message, Traduction.get("Error"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
		}
		#endregion

		/// <summary>
		/// Changes the controls state.
		/// </summary>
		/// <param name="isEnabled">Enables or disables the controls.</param>
		public void SetControlsState(bool isEnabled) {
			// The date buttons and the filter pane are switched directly. The per-cell work goes
			// through DoSetControlsState, which runs on the UI thread through Dispatcher.Invoke
			// when this is called from another thread.
			if (dateMoveStack != null)
				dateMoveStack.IsEnabled = isEnabled;
			if (filterPane != null)
				filterPane.SetEnabled(isEnabled);

			if (Dispatcher.CheckAccess())
				DoSetControlsState(isEnabled);
			else
				Dispatcher.Invoke(DispatcherPriority.Render, new Action(delegate() { DoSetControlsState(isEnabled); }));
		}

		private void DoSetControlsState(bool isEnabled) {
			// Walks every list that can hold cells: the date headers, the row cells of each header
			// level and the cells list. A cell reachable from more than one list is simply set
			// more than once.
			IsEnabled = isEnabled;

			foreach (ISoldColumnHeaderCell c in columnHeaders) {
				c.SetEnabled(isEnabled);
			}

			foreach (ISoldL1HeaderCell rh in l1Headers) {
				foreach (ISoldRowCell ch in rh.GetChildRowCells()) {
					ch.SetEnabled(isEnabled);
				}
			}
			foreach (ISoldL2HeaderCell rh in l2Headers) {
				foreach (ISoldRowCell ch in rh.GetChildRowCells()) {
					ch.SetEnabled(isEnabled);
				}
			}
			foreach (ISoldL3HeaderCell rh in l3Headers) {
				foreach (ISoldRowCell ch in rh.GetChildRowCells()) {
					ch.SetEnabled(isEnabled);
				}
			}

			foreach (ISoldL4HeaderCell rh in l4Headers) {
				foreach (ISoldRowCell ch in rh.GetChildRowCells()) {
					ch.SetEnabled(isEnabled);
				}
			}

			foreach (ISoldRowCell c in cells) {
				c.SetEnabled(isEnabled);
			}
		}

		/// <summary>
		/// Completes data struct with summary at the room position.
		/// </summary>
		/// <param name="filterParam"></param>
		/// <param name="statisticsDetail"></param>
		/// <param name="rrRecordNo"></param>
		private void AddSummaryStat(FilterParam filterParam, Dictionary<StatKey, DBStatStruct> statisticsDetail, int rrRecordNo) {
			// Writes out-of-service and unavailable counts into existing detail entries. It
			// queries with no rate filter and keys rows by room type, the given record number and
			// day index, so the keys match those of a detail query made for that record number.
			// Current counts come from the period, and one-year-ago counts from 364 days earlier,
			// with the day index taken from the shifted start so that day 0 lines up.
			List<List<object>> rows;
			DateTime dateSelectStart = filterParam.date.start;
			int period = filterParam.Period;

			List<string> roomTypes = new List<string>();
			Dictionary<StatKey, int> cOS = new Dictionary<StatKey, int>();
			Dictionary<StatKey, int> cUS = new Dictionary<StatKey, int>();
			Dictionary<StatKey, int> iOSOYA = new Dictionary<StatKey, int>();
			Dictionary<StatKey, int> iOSOYAF = new Dictionary<StatKey, int>();
			Dictionary<StatKey, int> uSOYA = new Dictionary<StatKey, int>();
			Dictionary<StatKey, int> uSOYAF = new Dictionary<StatKey, int>();

			try {
				roomTypes.Clear();

				// cumul Out of service for all rooms by date
				DateTime auditDate = Configuration.obj().auditDate.Value;
				// The first argument tells whether the period starts before the audit date, and
				// the start passed is the earlier of the period start and the audit date.
				rows = YieldStatistics.ComputeYieldStatisticsDetail(dateSelectStart < auditDate,
					false,
					dateSelectStart < auditDate ? dateSelectStart : auditDate,
					dateSelectStart,
					period,
					string.Empty,
					string.Empty,
					0,
					OptionsWindow.includeOutOfService,
					OptionsWindow.includeGroupTentative,
					OptionsWindow.includeAllotment,
					false);

				foreach (List<object> row in rows) {
					// Dictionary.Add throws if two rows give the same key, that is, the same room
					// type and day.
					StatKey statKey = new StatKey((string)row[1], rrRecordNo, ((DateTime)row[0] - dateSelectStart).Days);
					cOS.Add(statKey, (int)row[17]);
					cUS.Add(statKey, (int)row[18]);
				}

				// then look for OneYearAgoFinal and OneYearAgoFinal
				if (dateSelectStart < auditDate) {
					// If the period starts before the audit date, one query 364 days back fills
					// the one-year-ago and final dictionaries with the same values. Otherwise two
					// queries are made: the first starts at the audit date minus 364 days, and the
					// second passes true as its first argument; each fills its own dictionaries.
					rows = YieldStatistics.ComputeYieldStatisticsDetail(true,
						false,
						dateSelectStart.AddDays(-364),
						dateSelectStart.AddDays(-364),
						period,
						string.Empty,
						string.Empty,
						0,
					OptionsWindow.includeOutOfService,
					OptionsWindow.includeGroupTentative,
					OptionsWindow.includeAllotment,
					false);

					foreach (List<object> row in rows) {
						StatKey statKey = new StatKey((string)row[1], rrRecordNo, ((DateTime)row[0] - dateSelectStart.AddDays(-364)).Days);
						iOSOYA.Add(statKey, (int)row[17]);
						iOSOYAF.Add(statKey, (int)row[17]);
						uSOYA.Add(statKey, (int)row[18]);
						uSOYAF.Add(statKey, (int)row[18]);
					}
				} else {
					rows = YieldStatistics.ComputeYieldStatisticsDetail(false,
						false,
						auditDate.AddDays(-364),
						dateSelectStart.AddDays(-364),
						period,
						string.Empty,
						string.Empty,
						0,
					OptionsWindow.includeOutOfService,
					OptionsWindow.includeGroupTentative,
					OptionsWindow.includeAllotment,
					false);

					foreach (List<object> row in rows) {
						StatKey statKey = new StatKey((string)row[1], rrRecordNo, ((DateTime)row[0] - dateSelectStart.AddDays(-364)).Days);
						iOSOYA.Add(statKey, (int)row[17]);
						uSOYA.Add(statKey, (int)row[18]);
					}

					rows = YieldStatistics.ComputeYieldStatisticsDetail(true,
						false,
						dateSelectStart.AddDays(-364),
						dateSelectStart.AddDays(-364),
						period,
						string.Empty,
						string.Empty,
						0,
					OptionsWindow.includeOutOfService,
					OptionsWindow.includeGroupTentative,
					OptionsWindow.includeAllotment,
					false);

					foreach (List<object> row in rows) {
						StatKey statKey = new StatKey((string)row[1], rrRecordNo, ((DateTime)row[0] - dateSelectStart.AddDays(-364)).Days);
						iOSOYAF.Add(statKey, (int)row[17]);
						uSOYAF.Add(statKey, (int)row[18]);
					}
				}

				// put it in the attachmsnt point
				foreach (KeyValuePair<StatKey, DBStatStruct> item in statisticsDetail) {
					// DBStatStruct is a reference type, since assigning to a member of item.Value
					// compiles only for one, so these writes change the objects held in the
					// caller's dictionary. Every entry key must exist in all six dictionaries. A
					// missing key throws KeyNotFoundException, which is caught below, leaving
					// earlier entries updated and later ones not.
					item.Value.outOfServiceSold = cOS[item.Key];
					item.Value.outOfServiceSoldOneYearAgo = iOSOYA[item.Key];
					item.Value.outOfServiceSoldOneYearAgoFinal = iOSOYAF[item.Key];
					item.Value.unavailableSold = cUS[item.Key];
					item.Value.unavailableSoldOneYearAgo = uSOYA[item.Key];
					item.Value.unavailableSoldOneYearAgoFinal = uSOYAF[item.Key];
				}

			}
			catch (Exception e) {
				ErrorManager.DisplayError(MethodBase.GetCurrentMethod().DeclaringType + "." + MethodBase.GetCurrentMethod().Name, e);
			}
		}

		/// <summary>
		/// Builds the summary statistics grouped by day.
		/// </summary>
        private Dictionary<StatKey, DBStatStruct> BuildSummaryStat(FilterParam filterParam)
        {
			// Builds one entry per room type and day over all rates, with record number 0 in the
			// key. Each entry holds current, one-year-ago and final counts for the seven
			// reservation columns. A key missing from any of the 21 dictionaries throws inside the
			// try; the error is reported and the entries built so far are returned.
			List<List<object>> rows;
			DateTime dateSelectStart = filterParam.date.start;
			int period = filterParam.Period;
			Dictionary<StatKey, DBStatStruct> statisticsDetail = new Dictionary<StatKey, DBStatStruct>();

			/* current */
			Dictionary<StatKey, int> IS = new Dictionary<StatKey, int>();
			Dictionary<StatKey, int> GS = new Dictionary<StatKey, int>();
			Dictionary<StatKey, int> AS = new Dictionary<StatKey, int>();
			Dictionary<StatKey, int> GTS = new Dictionary<StatKey, int>();
			Dictionary<StatKey, int> ATS = new Dictionary<StatKey, int>();
			Dictionary<StatKey, int> OOSS = new Dictionary<StatKey, int>();
			Dictionary<StatKey, int> USS = new Dictionary<StatKey, int>();

			/* OYA */
			Dictionary<StatKey, int> ISOYA = new Dictionary<StatKey, int>();
			Dictionary<StatKey, int> GSOYA = new Dictionary<StatKey, int>();
			Dictionary<StatKey, int> ASOYA = new Dictionary<StatKey, int>();
			Dictionary<StatKey, int> GTSOYA = new Dictionary<StatKey, int>();
			Dictionary<StatKey, int> ATSOYA = new Dictionary<StatKey, int>();
			Dictionary<StatKey, int> OOSSOYA = new Dictionary<StatKey, int>();
			Dictionary<StatKey, int> USSOYA = new Dictionary<StatKey, int>();

			/* OYAF */
			Dictionary<StatKey, int> ISOYAF = new Dictionary<StatKey, int>();
			Dictionary<StatKey, int> GSOYAF = new Dictionary<StatKey, int>();
			Dictionary<StatKey, int> ASOYAF = new Dictionary<StatKey, int>();
			Dictionary<StatKey, int> GTSOYAF = new Dictionary<StatKey, int>();
			Dictionary<StatKey, int> ATSOYAF = new Dictionary<StatKey, int>();
			Dictionary<StatKey, int> OOSSOYAF = new Dictionary<StatKey, int>();
			Dictionary<StatKey, int> USSOYAF = new Dictionary<StatKey, int>();

			try {
				// cumul Out of service for all rooms by date
				DateTime auditDate = Configuration.obj().auditDate.Value;
				rows = YieldStatistics.ComputeYieldStatisticsDetail(dateSelectStart < auditDate,
					false,
					dateSelectStart < auditDate ? dateSelectStart : auditDate,
					dateSelectStart,
					period,
					string.Empty,
					string.Empty,
					0,
					OptionsWindow.includeOutOfService,
					OptionsWindow.includeGroupTentative,
					OptionsWindow.includeAllotment,
					false);

				foreach (List<object> row in rows) {
					// Columns are read by position: row[0] is the date, row[1] the room type name,
					// and row[12] to row[18] go into IS, GS, AS, GTS, ATS, OOSS and USS in that
					// order.
					StatKey statKey = new StatKey((string)row[1], 0, ((DateTime)row[0] - dateSelectStart).Days);
					IS.Add(statKey, (int)row[12]);
					GS.Add(statKey, (int)row[13]);
					AS.Add(statKey, (int)row[14]);
					GTS.Add(statKey, (int)row[15]);
					ATS.Add(statKey, (int)row[16]);
					OOSS.Add(statKey, (int)row[17]);
					USS.Add(statKey, (int)row[18]);
				}


				// then look for OneYearAgoFinal and OneYearAgoFinal
				if (dateSelectStart < auditDate) {
					// Makes the same choice as AddSummaryStat. If the period starts before the
					// audit date, one query fills both one-year-ago sets alike. Otherwise the
					// audit-based query fills the OYA set and a second query fills the OYAF set.
					rows = YieldStatistics.ComputeYieldStatisticsDetail(true,
						false,
						dateSelectStart.AddDays(-364),
						dateSelectStart.AddDays(-364),
						period,
						string.Empty,
						string.Empty,
						0,
					OptionsWindow.includeOutOfService,
					OptionsWindow.includeGroupTentative,
					OptionsWindow.includeAllotment,
					false);

					foreach (List<object> row in rows) {
						StatKey statKey = new StatKey((string)row[1], 0, ((DateTime)row[0] - dateSelectStart.AddDays(-364)).Days);
						ISOYA.Add(statKey, (int)row[12]);
						GSOYA.Add(statKey, (int)row[13]);
						ASOYA.Add(statKey, (int)row[14]);
						GTSOYA.Add(statKey, (int)row[15]);
						ATSOYA.Add(statKey, (int)row[16]);
						OOSSOYA.Add(statKey, (int)row[17]);
						USSOYA.Add(statKey, (int)row[18]);

						ISOYAF.Add(statKey, (int)row[12]);
						GSOYAF.Add(statKey, (int)row[13]);
						ASOYAF.Add(statKey, (int)row[14]);
						GTSOYAF.Add(statKey, (int)row[15]);
						ATSOYAF.Add(statKey, (int)row[16]);
						OOSSOYAF.Add(statKey, (int)row[17]);
						USSOYAF.Add(statKey, (int)row[18]);
					}
				}
				else {
					rows = YieldStatistics.ComputeYieldStatisticsDetail(false,
						false,
						auditDate.AddDays(-364),
						dateSelectStart.AddDays(-364),
						period,
						string.Empty,
						string.Empty,
						0,
					OptionsWindow.includeOutOfService,
					OptionsWindow.includeGroupTentative,
					OptionsWindow.includeAllotment,
					false);

					foreach (List<object> row in rows) {
						StatKey statKey = new StatKey((string)row[1], 0, ((DateTime)row[0] - dateSelectStart.AddDays(-364)).Days);
						ISOYA.Add(statKey, (int)row[12]);
						GSOYA.Add(statKey, (int)row[13]);
						ASOYA.Add(statKey, (int)row[14]);
						GTSOYA.Add(statKey, (int)row[15]);
						ATSOYA.Add(statKey, (int)row[16]);
						OOSSOYA.Add(statKey, (int)row[17]);
						USSOYA.Add(statKey, (int)row[18]);
					}

					rows = YieldStatistics.ComputeYieldStatisticsDetail(true,
						false,
						dateSelectStart.AddDays(-364),
						dateSelectStart.AddDays(-364),
						period,
						string.Empty,
						string.Empty,
						0,
					OptionsWindow.includeOutOfService,
					OptionsWindow.includeGroupTentative,
					OptionsWindow.includeAllotment,
					false);

					foreach (List<object> row in rows) {
						StatKey statKey = new StatKey((string)row[1], 0, ((DateTime)row[0] - dateSelectStart.AddDays(-364)).Days);
						ISOYAF.Add(statKey, (int)row[12]);
						GSOYAF.Add(statKey, (int)row[13]);
						ASOYAF.Add(statKey, (int)row[14]);
						GTSOYAF.Add(statKey, (int)row[15]);
						ATSOYAF.Add(statKey, (int)row[16]);
						OOSSOYAF.Add(statKey, (int)row[17]);
						USSOYAF.Add(statKey, (int)row[18]);
					}
				}

				// put it in the attachmsnt point
				foreach (StatKey key in IS.Keys) {
					// The entry takes the 21 counts in three groups of seven: current, one year
					// ago, then one year ago final, each group in the order IS, GS, AS, GTS, ATS,
					// OOSS, USS.
					DBStatStruct theDBSStct = new DBStatStruct(IS[key],
						GS[key],
						AS[key],
						GTS[key],
						ATS[key],
						OOSS[key],
						USS[key],
						ISOYA[key],
						GSOYA[key],
						ASOYA[key],
						GTSOYA[key],
						ATSOYA[key],
						OOSSOYA[key],
						USSOYA[key],
						ISOYAF[key],
						GSOYAF[key],
						ASOYAF[key],
						GTSOYAF[key],
						ATSOYAF[key],
						OOSSOYAF[key],
						USSOYAF[key]
						);

					// watchout PrincipalRef@RRRecordNo=49 is room type group => virtual stat
					List<List<object>> soldCount = YieldStatistics.GetSoldCount(key.roomType);
					// GetSoldCount runs once per key, so once per room type and day. For each
					// returned row, row[1] times each real count is added to the matching virtual
					// count. Two rows with row[1] of 2 and 3 and an individualSold of 4 add 8 and
					// 12, 20 in all. LoadDataForL1HeaderSummary shows a virtual count in place of
					// the real one whenever it is non-zero.
					if (soldCount.Count > 0) {
						foreach (List<object> row in soldCount) {
							theDBSStct.virtualIndividualSold += (int)row[1] * theDBSStct.individualSold;
							theDBSStct.virtualAllotmentSold += (int)row[1] * theDBSStct.allotmentSold;
							theDBSStct.virtualAllotmentTentativeSold += (int)row[1] * theDBSStct.allotmentTentativeSold;
							theDBSStct.virtualGroupSold += (int)row[1] * theDBSStct.groupSold;
							theDBSStct.virtualGroupTentativeSold += (int)row[1] * theDBSStct.groupTentativeSold;
							theDBSStct.virtualOutOfServiceSold += (int)row[1] * theDBSStct.outOfServiceSold;
							theDBSStct.virtualUnavailableSold += (int)row[1] * theDBSStct.unavailableSold;

							// The one-year-ago virtual values are computed from the real
							// one-year-ago counts in the same way.
							theDBSStct.virtualIndividualSoldOneYearAgo += (int)row[1] * theDBSStct.individualSoldOneYearAgo;
							theDBSStct.virtualAllotmentSoldOneYearAgo += (int)row[1] * theDBSStct.allotmentSoldOneYearAgo;
							theDBSStct.virtualAllotmentTentativeSoldOneYearAgo += (int)row[1] * theDBSStct.allotmentTentativeSoldOneYearAgo;
							theDBSStct.virtualGroupSoldOneYearAgo += (int)row[1] * theDBSStct.groupSoldOneYearAgo;
							theDBSStct.virtualGroupTentativeSoldOneYearAgo += (int)row[1] * theDBSStct.groupTentativeSoldOneYearAgo;
							theDBSStct.virtualOutOfServiceSoldOneYearAgo += (int)row[1] * theDBSStct.outOfServiceSoldOneYearAgo;
							theDBSStct.virtualUnavailableSoldOneYearAgo += (int)row[1] * theDBSStct.unavailableSoldOneYearAgo;

							theDBSStct.virtualIndividualSoldOneYearAgoFinal += (int)row[1] * theDBSStct.individualSoldOneYearAgoFinal;
							theDBSStct.virtualAllotmentSoldOneYearAgoFinal += (int)row[1] * theDBSStct.allotmentSoldOneYearAgoFinal;
							theDBSStct.virtualAllotmentTentativeSoldOneYearAgoFinal += (int)row[1] * theDBSStct.allotmentTentativeSoldOneYearAgoFinal;
							theDBSStct.virtualGroupSoldOneYearAgoFinal += (int)row[1] * theDBSStct.groupSoldOneYearAgoFinal;
							theDBSStct.virtualGroupTentativeSoldOneYearAgoFinal += (int)row[1] * theDBSStct.groupTentativeSoldOneYearAgoFinal;
							theDBSStct.virtualOutOfServiceSoldOneYearAgoFinal += (int)row[1] * theDBSStct.outOfServiceSoldOneYearAgoFinal;
							theDBSStct.virtualUnavailableSoldOneYearAgoFinal += (int)row[1] * theDBSStct.unavailableSoldOneYearAgoFinal;
						}
					}
					statisticsDetail.Add(key,theDBSStct);
				}
			}
			catch (Exception e) {
				ErrorManager.DisplayError(MethodBase.GetCurrentMethod().DeclaringType + "." + MethodBase.GetCurrentMethod().Name, e);
			}
            return statisticsDetail;
		}

		/// <summary>
		/// Builds the detail stat list.
		/// </summary>
		/// <returns></returns>
		private Dictionary<StatKey, DBStatStruct> BuildDetailStatList(FilterParam filterParam, string[] rrRecordNo) {
			// Splits a period that straddles the audit date into two queries, one for each side.
			// Example: a start three days before the audit date and a period of 7 put the end at
			// start plus 7, giving a period1 of 3 and a period2 of 4; the second part's day 0 is
			// stored as index 3. A period starting on or after the audit date, or ending before
			// it, uses a single query.
			Dictionary<StatKey, DBStatStruct> statDetailList = new Dictionary<StatKey, DBStatStruct>();
			int period = filterParam.Period;
			DateTime dateSelectStart = filterParam.date.start;
			DateTime dateSelectEnd = filterParam.date.start.AddDays(period);
			DateTime auditDate = Configuration.obj().auditDate.Value;
			if ((dateSelectStart >= auditDate) || (dateSelectEnd < auditDate)) {
				statDetailList = BuildSplitDetailStatList(dateSelectStart, period, rrRecordNo);
			} else {
				int period1 = (int)(auditDate.Subtract(dateSelectStart).TotalDays);
				int period2 = (int)(dateSelectEnd.Subtract(auditDate).TotalDays);
				statDetailList = BuildSplitDetailStatList(dateSelectStart, period1, rrRecordNo);
				Dictionary<StatKey, DBStatStruct> statDetailList2 = BuildSplitDetailStatList(auditDate, period2, rrRecordNo);
				foreach (KeyValuePair<StatKey, DBStatStruct> stat in statDetailList2) {
					StatKey statKey = stat.Key;
					// Adding period1 turns the second part's day index into an offset from the
					// original start before the entry is added.
					statKey.indexDate += period1;
					statDetailList.Add(statKey, stat.Value);
				}
			}
			return statDetailList;
		}

		/// <summary>
		/// Queries with the given record numbers joined by commas, so ["11", "12"] becomes "11,12".
		/// Current counts start at startDate, and one-year-ago counts 364 days earlier, either as
		/// one set used for both figures (start before the audit date) or as two separate queries.
		/// Rows are summed by (room type, record number, day index) and merged into one entry for
		/// each key found in any set, with zeros for a set that lacks the key.
		/// </summary>
		private Dictionary<StatKey, DBStatStruct> BuildSplitDetailStatList(DateTime startDate, int period, string[] rrRecordNo) {
			List<List<object>> rows;
			List<List<object>> rows2;
			List<List<object>> rows3;

			string rrFilter = string.Join(",", rrRecordNo);

			Dictionary<StatKey, DBStatStruct> statDetailList = null;

			List<string> roomRates = new List<string>();
			Dictionary<StatKey, int> cIS = new Dictionary<StatKey, int>();
			Dictionary<StatKey, int> cGS = new Dictionary<StatKey, int>();
			Dictionary<StatKey, int> cAS = new Dictionary<StatKey, int>();
			Dictionary<StatKey, int> cGTS = new Dictionary<StatKey, int>();
			Dictionary<StatKey, int> cATS = new Dictionary<StatKey, int>();
			Dictionary<StatKey, int> cOOS = new Dictionary<StatKey, int>();
			Dictionary<StatKey, int> cUS = new Dictionary<StatKey, int>();

			Dictionary<StatKey, int> iISOYA = new Dictionary<StatKey, int>();
			Dictionary<StatKey, int> iGSOYA = new Dictionary<StatKey, int>();
			Dictionary<StatKey, int> iASOYA = new Dictionary<StatKey, int>();
			Dictionary<StatKey, int> iGTSOYA = new Dictionary<StatKey, int>();
			Dictionary<StatKey, int> iATSOYA = new Dictionary<StatKey, int>();
			Dictionary<StatKey, int> iOOSOYA = new Dictionary<StatKey, int>();
			Dictionary<StatKey, int> iUSOYA = new Dictionary<StatKey, int>();

			Dictionary<StatKey, int> iISOYAF = new Dictionary<StatKey, int>();
			Dictionary<StatKey, int> iGSOYAF = new Dictionary<StatKey, int>();
			Dictionary<StatKey, int> iASOYAF = new Dictionary<StatKey, int>();
			Dictionary<StatKey, int> iGTSOYAF = new Dictionary<StatKey, int>();
			Dictionary<StatKey, int> iATSOYAF = new Dictionary<StatKey, int>();
			Dictionary<StatKey, int> iOOSOYAF = new Dictionary<StatKey, int>();
			Dictionary<StatKey, int> iUSOYAF = new Dictionary<StatKey, int>();


			try {
				// cumul Out of service for all rooms by date
				DateTime auditDate = Configuration.obj().auditDate.Value;
				rows = YieldStatistics.ComputeYieldStatisticsDetail(startDate < auditDate,
					false,
					startDate < auditDate ? startDate : auditDate,
					startDate,
					period,
					rrFilter,
					string.Empty,
					0,
					OptionsWindow.includeOutOfService,
					OptionsWindow.includeGroupTentative,
					OptionsWindow.includeAllotment,
					true);

				// then look for OneYearAgoFinal and OneYearAgoFinal
				if (startDate < auditDate) {
					// Before the audit date, rows2 serves both one-year-ago sets and rows3 stays
					// null; that null is what later selects OneYearAgoAndFinalStatistics.
					rows2 = YieldStatistics.ComputeYieldStatisticsDetail(true,
						false,
						startDate.AddDays(-364),
						startDate.AddDays(-364),
						period,
						rrFilter,
						string.Empty,
						0,
						OptionsWindow.includeOutOfService,
						OptionsWindow.includeGroupTentative,
						OptionsWindow.includeAllotment,
						true);
					rows3 = null;
				}
				else {
					rows2 = YieldStatistics.ComputeYieldStatisticsDetail(false,
						false,
						auditDate.AddDays(-364),
						startDate.AddDays(-364),
						period,
						rrFilter,
						string.Empty,
						0,
						OptionsWindow.includeOutOfService,
						OptionsWindow.includeGroupTentative,
						OptionsWindow.includeAllotment,
						true);
					rows3 = YieldStatistics.ComputeYieldStatisticsDetail(true,
						false,
						startDate.AddDays(-364),
						startDate.AddDays(-364),
						period,
						rrFilter,
						string.Empty,
						0,
						OptionsWindow.includeOutOfService,
						OptionsWindow.includeGroupTentative,
						OptionsWindow.includeAllotment,
						true);
				}

				// CurrentStatistics also collects each distinct room type name into roomRates.
				CurrentStatistics(rows, startDate, roomRates, cIS, cGS, cAS, cGTS, cATS, cOOS, cUS);
				if (rows3 == null) {
					OneYearAgoAndFinalStatistics(rows2, startDate.AddDays(-364), iISOYA, iISOYAF, iGSOYA, iGSOYAF, iASOYA, iASOYAF, iGTSOYA, iGTSOYAF, iATSOYA, iATSOYAF, iOOSOYA, iOOSOYAF, iUSOYA, iUSOYAF);
				} else {
					OneYearAgoStatistics(rows2, startDate.AddDays(-364), iISOYA, iGSOYA, iASOYA, iGTSOYA, iATSOYA, iOOSOYA, iUSOYA);
					OneYearAgoFinalStatistics(rows3, startDate.AddDays(-364), iISOYAF, iGSOYAF, iASOYAF, iGTSOYAF, iATSOYAF, iOOSOYAF, iUSOYAF);
				}

				/// bring all currents and precedent together; missing statistics are initialised to 0.
				/// Since we have to create as many slots as there is currently data or precedent data.
				List<StatKey> statKeys = new List<StatKey>();
				// The key union keeps the current keys first, then keys found only a year ago,
				// then keys found only in the final set. List.Contains is a linear search, so this
				// step grows with the square of the key count.
				foreach (StatKey key in cIS.Keys) {
					statKeys.Add(key);
				}
				foreach (StatKey key in iISOYA.Keys) {
					if (!statKeys.Contains(key)) {
						statKeys.Add(key);
					}
				}
				foreach (StatKey key in iISOYAF.Keys) {
					if (!statKeys.Contains(key)) {
						statKeys.Add(key);
					}
				}
				statDetailList = new Dictionary<StatKey, DBStatStruct>(statKeys.Count);
				foreach (StatKey key in statKeys) {
					bool cExist = cIS.ContainsKey(key);
					bool oyaExist = iISOYA.ContainsKey(key);
					bool oyafExist = iISOYAF.ContainsKey(key);
					// Each set is tested on its own, so a key present only last year gets zeros
					// for every current count.
					statDetailList.Add(
						key,
						new DBStatStruct(
							cExist ? cIS[key] : 0,
							cExist ? cGS[key] : 0,
							cExist ? cAS[key] : 0,
							cExist ? cGTS[key] : 0,
							cExist ? cATS[key] : 0,
							cExist ? cOOS[key] : 0,
							cExist ? cUS[key] : 0,
							oyaExist ? iISOYA[key] : 0,
							oyaExist ? iGSOYA[key] : 0,
							oyaExist ? iASOYA[key] : 0,
							oyaExist ? iGTSOYA[key] : 0,
							oyaExist ? iATSOYA[key] : 0,
							oyaExist ? iOOSOYA[key] : 0,
							oyaExist ? iUSOYA[key] : 0,
							oyafExist ? iISOYAF[key] : 0,
							oyafExist ? iGSOYAF[key] : 0,
							oyafExist ? iASOYAF[key] : 0,
							oyafExist ? iGTSOYAF[key] : 0,
							oyafExist ? iATSOYAF[key] : 0,
							oyafExist ? iOOSOYAF[key] : 0,
							oyafExist ? iUSOYAF[key] : 0
						));
				}
			}
			catch (Exception e) {
				ErrorManager.DisplayError(MethodBase.GetCurrentMethod().DeclaringType + "." + MethodBase.GetCurrentMethod().Name, e);
			}
			// A failure before the merge leaves statDetailList null, and an empty dictionary is
			// returned in its place, so callers can always enumerate the result.
			return statDetailList != null ? statDetailList : new Dictionary<StatKey, DBStatStruct>();
		}

		private static void OneYearAgoFinalStatistics(List<List<object>> rows,
			DateTime startDate,
			Dictionary<StatKey, int> iISOYAF,
			Dictionary<StatKey, int> iGSOYAF,
			Dictionary<StatKey, int> iASOYAF,
			Dictionary<StatKey, int> iGTSOYAF,
			Dictionary<StatKey, int> iATSOYAF,
			Dictionary<StatKey, int> iOOSOYAF,
			Dictionary<StatKey, int> iUSOYAF
			) {
				// Adds one query's rows into the final set, keyed by (room type, record number,
				// day offset from startDate). The five reservation counts accumulate when several
				// rows share a key, while the out-of-service and unavailable counts keep the first
				// row's value. Example: two rows under one key with row[12] of 2 and 3 and row[17]
				// of 4 and 6 give 5 and 4.
				foreach (List<object> row in rows) {
					StatKey key = new StatKey((string)row[1], (int)row[2], ((DateTime)row[0] - startDate).Days);
					if (iISOYAF.ContainsKey(key))
						iISOYAF[key] += (int)row[12];
					else
						iISOYAF.Add(key, (int)row[12]);
					if (iGSOYAF.ContainsKey(key))
						iGSOYAF[key] += (int)row[13];
					else
						iGSOYAF.Add(key, (int)row[13]);
					if (iASOYAF.ContainsKey(key))
						iASOYAF[key] += (int)row[14];
					else
						iASOYAF.Add(key, (int)row[14]);
					if (iGTSOYAF.ContainsKey(key))
						iGTSOYAF[key] += (int)row[15];
					else
						iGTSOYAF.Add(key, (int)row[15]);
					if (iATSOYAF.ContainsKey(key))
						iATSOYAF[key] += (int)row[16];
					else
						iATSOYAF.Add(key, (int)row[16]);
					if (!iOOSOYAF.ContainsKey(key))
						iOOSOYAF.Add(key, (int)row[17]);
					if (!iUSOYAF.ContainsKey(key))
						iUSOYAF.Add(key, (int)row[18]);
				}
			}

		private static void OneYearAgoStatistics(List<List<object>> rows,
			DateTime startDate,
			Dictionary<StatKey, int> iISOYA,
			Dictionary<StatKey, int> iGSOYA,
			Dictionary<StatKey, int> iASOYA,
			Dictionary<StatKey, int> iGTSOYA,
			Dictionary<StatKey, int> iATSOYA,
			Dictionary<StatKey, int> iOOSOYA,
			Dictionary<StatKey, int> iUSOYA
			) {
				// Applies the same rule to the one-year-ago set: columns 12 to 16 are summed per
				// key, and columns 17 and 18 are taken from the first row.
				foreach (List<object> row in rows) {
					StatKey key = new StatKey((string)row[1], (int)row[2], ((DateTime)row[0] - startDate).Days);
					if (iISOYA.ContainsKey(key))
						iISOYA[key] += (int)row[12];
					else
						iISOYA.Add(key, (int)row[12]);
					if (iGSOYA.ContainsKey(key))
						iGSOYA[key] += (int)row[13];
					else
						iGSOYA.Add(key, (int)row[13]);
					if (iASOYA.ContainsKey(key))
						iASOYA[key] += (int)row[14];
					else
						iASOYA.Add(key, (int)row[14]);
					if (iGTSOYA.ContainsKey(key))
						iGTSOYA[key] += (int)row[15];
					else
						iGTSOYA.Add(key, (int)row[15]);
					if (iATSOYA.ContainsKey(key))
						iATSOYA[key] += (int)row[16];
					else
						iATSOYA.Add(key, (int)row[16]);
					if (!iOOSOYA.ContainsKey(key))
						iOOSOYA.Add(key, (int)row[17]);
					if (!iUSOYA.ContainsKey(key))
						iUSOYA.Add(key, (int)row[18]);
				}
			}

		private static void OneYearAgoAndFinalStatistics(List<List<object>> rows,
			DateTime startDate,
			Dictionary<StatKey, int> iISOYA,
			Dictionary<StatKey, int> iISOYAF,
			Dictionary<StatKey, int> iGSOYA,
			Dictionary<StatKey, int> iGSOYAF,
			Dictionary<StatKey, int> iASOYA,
			Dictionary<StatKey, int> iASOYAF,
			Dictionary<StatKey, int> iGTSOYA,
			Dictionary<StatKey, int> iGTSOYAF,
			Dictionary<StatKey, int> iATSOYA,
			Dictionary<StatKey, int> iATSOYAF,
			Dictionary<StatKey, int> iOOSOYA,
			Dictionary<StatKey, int> iOOSOYAF,
			Dictionary<StatKey, int> iUSOYA,
			Dictionary<StatKey, int> iUSOYAF
			) {
				// Used when one query serves both one-year-ago sets. Every row goes into both
				// dictionaries of each pair under the same summing rule, so the two sets end up
				// equal.
				foreach (List<object> row in rows) {
					StatKey key = new StatKey((string)row[1], (int)row[2], ((DateTime)row[0] - startDate).Days);
					if (iISOYA.ContainsKey(key))
						iISOYA[key] += (int)row[12];
					else
						iISOYA.Add(key, (int)row[12]);
					if (iISOYAF.ContainsKey(key))
						iISOYAF[key] += (int)row[12];
					else
						iISOYAF.Add(key, (int)row[12]);
					if (iGSOYA.ContainsKey(key))
						iGSOYA[key] += (int)row[13];
					else
						iGSOYA.Add(key, (int)row[13]);
					if (iGSOYAF.ContainsKey(key))
						iGSOYAF[key] += (int)row[13];
					else
						iGSOYAF.Add(key, (int)row[13]);
					if (iASOYA.ContainsKey(key))
						iASOYA[key] += (int)row[14];
					else
						iASOYA.Add(key, (int)row[14]);
					if (iASOYAF.ContainsKey(key))
						iASOYAF[key] += (int)row[14];
					else
						iASOYAF.Add(key, (int)row[14]);
					if (iGTSOYA.ContainsKey(key))
						iGTSOYA[key] += (int)row[15];
					else
						iGTSOYA.Add(key, (int)row[15]);
					if (iGTSOYAF.ContainsKey(key))
						iGTSOYAF[key] += (int)row[15];
					else
						iGTSOYAF.Add(key, (int)row[15]);
					if (iATSOYA.ContainsKey(key))
						iATSOYA[key] += (int)row[16];
					else
						iATSOYA.Add(key, (int)row[16]);
					if (iATSOYAF.ContainsKey(key))
						iATSOYAF[key] += (int)row[16];
					else
						iATSOYAF.Add(key, (int)row[16]);
					if (!iOOSOYA.ContainsKey(key))
						iOOSOYA.Add(key, (int)row[17]);
					if (!iOOSOYAF.ContainsKey(key))
						iOOSOYAF.Add(key, (int)row[17]);
					if (!iUSOYA.ContainsKey(key))
						iUSOYA.Add(key, (int)row[18]);
					if (!iUSOYAF.ContainsKey(key))
						iUSOYAF.Add(key, (int)row[18]);
				}
			}

		private static void CurrentStatistics(List<List<object>> rows,
			DateTime startDate,
			List<string> roomRates,
			Dictionary<StatKey, int> cIS,
			Dictionary<StatKey, int> cGS,
			Dictionary<StatKey, int> cAS,
			Dictionary<StatKey, int> cGTS,
			Dictionary<StatKey, int> cATS,
			Dictionary<StatKey, int> cOOS,
			Dictionary<StatKey, int> cUS) {
				// The same accumulation for the current period. a and b are read from the row
				// before the key is built, and a is also added to roomRates once per distinct
				// value.
				foreach (List<object> row in rows) {
					string a = (string)row[1];
					int b = (int)row[2];
					StatKey key = new StatKey((string)row[1], (int)row[2], ((DateTime)row[0] - startDate).Days);
					if (!roomRates.Contains(a))
						roomRates.Add(a);
					if (cIS.ContainsKey(key))
						cIS[key] += (int)row[12];
					else
						cIS.Add(key, (int)row[12]);
					if (cGS.ContainsKey(key))
						cGS[key] += (int)row[13];
					else
						cGS.Add(key, (int)row[13]);
					if (cAS.ContainsKey(key))
						cAS[key] += (int)row[14];
					else
						cAS.Add(key, (int)row[14]);
					if (cGTS.ContainsKey(key))
						cGTS[key] += (int)row[15];
					else
						cGTS.Add(key, (int)row[15]);
					if (cATS.ContainsKey(key))
						cATS[key] += (int)row[16];
					else
						cATS.Add(key, (int)row[16]);
					if (!cOOS.ContainsKey(key))
						cOOS.Add(key, (int)row[17]);
					if (!cUS.ContainsKey(key))
						cUS.Add(key, (int)row[18]);
				}
			}

		/// <summary>
		/// Returns the position of the first entry equal to targetRoomType, or the list's count
		/// when none matches: with ["A", "B"], "B" gives 1 and "C" gives 2.
		/// </summary>
		private static int GetRoomTypeIndex(List<string> roomTypes, string targetRoomType) {
			int roomTypeIndex = 0;
			foreach (string roomType in roomTypes) {
				if (roomType.Equals(targetRoomType))
					break;
				++roomTypeIndex;
			}
			return roomTypeIndex;
		}
	}
}
