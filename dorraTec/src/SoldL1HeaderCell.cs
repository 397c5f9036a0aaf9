using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Shapes;
using Traitement;

namespace dorraTec
{
    /// <summary>
    /// Top row header of the sold grid: one rate class, or the Total row (summary) that expands
    /// into one row per room type. A click expands it; the grid draws the L2 rows on the first
    /// expand, and they are shown or hidden afterwards.
    /// </summary>
    public sealed class SoldL1HeaderCell : UserControl, ISoldL1HeaderCell
    {
        #region Member variables

        // True for the Total row
        private bool isSummary;

        // True if the header is opened showing its L2 rows
        private bool isExpanded;

        // The cells of this row, followed by those of its L2 rows
        private List<ISoldRowCell> childRowCells;

        private List<ISoldL2HeaderCell> childL2HeaderCells;

        private List<ISoldL3HeaderCell> childL3HeaderCells;

        // Header displayed in the control
        private string header;

        // Record number of the rate class (0 for the Total row)
        private int rrcRecordNo;

        #endregion

        #region Member controls

        private Border CellBorder;
        private Grid CellGrid;
        private Path ArrowPath;
        private RotateTransform ArrowRotateTransform;
        private TextBlock TextBlockHeader;
        private TextBlock TextBlockLegendSold;
        private TextBlock TextBlockLegendSoldOneYearAgo;
        private TextBlock TextBlockLegendSoldFinal;

        #endregion

        private SoldL1HeaderCell(string header, int rrcRecordNo, bool isSummary)
        {
            this.isSummary = isSummary;
            this.isExpanded = false;
            this.rrcRecordNo = rrcRecordNo;
            this.childRowCells = new List<ISoldRowCell>();
            this.childL2HeaderCells = new List<ISoldL2HeaderCell>();
            this.childL3HeaderCells = new List<ISoldL3HeaderCell>();

            // The controls exist before the header is written into them
            PopulateCellControls();
            SetHeader(header);
        }

        public static ISoldL1HeaderCell CreateL1Header(string header, int rrcRecordNo, bool isSummary)
        {
            return new SoldL1HeaderCell(header, rrcRecordNo, isSummary);
        }

        public void AddChildRowCell(ISoldRowCell rowCell)
        {
            childRowCells.Add(rowCell);
        }

        public void AddChildL2HeaderCell(ISoldL2HeaderCell l2HeaderCell)
        {
            childL2HeaderCells.Add(l2HeaderCell);
        }

        public void AddChildL3HeaderCell(ISoldL3HeaderCell l3HeaderCell)
        {
            childL3HeaderCells.Add(l3HeaderCell);
        }

        // An L1 row has no L4 rows; nothing is kept
        public void AddChildL4HeaderCell(ISoldL4HeaderCell l4HeaderCell)
        {
        }

        public List<ISoldRowCell> GetChildRowCells()
        {
            return (this.childRowCells);
        }

        public List<ISoldL2HeaderCell> GetChildL2HeaderCells()
        {
            return (this.childL2HeaderCells);
        }

        public List<ISoldL4HeaderCell> GetChildL4HeaderCells()
        {
            return new List<ISoldL4HeaderCell>();
        }

        public string GetDisplayValue()
        {
            // Open/close state, header, then the legends of the three values
            return (IsExpanded() ? "▼" : "►") + this.TextBlockHeader.Text + " " +
                (Traduction.get("SoldAbbrev") + " " + Traduction.get("SoldAbbrev") + "-1 F-1").PadLeft(9);
        }

        public string GetL1Header()
        {
            return (this.header);
        }

        public string GetL2Header()
        {
            return string.Empty;
        }

        public string GetL3Header()
        {
            return (this.header);
        }

        public int GetRRCRecordNo()
        {
            return (this.rrcRecordNo);
        }

        public int GetRRRecordNo()
        {
            return 0;
        }

        public int GetRTRecordNo()
        {
            return 0;
        }

        public bool IsSummary()
        {
            return (this.isSummary);
        }

        public bool IsReferenceRate()
        {
            return false;
        }

        public bool IsRelativeRate()
        {
            return false;
        }

        public bool IsL3Header()
        {
            return (true);
        }

