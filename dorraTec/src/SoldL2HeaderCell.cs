using static dorraTec.Constant;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Shapes;
using Traitement;

namespace dorraTec
{
    /// <summary>
    /// Header cell for one rate row group in the sold grid. It always registers itself with its L1
    /// parent on construction, so instances are only built through CreateL2Header with a non-null
    /// parent.
    /// </summary>
    public sealed class SoldL2HeaderCell : UserControl, ISoldL2HeaderCell, ISoldL3HeaderCell, ISoldHeaderCell
    {
        #region Member variables

        // True if the roomRate is a summary
        private bool isSummary;

        // True if relative to another roomrate
        private bool isRelative;

        // True if the roomRate is a reference rate
        private bool isReference;

        // True if the roomRate L2Header is opened showing all its roomRateCode child
        private bool isExpanded;

        // The list roomRateCodeCell components attached to this roomRate
        private List<ISoldRowCell> childRowCells;

        // The list of xSoldL3Header children parent of this crs
        private List<ISoldL3HeaderCell> childL3HeaderCells;

        // The list of xSoldL4Header children parent of this crs
        private List<ISoldL4HeaderCell> childL4HeaderCells;

        // The l1HeaderCell parent
        private ISoldL1HeaderCell l1HeaderCell;

        // Header displayed in the control
        private string header;

        // Record number of the child roomRate to which this L2Header is attached
        private int rrcRecordNo;

        // Record number of the roomRate to which this L2Header is attached
        private int rrRecordNo;

        // Record number of the roomRateGroup to which this L2Header is attached
        private int rrgRecordNo;

        // Record number of the rate group to which this L2Header is attached
        private int rgRecordNo;

        // Bit mask for close days of week arrival (1=closeArrival)
        private int daysOfWeekArrival;

        // Bit mask for night required days of week arrival (1=nightRequired)
        private int daysOfWeekRequired;

        // Length of the stay required
        private int numberNightsRequired;

        // Relation type with master roomRate
        private RelationTypes relationType;

        // Relation amount type
        private RelationAmountTypes relationAmountType;

        // Relative roomRate object if it is a dynamic roomRate
        private RoomRateStructure relativeRoomRate;

        #endregion

        #region Member controls

        // Cell border
        private Border CellBorder;

        // Cell Grid
        private Grid CellGrid;

        // Arrow displayed for open/close state
        private Path ArrowPath;

        // Rotation transform used when expand/close
        private RotateTransform ArrowRotateTransform;

        // Header
        private TextBlock TextBlockHeader;

        // Legend Sold
        private TextBlock TextBlockLegendSold;

        // Legend Sold one year ago
        private TextBlock TextBlockLegendSoldOneYearAgo;

        // Legend Sold J-1
        private TextBlock TextBlockLegendSoldFinal;

        #endregion

        // Private constructor of the price grid column
        private SoldL2HeaderCell(ISoldL1HeaderCell l1HeaderCell, string header,
            int rrcRecordNo, int rrRecordNo, int daysOfWeekArrival, int daysOfWeekRequired,
            int numberNightsRequired, int relationType, int relationAmountType,
            RoomRateStructure relativeRate, bool isSummary)
        {
            this.daysOfWeekArrival = daysOfWeekArrival;
            this.daysOfWeekRequired = daysOfWeekRequired;
            this.numberNightsRequired = numberNightsRequired;
            this.relationType = (RelationTypes)relationType;
            this.relationAmountType = (RelationAmountTypes)relationAmountType;
            this.relativeRoomRate = relativeRate;
            this.isSummary = isSummary;

            // Definition of the relationtype
            this.isRelative = this.relativeRoomRate != null;

            // Building de column cell controls
            PopulateCellControls();

            // By default, this L2Header is not a referenceRate
            this.isReference = false;

            // By default this roomRateCode is no opened
            this.isExpanded = false;

            // Empty the list of child roomRates
            this.childRowCells = new List<ISoldRowCell>();
            this.childL3HeaderCells = new List<ISoldL3HeaderCell>();
            this.childL4HeaderCells = new List<ISoldL4HeaderCell>();

            // Records the L1Header object parent
            this.l1HeaderCell = l1HeaderCell;

            // Header to displayed
            SetHeader(header);

            // To connect to the original data
            SetRRCRecordNo(rrcRecordNo);
            SetRRRecordNo(rrRecordNo);
            this.rrgRecordNo = 0;
            this.rgRecordNo = 0;

            // Create and attach the L2Header(the parent always exists)
            l1HeaderCell.AddChildL2HeaderCell(this);
        }

