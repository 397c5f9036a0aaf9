/*
 * Hosts the main application window. It reads launch parameters from the command line. On load it
 * opens the database and shows a wait window, then loads rates on a background worker before
 * building the filter pane, the rate grid and custom scrollbars into a grid on a canvas. Only one
 * of the rate grid and the sold grid sits in mainGrid at a time, and GetGrid, the resize code and
 * the scroll handlers all pick the shown one by checking mainGrid's children. A single rate-rules
 * popup, held in a static field, disables the grid and filters while it is open. Parent-process
 * exit and database connection events end the application, but while the wait window is visible
 * they only set closeApplication.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Windows.Editors;
using Traitement;
using System.Diagnostics;
using System.Globalization;

namespace dorraTec {
   public sealed class MainWindow : Window {
      /// <summary>
      /// Root panel of the window, created in Window_Loaded; the main grid and popups are placed on
      /// it, so it is null before then.
      /// </summary>
      public static Canvas canvas;
      /// <summary>
      /// Overlay canvas kept above the grid and clipped to its bounds; ResizeGrid places it right
      /// of the row headers and sizes it to the grid's scroll viewer.
      /// </summary>
      public static Canvas scrollViewerCanvas;
      /// <summary>
      /// Set when a close or shutdown request arrives while the wait window is visible, instead of
      /// closing at once.
      /// </summary>
      public static bool closeApplication = false;
      /// <summary>
      /// Data source name from the second command-line argument; ReportParam also uses it to build
      /// the report folder path.
      /// </summary>
      public static string dsn = string.Empty;
      /// <summary>
      /// True only when the fourth command-line argument equals a fixed key.
      /// </summary>
      public static bool isAllerelUser = false;
      /// <summary>
      /// User number parsed from the fifth argument with the invariant culture.
      /// </summary>
      public static int user = 0;
      /// <summary>
      /// Static so IsRateRulesPopup can report it; while it is non-null a popup is open and no
      /// other popup can be opened.
      /// </summary>
      static Border RateRulesPopup = null;

      /// <summary>
      /// Parent process id from the seventh argument; WatchParentProcess hooks that process's exit.
      /// </summary>
      int pid;
      string workstation = string.Empty;
      TextBlock auditDate;
      RateGrid rateGrid;
      SoldGrid soldGrid;
      Grid mainGrid;
      FiltersPane filterPane;
      /// <summary>
      /// Stand-alone scroll viewers whose content is an empty border sized like the grid content;
      /// their ScrollChanged handlers forward offsets to the shown grid's viewers.
      /// </summary>
      public ScrollViewer horizontalScrollbar = new ScrollViewer();
      public ScrollViewer verticalScrollbar = new ScrollViewer();

      #region MainWindow initialisation
      /// <summary>
      /// Only reads parameters and sets window properties; the visual tree is built later in
      /// Window_Loaded and LoadControls.
      /// </summary>
      public MainWindow() {

         //-- Get parameters from the command line
         LoadParameters();

         SetUserControlProperties();

         // KeyDown is the bubbling event, so F5 reaches this handler only if no child control
         // handled it first.
         KeyDown += MainWindow_PreviewKeyDown;
      }

      private void MainWindow_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e) {
         // filterPane is null until LoadControls runs after the rates load, so F5 is ignored
         // during startup.
         if (e.Key.Equals(System.Windows.Input.Key.F5) && filterPane != null) {
            e.Handled = true;
            filterPane.RefreshGrid();
         }
      }
      #endregion MainWindow initialisation

      public static bool IsRateRulesPopup() {
         return RateRulesPopup != null;
      }

      #region show controls
      /// <summary>
      /// Wraps the one cell in a list and opens the popup 16 pixels below the mouse, unless a popup
      /// is already open; the grid and filters stay disabled until ClosePopup.
      /// </summary>
      public void ShowControl(IRowCell cell, List<LegendItem> legendColors) {
         List<IRowCell> cells = new List<IRowCell>();
         cells.Add(cell);
         if (RateRulesPopup == null) {
            SetControlsState(false);
            RateRulesPane.ShowControl(rateGrid, canvas, ref RateRulesPopup, ClosePopup, cells, legendColors, System.Windows.Input.Mouse.GetPosition(canvas).X, System.Windows.Input.Mouse.GetPosition(canvas).Y + 16, canvas.ActualWidth, canvas.ActualHeight);
         }
      }
      #endregion show controls

      #region open controls
      /// <summary>
      /// Opens the popup for the current selection at the given point; does nothing if a popup is
      /// open or no cell is selected. Unlike ShowControl, it passes the window's size rather than
      /// the canvas's.
      /// </summary>
      public void OpenRateRulesPopup(Point position) {
         if (RateRulesPopup == null && rateGrid.GetSelectedCellsCount() > 0) {
            SetControlsState(false);
            RateRulesPane.ShowControl(rateGrid, canvas, ref RateRulesPopup, ClosePopup, rateGrid.GetSelectedCells(), position.X, position.Y, this.ActualWidth, this.ActualHeight);
         }
      }
      #endregion open controls

      /// <summary>
      /// rateGrid when it is a child of mainGrid, otherwise soldGrid.
      /// </summary>
      public IGrid GetGrid() {
         return mainGrid.Children.Contains(rateGrid) ? (IGrid)rateGrid : soldGrid;
      }

      /// <summary>
      /// Stretches the filter pane, canvas, main grid and grid control to the window's actual
      /// width, then reruns ResizeGrid and moves the wait window. For example, a width of 1200
      /// gives a filter pane of 1192 and a grid control of 1167. The null checks skip all of this
      /// while controls are still being built, as when the window is resized before LoadControls
      /// has run.
      /// </summary>
      public void SetWindowSize() {
         if (mainGrid != null && canvas != null && scrollViewerCanvas != null && filterPane != null && rateGrid != null) {
            IGrid grid = GetGrid();
            FrameworkElement gridControl = (FrameworkElement)grid;
            if (mainGrid.Children.Contains(gridControl) && grid.GetHeadersScrollViewer() != null) {
               Canvas.SetLeft(scrollViewerCanvas, grid.GetHeadersScrollViewer().ActualWidth);
               double width = this.ActualWidth;
               filterPane.Width = width - 8d;
               canvas.Width = width;
               mainGrid.Width = width;
               gridControl.Width = width - 33d;
               mainGrid_SizeChanged(this, null);
               WaitWindow.obj().RefreshWindowLocation();
            }
         }
      }

      /// <summary>
      /// Fits the shown grid's scroll viewers, the overlay canvas, the audit date and both custom
      /// scrollbars into the space left in the window.
      /// </summary>
      public void ResizeGrid() {
         if (canvas != null && mainGrid != null && rateGrid != null && this.Content != null && mainGrid.RowDefinitions.Count > 0) {
            IGrid grid = GetGrid();
            FrameworkElement gridControl = (FrameworkElement)grid;
            // Height left for the grid: content height minus mainGrid's vertical margins, the
            // filter row (row 0), 37 pixels and the system border height. Example: content 800, no
            // margins, filter row 120 and border 4 give 639. A negative result, as on a very short
            // window, leaves the height unchanged.
            double gridHeight = (this.Content as FrameworkElement).ActualHeight - mainGrid.Margin.Top - mainGrid.Margin.Bottom - mainGrid.RowDefinitions[0].ActualHeight - 37d - SystemParameters.ThickHorizontalBorderHeight;
            if (gridHeight >= 0) grid.SetScrollViewerHeight(gridHeight);

            scrollViewerCanvas.Width = grid.GetScrollViewer().ActualWidth;
            // The canvas starts at the top of the window, so it reaches down to the scroll viewer's bottom.
            scrollViewerCanvas.Height = grid.GetScrollViewer().TranslatePoint(new Point(0, grid.GetScrollViewer().ActualHeight), canvas).Y;
            Canvas.SetLeft(scrollViewerCanvas, grid.GetHeadersScrollViewer().ActualWidth);

            //-- Get the row headers width
            double Lvl1and2HeadersWidths = grid.GetHeadersScrollViewer().ActualWidth;

            // The data viewer and the column-header viewer both get the grid control's width less
            // the row-header width, so they stay aligned when scrolled together.
            grid.GetScrollViewer().Width = gridControl.Width - Lvl1and2HeadersWidths;
            grid.GetColumnsScrollViewer().Width = gridControl.Width - Lvl1and2HeadersWidths;

            //-- Move the audit date
            auditDate.Margin = new System.Windows.Thickness(Lvl1and2HeadersWidths - auditDate.ActualWidth - 4, 0, 0, 0);

            //-- Resize the horizontal scrollbar
            horizontalScrollbar.Margin = new System.Windows.Thickness(Lvl1and2HeadersWidths, 0, 0, 0);
            (horizontalScrollbar.Content as FrameworkElement).Width = (grid.GetScrollViewer().Content as FrameworkElement).ActualWidth;

            // Set here from the grid control, then replaced below by the scroll viewer's width
            // when its template has a horizontal scrollbar part.
            horizontalScrollbar.Width = gridControl.Width - Lvl1and2HeadersWidths;

            //-- Resize the vertical scrollbar
            (verticalScrollbar.Content as FrameworkElement).Height = (grid.GetScrollViewer().Content as FrameworkElement).ActualHeight;
            verticalScrollbar.Height = gridControl.Width - 19;

            // FindName looks up the standard ScrollViewer template parts; when a part is not
            // found, the sizes set above are kept.
            ScrollViewer scrollViewer = grid.GetScrollViewer();
            if (scrollViewer != null) {
               //-- Resize the horizontal scrollbar with the grid
               System.Windows.Controls.Primitives.ScrollBar scrollBar = (System.Windows.Controls.Primitives.ScrollBar)scrollViewer.Template.FindName("PART_HorizontalScrollBar", scrollViewer);
               if (scrollBar != null) horizontalScrollbar.Width = scrollViewer.Width;

               //-- Resize the vertical scrollbar with the grid
               scrollBar = (System.Windows.Controls.Primitives.ScrollBar)scrollViewer.Template.FindName("PART_VerticalScrollBar", scrollViewer);
               if (scrollBar != null) verticalScrollbar.Height = scrollViewer.Height;
            }
         }
      }
      /// <summary>
      /// True when the sold grid is the one shown.
      /// </summary>
      public bool IsSoldGrid() {
         return mainGrid.Children.Contains(soldGrid);
      }

      #region grid manipulations
      /// <summary>
      /// Swaps the sold grid out for the rate grid and points the wait window at it; does nothing
      /// if the rate grid is already shown. Unlike LoadSoldGrid, it does not redraw the grid.
      /// </summary>
      public void LoadRateGrid() {
         if (!mainGrid.Children.Contains(rateGrid)) {
            if (mainGrid.Children.Contains(soldGrid)) mainGrid.Children.Remove(soldGrid);
            WaitWindow.grid = rateGrid;
            WaitWindow.gridControl = rateGrid;
            if (!mainGrid.Children.Contains(rateGrid)) mainGrid.Children.Add(rateGrid);
         }
      }

      /// <summary>
      /// Creates the sold grid on first use (row 1, initialised with the filter pane) and clears it
      /// on later calls. It then swaps out the rate grid, points the wait window at the sold grid
      /// and redraws it. Removing it first means a repeated call re-adds it after clearing.
      /// </summary>
      public void LoadSoldGrid() {
         if (mainGrid.Children.Contains(soldGrid)) mainGrid.Children.Remove(soldGrid);
         if (soldGrid == null) {
            soldGrid = new SoldGrid(filterPane);
            Grid.SetRow(soldGrid, 1);
            soldGrid.InitSoldGrid();
         } else {
            soldGrid.ClearGrid();
         }

         if (mainGrid.Children.Contains(rateGrid)) mainGrid.Children.Remove(rateGrid);
         WaitWindow.grid = soldGrid;
         WaitWindow.gridControl = soldGrid;
         if (!mainGrid.Children.Contains(soldGrid)) mainGrid.Children.Add(soldGrid);
         soldGrid.DrawGrid(true, true);
      }
      #endregion grid manipulations

      /// <summary>
      /// Builds the audit date label in row 2, column 0. It takes no hit tests or focus, so clicks
      /// pass through to the horizontal scrollbar in the same cell. ResizeGrid later replaces its
      /// margin to right-align it against the row headers.
      /// </summary>
      private void BuildAuditDate() {
         auditDate = new TextBlock();
         auditDate.Text = Traduction.get("AuditDatePrompt") + Configuration.obj().auditDate.Value.ToShortDateString();
         Grid.SetRow(auditDate, 2);
         Grid.SetColumn(auditDate, 0);
         auditDate.Margin = new System.Windows.Thickness(32, 0, 2, 0);
         auditDate.VerticalAlignment = System.Windows.VerticalAlignment.Top;
         auditDate.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
         auditDate.Foreground = System.Windows.Media.Brushes.Black;
         auditDate.FontSize = 11;
         auditDate.IsHitTestVisible = false;
         auditDate.SnapsToDevicePixels = true;
         auditDate.Focusable = false;
         auditDate.FocusVisualStyle = null;
      }

      #region controls management
      /// <summary>
      /// A visible popup fades to zero opacity over 500 ms and is removed in closePopup_Completed;
      /// a hidden one is removed at once. Controls are re-enabled right away in both cases, but
      /// RateRulesPopup stays non-null until removal, so no new popup opens during the fade.
      /// </summary>
      void ClosePopup(object sender, EventArgs e) {
         if (RateRulesPopup == null) return;

         if (RateRulesPopup.Visibility == System.Windows.Visibility.Visible) {
            System.Windows.Media.Animation.DoubleAnimation da = new System.Windows.Media.Animation.DoubleAnimation();
            da.Duration = new System.Windows.Duration(TimeSpan.FromMilliseconds(500));
            System.Windows.Media.Animation.Storyboard storyboard = new System.Windows.Media.Animation.Storyboard();
            storyboard.Children.Add(da);
            System.Windows.Media.Animation.Storyboard.SetTarget(da, RateRulesPopup);
            System.Windows.Media.Animation.Storyboard.SetTargetProperty(da, new PropertyPath(Border.OpacityProperty));
            storyboard.Completed += closePopup_Completed;
            da.To = 0d;
            storyboard.Begin();
         } else {
            canvas.Children.Remove(RateRulesPopup);
            RateRulesPopup = null;
         }
         SetControlsState(true);
      }
      #endregion controls management

      #region control building
      /// <summary>
      /// Runs after the rates load. It builds the filter pane and hooks right-click on the rate
      /// grid. It lays out three auto-height rows (filters, grid, scrollbar and audit date) plus an
      /// auto column and a 17-pixel column for the vertical scrollbar. Then it adds everything to
      /// the canvas and draws the grid.
      /// </summary>
      void LoadControls() {
         filterPane = new FiltersPane(rateGrid);
         rateGrid.PreviewMouseRightButtonDown += new System.Windows.Input.MouseButtonEventHandler(Window_MouseRightButtonDown);
         rateGrid.InitRateGrid(filterPane);
         RowDefinition row = new RowDefinition();
         row.Height = GridLength.Auto;
         mainGrid.RowDefinitions.Add(row);
         row = new RowDefinition();
         row.Height = GridLength.Auto;
         mainGrid.RowDefinitions.Add(row);
         row = new RowDefinition();
         row.Height = GridLength.Auto;
         mainGrid.RowDefinitions.Add(row);
         ColumnDefinition column = new ColumnDefinition();
         column = new ColumnDefinition();
         column.Width = GridLength.Auto;
         mainGrid.ColumnDefinitions.Add(column);
         column = new ColumnDefinition();
         column.Width = new GridLength(17);
         mainGrid.ColumnDefinitions.Add(column);

         filterPane.Margin = new Thickness(0, 0, 0, 8);
         Grid.SetColumnSpan(filterPane, 3);
         mainGrid.Children.Add(filterPane);

         rateGrid.FocusVisualStyle = null;
         Grid.SetRow(rateGrid, 1);
         mainGrid.Children.Add(rateGrid);

         //-- Link the horizontal ScrollViewer of the grid to our horizontalScrollbar
         horizontalScrollbar.HorizontalScrollBarVisibility = ScrollBarVisibility.Visible;
         horizontalScrollbar.VerticalScrollBarVisibility = ScrollBarVisibility.Hidden;

         //-- Create a new border whose width is the same as the grid content.
         Border empty = new System.Windows.Controls.Border();
         // The empty border's width mirrors the grid content, so the custom scrollbar gets the
         // same scroll extent; ResizeGrid refreshes it later.
         empty.Width = (rateGrid.GetScrollViewer().Content as FrameworkElement).ActualWidth;
         horizontalScrollbar.Content = empty;

         horizontalScrollbar.ScrollChanged += horizontalScrollbar_ScrollChanged;
         // Scrolling the row headers triggers SetWindowSize, which refits everything.
         rateGrid.GetHeadersScrollViewer().ScrollChanged += L3HeadersScrollViewer_ScrollChanged;

         Grid.SetRow(horizontalScrollbar, 2);
         mainGrid.Children.Add(auditDate);
         mainGrid.Children.Add(horizontalScrollbar);

         //-- Link the vertical ScrollViewer of the grid to our verticalScrollbar
         verticalScrollbar.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
         verticalScrollbar.VerticalAlignment = System.Windows.VerticalAlignment.Stretch;
         verticalScrollbar.Margin = new System.Windows.Thickness(0, 19, 0, 0);

         //-- Create a new border whose height is the same as the grid content.
         Border empty2 = new System.Windows.Controls.Border();
         // Same idea vertically: the border's height gives the custom vertical scrollbar the grid
         // content's extent.
         empty2.Height = (rateGrid.GetScrollViewer().Content as FrameworkElement).ActualHeight;
         verticalScrollbar.Content = empty2;

         verticalScrollbar.ScrollChanged += verticalScrollbar_ScrollChanged;

         Grid.SetRow(verticalScrollbar, 1);
         Grid.SetColumn(verticalScrollbar, 1);

         mainGrid.Children.Add(verticalScrollbar);

         canvas.Children.Add(mainGrid);

         // Hooked once the children are in place; each size change reruns ResizeGrid.
         mainGrid.SizeChanged += mainGrid_SizeChanged;

         SetWindowSize();
         rateGrid.DrawGrid(true, true);
         filterPane.Focus();
      }
      #endregion control building

      #region events management
      /// <summary>
      /// Expects at least seven arguments: the executable, the DSN, the language, a key, the user,
      /// the workstation and the parent pid. With fewer, it shows a warning and asks the
      /// application to shut down.
      /// </summary>
      void LoadParameters() {
         string[] commandLineArgs = System.Environment.GetCommandLineArgs();

         // With a debugger attached, a fixed argument list replaces the real one.
         if (System.Diagnostics.Debugger.IsAttached)
            commandLineArgs = new string[] {string.Empty, "demotest", "en", "SUPPORT_USER_KEY_PLACEHOLDER", "1", "DEV-PC:Console", "9685"};

         string language = string.Empty;

         // Translations are reloaded once per language so that the one box shows English text,
         // then French text; French is the language left set.
         if (commandLineArgs.Length < 7) {
            LoadTraduction("en");
            string caption = Traduction.get("Error");
            string msg = Traduction.get("WarningLaunch");
            LoadTraduction("fr");
            caption += " / " + Traduction.get("Error");
            msg += "\r\n" + Traduction.get("WarningLaunch");
            MessageBox.Show(msg, caption, MessageBoxButton.OK, MessageBoxImage.Warning);
            Application.Current.Shutdown();
         } else {
            dsn = commandLineArgs[1];
            language = commandLineArgs[2];
            isAllerelUser = commandLineArgs[3] == "SUPPORT_USER_KEY_PLACEHOLDER";
            // Convert.ToInt32 throws on a non-numeric user or pid, and nothing here catches it.
            user = System.Convert.ToInt32(commandLineArgs[4], CultureInfo.InvariantCulture);
            workstation = commandLineArgs[5];
            pid = System.Convert.ToInt32(commandLineArgs[6], CultureInfo.InvariantCulture);
            LoadTraduction(language);
         }
      }


      /// <summary>
      /// Process exit and database events can be raised on another thread, so the work is
      /// marshalled to the UI dispatcher. It shuts down at once unless the wait window is visible,
      /// and sets closeApplication in either case.
      /// </summary>
      void CloseProcess(object sender, EventArgs e) {
         this.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Render, new Action(() => {
            if (!WaitWindow.obj().IsVisible()) Application.Current.Shutdown();
            closeApplication = true;
         }));
      }

      /// <summary>
      /// Cancels a close while the wait window is shown and records the request in
      /// closeApplication.
      /// </summary>
      void MainWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e) {
         if (WaitWindow.obj().IsVisible()) {
            e.Cancel = true;
            closeApplication = true;
         }
      }

      /// <summary>
      /// Rebuilds the translation table on every call. It sets the trimmed, lower-cased language ("
      /// EN " becomes "en"), then updates the title and the help topic.
      /// </summary>
      void LoadTraduction(string language) {
         Traduction.buildTraduction();
         language = language.Trim().ToLowerInvariant();
         Traduction.setLanguage(language);     
         this.Title = Traduction.get("TitleMainWindow");
         HelpProvider.SetHelpString(this, "VueDensemble.html");
      }
      #endregion events management

      #region userControl management

      /// <summary>
      /// Set the state of the controls of this user control.
      /// </summary>
      void SetControlsState(bool isEnabled) {
         // Applies only to the shown grid; the hidden one keeps its state.
         IGrid rate = GetGrid();
         rate.SetControlsState(isEnabled);
         filterPane.SetEnabled(isEnabled);
      }

      /// <summary>
      /// Sets pixel-snapped, aliased text and nearest-neighbour bitmap scaling. It hooks the size,
      /// load and closing events and opens the window maximised with a 640x480 minimum and a 16x16
      /// icon.
      /// </summary>
      void SetUserControlProperties() {
         this.SnapsToDevicePixels = true;
         System.Windows.Media.TextOptions.SetTextFormattingMode(this, System.Windows.Media.TextFormattingMode.Display);
         System.Windows.Media.TextOptions.SetTextHintingMode(this, System.Windows.Media.TextHintingMode.Fixed);
         System.Windows.Media.TextOptions.SetTextRenderingMode(this, System.Windows.Media.TextRenderingMode.Aliased);
         System.Windows.Media.RenderOptions.SetBitmapScalingMode(this, System.Windows.Media.BitmapScalingMode.NearestNeighbor);

         this.SizeChanged += Window_SizeChanged;
         this.Loaded += Window_Loaded;
         Closing += MainWindow_Closing;
         WindowStyle = System.Windows.WindowStyle.SingleBorderWindow;
         WindowState = System.Windows.WindowState.Maximized;
         this.MinHeight = 480;
         this.MinWidth = 640;
         this.Background = YieldBrushes.obj().background;
         System.Windows.Controls.Image image = new Image();
         image.Width = 16;
         image.Height = 16;
         System.Windows.Media.Imaging.BitmapImage bitmap = new System.Windows.Media.Imaging.BitmapImage();
         bitmap.BeginInit();
         bitmap.UriSource = new Uri("pack://application:,,,/dorraTec;component/Images/h_yield.ico");
         bitmap.EndInit();
         image.Source = bitmap;
         Icon = image.Source;
      }

      /// <summary>
      /// Scans every running process for the id. If none matches, as when the parent has already
      /// exited, no exit hook is set.
      /// </summary>
      void WatchParentProcess(int pid) {
         foreach (Process process in Process.GetProcesses()) if (process.Id == pid) {
            process.EnableRaisingEvents = true;
            process.Exited += new EventHandler(CloseProcess);
         }
      }
      #endregion userControl management

      #region Events
      void mainGrid_SizeChanged(object sender, SizeChangedEventArgs e) {
         ResizeGrid();
      }

      /// <summary>
      /// Order matters here. The DSN is set before the rates load, and the canvas and wait window
      /// exist before the worker starts. A DSN error is shown but setup continues. LoadRates runs
      /// off the UI thread, and LoadControls runs in the completion handler, so controls are built
      /// only once the data is loaded.
      /// </summary>
      private void Window_Loaded(object sender, RoutedEventArgs e) {
         //-- Open the database
         try {
            Configuration.SetDsn(dsn);
         } catch (Exception error) {
            ErrorManager.DisplayError(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, error);
         }
         canvas = new Canvas();
         scrollViewerCanvas = new Canvas();
         scrollViewerCanvas.IsHitTestVisible = true;
         scrollViewerCanvas.ClipToBounds = true;
         // A z-index of 10000 keeps the overlay canvas above the main grid, which is added to the
         // canvas later.
         System.Windows.Controls.Panel.SetZIndex(scrollViewerCanvas, 10000);
         canvas.Children.Add(scrollViewerCanvas);
         this.AddChild(canvas);
         BuildAuditDate();
         mainGrid = new Grid();
         rateGrid = new RateGrid();
         mainGrid.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
         mainGrid.VerticalAlignment = System.Windows.VerticalAlignment.Top;
         rateGrid.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
         rateGrid.VerticalAlignment = System.Windows.VerticalAlignment.Top;
         WaitWindow.parentControl = canvas;
         WaitWindow.grid = rateGrid;
         WaitWindow.gridControl = rateGrid;
         WaitWindow.obj().message = Traduction.get("WaitInit");
         WaitWindow.obj().Show();
         System.ComponentModel.BackgroundWorker loadRatesWorker = new System.ComponentModel.BackgroundWorker();
         loadRatesWorker.DoWork += new System.ComponentModel.DoWorkEventHandler((s, args) => {
            rateGrid.LoadRates();
         });
         loadRatesWorker.RunWorkerCompleted += LoadRates_RunWorkerCompleted;
         loadRatesWorker.RunWorkerAsync();
         // Connection events for this workstation and user, and the parent's exit, both end the
         // application through CloseProcess.
         DatabaseEvents.SubscribeToConnectionEvents(CloseProcess, workstation, user);
         WatchParentProcess(pid);
      }

      private void LoadRates_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e) {
         LoadControls();
      }

      void L3HeadersScrollViewer_ScrollChanged(object sender, ScrollChangedEventArgs e) {
         SetWindowSize();
      }

      void horizontalScrollbar_ScrollChanged(object sender, ScrollChangedEventArgs e) {
         // Applies the custom scrollbar's offset to the data and column-header viewers of the
         // shown grid, so the headers stay aligned with the data.
         IGrid grid = !mainGrid.Children.Contains(rateGrid) ? (IGrid)soldGrid : (IGrid)rateGrid;
         grid.GetScrollViewer().ScrollToHorizontalOffset(e.HorizontalOffset);
         grid.GetColumnsScrollViewer().ScrollToHorizontalOffset(e.HorizontalOffset);
      }

      void verticalScrollbar_ScrollChanged(object sender, ScrollChangedEventArgs e) {
         // Applies the vertical offset to both the row headers and the data, so rows stay aligned.
         IGrid grid = !mainGrid.Children.Contains(rateGrid) ? (IGrid)soldGrid : (IGrid)rateGrid;
         grid.GetHeadersScrollViewer().ScrollToVerticalOffset(e.VerticalOffset);
         grid.GetScrollViewer().ScrollToVerticalOffset(e.VerticalOffset);
      }

      /// <summary>
      /// Builds a fresh menu on each right-click: rate rules (disabled with no selection), a
      /// separator, select all (disabled when every cell is selected) and deselect all (disabled
      /// with no selection). Closing the menu clears ContextMenu so the next right-click rebuilds
      /// it. Nothing happens while the rate grid is disabled.
      /// </summary>
      void Window_MouseRightButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e) {
         if (canvas == null || mainGrid == null || rateGrid == null || !rateGrid.IsEnabled) return;
         ContextMenu menu = new ContextMenu();
         menu.Closed += new RoutedEventHandler((s, ev) => {
            ContextMenu = null;
         });

         MenuItem item = new MenuItem();
         item.Header = Traduction.get("RateRules");
         System.Windows.Controls.Image image = new System.Windows.Controls.Image() {
            Source = new System.Windows.Media.Imaging.BitmapImage(new Uri(@"pack://application:,,,/dorraTec;component/Images/h_legend.ico", UriKind.Absolute))
         };
         new GreyableImage.ImageGreyer(image);
         item.Icon = image;
         //-- Si l'utilisateur n'a aucune cellule sélectionné, grise l'option
         if (rateGrid.GetSelectedCellsCount() == 0) item.IsEnabled = false;
         item.Click += new System.Windows.RoutedEventHandler((s, ev) => {
            // The position comes from the right-click event, not the menu click, and is shifted 16
            // pixels down as in ShowControl.
            OpenRateRulesPopup(new Point(e.GetPosition(this).X, e.GetPosition(this).Y + 16));
         });

         menu.Items.Add(item);
         menu.Items.Add(new System.Windows.Controls.Separator());
         item = new MenuItem();
         if (rateGrid.GetSelectedCellsCount() == rateGrid.GetTotalCellCount()) item.IsEnabled = false;
         item.Header = Traduction.get("SelectAll");
         image = new System.Windows.Controls.Image() {
            Source = new System.Windows.Media.Imaging.BitmapImage(new Uri(@"pack://application:,,,/dorraTec;component/Images/h_checked_green.ico", UriKind.Absolute))
         };
         new GreyableImage.ImageGreyer(image);
         item.Icon = image;
         item.Click += new System.Windows.RoutedEventHandler((s, ev) => {
            rateGrid.SelectAllCells(true);
         });
         menu.Items.Add(item);
         item = new MenuItem();
         item.Header = Traduction.get("DeselectAll");
         System.Windows.Controls.Image image1 = new System.Windows.Controls.Image() {
            Source = new System.Windows.Media.Imaging.BitmapImage(new Uri(@"pack://application:,,,/dorraTec;component/Images/h_checked_empty.ico", UriKind.Absolute))
         };
         new GreyableImage.ImageGreyer(image1);
         item.Icon = image1;
         if (rateGrid.GetSelectedCellsCount() == 0) item.IsEnabled = false;

         item.Click += new System.Windows.RoutedEventHandler((s, arg) => {
            rateGrid.SelectAllCells(false);
         });
         menu.Items.Add(item);
         ContextMenu = menu;
      }

      /// <summary>
      /// Runs when the fade-out ends; only then can a new popup be opened.
      /// </summary>
      void closePopup_Completed(object sender, EventArgs e) {
         canvas.Children.Remove(RateRulesPopup);
         RateRulesPopup = null;
      }
      #endregion

      /// <summary>
      /// Every window resize refits the controls through SetWindowSize.
      /// </summary>
      private void Window_SizeChanged(object sender, SizeChangedEventArgs e) {
         SetWindowSize();
      }
   }
}
