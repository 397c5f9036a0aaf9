/*
 * Builds, entirely in code, the third-level header cell of a sold grid: a bordered five-column
 * grid holding a rotatable triangle arrow, a bold header text and three coloured legend labels.
 * Each cell is created through the static factory, registers itself with its level-2 parent, and
 * keeps two child lists (row cells and level-4 header cells) that it shows, hides or deletes along
 * with itself. Clicking a non-summary cell toggles its expanded state: the arrow rotates, and a
 * BackgroundWorker either asks the enclosing SoldGrid to draw the level-4 children or
 * shows/removes the existing ones. The wait cursor set at the start of an expand both marks the
 * operation as busy and blocks further clicks until the completion handler clears it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Windows.Input;
using Infragistics.Windows.DataPresenter;
using System.Collections.Generic;
using System.ComponentModel;
using Traitement;

namespace dorraTec
{
    public class SoldL3HeaderCell : UserControl, ISoldL3HeaderCell
    {
        Boolean isSummary = false;
        Boolean isExpanded = false;

        ISoldL1HeaderCell l1Header;
        ISoldL2HeaderCell l2Header;
        /// <summary>
        /// Filled through AddChildRowCell; ShowCell forwards visibility to every entry and empties
        /// the list when asked to delete.
        /// </summary>
        List<ISoldRowCell> childRowCells = new List<ISoldRowCell>();
        /// <summary>
        /// Filled through AddChildL4HeaderCell; SetExpand empties it on collapse, so the next
        /// expand finds it empty and has the grid draw the level-4 cells again.
        /// </summary>
        List<ISoldL4HeaderCell> childL4HeaderCells = new List<ISoldL4HeaderCell>();
        /// <summary>
        /// Stays null until SetHeader receives a non-null value; GetDisplayValue tests it to decide
        /// whether the legend text is appended.
        /// </summary>
        String header;

        Int32 rrcRecordNo;
        Int32 rrRecordNo;
        Int32 rtRecordNo;
        Int32 rgRecordNo;

        Border CellBorder;
        Grid CellGrid;
        Path ArrowPath;
        RotateTransform ArrowRotateTransform;
        TextBlock TextBlockHeader;
        TextBlock TextBlockLegendSold;
        TextBlock TextBlockLegendSoldOneYearAgo;
        TextBlock TextBlockLegendSoldFinal;

#region constructors
        /// <summary>
        /// Private so that cells are only made through CreateL3Header. l1Header must be assigned
        /// before PopulateCellControls, because CreateTextBlockHeader calls IsSummary, which reads
        /// it. The controls must exist before ShowArrow, ShowLegend and SetHeader touch them.
        /// </summary>
        private SoldL3HeaderCell(ISoldL1HeaderCell l1Header,
                                 ISoldL2HeaderCell l2Header,
                                 String header,
                                 Int32 rrcRecordNo,
                                 Int32 rrRecordNo,
                                 Int32 rtRecordNo,
                                 Int32 rgRecordNo,
                                 Boolean isSummary)
        {
            this.l1Header = l1Header;
            this.l2Header = l2Header;
            this.rrcRecordNo = rrcRecordNo;
            this.rrRecordNo = rrRecordNo;
            this.rtRecordNo = rtRecordNo;
            this.rgRecordNo = rgRecordNo;

            this.isSummary = isSummary;

            PopulateCellControls();

            // Summary cells hide the arrow, which also switches the cursor back to the plain
            // arrow.
            if(IsSummary())
                ShowArrow(false);

            // A null, empty or whitespace header hides the three legend labels but keeps their
            // space in the layout, because Hidden is used rather than Collapsed.
            if (String.IsNullOrWhiteSpace(header))
            {
                ShowLegend(false);
            }

            // The cell adds itself to its level-2 parent before its text is set, so the parent's
            // child list includes it from construction on.
            l2Header.AddChildL3HeaderCell(this);
            SetHeader(header);
        }

        public static ISoldL3HeaderCell CreateL3Header(ISoldL1HeaderCell l1Header,
                                                       ISoldL2HeaderCell l2Header,
                                                       String header,
                                                       Int32 rrcRecordNo,
                                                       Int32 rrRecordNo,
                                                       Int32 rtRecordNo,
                                                       Int32 rgRecordNo,
                                                       Boolean isSummary)
        {
            return new SoldL3HeaderCell(l1Header, l2Header, header, rrcRecordNo, rrRecordNo, rtRecordNo, rgRecordNo, isSummary);
        }

        /// <summary>
        /// Order matters: the border becomes the control's content, the grid becomes the border's
        /// child, and the arrow, header and legends are then added to that grid.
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
            this.FontFamily = new System.Windows.Media.FontFamily("Tahoma");
            this.FontSize = 11;
            this.Background = Brushes.BlanchedAlmond;
            this.MinWidth = 64;
            this.MaxHeight = 512;

            // Starts as a hand; ShowArrow later switches to the plain arrow when the arrow is
            // hidden.
            this.Cursor = Cursors.Hand;
            this.SnapsToDevicePixels = true;
            this.Focusable = false;
            this.FocusVisualStyle = null;

            this.MouseLeftButtonDown += UserControl_MouseLeftButtonDown;
            this.IsEnabledChanged += UserControl_IsEnabledChanged;
        }

        private void CreateCellBorder()
        {
            CellBorder = new Border();
            // Only the right and bottom edges are drawn, so cells placed side by side and stacked
            // share a single one-pixel line between them.
            CellBorder.BorderThickness = new Thickness(0, 0, 1, 1);
            CellBorder.Padding = new Thickness(2);
            CellBorder.BorderBrush = System.Windows.Media.Brushes.Black;
            CellBorder.IsHitTestVisible = false;
            CellBorder.SnapsToDevicePixels = true;
            CellBorder.Focusable = false;
            CellBorder.FocusVisualStyle = null;
            this.Content = CellBorder;
        }

        private void CreateCellGrid()
        {
            CellGrid = new Grid();
            // Column 0 (auto) holds the arrow, the star column 1 takes the remaining width for the
            // header, and auto columns 2 to 4 hold the three legend labels.
            CellGrid.RowDefinitions.Add(new RowDefinition() { Height = GridLength.Auto });
            CellGrid.ColumnDefinitions.Add(new ColumnDefinition() { Width = GridLength.Auto });
            CellGrid.ColumnDefinitions.Add(new ColumnDefinition());
            CellGrid.ColumnDefinitions.Add(new ColumnDefinition() { Width = GridLength.Auto });
            CellGrid.ColumnDefinitions.Add(new ColumnDefinition() { Width = GridLength.Auto });
            CellGrid.ColumnDefinitions.Add(new ColumnDefinition() { Width = GridLength.Auto });
            CellGrid.HorizontalAlignment = System.Windows.HorizontalAlignment.Stretch;
            CellGrid.VerticalAlignment = System.Windows.VerticalAlignment.Center;
            CellGrid.IsHitTestVisible = false;
            CellGrid.SnapsToDevicePixels = true;
            CellGrid.Focusable = false;
            CellGrid.FocusVisualStyle = null;

            CellBorder.Child = CellGrid;
        }

        private void CreateArrowPath()
        {
            ArrowPath = new Path();
            // An 8 by 8 triangle pointing right. Its left margin of 24 puts it between x=24 and
            // x=32.
            ArrowPath.Data = Geometry.Parse("M0,0 8,4 0,8z");
            ArrowPath.MaxWidth = 8;
            ArrowPath.MaxHeight = 8;
            ArrowPath.Fill = System.Windows.Media.Brushes.Black;
            ArrowPath.Margin = new Thickness(24, 4, 4, 4);
            ArrowPath.IsHitTestVisible = false;
            ArrowPath.SnapsToDevicePixels = true;
            ArrowPath.Focusable = false;
            ArrowPath.FocusVisualStyle = null;

            // The rotation centre (4,4) is the middle of the 8 by 8 triangle, so a 90 degree turn
            // swings it in place from pointing right to pointing down.
            ArrowRotateTransform = new RotateTransform(0, 4, 4);
            ArrowPath.RenderTransform = ArrowRotateTransform;
            ArrowPath.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
            ArrowPath.VerticalAlignment = System.Windows.VerticalAlignment.Top;
            Grid.SetRowSpan(ArrowPath, 2);

            CellGrid.Children.Add(ArrowPath);
        }

        private void CreateTextBlockHeader()
        {
            TextBlockHeader = new TextBlock();
            TextBlockHeader.Foreground = System.Windows.Media.Brushes.Black;
            TextBlockHeader.FontWeight = FontWeights.Bold;
            // A left margin of 36 starts the text past the arrow, which ends at 32. Summary cells
            // use 24 because their arrow is hidden.
            TextBlockHeader.Margin = new Thickness(IsSummary() ? 24 : 36, 0, 4, 0);
            TextBlockHeader.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
            TextBlockHeader.IsHitTestVisible = false;
            TextBlockHeader.SnapsToDevicePixels = true;
            TextBlockHeader.Focusable = false;
            TextBlockHeader.FocusVisualStyle = null;
            // Spans the arrow column and the star column, so the text can use all the space to the
            // left of the legends.
            Grid.SetColumnSpan(TextBlockHeader, 2);

            CellGrid.Children.Add(TextBlockHeader);
        }

        private void CreateLegendTextBlock()
        {
            TextBlockLegendSold = new TextBlock();
            TextBlockLegendSold.Text = Traduction.get("SoldAbbrev");
            TextBlockLegendSold.HorizontalAlignment = System.Windows.HorizontalAlignment.Right;
            TextBlockLegendSold.Margin = new Thickness(0, 0, 4, 0);
            TextBlockLegendSold.FontWeight = FontWeights.Bold;
            TextBlockLegendSold.IsHitTestVisible = false;
            TextBlockLegendSold.SnapsToDevicePixels = true;
            TextBlockLegendSold.Focusable = false;
            TextBlockLegendSold.FocusVisualStyle = null;
            Grid.SetColumn(TextBlockLegendSold, 2);

            TextBlockLegendSoldOneYearAgo = new TextBlock();
            // Blue and red here match the colours that UserControl_IsEnabledChanged restores when
            // the cell is enabled again.
            TextBlockLegendSoldOneYearAgo.Text = Traduction.get("SoldAbbrev") + "-1";
            TextBlockLegendSoldOneYearAgo.Foreground = Brushes.Blue;
            TextBlockLegendSoldOneYearAgo.HorizontalAlignment = System.Windows.HorizontalAlignment.Right;
            TextBlockLegendSoldOneYearAgo.Margin = new Thickness(0, 0, 4, 0);
            TextBlockLegendSoldOneYearAgo.FontWeight = FontWeights.Bold;
            TextBlockLegendSoldOneYearAgo.IsHitTestVisible = false;
            TextBlockLegendSoldOneYearAgo.SnapsToDevicePixels = true;
            TextBlockLegendSoldOneYearAgo.Focusable = false;
            TextBlockLegendSoldOneYearAgo.FocusVisualStyle = null;
            Grid.SetColumn(TextBlockLegendSoldOneYearAgo, 3);

            TextBlockLegendSoldFinal = new TextBlock();
            TextBlockLegendSoldFinal.Text = "F-1";
            TextBlockLegendSoldFinal.Foreground = Brushes.Red;
            TextBlockLegendSoldFinal.HorizontalAlignment = System.Windows.HorizontalAlignment.Right;
            TextBlockLegendSoldFinal.Margin = new Thickness(0, 0, 4, 0);
            TextBlockLegendSoldFinal.FontWeight = FontWeights.Bold;
            TextBlockLegendSoldFinal.IsHitTestVisible = false;
            TextBlockLegendSoldFinal.SnapsToDevicePixels = true;
            TextBlockLegendSoldFinal.Focusable = false;
            TextBlockLegendSoldFinal.FocusVisualStyle = null;
            Grid.SetColumn(TextBlockLegendSoldFinal, 4);

            CellGrid.Children.Add(TextBlockLegendSold);
            CellGrid.Children.Add(TextBlockLegendSoldOneYearAgo);
            CellGrid.Children.Add(TextBlockLegendSoldFinal);
        }

#endregion

#region interface public members

        public void AddChildRowCell(ISoldRowCell rowCell)
        {
            childRowCells.Add(rowCell);
        }

        public void AddChildL4HeaderCell(ISoldL4HeaderCell l4HeaderCell)
        {
            childL4HeaderCells.Add(l4HeaderCell);
        }

        public List<ISoldRowCell> GetChildRowCells()
        {
            return childRowCells;
        }

        public List<ISoldL4HeaderCell> GetChildL4HeaderCells()
        {
            return childL4HeaderCells;
        }

        public String GetL3Header()
        {
            return header;
        }

        /// <summary>
        /// Builds a plain-text form of the cell. A hidden arrow becomes seven spaces, and a visible
        /// one becomes six spaces plus a down or right triangle glyph, so both take seven
        /// characters. If the abbreviation were "S", the legend "S S-1 F-1" is already nine
        /// characters and PadLeft adds nothing; only an abbreviation shorter than one character
        /// gets left padding.
        /// </summary>
        public String GetDisplayValue()
        {
            String value = String.Empty;
            String sold = Traduction.get("SoldAbbrev");
            if (ArrowPath.Visibility != Visibility.Visible)
                value += "       ";
            else if(IsExpanded())
                value +="      ▼";
            else
                value += "      ►";
            
            // When header is null, TextBlockHeader.Text is still empty, so the result is the arrow
            // prefix followed by a single space.
            return value + TextBlockHeader.Text + " " + (String.IsNullOrWhiteSpace(header) ? String.Empty :
                ( sold + " " + sold + "-1 F-1").PadLeft(9));
        }

        /// <summary>
        /// These accessors pass through to the level-1 and level-2 parents given at construction,
        /// so they rely on those references being non-null.
        /// </summary>
        public String GetL1Header()
        {
            return l1Header.GetL1Header();
        }

        public ISoldL1HeaderCell GetL1HeaderCell()
        {
            return l1Header;
        }

        public ISoldL2HeaderCell GetL2HeaderCell()
        {
            return l2Header;
        }

        public Int32 GetRRCRecordNo()
        {
            return rrcRecordNo;
        }

        public Int32 GetRRRecordNo()
        {
            return rrRecordNo;
        }

        public Int32 GetRTRecordNo()
        {
            return rtRecordNo;
        }

        public Int32 GetRelationRRRecordNo()
        {
            return l2Header.GetRelationRRRecordNo();
        }

        public String GetL2Header()
        {
            return l2Header.GetL3Header();
        }

        public Constant.RelationAmountTypes GetRelationAmountType()
        {
            return l2Header.GetRelationAmountType();
        }

        public Boolean IsRelativeRate()
        {
            return l2Header.IsRelativeRate();
        }

        public Boolean IsReferenceRate()
        {
            ISoldL2HeaderCell l2HeaderCell = this as ISoldL2HeaderCell;
            if (l2HeaderCell != null)
                return l2HeaderCell.IsReferenceRate();
            return false;
        }

        /// <summary>
        /// Summary status comes from comparing the level-1 parent's header with the translated
        /// "Total" text, not from the isSummary constructor argument.
        /// </summary>
        public Boolean IsSummary()
        {
            return l1Header.GetL1Header().Equals(Traduction.get("Total"));
        }

        /// <summary>
        /// A null argument, which is also the default, leaves both the stored header and the
        /// displayed text unchanged.
        /// </summary>
        public void SetHeader(String header = null)
        {
            if (header != null)
            {
                this.header = header;
                TextBlockHeader.Text = header;
            }
        }

        public void SetBorder(Thickness thickness)
        {
            CellBorder.BorderThickness = thickness;
        }

        public FrameworkElement GetFrameworkElement()
        {
            return this;
        }
        
        /// <summary>
        /// Hidden rather than Collapsed, so the arrow keeps its space. The visibility also matters
        /// elsewhere: GetDisplayValue uses it for the text prefix, and the click handler only
        /// expands when the arrow is visible.
        /// </summary>
        public void ShowArrow(Boolean isVisible)
        {
            if (ArrowPath != null)
            {
                ArrowPath.Visibility = isVisible ? Visibility.Visible : Visibility.Hidden;
            }
            this.Cursor = isVisible ? Cursors.Hand : Cursors.Arrow;
        }

        public void ShowLegend(Boolean isVisible)
        {
            if(TextBlockLegendSold != null)
                TextBlockLegendSold.Visibility = isVisible ? Visibility.Visible : Visibility.Hidden;
            if (TextBlockLegendSoldFinal != null)
                TextBlockLegendSoldFinal.Visibility = isVisible ? Visibility.Visible : Visibility.Hidden;
            if (TextBlockLegendSoldOneYearAgo != null)
                TextBlockLegendSoldOneYearAgo.Visibility = isVisible ? Visibility.Visible : Visibility.Hidden;
        }

        /// <summary>
        /// When hiding, a handler that sets Content to null is given to
        /// AnimationHelper.ShowControl; when showing, the border is put back as content first. Row
        /// cells always follow the new visibility. Level-4 children are skipped when showing a
        /// collapsed cell, so they do not reappear under a closed header, but they are always
        /// hidden along with it. With isDelete, only the row-cell list is cleared here.
        /// </summary>
        public void ShowCell(Boolean isVisible, Boolean isDelete)
        {
            EventHandler eventHandler = null;
            if (!isVisible)
            {
                eventHandler = new EventHandler((s, e) => { this.Content = null; });
            }
            else
            {
                this.Content = CellBorder;
            }

            AnimationHelper.ShowControl(this, eventHandler, isVisible);
            foreach (var rowCell in childRowCells)
                rowCell.ShowCell(isVisible, isDelete);
            if (isDelete)
                childRowCells.Clear();
            if (isVisible && !isExpanded)
                return;
            foreach (var l4HeaderCell in childL4HeaderCells)
                l4HeaderCell.ShowCell(isVisible, isDelete);
        }

        public Boolean IsL3Header()
        {
            return false;
        }
#endregion

#region UI Event Handlers
        /// <summary>
        /// Summary cells ignore clicks without marking them handled. For other cells, a click while
        /// disabled, with the arrow hidden, or while the wait cursor is on is marked handled
        /// instead of toggling the cell. The wait-cursor check stops a second expand from starting
        /// while one is still running.
        /// </summary>
        private void UserControl_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (!IsSummary() )
            {
                if (this.IsEnabled && ArrowPath != null && ArrowPath.Visibility == Visibility.Visible && !Util.IsMouseWaitCursor())
                    SetExpand();
                else
                    e.Handled = true;
            }
        }

        /// <summary>
        /// A disabled cell paints the arrow and all texts with one shared gray brush; enabling it
        /// restores black, with blue and red for the two coloured legends.
        /// </summary>
        private void UserControl_IsEnabledChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (this.IsEnabled)
            {
                if (ArrowPath != null)
                    ArrowPath.Fill = System.Windows.Media.Brushes.Black;
                TextBlockHeader.Foreground = System.Windows.Media.Brushes.Black;
                TextBlockLegendSold.Foreground = System.Windows.Media.Brushes.Black;
                TextBlockLegendSoldOneYearAgo.Foreground = System.Windows.Media.Brushes.Blue;
                TextBlockLegendSoldFinal.Foreground = System.Windows.Media.Brushes.Red;
            }
            else
            {
                System.Windows.Media.Brush brush = YieldBrushes.obj().grayTextBrush;
                if (ArrowPath != null)
                    ArrowPath.Fill = brush;
                TextBlockHeader.Foreground = brush;
                TextBlockLegendSold.Foreground = brush;
                TextBlockLegendSoldOneYearAgo.Foreground = brush;
                TextBlockLegendSoldFinal.Foreground = brush;
            }
        }
#endregion

        public Boolean IsExpanded()
        {
            return isExpanded;
        }

        /// <summary>
        /// Sets the state without loading anything: a request to expand only counts when level-4
        /// children already exist. For example, calling it with true on a cell with no children
        /// gives false, so a collapsed cell stays collapsed. The 1 ms animation from angle to the
        /// same angle snaps the arrow to 0 or 90 degrees, overriding any earlier animation on that
        /// property.
        /// </summary>
        public void SetExpandState(Boolean isExpanded)
        {
            Boolean isExpanding = false;
            if (isExpanded && childL4HeaderCells.Count != 0)
                isExpanding = true;

            if (this.isExpanded != isExpanding)
            {
                this.isExpanded = isExpanding;
                Double angle = isExpanding ? 90.0 : 0.0;
                var animation = new System.Windows.Media.Animation.DoubleAnimation(angle, angle, new Duration(TimeSpan.FromMilliseconds(1)));
                ArrowRotateTransform.BeginAnimation(RotateTransform.AngleProperty, animation);
            }
        }

        /// <summary>
        /// Rotates the arrow over 400 ms, from 0 to 90 when expanding or from 90 to 0 when
        /// collapsing, then flips isExpanded before the worker starts. The DoWork lambda therefore
        /// sees the new state. The enclosing SoldGrid is looked up here on the calling thread,
        /// before the worker runs.
        /// </summary>
        public void SetExpand(Delegates.LoadGroup callback = null, Boolean isWaitCursor = true)
        {
            Double from = 0.0;
            Double to = 0.0;
            if (isExpanded)
                from = 90.0;
            else
                to = 90.0;

            // The wait cursor stays on until LoadOccupationADRForOpenedRate_RunWorkerCompleted
            // clears it; while it is on, clicks on any such cell are refused.
            if (isWaitCursor)
                Util.SetMouseWaitCursor(true);

            var animation = new System.Windows.Media.Animation.DoubleAnimation(from, to, new Duration(TimeSpan.FromMilliseconds(400)));
            ArrowRotateTransform.BeginAnimation(RotateTransform.AngleProperty, animation);
            
            isExpanded = !isExpanded;
            var soldGrid = Util.FindVisualParent<SoldGrid>(this);

            BackgroundWorker bw = new BackgroundWorker();
            bw.DoWork += new DoWorkEventHandler(
            (s,args) =>
            {
                // Carries the callback and the wait-cursor flag to the completion handler, which
                // reads them back by position.
                args.Result = new object[] { callback, isWaitCursor };
                // The first expand (no children yet) has the grid draw the level-4 cells. Later
                // expands show the existing children, while collapses hide and delete them and
                // then clear the list.
                if (isExpanded && childL4HeaderCells.Count == 0)
                {
                    soldGrid.DrawL4HeaderCells(l1Header, l2Header, this);
                }
                else
                {
                    // Each child is shown or hidden through Dispatcher.Invoke, because these
                    // controls belong to the UI thread and DoWork runs on a worker thread.
                    foreach (SoldL4HeaderCell headerCell in childL4HeaderCells)
                        this.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Render, new Action(() =>
                        {
                            headerCell.ShowCell(isExpanded, !isExpanded);
                        }));
                    if (!isExpanded)
                        childL4HeaderCells.Clear();
                }
            });
            bw.RunWorkerCompleted += LoadOccupationADRForOpenedRate_RunWorkerCompleted;
            bw.RunWorkerAsync();
        }

        /// <summary>
        /// BackgroundWorker raises this event on the synchronization context of the thread that
        /// started the worker. The cursor is only reset when SetExpand set it, and the optional
        /// callback runs after the children have been drawn or updated.
        /// </summary>
        void LoadOccupationADRForOpenedRate_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            object[] results = e.Result as object[];
            if (Convert.ToBoolean(results[1]))
                Util.SetMouseWaitCursor(false);
            var callback = results[0] as Delegates.LoadGroup;
            if (callback != null)
                callback();
        }
    }
}