        /// <summary>
        /// This function creates a L2Header that is the column part for the SoldGrid.
        /// </summary>
        /// <returns>New L2Header instance.</returns>
        public static ISoldL2HeaderCell CreateL2Header(ISoldL1HeaderCell l1HeaderCell, string header,
            int rrcRecordNo, int rrRecordNo, int daysOfWeekArrival, int daysOfWeekRequired,
            int numberNightsRequired, int relationType, int relationAmountType,
            RoomRateStructure relativeRoomRate, bool isSummary)
        {
            // Creation of the new object and initialization of properties
            ISoldL2HeaderCell ret = new SoldL2HeaderCell(l1HeaderCell, header,
                rrcRecordNo, rrRecordNo, daysOfWeekArrival, daysOfWeekRequired,
                numberNightsRequired, relationType, relationAmountType,
                relativeRoomRate, isSummary);

            return (ret);
        }

        public void AddChildRowCell(ISoldRowCell rowCell)
        {
            childRowCells.Add(rowCell);
        }

        public void AddChildL3HeaderCell(ISoldL3HeaderCell l3HeaderCell)
        {
            childL3HeaderCells.Add(l3HeaderCell);
        }

        public void AddChildL4HeaderCell(ISoldL4HeaderCell l4HeaderCell)
        {
            childL4HeaderCells.Add(l4HeaderCell);
        }

        public string GetL3Header()
        {
            return (this.header);
        }

        public string GetDisplayValue()
        {
            string generatedText;

            // Get open/close state
            if (IsExpanded())
                generatedText = "   ▼";
            else
                generatedText = "   ►";

            // Add the indentation for L2Header and its header for main Cell display
            generatedText = generatedText + this.TextBlockHeader.Text + " " +
                (Traduction.get("SoldAbbrev") + " " + Traduction.get("SoldAbbrev") + "-1 F-1").PadLeft(9);

            return generatedText;
        }

        public string GetL1Header()
        {
            return l1HeaderCell.GetL3Header();
        }

        public List<ISoldRowCell> GetChildRowCells()
        {
            return (this.childRowCells);
        }

        public List<ISoldL3HeaderCell> GetChildL3HeaderCells()
        {
            return (this.childL3HeaderCells);
        }

        public List<ISoldL4HeaderCell> GetChildL4HeaderCells()
        {
            // This always returns a new empty list; it does not return the childL4HeaderCells
            // field.
            return new List<ISoldL4HeaderCell>();
        }

        public ISoldL1HeaderCell GetL1HeaderCell()
        {
            return (this.l1HeaderCell);
        }

        public int GetRelationRRRecordNo()
        {
            // A value of -1 means the rate has no relative room rate, which is the same condition
            // under which isRelative is false.
            if (relativeRoomRate == null)
                return -1;

            return (relativeRoomRate.RRRecordNo);
        }

        public RelationAmountTypes GetRelationAmountType()
        {
            return (this.relationAmountType);
        }

        // Simple accessor
        public int GetRRCRecordNo()
        {
            return (this.rrcRecordNo);
        }

        public int GetRRRecordNo()
        {
            return (this.rrRecordNo);
        }

        /// <summary>
        /// This function gives the information about the record number of the rateGroup in the
        /// database for which all the above functions are called. It means that all the attributes
        /// are set with value coming from the database.
        /// </summary>
        /// <returns>Integer record number of the rateGroup.</returns>
        public int GetRRGRecordNo()
        {
            return (this.rrgRecordNo);
        }

        public int GetRGRecordNo()
        {
            return (this.rgRecordNo);
        }

        public int GetRTRecordNo()
        {
            return 0;
        }

        public string GetL2Header()
        {
            return (this.header);
        }

        public bool IsRelativeRate()
        {
            return (this.isRelative);
        }

        public bool IsSummary()
        {
            return (this.isSummary);
        }