        public bool IsExpanded()
        {
            return (this.isExpanded);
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

        /// <summary>
        /// The header is marked expanded only when it has L2 rows; the arrow is set without motion.
        /// </summary>
        public void SetExpandState(bool isExpanded)
        {
            bool newState = isExpanded && childL2HeaderCells.Count > 0;

            if (this.isExpanded != newState)
            {
                this.isExpanded = newState;
                DoubleAnimation rotationAnimation =
                    new DoubleAnimation(newState ? 90 : 0, newState ? 90 : 0, new Duration(TimeSpan.FromMilliseconds(1)));
                ArrowRotateTransform.BeginAnimation(RotateTransform.AngleProperty, rotationAnimation);
            }
        }

        /// <summary>
        /// Expands or collapses the header. The first expand has the sold grid draw and load the L2
        /// rows, so they exist when this returns.
        /// </summary>
        public void SetExpand(bool isWaitCursor)
        {
            double fromAngle = 0;
            double toAngle = 0;

            if (isExpanded)
                fromAngle = 90;
            else
                toAngle = 90;
            if (isWaitCursor)
                Util.SetMouseWaitCursor(true);
            DoubleAnimation rotationAnimation =
                new DoubleAnimation(fromAngle, toAngle, new Duration(TimeSpan.FromMilliseconds(400)));
            ArrowRotateTransform.BeginAnimation(RotateTransform.AngleProperty, rotationAnimation);

            isExpanded = !isExpanded;

            if (isExpanded && childL2HeaderCells.Count == 0)
            {
                SoldGrid soldGrid = Util.FindVisualParent<SoldGrid>(this);
                soldGrid.DrawL2HeaderCells(this);
            }
            else
            {
                foreach (ISoldL2HeaderCell l2HeaderCell in childL2HeaderCells)
                    l2HeaderCell.ShowCell(isExpanded, false);
            }

            if (isWaitCursor)
                Util.SetMouseWaitCursor(false);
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
            // When hiding, the content is removed only after the hide animation completes
            EventHandler eventHandler = null;
            if (!isVisible)
                eventHandler = (object s, EventArgs e) =>
                {
                    this.Content = null;
                };
            else
                this.Content = CellBorder;
            AnimationHelper.ShowControl(this, eventHandler, isVisible, false);

            foreach (SoldRowCell rowCell in childRowCells)
                rowCell.ShowCell(isVisible, false);

            // The L2 rows are hidden with this header and shown again only if it is expanded
            if (isVisible == false || IsExpanded())
            {
                foreach (ISoldL2HeaderCell l2HeaderCell in childL2HeaderCells)
                    l2HeaderCell.ShowCell(isVisible, isDelete);
            }
        }

        /// <summary>
        /// This function creates all WPF controls inside the Border; each step needs the control of
        /// the step before.
        /// </summary>
        private void PopulateCellControls()
        {
            SetUserControlProperties();
            CreateCellBorder();
            CreateCellGrid();
            CreateArrowPath();
            CreateTextBlockHeader();
            CreateLegendTextBlock();
        }

        private void SetUserControlProperties()
        {
            this.FontFamily = new FontFamily("Tahoma");
            this.FontSize = 12;
            this.Background = Brushes.Wheat;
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

        private void CreateCellBorder()
        {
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

        private void CreateCellGrid()
        {
            // Column 0 holds the arrow, column 1 the header, columns 2 to 4 the three legends
            CellGrid = new Grid();
            CellGrid.RowDefinitions.Add(new RowDefinition() { Height = GridLength.Auto });
            CellGrid.ColumnDefinitions.Add(new ColumnDefinition() { Width = GridLength.Auto });
            CellGrid.ColumnDefinitions.Add(new ColumnDefinition());
            CellGrid.ColumnDefinitions.Add(new ColumnDefinition() { Width = GridLength.Auto });
            CellGrid.ColumnDefinitions.Add(new ColumnDefinition() { Width = GridLength.Auto });
            CellGrid.ColumnDefinitions.Add(new ColumnDefinition() { Width = GridLength.Auto });
            CellGrid.HorizontalAlignment = HorizontalAlignment.Stretch;
            CellGrid.VerticalAlignment = VerticalAlignment.Center;

            // Miscellaneous
            CellGrid.IsHitTestVisible = false;
            CellGrid.SnapsToDevicePixels = true;
            CellGrid.Focusable = false;
            CellGrid.FocusVisualStyle = null;

            CellBorder.Child = CellGrid;
        }

        private void CreateArrowPath()
        {
            this.ArrowPath = new Path();
            this.ArrowPath.Data = Geometry.Parse("M0,0 8,4 0,8z");
            this.ArrowPath.MaxWidth = 8;
            this.ArrowPath.MaxHeight = 8;
            this.ArrowPath.Fill = Brushes.Blue;
            this.ArrowPath.Margin = new Thickness(4);

            // Miscellaneous
            this.ArrowPath.IsHitTestVisible = false;
            this.ArrowPath.SnapsToDevicePixels = true;
            this.ArrowPath.Focusable = false;
            this.ArrowPath.FocusVisualStyle = null;

            // The arrow turns around its middle
            this.ArrowRotateTransform = new RotateTransform(0, this.ArrowPath.MaxWidth / 2, this.ArrowPath.MaxHeight / 2);
            this.ArrowPath.RenderTransform = this.ArrowRotateTransform;

            CellGrid.Children.Add(this.ArrowPath);
        }

        private void CreateTextBlockHeader()
        {
            this.TextBlockHeader = new TextBlock();
            this.TextBlockHeader.Foreground = Brushes.Blue;
            this.TextBlockHeader.FontWeight = FontWeights.Bold;
            this.TextBlockHeader.Margin = new Thickness(16, 0, 4, 0);
            this.TextBlockHeader.HorizontalAlignment = HorizontalAlignment.Left;

            // Miscellaneous
            TextBlockHeader.IsHitTestVisible = false;
            TextBlockHeader.SnapsToDevicePixels = true;
            TextBlockHeader.Focusable = false;
            TextBlockHeader.FocusVisualStyle = null;

            // Header spans the arrow and header columns
            Grid.SetColumnSpan(this.TextBlockHeader, 2);

            CellGrid.Children.Add(this.TextBlockHeader);
        }

        // Create the legend text blocks: Sold, SoldOneYearAgo, SoldFinal
        private void CreateLegendTextBlock()
        {
            this.TextBlockLegendSold = CreateLegend(Traduction.get("SoldAbbrev"), Brushes.Black, 2);
            this.TextBlockLegendSoldOneYearAgo = CreateLegend(Traduction.get("SoldAbbrev") + "-1", Brushes.Blue, 3);
            this.TextBlockLegendSoldFinal = CreateLegend("F-1", Brushes.Red, 4);
        }

        private TextBlock CreateLegend(string text, Brush foreground, int column)
        {
            TextBlock legend = new TextBlock();
            legend.Text = text;
            legend.Foreground = foreground;
            legend.HorizontalAlignment = HorizontalAlignment.Right;
            legend.Margin = new Thickness(0, 0, 4, 0);
            legend.FontWeight = FontWeights.Bold;

            // Miscellaneous
            legend.IsHitTestVisible = false;
            legend.SnapsToDevicePixels = true;
            legend.Focusable = false;
            legend.FocusVisualStyle = null;

            Grid.SetColumn(legend, column);
            CellGrid.Children.Add(legend);
            return legend;
        }

        /// <summary>
        /// This function refreshes the colors of the texts depending on the fact that the control
        /// is enabled or not.
        /// </summary>
        private void SetControlColors()
        {
            if (this.IsEnabled)
            {
                this.ArrowPath.Fill = Brushes.Blue;
                if (this.TextBlockHeader != null) this.TextBlockHeader.Foreground = Brushes.Blue;
                this.TextBlockLegendSold.Foreground = Brushes.Black;
                this.TextBlockLegendSoldOneYearAgo.Foreground = Brushes.Blue;
                this.TextBlockLegendSoldFinal.Foreground = Brushes.Red;
            }
            else
            {
                Brush grayBrush = YieldBrushes.obj().grayTextBrush;
                this.ArrowPath.Fill = grayBrush;
                if (this.TextBlockHeader != null) this.TextBlockHeader.Foreground = grayBrush;
                this.TextBlockLegendSold.Foreground = grayBrush;
                this.TextBlockLegendSoldOneYearAgo.Foreground = grayBrush;
                this.TextBlockLegendSoldFinal.Foreground = grayBrush;
            }
        }

        private void UserControl_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Clicks are ignored while the wait cursor is shown
            if (this.IsEnabled && !Util.IsMouseWaitCursor())
                SetExpand(true);
            else
                e.Handled = true;   //Don't transfer to the parent SoldGrid
        }

        private void UserControl_IsEnabledChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            SetControlColors();
        }
    }
}
