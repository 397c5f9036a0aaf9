using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Shapes;

using Traitement;

namespace dorraTec {
    /// <summary>
    /// Top row header of the rate grid: one rate class. A click expands it into its rates (L2
    /// rows), drawn by the grid on the first expand and shown or hidden afterwards. It holds its own
    /// day cells, followed by the day cells of its L2 rows.
    /// </summary>
    public sealed class L1HeaderCell : UserControl, IL1HeaderCell {

        bool isExpanded;

        List<IRowCell> childRowCells;
        List<IL2HeaderCell> childL2HeaderCells;
        List<IL3HeaderCell> childL3HeaderCells;

        string header;
        int rrcRecordNo;

        #region Controls

        private Border CellBorder = null;
        private StackPanel CellStackPanel = null;
        private Path ArrowPath = null;
        private RotateTransform ArrowRotateTransform = null;
        private TextBlock TextBlockHeader = null;

        #endregion

        /// <summary>
        /// The controls are built before SetHeader writes into them.
        /// </summary>
        private L1HeaderCell(string header, int rrcRecordNo) {
            isExpanded = false;
            childRowCells = new List<IRowCell>();
            childL2HeaderCells = new List<IL2HeaderCell>();
            childL3HeaderCells = new List<IL3HeaderCell>();
            this.rrcRecordNo = rrcRecordNo;

            PopulateCellControls();
            SetHeader(header);
        }

        public static IL1HeaderCell CreateL1Header(string header, int rrcRecordNo) {
            return new L1HeaderCell(header, rrcRecordNo);
        }

        public void AddChildRowCell(IRowCell rowCell) {
            this.childRowCells.Add(rowCell);
        }
        public void AddChildL2HeaderCell(IL2HeaderCell l2HeaderCell) {
            this.childL2HeaderCells.Add(l2HeaderCell);
        }
        public void AddChildL3HeaderCell(IL3HeaderCell l3HeaderCell) {
            this.childL3HeaderCells.Add(l3HeaderCell);
        }
        /// <summary>
        /// An L1 row has no L4 rows; nothing is kept.
        /// </summary>
        public void AddChildL4HeaderCell(IL4HeaderCell l4HeaderCell) {
        }

        public List<IRowCell> GetChildRowCells() {
            return this.childRowCells;
        }
        public List<IL2HeaderCell> GetChildL2HeaderCells() {
            return this.childL2HeaderCells;
        }
        public List<IL4HeaderCell> GetChildL4HeaderCells() {
            return new List<IL4HeaderCell>();
        }

        /// <summary>
        /// The header as printed: the arrow of its state, then the class, e.g. "►Public".
        /// </summary>
        public String GetDisplayValue() {
            return (IsExpanded() ? "▼" : "►") + TextBlockHeader.Text;
        }

        public string GetL1Header() {
            return this.header;
        }
        public string GetL2Header() {
            return string.Empty;
        }
        public String GetL3Header() {
            return this.header;
        }

        public int GetRRCRecordNo() {
            return this.rrcRecordNo;
        }
        public int GetRRRecordNo() {
            return 0;
        }
        public int GetRRGRecordNo() {
            return 0;
        }
        public int GetRGRecordNo() {
            return 0;
        }

        public bool IsReferenceRate() {
            return false;
        }
        public bool IsRelativeRate() {
            return false;
        }
        public Boolean IsL3Header() {
            return true;
        }
        public Boolean IsExpanded() {
            return this.isExpanded;
        }

        /// <summary>
        /// Only the text is used; a rate class has no rate range.
        /// </summary>
        public void SetHeader(String header = null, KeyValuePair<DateTime?, DateTime?>? rateRange = null) {
            this.header = header;
            TextBlockHeader.Text = header;
        }
        public void SetBorder(Thickness thickness) {
            CellBorder.BorderThickness = thickness;
        }

        public FrameworkElement GetFrameworkElement() {
            return this;
        }

        /// <summary>
        /// The index must be a valid position in childRowCells, whose first entries are this row's
        /// day cells.
        /// </summary>
        public void SelectCell(int index, bool isSelected) {
            IRowCell rowCell = this.childRowCells[index];
            rowCell.SelectCell(isSelected, false);
        }

        /// <summary>
        /// The cell is marked expanded only when it has L2 children; the arrow is set without
        /// motion.
        /// </summary>
        public void SetExpandState(bool isExpanded) {
            bool value = isExpanded && this.childL2HeaderCells.Count != 0;

            if (this.isExpanded != value) {
                this.isExpanded = value;
                DoubleAnimation da = new DoubleAnimation(value ? 90 : 0, value ? 90 : 0, new Duration(TimeSpan.FromMilliseconds(1)));
                ArrowRotateTransform.BeginAnimation(RotateTransform.AngleProperty, da);
            }
        }

        /// <summary>
        /// Expands or collapses the class. The first expand has the grid draw the L2 rows, so they
        /// exist when this returns; later ones show or hide them with their own children.
        /// </summary>
        public void SetExpand(bool isWaitCursor) {
            Double initialAngle = 0, finalAngle = 0;

            if (this.isExpanded) initialAngle = 90;
            else finalAngle = 90;

            if (isWaitCursor) Util.SetMouseWaitCursor(true);

            DoubleAnimation da = new DoubleAnimation(initialAngle, finalAngle, new Duration(TimeSpan.FromMilliseconds(400)));
            ArrowRotateTransform.BeginAnimation(RotateTransform.AngleProperty, da);

            this.isExpanded = !this.isExpanded;

            if (this.isExpanded && this.childL2HeaderCells.Count == 0) {
                RateGrid rateGrid = Util.FindVisualParent<RateGrid>(this);
                rateGrid.DrawL2HeaderCells(this);
            } else {
                foreach (IL2HeaderCell l2HeaderCell in this.childL2HeaderCells)
                    l2HeaderCell.ShowCell(this.isExpanded, false);
            }

            if (isWaitCursor) Util.SetMouseWaitCursor(false);
        }