        public bool IsCloseArrival(DayOfWeek day)
        {
            // This is inverted compared with IsNightRequired: a cleared bit means arrival is
            // closed on that day. For example, with a mask of 0, every day reports a closed
            // arrival.
            return ((daysOfWeekArrival & (1 << Util.GetBitIndex(day))) == 0);
        }

        public void SetCloseArrival(int daysOfWeekArrival)
        {
            this.daysOfWeekArrival = daysOfWeekArrival;
        }

        public bool IsNightRequired(DayOfWeek day)
        {
            // A set bit at the day's index means a night is required on that day.
            return ((daysOfWeekRequired & (1 << Util.GetBitIndex(day))) != 0);
        }

        public void SetNightRequired(int daysOfWeekRequired)
        {
            this.daysOfWeekRequired = daysOfWeekRequired;
        }

        public int GetMinLos()
        {
            return (this.numberNightsRequired);
        }

        public void SetMinLos(int minLos)
        {
            this.numberNightsRequired = minLos;
        }

        public bool IsReferenceRate()
        {
            return (this.isReference);
        }

        public void SetHeader(string header = null)
        {
            this.header = header;
            this.TextBlockHeader.Text = header;
        }

        public void SetBorder(Thickness thickness)
        {
            this.CellBorder.BorderThickness = thickness;
        }

        public FrameworkElement GetFrameworkElement()
        {
            return (this);
        }

        public bool IsExpanded()
        {
            return (this.isExpanded);
        }

        /// <summary>
        /// This function modifies the open state of the Dictionnaire_rateroomRateCode.
        /// </summary>
        /// <param name="isExpanded">True if the roomRateCode is expanded</param>
        public void SetExpandState(bool isExpanded)
        {
            // Get the state according to the number of child roomRateCodes
            bool newState = false;
            // An expand request is granted only when L3 children already exist. With zero children
            // the state stays or becomes collapsed.
            if (isExpanded)
                if (childL3HeaderCells.Count > 0)
                    newState = true;

            // Change the open state of the roomRateCode if necessary
            if (this.isExpanded != newState)
            {
                this.isExpanded = newState;
                // This runs from and to the state's angle (90 open, 0 closed) over 1 ms, which sets
                // the arrow angle without any visible motion.
                DoubleAnimation rotationAnimation =
                    new DoubleAnimation(newState ? 90 : 0, newState ? 90 : 0, new Duration(TimeSpan.FromMilliseconds(1)));
                ArrowRotateTransform.BeginAnimation(RotateTransform.AngleProperty, rotationAnimation);
            }
        }

        /// <summary>
        /// This function modifies the open state of the Dictionnaire_rateroomRateCode.
        /// </summary>
        public void SetExpand(Delegates.LoadGroup callback, bool isWaitCursor)
        {
            double fromAngle = 0;
            double toAngle = 0;

            // Little rotation animation of the arrow represents the expanding/closing
            if (isExpanded)
                fromAngle = 90;
            else
                toAngle = 90;
            // The wait cursor is cleared in LoadPricesForOpenedRate_RunWorkerCompleted, and only
            // when this same flag is passed through the worker result.
            if (isWaitCursor)
                Util.SetMouseWaitCursor(true);
            DoubleAnimation rotationAnimation =
                new DoubleAnimation(fromAngle, toAngle, new Duration(TimeSpan.FromMilliseconds(400)));
            ArrowRotateTransform.BeginAnimation(RotateTransform.AngleProperty, rotationAnimation);

            // Get the current state of the open state
            isExpanded = !isExpanded;

            // Create the L3Header and the little bullet cells if it is the first time
            SoldGrid soldGrid = Util.FindVisualParent<SoldGrid>(this);
            BackgroundWorker backWorker = new BackgroundWorker();
            // This body runs on a worker thread. Any access to WPF controls here has to go through
            // the Dispatcher, as the ShowCell loop below does.
            backWorker.DoWork += (object s, DoWorkEventArgs args) =>
            {
                // The result is set first so that RunWorkerCompleted always receives the callback
                // and the cursor flag, even when the drawing branch is taken.
                args.Result = new object[] { callback, isWaitCursor };
                // Child L3 headers are drawn only on the first expand, while the list is still
                // empty. On later expands the existing cells are shown again instead of being
                // redrawn.
                if (isExpanded && childL3HeaderCells.Count == 0)
                {
                    // Draw child (L3Headers)
                    soldGrid.DrawL3HeaderCells(l1HeaderCell, this);
                }
                else
                {
                    // Show/hide the L3Headers
                    foreach (SoldL3HeaderCell headerCell in childL3HeaderCells)
                    {
                        // Generated code has expanded/collapsed: call and switch back into XAML thread context (created in another)
                        this.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Render, new Action(() =>
                        {
                            headerCell.ShowCell(isExpanded, !isExpanded);
                        }));
                    }
                    // Clear the child roomRates on collapse
                    if (!isExpanded)
                        childL3HeaderCells.Clear();
                }
            };
            backWorker.RunWorkerCompleted += LoadPricesForOpenedRate_RunWorkerCompleted;
            backWorker.RunWorkerAsync();
        }

