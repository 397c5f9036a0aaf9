/*
 * Draws and manages a third-level header cell in a rate grid. The cell shows a bold title, a navy
 * date-range line and a rotating arrow, and it links to its parent L1 and L2 headers and to the
 * row cells and L4 header cells registered under it. CreateL3Header runs the constructor, which
 * builds the visual tree, registers the cell with its L2 parent and fills the texts. A left click
 * on a visible arrow calls SetExpand, which rotates the arrow, flips isExpanded and, on a
 * BackgroundWorker, either asks the enclosing RateGrid to draw L4 children or shows or hides the
 * existing ones. A right click builds a new context menu for the rate wizard and for bulk
 * selection of the row cells, and ShowCell passes visibility down to the children.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.ComponentModel;
using System.Windows.Media.Imaging;
using Microsoft.ExceptionMessageBox;
using static dorraTec.Constant;
using Traitement;

namespace dorraTec
{
    public class L3HeaderCell : UserControl, IL3HeaderCell, IHeaderCell
    {
        // global variable
        private bool isExpanded;
        /// <summary>
        /// Parent headers fixed at construction; several getters forward to them instead of storing
        /// their own copy.
        /// </summary>
        private IL1HeaderCell l1Header;
        private IL2HeaderCell l2Header;
        /// <summary>
        /// Row cells and L4 header cells register themselves through the Add methods; ShowCell and
        /// SetExpand can clear these lists when deleting.
        /// </summary>
        private List<IRowCell> childRowCells;
        private List<IL4HeaderCell> childL4HeaderCells;
        private string header;
        /// <summary>
        /// Record numbers are stored as given and only handed back by the matching getters.
        /// </summary>
        private int rrcRecordNo;
        private int rrRecordNo;
        private int rrgRecordNo;
        private int rgRecordNo;
        private KeyValuePair<DateTime?, DateTime?> rateRange;
        /// <summary>
        /// Holds the rate-range line most recently written by SetHeader.
        /// </summary>
        private string rateRangeText;

        // local controls
        private Border CellBorder;
        private Grid CellGrid;
        private Path ArrowPath;
        private RotateTransform ArrowRotateTransform;
        private TextBlock TextBlockHeader;
        private TextBlock TextBlockRateRange;

        /// <summary>
        /// The constructor is private, so instances come only from CreateL3Header.
        /// PopulateCellControls must run before SetHeader because SetHeader writes into the text
        /// blocks it creates. The rateRange argument converts to a nullable with a value, so the
        /// range line is always computed here.
        /// </summary>
        private L3HeaderCell(IL1HeaderCell l1Header, IL2HeaderCell l2Header, string header, KeyValuePair<DateTime?, DateTime?> rateRange, int rrcRecordNo, int rrRecordNo, int rrgRecordNo, int rgRecordNo)
        {
            isExpanded = false;
            childRowCells = new List<IRowCell>();
            childL4HeaderCells = new List<IL4HeaderCell>();
            this.l1Header = l1Header;
            this.l2Header = l2Header;
            this.rrcRecordNo = rrcRecordNo;
            this.rrRecordNo = rrRecordNo;
            this.rrgRecordNo = rrgRecordNo;
            this.rgRecordNo = rgRecordNo;
            this.rateRange = rateRange;
            PopulateCellControls();
            l2Header.AddChildL3HeaderCell(this);
            SetHeader(header, rateRange);
        }

        public static IL3HeaderCell CreateL3Header(IL1HeaderCell l1Header, IL2HeaderCell l2Header, string header, KeyValuePair<DateTime?, DateTime?> rateRange, int rrcRecordNo, int rrRecordNo, int rrgRecordNo, int rgRecordNo)
        {
            return new L3HeaderCell(l1Header, l2Header, header, rateRange, rrcRecordNo, rrRecordNo, rrgRecordNo, rgRecordNo);
        }

        /// <summary>
        /// Builds the visual tree in nesting order: the control holds the border, the border holds
        /// the grid, and the grid holds the arrow and two text blocks. Each step depends on the
        /// container made by the one before it.
        /// </summary>
        private void PopulateCellControls()
        {
            SetUserControlProperties();
            CreateCellBorder();
            CreateCellGrid();
            CreateArrowPath();
            CreateTextBlockHeader();
            CreateTextBlockRateRange();
        }

        private void SetUserControlProperties()
        {
            FontFamily = new System.Windows.Media.FontFamily("Tahoma");
            FontSize = 11;
            // A non-null background makes the whole cell area hit-testable, so clicks anywhere on
            // it reach the handlers below, while every child element has hit testing turned off.
            Background = Brushes.BlanchedAlmond;
            MinWidth = 64;
            MaxHeight = 512;
            Cursor = Cursors.Hand;
            SnapsToDevicePixels = true;
            Focusable = false;
            FocusVisualStyle = null;
            MouseLeftButtonDown += UserControl_MouseLeftButtonDown;
            // The right button is hooked on the preview event so the context menu is built and
            // assigned before WPF decides whether to open one.
            PreviewMouseRightButtonDown += UserControl_MouseRightButtonDown;
            IsEnabledChanged += UserControl_IsEnabledChanged;
        }

        private void CreateCellBorder()
        {
            CellBorder = new Border();
            // Lines only on the right and bottom, so neighbouring cells draw one shared line
            // instead of a doubled one; SetBorder can replace this thickness later.
            CellBorder.BorderThickness = new System.Windows.Thickness(0, 0, 1, 1);
            CellBorder.Padding = new System.Windows.Thickness(2);
            CellBorder.BorderBrush = Brushes.Black;
            CellBorder.IsHitTestVisible = false;
            CellBorder.SnapsToDevicePixels = true;
            CellBorder.Focusable = false;
            CellBorder.FocusVisualStyle = null;
            this.Content = CellBorder;
        }

        private void CreateCellGrid()
        {
            CellGrid = new System.Windows.Controls.Grid();
            CellGrid.RowDefinitions.Add(new RowDefinition() { Height = GridLength.Auto });
            CellGrid.RowDefinitions.Add(new RowDefinition() { Height = GridLength.Auto });
            // Column 0 is a fixed 64 pixels and holds the arrow; the text blocks span both columns
            // but start at a 36-pixel left margin, so they sit just right of the arrow, which ends
            // at 24 + 8 = 32.
            CellGrid.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(64, GridUnitType.Pixel) });
            CellGrid.ColumnDefinitions.Add(new ColumnDefinition() { Width = GridLength.Auto });
            CellGrid.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
            CellGrid.VerticalAlignment = VerticalAlignment.Center;
            CellGrid.IsHitTestVisible = false;
            CellGrid.SnapsToDevicePixels = true;
            CellGrid.Focusable = false;
            CellGrid.FocusVisualStyle = null;
            CellBorder.Child = CellGrid;
        }

        private void CreateArrowPath()
        {
            ArrowPath = new Path();
            // A right-pointing triangle inside an 8 by 8 box.
            ArrowPath.Data = Geometry.Parse("M0,0 8,4 0,8z");
            ArrowPath.MaxWidth = 8;
            ArrowPath.MaxHeight = 8;
            ArrowPath.Fill = Brushes.Black;
            ArrowPath.Margin = new System.Windows.Thickness(24, 4, 4, 4);
            ArrowPath.IsHitTestVisible = false;
            ArrowPath.SnapsToDevicePixels = true;
            ArrowPath.Focusable = false;
            ArrowPath.FocusVisualStyle = null;
            // Rotation is centred at (4, 4), the middle of the triangle, so a 90 degree angle
            // turns it to point down without shifting it. SetExpand and SetExpandState animate
            // this transform.
            ArrowRotateTransform = new RotateTransform(0, 4, 4);
            ArrowPath.RenderTransform = ArrowRotateTransform;
            ArrowPath.HorizontalAlignment = HorizontalAlignment.Left;
            ArrowPath.VerticalAlignment = VerticalAlignment.Top;
            // Spans both rows so the arrow stays beside the title and the range line.
            System.Windows.Controls.Grid.SetRowSpan(ArrowPath, 2);
            CellGrid.Children.Add(ArrowPath);
        }

        private void CreateTextBlockHeader()
        {
            TextBlockHeader = new TextBlock();
            TextBlockHeader.Foreground = Brushes.Black;
            TextBlockHeader.FontWeight = FontWeights.Bold;
            TextBlockHeader.Margin = new System.Windows.Thickness(36, 0, 4, 0);
            TextBlockHeader.HorizontalAlignment = HorizontalAlignment.Left;
            TextBlockHeader.IsHitTestVisible = false;
            TextBlockHeader.SnapsToDevicePixels = true;
            TextBlockHeader.Focusable = false;
            TextBlockHeader.FocusVisualStyle = null;
            System.Windows.Controls.Grid.SetColumnSpan(TextBlockHeader, 2);
            CellGrid.Children.Add(TextBlockHeader);
        }

        private void CreateTextBlockRateRange()
        {
            TextBlockRateRange = new TextBlock();
            // Second row, directly under the title.
            System.Windows.Controls.Grid.SetRow(TextBlockRateRange, 1);
            TextBlockRateRange.Foreground = Brushes.Navy;
            TextBlockRateRange.FontWeight = FontWeights.Normal;
            TextBlockRateRange.FontSize = 10;
            TextBlockRateRange.Margin = new System.Windows.Thickness(36, 0, 4, 0);
            TextBlockRateRange.HorizontalAlignment = HorizontalAlignment.Left;
            TextBlockRateRange.IsHitTestVisible = false;
            TextBlockRateRange.SnapsToDevicePixels = true;
            TextBlockRateRange.Focusable = false;
            TextBlockRateRange.FocusVisualStyle = null;
            System.Windows.Controls.Grid.SetColumnSpan(TextBlockRateRange, 2);
            CellGrid.Children.Add(TextBlockRateRange);
        }

        public void AddChildRowCell(IRowCell rowCell)
        {
            childRowCells.Add(rowCell);
        }

        public void AddChildL4HeaderCell(IL4HeaderCell l4HeaderCell)
        {
            childL4HeaderCells.Add(l4HeaderCell);
        }

        /// <summary>
        /// Returns the live list, not a copy, so callers see later additions and clears.
        /// </summary>
        public List<IRowCell> GetChildRowCells()
        {
            return childRowCells;
        }

        public List<IL4HeaderCell> GetChildL4HeaderCells()
        {
            return childL4HeaderCells;
        }

        public string GetL3Header()
        {
            return header;
        }

        /// <summary>
        /// Builds a plain-text form of the cell: padding, then a down triangle when expanded or a
        /// right triangle when collapsed, then the title, a newline and the range line. A hidden
        /// arrow gives seven spaces instead. Example: collapsed, visible arrow, title "A" gives six
        /// spaces, "►A", a newline and the range text.
        /// </summary>
        public string GetDisplayValue()
        {
            string ret = string.Empty;
            if (ArrowPath.Visibility != Visibility.Visible)
                ret += "       ";
            else
            {
                if (IsExpanded())
                    ret += "      ▼";
                else
                    ret += "      ►";
            }
            return ret += TextBlockHeader.Text + "\n" + TextBlockRateRange.Text;
        }

        public string GetL1Header()
        {
            return l1Header.GetL1Header();
        }

        public IL1HeaderCell GetL1HeaderCell()
        {
            return l1Header;
        }

        public IL2HeaderCell GetL2HeaderCell()
        {
            return l2Header;
        }

        public int GetRRCRecordNo()
        {
            return rrcRecordNo;
        }

        public int GetRRRecordNo()
        {
            return rrRecordNo;
        }

        public int GetRRGRecordNo()
        {
            return rrgRecordNo;
        }

        public int GetRGRecordNo()
        {
            return rgRecordNo;
        }

        public int GetRelationRRRecordNo()
        {
            return l2Header.GetRelationRRRecordNo();
        }

        public string GetL2Header()
        {
            return l2Header.GetL3Header();
        }

        public RelationAmountTypes GetRelationAmountType()
        {
            return l2Header.GetRelationAmountType();
        }

        public bool IsRelativeRate()
        {
            return l2Header.IsRelativeRate();
        }

        public bool IsReferenceRate()
        {
            return l2Header.IsReferenceRate();
        }

        /// <summary>
        /// A null header keeps the current title. The range line is first set to the translated
        /// not-available text on both sides, and it is replaced by the two short dates only when
        /// both ends of the range have values; a range with one open end keeps the not-available
        /// text.
        /// </summary>
        public void SetHeader(string header = null, KeyValuePair<DateTime?, DateTime?>? rateRange = null)
        {
            // set rate title
            if (header != null)
            {
                this.header = header;
                TextBlockHeader.Text = header;
            }
            // set rate range
            rateRangeText = TextBlockRateRange.Text = Traduction.get("(N/A)") + " " + Traduction.get("toLabel") + " " + Traduction.get("(N/A)");
            if (rateRange.HasValue)
            {
                var value = rateRange.Value;
                if (value.Key.HasValue && value.Value.HasValue)
                {
                    var startDate = value.Key.Value;
                    var endDate = value.Value.Value;
                    rateRangeText = startDate.ToShortDateString() + " " + Traduction.get("toLabel") + " " + endDate.ToShortDateString();
                }
            }
            TextBlockRateRange.Text = rateRangeText;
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
        /// Hidden rather than collapsed, so the arrow keeps its layout space and the text does not
        /// shift. The cursor changes with it, because a click only expands when the arrow is
        /// visible.
        /// </summary>
        public void ShowArrow(bool isVisible)
        {
            if (ArrowPath != null)
                ArrowPath.Visibility = (isVisible) ? System.Windows.Visibility.Visible : System.Windows.Visibility.Hidden;
            Cursor = (isVisible) ? Cursors.Hand : Cursors.Arrow;
        }

        /// <summary>
        /// Hiding runs the animation first and drops the content only in its finished callback, so
        /// the fade can be seen; showing puts the border back before the animation starts. Row
        /// cells always follow, and they are removed from the list when isDelete is set.
        /// </summary>
        public void ShowCell(bool isVisible, bool isDelete)
        {
            EventHandler finishedCallback = null;
            if (isVisible == false)
            {
                finishedCallback = (s, e) =>
                {
                    Content = null;
                }
                ;
            }
            else
            {
                Content = CellBorder;
            }

            AnimationHelper.ShowControl(this, finishedCallback, isVisible, false);

            foreach (RowCell rowCell in childRowCells)
                rowCell.ShowCell(isVisible, isDelete);
            if (isDelete == true)
                childRowCells.Clear();

            // L4 children are shown only when this cell is expanded, so showing a collapsed cell
            // does not reveal its hidden children; hiding always passes down to them.
            if (isVisible == false || isExpanded == true)
            {
                foreach (L4HeaderCell l4HeaderCell in childL4HeaderCells)
                    l4HeaderCell.ShowCell(isVisible, isDelete);
            }
        }

        public bool IsL3Header()
        {
            return false;
        }

        private void UserControl_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Clicks toggle expansion only on an enabled cell with a visible arrow and no wait
            // cursor already active; any other click is marked handled so it goes no further.
            if (IsEnabled && ArrowPath != null && ArrowPath.Visibility == Visibility.Visible && !Util.IsMouseWaitCursor())
                SetExpand(null, true);
            else
                e.Handled = true;
        }

        private void UserControl_MouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            // The menu is rebuilt on every right press so that the enabled state of the select and
            // deselect items matches the current selection; the Closed handler clears ContextMenu
            // so the next press builds a fresh one.
            RateGrid rateGrid = Util.FindVisualParent<RateGrid>(this);
            if (!rateGrid.IsEnabled)
                return;

            // construct context menu
            ContextMenu contextMenu = new ContextMenu();
            contextMenu.Closed += (s, ev) => { ContextMenu = null; };

            // rate wizard menu item
            MenuItem menuItem = new MenuItem();
            menuItem.Header = Traduction.get("RateWizardMenuItem");
            menuItem.Icon = new System.Windows.Controls.Image() { Source = new BitmapImage(new Uri("pack://application:,,,/dorraTec;component/Images/h_magic_wand.ico", UriKind.Absolute)) };
            menuItem.Click += (s, ev) =>
            {
                // load one row grid rate wizard
                List<IL3HeaderCell> l3HeaderCells = new List<IL3HeaderCell>();
                l3HeaderCells.Add(this);
                // PointToScreen returns device pixels; TransformFromDevice converts them to
                // device-independent units so the wizard window opens where the menu was.
                System.Windows.Point point = contextMenu.PointToScreen(new System.Windows.Point(0, 0));
                PresentationSource source = PresentationSource.FromVisual(this);
                System.Windows.Point transformPoint = source.CompositionTarget.TransformFromDevice.Transform(point);
                // The wizard gets empty L1 and L2 lists and this cell alone as the L3 list,
                // together with the filter pane's date range.
                RateWizard rateWizard = new RateWizard(rateGrid,
                                                       rateGrid.GetFilterPane().GetStartDate(),
                                                       rateGrid.GetFilterPane().GetEndDate(),
                                                       new List<IL1HeaderCell>(),
                                                       new List<IL2HeaderCell>(),
                                                       l3HeaderCells,
                                                       transformPoint.X,
                                                       transformPoint.Y);
                rateWizard.Owner = System.Windows.Application.Current.MainWindow;
                rateWizard.ShowDialog();
            };
            contextMenu.Items.Add(menuItem);
            contextMenu.Items.Add(new System.Windows.Controls.Separator());

            // select all cells menu item
            menuItem = new MenuItem();
            // Disabled when every row cell is already selected, and also when there are no row
            // cells, because IsAllCellsFromRowSelected returns true for an empty list.
            if (IsAllCellsFromRowSelected())
                menuItem.IsEnabled = false;
            menuItem.Header = Traduction.get("SelectAllMenuItem") + " '" + header + "'";
            var image = new System.Windows.Controls.Image() { Source = new BitmapImage(new Uri("pack://application:,,,/dorraTec;component/Images/h_checked_green.ico", UriKind.Absolute)) };
            new GreyableImage.ImageGreyer(image);
            menuItem.Icon = image;
            menuItem.Click += (s, ev) =>
            {
                SelectCells(true);
            };
            contextMenu.Items.Add(menuItem);

            // deselect all cells menu item
            menuItem = new MenuItem();
            menuItem.Header = Traduction.get("DeselectAllMenuItem") + " '" + header + "'";
            var image2 = new System.Windows.Controls.Image() { Source = new BitmapImage(new Uri("pack://application:,,,/dorraTec;component/Images/h_checked_empty.ico", UriKind.Absolute)) };
            new GreyableImage.ImageGreyer(image2);
            menuItem.Icon = image2;
            // Disabled when no row cell is selected, which includes the case of no row cells at
            // all.
            if (!IsAtLeastOneCellFromRowSelected())
                menuItem.IsEnabled = false;
            menuItem.Click += (s, arg) =>
            {
                SelectCells(false);
            };
            contextMenu.Items.Add(menuItem);
            ContextMenu = contextMenu;
        }

        private void UserControl_IsEnabledChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Disabling greys all three elements; enabling restores the same black and navy
            // colours used when the controls are created.
            if (IsEnabled == false)
            {
                var darkGrey = YieldBrushes.obj().grayTextBrush;
                if (ArrowPath != null)
                    ArrowPath.Fill = darkGrey;
                TextBlockHeader.Foreground = darkGrey;
                TextBlockRateRange.Foreground = darkGrey;
            }
            else
            {
                if (ArrowPath != null)
                    ArrowPath.Fill = Brushes.Black;
                TextBlockHeader.Foreground = Brushes.Black;
                TextBlockRateRange.Foreground = Brushes.Navy;
            }
        }

        /// <summary>
        /// Returns true for an empty list, since no cell fails the check.
        /// </summary>
        public bool IsAllCellsFromRowSelected()
        {
            foreach (IRowCell r in childRowCells)
            {
                if (!r.IsSelected())
                    return false;
            }
            return true;
        }

        public bool IsExpanded()
        {
            return isExpanded;
        }

        /// <summary>
        /// Sets the state without a click: the cell counts as expanded only if it already has L4
        /// children, so a request to expand a cell with none leaves it collapsed. The 1 ms
        /// animation from angle to angle snaps the arrow to 0 or 90 degrees and replaces any
        /// running rotation.
        /// </summary>
        public void SetExpandState(bool isExpanded)
        {
            bool bIsExpanded = false;
            if (isExpanded)
                if (childL4HeaderCells.Count != 0)
                    bIsExpanded = true;

            if (this.isExpanded != bIsExpanded)
            {
                this.isExpanded = bIsExpanded;
                double angle = bIsExpanded ? 90 : 0;
                DoubleAnimation rotateAnimation = new DoubleAnimation(angle, angle, new Duration(TimeSpan.FromMilliseconds(1)));
                ArrowRotateTransform.BeginAnimation(RotateTransform.AngleProperty, rotateAnimation);
            }
        }

        /// <summary>
        /// The arrow rotates over 400 ms, from 0 to 90 when expanding or from 90 to 0 when
        /// collapsing. isExpanded is flipped before the worker starts, so the worker and the
        /// completion handler see the new state. When isWaitCursor is set, the wait cursor goes on
        /// here and off in the completion handler.
        /// </summary>
        public void SetExpand(Delegates.LoadGroup callback, bool isWaitCursor)
        {
            // create rotate animation
            double fromValue = 0, toValue = 0;
            if (isExpanded)
                fromValue = 90;
            else
                toValue = 90;
            if (isWaitCursor)
                Util.SetMouseWaitCursor(true);
            DoubleAnimation rotateAnimation = new DoubleAnimation(fromValue, toValue, new Duration(TimeSpan.FromMilliseconds(400)));
            ArrowRotateTransform.BeginAnimation(RotateTransform.AngleProperty, rotateAnimation);
            isExpanded = !isExpanded;

            var rateGrid = Util.FindVisualParent<RateGrid>(this);
            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += (s, args) =>
            {
                // The callback and the cursor flag travel through the result so the completion
                // handler, which runs after the work, can reset the cursor and invoke the
                // callback.
                args.Result = new object[] { callback, isWaitCursor };
                // The first expansion has no L4 children yet, so the grid draws them; later
                // toggles only show or hide the existing ones.
                if (isExpanded == true && childL4HeaderCells.Count == 0)
                {
                    rateGrid.DrawL4HeaderCells(l1Header, l2Header, this);
                }
                else
                {
                    bool isDelete = false;
                    // Collapsing deletes the L4 children only when none of their row cells is
                    // selected or shows a changed value; otherwise they are just hidden, so that
                    // state is kept for the next expansion.
                    if (isExpanded == false)
                    {
                        // check if can delete
                        isDelete = true;
                        foreach (L4HeaderCell l4HeaderCell in childL4HeaderCells)
                        {
                            // This local shadows the field of the same name and holds the L4
                            // cell's row cells, not this cell's.
                            List<IRowCell> childRowCells = l4HeaderCell.GetChildRowCells();
                            foreach (RowCell rowCell in childRowCells)
                            {
                                if (rowCell.IsSelected() || rowCell.IsChangeValueVisible())
                                {
                                    isDelete = false;
                                    break;
                                }
                            }
                        }
                    }
                    foreach (L4HeaderCell l4HeaderCell in childL4HeaderCells)
                        Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Render, new Action(delegate
                        {
                            l4HeaderCell.ShowCell(isExpanded, isDelete);
                        }));
                    if (isDelete == true)
                        childL4HeaderCells.Clear();
                }
            };
            worker.RunWorkerCompleted += LoadOccupationADRForOpenedRate_RunWorkerCompleted;
            worker.RunWorkerAsync();
        }

        /// <summary>
        /// Runs after the worker finishes. It unpacks the array set at the start of DoWork: index 1
        /// says whether to turn off the wait cursor and index 0 is the optional callback, skipped
        /// when null.
        /// </summary>
        private void LoadOccupationADRForOpenedRate_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            object[] param = e.Result as object[];
            // reset mouse cursor
            if (Convert.ToBoolean(param[1]) == true)
                Util.SetMouseWaitCursor(false);

            // invoke callback
            Delegates.LoadGroup callback = param[0] as Delegates.LoadGroup;
            callback?.Invoke();
        }

        public bool IsAtLeastOneCellFromRowSelected()
        {
            foreach (IRowCell rowCell in childRowCells)
            {
                if (rowCell.IsSelected())
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Each row cell is changed with false as its second argument, then the grid refreshes its
        /// selection once for the whole row instead of once per cell.
        /// </summary>
        public void SelectCells(bool isSelected)
        {
            RateGrid rateGrid = Util.FindVisualParent<RateGrid>(this);
            foreach (IRowCell rowCell in childRowCells)
                rowCell.SelectCell(isSelected, false);
            rateGrid.RefreshSelect();
        }
    }
}