        public void ShowArrow(Boolean isVisible) {
            ArrowPath.Visibility = (isVisible) ? Visibility.Visible : Visibility.Hidden;
        }

        /// <summary>
        /// When hiding, Content is set to null only after the hide animation ends. The L2 rows are
        /// hidden with this cell and shown again only if it is expanded.
        /// </summary>
        public void ShowCell(Boolean isVisible, bool isDelete) {
            EventHandler eventHandler = null;
            if (isVisible == false) eventHandler = (object s, EventArgs e) => { this.Content = null; };
            else this.Content = CellBorder;

            AnimationHelper.ShowControl(this, eventHandler, isVisible, false);

            foreach (RowCell rowCell in this.childRowCells)
                rowCell.ShowCell(isVisible, false);

            if (isVisible == false || this.isExpanded) {
                foreach (IL2HeaderCell l2HeaderCell in this.childL2HeaderCells)
                    l2HeaderCell.ShowCell(isVisible, isDelete);
            }
        }

        /// <summary>
        /// Each step adds its control to the one made by the step before.
        /// </summary>
        private void PopulateCellControls() {
            SetUserControlProperties();
            CreateCellBorder();
            CreateCellStackPanel();
            CreateArrowPath();
            CreateTextBlockHeader();
        }

        private void SetUserControlProperties() {
            this.FontFamily = new System.Windows.Media.FontFamily("Tahoma");
            this.FontSize = 12;
            this.Background = Brushes.Wheat;
            this.MinWidth = 64;
            this.MaxHeight = 512;
            this.Cursor = Cursors.Hand;
            this.SnapsToDevicePixels = true;
            this.Focusable = false;
            this.FocusVisualStyle = null;
            this.MouseLeftButtonDown += new MouseButtonEventHandler(this.UserControl_MouseLeftButtonDown);
            this.IsEnabledChanged += new DependencyPropertyChangedEventHandler(this.UserControl_IsEnabledChanged);
        }
        private void CreateCellBorder() {
            CellBorder = new Border();
            CellBorder.BorderThickness = new Thickness(0, 0, 1, 1);
            CellBorder.Padding = new Thickness(2);
            CellBorder.BorderBrush = Brushes.Black;
            CellBorder.IsHitTestVisible = false;
            CellBorder.SnapsToDevicePixels = true;
            CellBorder.Focusable = false;
            CellBorder.FocusVisualStyle = null;
            this.Content = CellBorder;
        }
        private void CreateCellStackPanel() {
            CellStackPanel = new StackPanel();
            CellStackPanel.Orientation = Orientation.Horizontal;
            CellStackPanel.HorizontalAlignment = HorizontalAlignment.Left;
            CellStackPanel.IsHitTestVisible = false;
            CellStackPanel.SnapsToDevicePixels = true;
            CellStackPanel.Focusable = false;
            CellStackPanel.FocusVisualStyle = null;
            CellBorder.Child = CellStackPanel;
        }
        private void CreateArrowPath() {
            ArrowPath = new Path();
            ArrowPath.Data = Geometry.Parse("M0,0 8,4 0,8z");
            ArrowPath.MaxWidth = 8;
            ArrowPath.MaxHeight = 8;
            ArrowPath.Fill = Brushes.Blue;
            ArrowPath.Margin = new Thickness(4);
            ArrowPath.IsHitTestVisible = false;
            ArrowPath.SnapsToDevicePixels = true;
            ArrowPath.Focusable = false;
            ArrowPath.FocusVisualStyle = null;
            // The rotation centre (4,4) is the middle of the 8x8 arrow, so it turns in place.
            ArrowRotateTransform = new RotateTransform(0, 4, 4);
            ArrowPath.RenderTransform = ArrowRotateTransform;
            CellStackPanel.Children.Add(ArrowPath);
        }
        private void CreateTextBlockHeader() {
            TextBlockHeader = new TextBlock();
            TextBlockHeader.Margin = new Thickness(0, 0, 4, 0);
            TextBlockHeader.FontWeight = FontWeights.Bold;
            TextBlockHeader.Foreground = Brushes.Blue;
            TextBlockHeader.VerticalAlignment = VerticalAlignment.Center;
            TextBlockHeader.IsHitTestVisible = false;
            TextBlockHeader.SnapsToDevicePixels = true;
            TextBlockHeader.Focusable = false;
            TextBlockHeader.FocusVisualStyle = null;
            CellStackPanel.Children.Add(TextBlockHeader);
        }

        private void SetControlColors() {
            Brush brush = this.IsEnabled ? Brushes.Blue : YieldBrushes.obj().grayTextBrush;
            this.ArrowPath.Fill = brush;
            if (this.TextBlockHeader != null) this.TextBlockHeader.Foreground = brush;
        }

        // LISTENERS AND HANDLERS
        private void UserControl_MouseLeftButtonDown(object sender, MouseButtonEventArgs e) {
            // Clicks are ignored while the wait cursor is showing.
            if (this.IsEnabled && !Util.IsMouseWaitCursor()) SetExpand(true);
            else e.Handled = true;
        }
        private void UserControl_IsEnabledChanged(object sender, DependencyPropertyChangedEventArgs e) {
            SetControlColors();
        }
    }
}