        public void ShowArrow(bool isVisible)
        {
            if (isVisible)
                ArrowPath.Visibility = Visibility.Visible;
            else
                ArrowPath.Visibility = Visibility.Hidden;
        }

        public void ShowCell(bool isVisible, bool isDelete)
        {
            // Remove CellBorder if not visible
            EventHandler eventHandler = null;
            // When hiding, the content is removed only after the hide animation completes, so the
            // fade can still draw the border while it runs.
            if (!isVisible)
                eventHandler = (object s, EventArgs e) =>
                {
                    this.Content = null;
                };
            else
                this.Content = CellBorder;
            AnimationHelper.ShowControl(this, eventHandler, isVisible, false);

            // Cascading the visibility for childRowCells
            foreach (SoldRowCell rowCell in childRowCells)
                rowCell.ShowCell(isVisible, false);

            // Cascading the mask for L3Headers
            if (isVisible == false || IsExpanded())
            {
                foreach (SoldL3HeaderCell l3HeaderCell in childL3HeaderCells)
                    l3HeaderCell.ShowCell(isVisible, isDelete);
            }
        }

        public bool IsL3Header()
        {
            return (true);
        }

        /// <summary>
        /// This function creates all WPF controls inside the Border
        /// </summary>
        private void PopulateCellControls()
        {
            // The order of these calls matters: the grid is attached to the border, and the arrow
            // and text blocks are added to the grid. Each step needs the previous control to
            // exist.
            SetUserControlProperties();
            CreateCellBorder();
            CreateCellGrid();
            CreateArrowPath();
            CreateTextBlockHeader();
            CreateLegendTextBlock();
        }

        private void SetRRCRecordNo(int rrcRecordNo)
        {
            this.rrcRecordNo = rrcRecordNo;
        }

        private void SetRRRecordNo(int rrRecordNo)
        {
            this.rrRecordNo = rrRecordNo;
        }

        /// <summary>
        /// This function defines the default properties for the user control.
        /// </summary>
        private void SetUserControlProperties()
        {
            // Set the UserControl
            this.FontFamily = new FontFamily("Tahoma");
            this.FontSize = 11;
            this.Background = Brushes.BlanchedAlmond;
            this.MinWidth = 64;
            this.MaxHeight = 512;
            this.Cursor = Cursors.Hand;

            // Miscellaneous
            this.SnapsToDevicePixels = true;
            this.Focusable = false;
            this.FocusVisualStyle = null;

            // Event handlers
            this.MouseLeftButtonDown += UserControl_MouseLeftButtonDown;
            this.IsEnabledChanged += UserControl_IsEnabledChanged;
        }

        /// <summary>
        /// This function defines the default properties for the Border
        /// </summary>
        private void CreateCellBorder()
        {
            // The border control
            CellBorder = new Border();
            CellBorder.BorderThickness = new Thickness(0, 0, 1, 1);
            CellBorder.Padding = new Thickness(2);
            CellBorder.BorderBrush = Brushes.Black;

            // Miscellaneous
            CellBorder.IsHitTestVisible = false;
            CellBorder.SnapsToDevicePixels = true;
            CellBorder.Focusable = false;
            CellBorder.FocusVisualStyle = null;

            this.Content = CellBorder;
        }

