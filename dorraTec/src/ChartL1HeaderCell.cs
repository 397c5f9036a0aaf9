/*
 * A WPF header cell for one statistic row of the rate grid, built entirely in code from an arrow,
 * the statistic's translated label and a red filter mark. A click toggles isExpanded and rotates
 * the arrow. The first expand has the parent RateGrid draw the room type headers; later clicks
 * show or hide the headers already registered through AddChildL2HeaderCell. ShowCell passes
 * visibility down to those children, and each child passes it on to its own chart cells.
 */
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
    /// Header of a statistics row of the rate grid (sold, occupancy, ADR or RevPar for the hotel).
    /// A click expands it into one row per room type, which the grid draws on the first expand;
    /// "*filtered" shows when the statistics are limited to chosen rates or room groups.
    /// </summary>
    public sealed class ChartL1HeaderCell : UserControl, IChartHeaderCell
    {
        /// <summary>
        /// The statistic this row shows; room type rows read it through their parent.
        /// </summary>
        private Constant.StatType statType;
        /// <summary>
        /// False until the first click. It flips in SetExpand after the arrow angles are chosen.
        /// </summary>
        private bool isExpanded;
        /// <summary>
        /// Filled as each ChartL2HeaderCell is created with this cell as its parent. It stays empty
        /// until the grid draws the rows on the first expand.
        /// </summary>
        private List<IChartHeaderCell> childL2HeaderCells;

        private Border CellBorder;
        private StackPanel CellStackPanel;
        private Path ArrowPath;
        private RotateTransform ArrowRotateTransform;
        private TextBlock TextBlockHeader;
        private TextBlock TextBlockFilter;

        private ChartL1HeaderCell(Constant.StatType statType)
        {
            this.statType = statType;
            isExpanded = false;
            childL2HeaderCells = new List<IChartHeaderCell>();
            // PopulateCellControls must run first, since it creates the TextBlockHeader that
            // SetHeaderText writes to.
            PopulateCellControls();
            SetHeaderText(GetStatLabel(statType));
        }

        /// <summary>
        /// Instances are made only through this factory, since the constructor is private.
        /// </summary>
        public static IChartHeaderCell CreateHeader(Constant.StatType statType)
        {
            return new ChartL1HeaderCell(statType);
        }

        public void AddChildL2HeaderCell(IChartHeaderCell l2HeaderCell)
        {
            childL2HeaderCells.Add(l2HeaderCell);
        }

        /// <summary>
        /// Returns the list itself, so a caller that changes it also changes this header's
        /// children.
        /// </summary>
        public List<IChartHeaderCell> GetChildL2HeaderCell()
        {
            return childL2HeaderCells;
        }

        /// <summary>
        /// Example: an expanded header with text Sold and the filter mark shown gives "▼Sold", a
        /// space, then the filter text; collapsed without the mark it gives "►Sold".
        /// </summary>
        public string GetDisplayValue()
        {
            string result = (isExpanded ? "▼" : "►") + TextBlockHeader.Text;
            if (TextBlockFilter.Visibility == Visibility.Visible) result += " " + TextBlockFilter.Text;
            return result;
        }

        public Constant.StatType GetStatType()
        {
            return statType;
        }

        public string GetHeaderText()
        {
            return TextBlockHeader.Text;
        }

        public void SetHeaderText(string text)
        {
            TextBlockHeader.Text = text;
        }

        public void SetBorder(Thickness thickness)
        {
            CellBorder.BorderThickness = thickness;
        }

        public void SetFilterVisible(bool isVisible)
        {
            // From another thread, the call is queued on the UI thread at Render priority and
            // waits for it to finish; the queued call then takes the first branch.
            if (Dispatcher.CheckAccess()) TextBlockFilter.Visibility = isVisible ? Visibility.Visible : Visibility.Collapsed;
            else Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Render, new Action(() => { SetFilterVisible(isVisible); }));
        }

        public FrameworkElement GetFrameworkElement()
        {
            return this;
        }

        /// <summary>
        /// The room type rows are hidden with this header and shown again only if it is expanded.
        /// </summary>
        public void ShowCell(bool isVisible, bool isDelete)
        {
            EventHandler eventHandler = null;
            // When hiding, Content is cleared by the handler given to AnimationHelper.ShowControl
            // rather than at once; when showing, the border is put back before the call.
            if (!isVisible) eventHandler = (object s, EventArgs e) => { Content = null; };
            else Content = CellBorder;
            AnimationHelper.ShowControl(this, eventHandler, isVisible, false);

            if (!isVisible || isExpanded)
                foreach (IChartHeaderCell l2HeaderCell in childL2HeaderCells)
                    l2HeaderCell.ShowCell(isVisible, isDelete);
        }

        /// <summary>
        /// The first expand has the grid draw the room type rows; later ones show or hide them.
        /// </summary>
        private void SetExpand()
        {
            // Angles are chosen before isExpanded flips: expanding a collapsed row turns the arrow
            // from 0 to 90 degrees, and collapsing turns it back, over 400 ms.
            double fromAngle = isExpanded ? 90 : 0;
            double toAngle = isExpanded ? 0 : 90;
            ArrowRotateTransform.BeginAnimation(RotateTransform.AngleProperty, new DoubleAnimation(fromAngle, toAngle, new Duration(TimeSpan.FromMilliseconds(400))));

            isExpanded = !isExpanded;

            // The grid creates the room type headers, which register here through
            // AddChildL2HeaderCell, so later clicks take the else branch. If the grid draws none,
            // the next expand asks it again. The header must sit inside a RateGrid.
            if (isExpanded && childL2HeaderCells.Count == 0)
            {
                // While the wait cursor is on, the mouse handler ignores clicks on the header.
                Util.SetMouseWaitCursor(true);
                Util.FindVisualParent<RateGrid>(this).DrawL2ChartHeaderCells(this);
                Util.SetMouseWaitCursor(false);
            }
            else
            {
                foreach (IChartHeaderCell l2HeaderCell in childL2HeaderCells)
                    l2HeaderCell.ShowCell(isExpanded, false);
            }
        }

        private static string GetStatLabel(Constant.StatType statType)
        {
            switch (statType)
            {
                case Constant.StatType.Sold: return Traduction.get("SoldLabel");
                case Constant.StatType.Occupancy: return Traduction.get("OccupancyLabel");
                case Constant.StatType.Adr: return Traduction.get("ADRLabel");
                case Constant.StatType.RevPar: return Traduction.get("RevParLabel");
                // Any other statistic gets an empty label.
                default: return string.Empty;
            }
        }

        private void PopulateCellControls()
        {
            FontFamily = new FontFamily("Tahoma");
            FontSize = 11;
            Background = Brushes.Lavender;
            MinWidth = 64;
            MaxHeight = 64;
            Cursor = Cursors.Hand;
            SnapsToDevicePixels = true;
            Focusable = false;
            FocusVisualStyle = null;
            MouseLeftButtonDown += UserControl_MouseLeftButtonDown;
            IsEnabledChanged += UserControl_IsEnabledChanged;

            CellBorder = new Border();
            CellBorder.BorderThickness = new Thickness(0, 0, 1, 1);
            CellBorder.BorderBrush = Brushes.Black;
            CellBorder.Padding = new Thickness(2);
            // The border is not hit-testable, so the control's own mouse handler receives the
            // clicks.
            CellBorder.IsHitTestVisible = false;
            CellBorder.SnapsToDevicePixels = true;
            Content = CellBorder;

            CellStackPanel = new StackPanel();
            CellStackPanel.Orientation = Orientation.Horizontal;
            CellStackPanel.VerticalAlignment = VerticalAlignment.Center;
            CellBorder.Child = CellStackPanel;

            ArrowPath = new Path();
            // A right-pointing triangle in an 8 by 8 box.
            ArrowPath.Data = Geometry.Parse("M0,0 8,4 0,8z");
            ArrowPath.MaxWidth = 8;
            ArrowPath.MaxHeight = 8;
            ArrowPath.Fill = Brushes.Blue;
            ArrowPath.Margin = new Thickness(4);
            // Rotating about (4,4), the triangle's middle, turns it in place so that it points
            // down at 90 degrees.
            ArrowRotateTransform = new RotateTransform(0, 4, 4);
            ArrowPath.RenderTransform = ArrowRotateTransform;
            CellStackPanel.Children.Add(ArrowPath);

            TextBlockHeader = new TextBlock();
            TextBlockHeader.FontWeight = FontWeights.Bold;
            TextBlockHeader.Foreground = Brushes.Blue;
            TextBlockHeader.Margin = new Thickness(0, 0, 4, 0);
            TextBlockHeader.VerticalAlignment = VerticalAlignment.Center;
            CellStackPanel.Children.Add(TextBlockHeader);

            TextBlockFilter = new TextBlock();
            TextBlockFilter.Text = Traduction.get("Filtered");
            TextBlockFilter.Foreground = Brushes.Red;
            TextBlockFilter.VerticalAlignment = VerticalAlignment.Center;
            TextBlockFilter.Visibility = Visibility.Collapsed;
            CellStackPanel.Children.Add(TextBlockFilter);
        }

        private void UserControl_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Clicks made while the control is disabled or the wait cursor is on are marked
            // handled and do nothing.
            if (IsEnabled && !Util.IsMouseWaitCursor()) SetExpand();
            else e.Handled = true;
        }

        private void UserControl_IsEnabledChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Arrow and label share one brush: blue when enabled, the gray text brush when not.
            Brush brush = IsEnabled ? Brushes.Blue : YieldBrushes.obj().grayTextBrush;
            ArrowPath.Fill = brush;
            TextBlockHeader.Foreground = brush;
        }
    }
}