        /// <summary>
        /// This function defines the default properties for the Grid
        /// </summary>
        private void CreateCellGrid()
        {
            // The grid control
            CellGrid = new Grid();
            // Column 0 holds the arrow, column 1 stretches for the header, and columns 2 to 4 are
            // auto-sized for the three legends.
            CellGrid.RowDefinitions.Add(new RowDefinition() { Height = GridLength.Auto });
            CellGrid.ColumnDefinitions.Add(new ColumnDefinition() { Width = GridLength.Auto });
            CellGrid.ColumnDefinitions.Add(new ColumnDefinition());
            CellGrid.ColumnDefinitions.Add(new ColumnDefinition() { Width = GridLength.Auto });
            CellGrid.ColumnDefinitions.Add(new ColumnDefinition() { Width = GridLength.Auto });
            CellGrid.ColumnDefinitions.Add(new ColumnDefinition() { Width = GridLength.Auto });

            // Set the Grid
            CellGrid.HorizontalAlignment = HorizontalAlignment.Stretch;
            CellGrid.VerticalAlignment = VerticalAlignment.Center;

            // Miscellaneous
            CellGrid.IsHitTestVisible = false;
            CellGrid.SnapsToDevicePixels = true;
            CellGrid.Focusable = false;
            CellGrid.FocusVisualStyle = null;

            // Add the cell grid to the border
            CellBorder.Child = CellGrid;
        }

        private void CreateArrowPath()
        {
            this.ArrowPath = new Path();
            this.ArrowPath.Data = Geometry.Parse("M0,0 8,4 0,8z");
            this.ArrowPath.MaxWidth = 8;
            this.ArrowPath.MaxHeight = 8;
            this.ArrowPath.Fill = Brushes.Blue;
            this.ArrowPath.Margin = new Thickness(12, 4, 4, 4);

            // Miscellaneous
            this.ArrowPath.IsHitTestVisible = false;
            this.ArrowPath.SnapsToDevicePixels = true;
            this.ArrowPath.Focusable = false;
            this.ArrowPath.FocusVisualStyle = null;

            // Create the rotate transform of the arrow
            this.ArrowRotateTransform = new RotateTransform(0, this.ArrowPath.MaxWidth / 2, this.ArrowPath.MaxHeight / 2);
            this.ArrowPath.RenderTransform = this.ArrowRotateTransform;

            // Add arrow to the cell grid
            CellGrid.Children.Add(this.ArrowPath);
        }

        // Create the header text block
        private void CreateTextBlockHeader()
        {
            this.TextBlockHeader = new TextBlock();
            this.TextBlockHeader.Foreground = Brushes.Blue;
            this.TextBlockHeader.FontWeight = FontWeights.Bold;
            this.TextBlockHeader.Margin = new Thickness(24, 0, 4, 0);
            this.TextBlockHeader.HorizontalAlignment = HorizontalAlignment.Left;

            // Miscellaneous
            TextBlockHeader.IsHitTestVisible = false;
            TextBlockHeader.SnapsToDevicePixels = true;
            TextBlockHeader.Focusable = false;
            TextBlockHeader.FocusVisualStyle = null;

            // Grid settings: Header span 2 columns
            Grid.SetColumnSpan(this.TextBlockHeader, 2);

            // Add header to the cell grid
            CellGrid.Children.Add(this.TextBlockHeader);
        }

        // Create the legend text block: Sold, SoldOneYearAgo, SoldFinal
        private void CreateLegendTextBlock()
        {
            this.TextBlockLegendSold = new TextBlock();
            this.TextBlockLegendSold.Text = Traduction.get("SoldAbbrev");
            this.TextBlockLegendSold.HorizontalAlignment = HorizontalAlignment.Right;
            this.TextBlockLegendSold.Margin = new Thickness(0, 0, 4, 0);
            this.TextBlockLegendSold.FontWeight = FontWeights.Bold;

            // Miscellaneous
            TextBlockLegendSold.IsHitTestVisible = false;
            TextBlockLegendSold.SnapsToDevicePixels = true;
            TextBlockLegendSold.Focusable = false;
            TextBlockLegendSold.FocusVisualStyle = null;

            // Grid settings
            Grid.SetColumn(TextBlockLegendSold, 2);

            // SoldOneYearAgo
            this.TextBlockLegendSoldOneYearAgo = new TextBlock();
            this.TextBlockLegendSoldOneYearAgo.Text = Traduction.get("SoldAbbrev") + "-1";
            this.TextBlockLegendSoldOneYearAgo.Foreground = Brushes.Blue;
            this.TextBlockLegendSoldOneYearAgo.HorizontalAlignment = HorizontalAlignment.Right;
            this.TextBlockLegendSoldOneYearAgo.Margin = new Thickness(0, 0, 4, 0);
            this.TextBlockLegendSoldOneYearAgo.FontWeight = FontWeights.Bold;

            // Miscellaneous
            TextBlockLegendSoldOneYearAgo.IsHitTestVisible = false;
            TextBlockLegendSoldOneYearAgo.SnapsToDevicePixels = true;
            TextBlockLegendSoldOneYearAgo.Focusable = false;
            TextBlockLegendSoldOneYearAgo.FocusVisualStyle = null;

            // Grid settings
            Grid.SetColumn(TextBlockLegendSoldOneYearAgo, 3);

            // SoldFinal
            this.TextBlockLegendSoldFinal = new TextBlock();
            this.TextBlockLegendSoldFinal.Text = "F-1";
            this.TextBlockLegendSoldFinal.Foreground = Brushes.Red;
            this.TextBlockLegendSoldFinal.HorizontalAlignment = HorizontalAlignment.Right;
            this.TextBlockLegendSoldFinal.Margin = new Thickness(0, 0, 4, 0);
            this.TextBlockLegendSoldFinal.FontWeight = FontWeights.Bold;

            // Miscellaneous
            TextBlockLegendSoldFinal.IsHitTestVisible = false;
            TextBlockLegendSoldFinal.SnapsToDevicePixels = true;
            TextBlockLegendSoldFinal.Focusable = false;
            TextBlockLegendSoldFinal.FocusVisualStyle = null;

            // Grid settings
            Grid.SetColumn(TextBlockLegendSoldFinal, 4);


            // Add legends to the cell grid
            CellGrid.Children.Add(this.TextBlockLegendSold);
            CellGrid.Children.Add(this.TextBlockLegendSoldOneYearAgo);
            CellGrid.Children.Add(this.TextBlockLegendSoldFinal);
        }

        /// <summary>
        /// This function refreshes the colors of our cells depending on the fact that the
        /// control is enabled or not.
        /// </summary>
        private void SetControlColors()
        {
            // Backgound/Background color
            if (this.IsEnabled)
            {
                this.ArrowPath.Fill = Brushes.Blue;
                // This null check covers the case where IsEnabledChanged fires before the header
                // text block is created.
                if (this.TextBlockHeader != null) this.TextBlockHeader.Foreground = Brushes.Blue;
                this.TextBlockLegendSold.Foreground = Brushes.Black;
                this.TextBlockLegendSoldOneYearAgo.Foreground = Brushes.Blue;
                this.TextBlockLegendSoldFinal.Foreground = Brushes.Red;
            }
            else
            {
                Brush soldBrush = YieldBrushes.obj().grayTextBrush;
                this.ArrowPath.Fill = soldBrush;
                if (this.TextBlockHeader != null) this.TextBlockHeader.Foreground = soldBrush;
                this.TextBlockLegendSold.Foreground = soldBrush;
                this.TextBlockLegendSoldOneYearAgo.Foreground = soldBrush;
                this.TextBlockLegendSoldFinal.Foreground = soldBrush;
            }
        }

        private void UserControl_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Clicks are ignored while the wait cursor is shown, so a second expand cannot start
            // while a worker is still running.
            if (this.IsEnabled && !Util.IsMouseWaitCursor())
                SetExpand(null, true);
            else
                e.Handled = true;   //Don't transfer to the parent SoldGrid
        }

        private void LoadPricesForOpenedRate_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            object[] arguments = e.Result as object[];
            // Element 1 of the result array is the isWaitCursor flag and element 0 is the
            // callback, as packed in SetExpand's DoWork.
            if (Convert.ToBoolean(arguments[1]))    //isWaitCursor
                Util.SetMouseWaitCursor(false);

            Delegates.LoadGroup loadGroupCallback = arguments[0] as Delegates.LoadGroup;
            // The callback is null when the expand comes from a mouse click.
            if (loadGroupCallback != null)
                loadGroupCallback();
        }

        private void UserControl_IsEnabledChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            SetControlColors();
        }
    }
}
