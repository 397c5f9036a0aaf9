/*
 * Renders one chart cell for a single day and statistic as a WPF control. The top row holds a
 * two-segment trend line, and the row below holds up to three value texts (current in black, one
 * year ago in blue, one year ago final in red), with an optional third row of difference texts.
 * Instances come only from CreateChart, which builds the whole visual tree in a fixed order and,
 * for an L2 header, registers the cell with that header. Callers then supply SetPicture,
 * SetMinValue and SetMaxValue before SetLine, which stores the three series, colors the line,
 * formats the texts and rescales the line to the min/max range. ShowDifference adds or removes the
 * difference row, IsEnabled changes switch everything between normal colors and gray, and the
 * background and right-hand separator depend on the cell's day relative to the configured audit
 * date.
 */
#pragma warning disable
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Windows.Media.Effects;
using System.Windows.Threading;
using System.Windows.Shapes;
using System.Runtime;

using Traitement;
using hDataReport;
using hCommon;

namespace dorraTec
{
    /// <summary>
    /// Every element built here is non-hit-testable and non-focusable, so the cell never takes
    /// mouse input or keyboard focus itself.
    /// </summary>
    public sealed class ChartCell : UserControl, IChartCell
    {
        /// <summary>
        /// Occupancy selects the signed absolute-difference format in SetTextDifference; any other
        /// type takes its difference text from RelativeValue.
        /// </summary>
        private Constant.StatType statType;

        /// <summary>
        /// Appended after each formatted value, and placed between value and denominator when a
        /// denominator is given; it is read at format time, so it must be set before SetLine.
        /// </summary>
        private string picture;

        /// <summary>
        /// Returned by GetHeader; the constructor also registers this cell with it when it is an L2
        /// header.
        /// </summary>
        private IChartHeaderCell chartHeaderCell;

        /// <summary>
        /// day and lastDay drive the background color and the separator visibility, and the
        /// builders read them while the tree is created.
        /// </summary>
        private DateTime day;
        private bool lastDay;

        /// <summary>
        /// Visual tree: CellBorder holds CellGrid; CellGrid holds LineViewbox (canvas and two
        /// segments), the text blocks and LineBorder.
        /// </summary>
        private Border CellBorder;
        private Grid CellGrid;
        private Border LineBorder;
        private Viewbox LineViewbox;
        private Canvas LineCanvas;
        private Line LineSegment1;
        private Line LineSegment2;
        
        /// <summary>
        /// The one-year-ago blocks become null only through their Remove methods, and the
        /// difference blocks exist only while ShowDifference(true) is in effect; the formatting
        /// helpers and the enabled handler check for null, while GetDisplayValue reads the three
        /// value blocks directly.
        /// </summary>
        private TextBlock TextValue;
        private TextBlock TextValueOneYearAgo;
        private TextBlock TextValueOneYearAgoFinal;
        private TextBlock TextDifferenceOneYearAgo;
        private TextBlock TextDifferenceOneYearAgoFinal;

        /// <summary>
        /// Mirrors the last ShowDifference argument; GetDisplayValue uses it to decide whether the
        /// difference blocks are there to read.
        /// </summary>
        private bool isDifference = false;

        /// <summary>
        /// Plot range for SetNewSize; maxValue already includes the 2 added by SetMaxValue, and the
        /// defaults give a range of 100.
        /// </summary>
        private double maxValue = 100;
        private double minValue = 0;

        /// <summary>
        /// Current series: startValue and endValue set the left and right ends of the line and
        /// value the turning point at x=99; the defaults of 0 let SetNewSize run before any
        /// SetLine.
        /// </summary>
        private double? endValue = 0;
        private double? startValue = 0;
        private double? value = 0;

        /// <summary>
        /// valueOneYearAgo and endValueOneYearAgo are the references SetLineColor compares against;
        /// valueOneYearAgo also feeds the blue text and its difference.
        /// </summary>
        private double? endValueOneYearAgo = 0;
        private double? startValueOneYearAgo = 0;
        private double? valueOneYearAgo = 0;

        /// <summary>
        /// valueOneYearAgoFinal feeds the red text and its difference, and GetValueOneYearAgoFinal
        /// returns it.
        /// </summary>
        private double? endValueOneYearAgoFinal = 0;
        private double? startValueOneYearAgoFinal = 0;
        private double? valueOneYearAgoFinal = 0;
        
        /// <summary>
        /// Fields are assigned before PopulateCellControls because GetBackgroundBrush and
        /// DoSetLineBorder read day and lastDay during construction; registration with an L2 header
        /// comes last, so the header receives a fully built cell.
        /// </summary>
        private ChartCell(IChartHeaderCell chartHeaderCell,
                                            Constant.StatType statType,
                                            DateTime day,
                                            bool lastDay)
        {
            this.chartHeaderCell = chartHeaderCell;
            this.statType = statType;
            this.day = day;
            this.lastDay = lastDay;
            PopulateCellControls();
            if (chartHeaderCell is ChartL2HeaderCell)
                ((ChartL2HeaderCell)chartHeaderCell).AddChildRowCell(this);
        }

        /// <summary>
        /// The constructor is private, so this is the only way to create a cell; callers get it
        /// back through the interface.
        /// </summary>
        public static IChartCell CreateChart(IChartHeaderCell chartHeaderCell,
                                                Constant.StatType statType,
                                                DateTime day,
                                                bool lastDay)
        {
            return new ChartCell(chartHeaderCell,
                                    statType,
                                    day,
                                    lastDay);
        }

        /// <summary>
        /// WPF elements may only be touched on their dispatcher thread, so a call from another
        /// thread is marshalled with a synchronous Invoke at Render priority and the caller waits
        /// until the separator has been updated.
        /// </summary>
        public void SetDay(System.DateTime day, bool lastDay)
        {
            this.day = day;
            if (this.Dispatcher.CheckAccess())
                DoSetLineBorder();
            else this.Dispatcher.Invoke(DispatcherPriority.Render, new Action(delegate()
            {
                DoSetLineBorder(); 
            }));

        }

        /// <summary>
        /// Hiding clears Content only in the animation-completed handler so the animation can play
        /// on the existing tree; showing reattaches CellBorder first so there is content to animate
        /// in.
        /// </summary>
        public void ShowCell(bool isVisible, bool isDelete)
        {
            EventHandler animationCompleted = null;
            if (!isVisible)
            {
                animationCompleted = new EventHandler(delegate(object s, EventArgs e)
                {
                    this.Content = null;
                });
            } else
            {
                this.Content = CellBorder;
            }
            AnimationHelper.ShowControl(this,
                                        animationCompleted,
                                        isVisible,
                                        false);

        }

        /// <summary>
        /// Shows the right-hand separator only when this is not the last day and the next day
        /// equals the audit date exactly, time of day included; with audit date D, a cell for D-1
        /// at the same time is Visible. A null audit date compares unequal and hides it, and Hidden
        /// rather than Collapsed keeps the border's layout space.
        /// </summary>
        private void DoSetLineBorder()
        {
            LineBorder.Visibility = (((lastDay == false) && 
                                        (day.AddDays(1) == Configuration.obj().auditDate)) == false) ?
                                    Visibility.Hidden :
                                    Visibility.Visible;
        }

        /// <summary>
        /// Order matters: the grid needs CellBorder, the canvas needs LineViewbox, the segments
        /// need LineCanvas, and LineBorder is added last so it is drawn above the texts.
        /// </summary>
        private void PopulateCellControls()
        {
            SetUserControlProperties();
            CreateCellBorder();
            CreateCellGrid();
            CreateLineViewbox();
            CreateLineCanvas();
            CreateLineSegments();
            CreateTextValue();
            CreateTextValueOneYearAgo();
            CreateTextValueOneYearAgoFinal();
            CreateLineBorder();
        }

        /// <summary>
        /// MinWidth 132 matches the canvas design width; the IsEnabledChanged hook drives all later
        /// recoloring.
        /// </summary>
        private void SetUserControlProperties()
        {
            this.FontFamily = new System.Windows.Media.FontFamily("Tahoma");
            this.FontSize = 11;
            this.Background = GetBackgroundBrush();

            this.MinWidth = 132;
            this.MaxHeight = 64;

            this.SnapsToDevicePixels = true;
            this.IsEnabledChanged += new DependencyPropertyChangedEventHandler(UserControl_IsEnabledChanged);
            this.IsHitTestVisible = false;
            this.SnapsToDevicePixels = true;
            this.Focusable = false;
            this.FocusVisualStyle = null;
        }

        /// <summary>
        /// Default thickness draws only a 1px bottom line, which SetBorder can replace; this border
        /// is also the Content that ShowCell restores.
        /// </summary>
        private void CreateCellBorder()
        {
            CellBorder = new Border();
            CellBorder.Background = GetBackgroundBrush();
            CellBorder.BorderThickness = new Thickness(0, 0, 0, 1);
            CellBorder.BorderBrush = Brushes.Black;
            CellBorder.IsHitTestVisible = false;
            CellBorder.SnapsToDevicePixels = true;
            CellBorder.Focusable = false;
            CellBorder.FocusVisualStyle = null;
            this.Content = CellBorder;
        }

        /// <summary>
        /// Row 0 is fixed at 32px for the line, while rows 1 and 2 (values and differences) are
        /// star rows sharing the rest; the three star columns split the width equally, and the top
        /// margin of 4 shifts all content down.
        /// </summary>
        private void CreateCellGrid()
        {
            CellGrid = new Grid();
            RowDefinition rd = new RowDefinition();
            rd.Height = new System.Windows.GridLength(32, System.Windows.GridUnitType.Pixel);
            CellGrid.RowDefinitions.Add(rd);
            CellGrid.RowDefinitions.Add(new RowDefinition());
            CellGrid.RowDefinitions.Add(new RowDefinition());
            CellGrid.ColumnDefinitions.Add(new ColumnDefinition());
            CellGrid.ColumnDefinitions.Add(new ColumnDefinition());
            CellGrid.ColumnDefinitions.Add(new ColumnDefinition());
            CellGrid.Background = GetBackgroundBrush();
            CellGrid.HorizontalAlignment = HorizontalAlignment.Stretch;
            CellGrid.VerticalAlignment = VerticalAlignment.Stretch;
            CellGrid.Margin = new Thickness(0, 4, 0, 0);
            CellGrid.IsHitTestVisible = false;
            CellGrid.SnapsToDevicePixels = true;
            CellGrid.Focusable = false;
            CellGrid.FocusVisualStyle = null;
            CellBorder.Child = CellGrid;
        }

        /// <summary>
        /// Spans every row and column so its 1px right edge draws a full-height vertical separator;
        /// the -4 top margin cancels the grid's 4px top margin so the line reaches the top of the
        /// cell.
        /// </summary>
        private void CreateLineBorder()
        {
            LineBorder = new Border();
            Grid.SetRowSpan(LineBorder, 3);
            Grid.SetColumnSpan(LineBorder, 3);
            LineBorder.BorderThickness = new Thickness(0, 0, 1, 0);
            LineBorder.BorderBrush = Brushes.Black;
            LineBorder.Margin = new Thickness(0, -4, 0, 0);
            LineBorder.IsHitTestVisible = false;
            LineBorder.SnapsToDevicePixels = true;
            LineBorder.Focusable = false;
            LineBorder.FocusVisualStyle = null;
            DoSetLineBorder();
            CellGrid.Children.Add(LineBorder);
        }

        /// <summary>
        /// Stretch.Fill scales the fixed 132x32 canvas non-uniformly into row 0 across all three
        /// columns, so segment coordinates are in canvas units, not pixels.
        /// </summary>
        private void CreateLineViewbox()
        {
            LineViewbox = new Viewbox();
            Grid.SetColumnSpan(LineViewbox, 3);
            LineViewbox.HorizontalAlignment = HorizontalAlignment.Stretch;
            LineViewbox.VerticalAlignment = VerticalAlignment.Stretch;
            LineViewbox.Stretch = System.Windows.Media.Stretch.Fill;
            LineViewbox.IsHitTestVisible = false;
            LineViewbox.SnapsToDevicePixels = true;
            LineViewbox.Focusable = false;
            LineViewbox.FocusVisualStyle = null;
            CellGrid.Children.Add(LineViewbox);
        }

        /// <summary>
        /// The height of 32 is the vertical scale SetNewSize multiplies by.
        /// </summary>
        private void CreateLineCanvas()
        {
            LineCanvas = new Canvas();
            LineCanvas.Background = GetBackgroundBrush();
            LineCanvas.Width = 132;
            LineCanvas.Height = 32;
            LineCanvas.IsHitTestVisible = false;
            LineCanvas.SnapsToDevicePixels = true;
            LineCanvas.Focusable = false;
            LineCanvas.FocusVisualStyle = null;
            LineCanvas.HorizontalAlignment = HorizontalAlignment.Stretch;
            LineViewbox.Child = LineCanvas;
        }


        /// <summary>
        /// SetNewSize overwrites every coordinate set here except LineSegment1.X1 (-0.5), and both
        /// strokes stay transparent until SetLineColor assigns brushes.
        /// </summary>
        private void CreateLineSegments()
        {
            LineSegment1 = new Line();
            LineSegment1.Stroke = Brushes.Transparent;
            LineSegment1.StrokeEndLineCap = PenLineCap.Round;
            LineSegment1.StrokeThickness = 2.5;
            LineSegment1.X1 = -0.5;
            LineSegment1.X2 = 24;
            LineSegment1.Y1 = 0;
            LineSegment1.Y2 = 32;
            LineSegment1.IsHitTestVisible = false;
            LineSegment1.SnapsToDevicePixels = true;
            LineSegment1.Focusable = false;
            LineSegment1.FocusVisualStyle = null;
            LineCanvas.Children.Add(LineSegment1);

            LineSegment2 = new Line();
            LineSegment2.Stroke = Brushes.Transparent;
            LineSegment2.StrokeEndLineCap = PenLineCap.Round;
            LineSegment2.StrokeThickness = 2.5;
            LineSegment2.X1 = 24;
            LineSegment2.X2 = 32;
            LineSegment2.Y1 = 32;
            LineSegment2.Y2 = 0;
            LineSegment2.IsHitTestVisible = false;
            LineSegment2.SnapsToDevicePixels = true;
            LineSegment2.Focusable = false;
            LineSegment2.FocusVisualStyle = null;
            LineCanvas.Children.Add(LineSegment2);
        }

        /// <summary>
        /// Current value sits in row 1, column 0, right-aligned in bold black.
        /// </summary>
        private void CreateTextValue()
        {
            TextValue = new TextBlock();
            Grid.SetRow(TextValue, 1);
            Grid.SetColumn(TextValue, 0);
            TextValue.Margin = new Thickness(2, 0, 0, 0); 
            TextValue.VerticalAlignment = System.Windows.VerticalAlignment.Top;
            TextValue.HorizontalAlignment = System.Windows.HorizontalAlignment.Right;
            TextValue.Foreground = Brushes.Black;
            TextValue.FontWeight = FontWeights.Bold;
            TextValue.IsHitTestVisible = false;
            TextValue.SnapsToDevicePixels = true;
            TextValue.Focusable = false;
            TextValue.FocusVisualStyle = null;
            CellGrid.Children.Add(TextValue);
        }

        /// <summary>
        /// One-year-ago value sits in column 1 in blue, the color the enabled handler restores.
        /// </summary>
        private void CreateTextValueOneYearAgo()
        {
            TextValueOneYearAgo = new TextBlock();
            Grid.SetRow(TextValueOneYearAgo, 1);
            Grid.SetColumn(TextValueOneYearAgo, 1);
            TextValueOneYearAgo.Margin = new Thickness(2, 0, 2, 0);
            TextValueOneYearAgo.VerticalAlignment = System.Windows.VerticalAlignment.Top;
            TextValueOneYearAgo.HorizontalAlignment = System.Windows.HorizontalAlignment.Right;
            TextValueOneYearAgo.Foreground = Brushes.Blue;
            TextValueOneYearAgo.IsHitTestVisible = false;
            TextValueOneYearAgo.SnapsToDevicePixels = true;
            TextValueOneYearAgo.Focusable = false;
            TextValueOneYearAgo.FocusVisualStyle = null;
            CellGrid.Children.Add(TextValueOneYearAgo);
        }

        /// <summary>
        /// Setting the field to null makes SetOneYearAgoValue and the enabled handler skip this
        /// block afterwards.
        /// </summary>
        private void RemoveTextValueOneYearAgo()
        {
            CellGrid.Children.Remove(TextValueOneYearAgo);
            TextValueOneYearAgo = null;
        }

        /// <summary>
        /// One-year-ago final value sits in column 2 in red.
        /// </summary>
        private void CreateTextValueOneYearAgoFinal()
        {
            TextValueOneYearAgoFinal = new TextBlock();
            Grid.SetRow(TextValueOneYearAgoFinal, 1);
            Grid.SetColumn(TextValueOneYearAgoFinal, 2);
            TextValueOneYearAgoFinal.Margin = new Thickness(0, 0, 2, 0);
            TextValueOneYearAgoFinal.VerticalAlignment = System.Windows.VerticalAlignment.Top;
            TextValueOneYearAgoFinal.HorizontalAlignment = System.Windows.HorizontalAlignment.Right;
            TextValueOneYearAgoFinal.Foreground = Brushes.Red;
            TextValueOneYearAgoFinal.IsHitTestVisible = false;
            TextValueOneYearAgoFinal.SnapsToDevicePixels = true;
            TextValueOneYearAgoFinal.Focusable = false;
            TextValueOneYearAgoFinal.FocusVisualStyle = null;
            CellGrid.Children.Add(TextValueOneYearAgoFinal);
        }

        private void RemoveTextValueOneYearAgoFinal()
        {
            CellGrid.Children.Remove(TextValueOneYearAgoFinal);
            TextValueOneYearAgoFinal = null;
        }

        /// <summary>
        /// Spans columns 0-1 and is right-aligned, so the difference lands under the one-year-ago
        /// value in row 2; the foreground follows the current IsEnabled because the enabled handler
        /// only recolors blocks that already exist.
        /// </summary>
        private void CreateTextDifferenceOneYearAgo()
        {
            TextDifferenceOneYearAgo = new TextBlock();
            Grid.SetRow(TextDifferenceOneYearAgo, 2);
            Grid.SetColumn(TextDifferenceOneYearAgo, 0);
            Grid.SetColumnSpan(TextDifferenceOneYearAgo, 2);
            TextDifferenceOneYearAgo.Margin = new Thickness(0, 0, 2, 0);
            TextDifferenceOneYearAgo.VerticalAlignment = System.Windows.VerticalAlignment.Top;
            TextDifferenceOneYearAgo.HorizontalAlignment = System.Windows.HorizontalAlignment.Right;
            if (IsEnabled)
                TextDifferenceOneYearAgo.Foreground = Brushes.Blue;
            else TextDifferenceOneYearAgo.Foreground = YieldBrushes.obj().grayTextBrush;
            TextDifferenceOneYearAgo.IsHitTestVisible = false;
            TextDifferenceOneYearAgo.SnapsToDevicePixels = true;
            TextDifferenceOneYearAgo.Focusable = false;
            TextDifferenceOneYearAgo.FocusVisualStyle = null;
            CellGrid.Children.Add(TextDifferenceOneYearAgo);
        }

        private void RemoveTextDifferenceOneYearAgo()
        {
            CellGrid.Children.Remove(TextDifferenceOneYearAgo);
            TextDifferenceOneYearAgo = null;
        }

        /// <summary>
        /// Sits in row 2 directly under the final value in column 2.
        /// </summary>
        private void CreateTextDifferenceOneYearAgoFinal()
        {
            TextDifferenceOneYearAgoFinal = new TextBlock();
            Grid.SetRow(TextDifferenceOneYearAgoFinal, 2);
            Grid.SetColumn(TextDifferenceOneYearAgoFinal, 2);
            TextDifferenceOneYearAgoFinal.Margin = new Thickness(0, 0, 2, 0);
            TextDifferenceOneYearAgoFinal.VerticalAlignment = System.Windows.VerticalAlignment.Top;
            TextDifferenceOneYearAgoFinal.HorizontalAlignment = System.Windows.HorizontalAlignment.Right;
            if (IsEnabled)
                TextDifferenceOneYearAgoFinal.Foreground = Brushes.Red;
            else TextDifferenceOneYearAgoFinal.Foreground = YieldBrushes.obj().grayTextBrush;
            TextDifferenceOneYearAgoFinal.IsHitTestVisible = false;
            TextDifferenceOneYearAgoFinal.SnapsToDevicePixels = true;
            TextDifferenceOneYearAgoFinal.Focusable = false;
            TextDifferenceOneYearAgoFinal.FocusVisualStyle = null;
            CellGrid.Children.Add(TextDifferenceOneYearAgoFinal);
        }

        private void RemoveTextDifferenceOneYearAgoFinal()
        {
            CellGrid.Children.Remove(TextDifferenceOneYearAgoFinal);
            TextDifferenceOneYearAgoFinal = null;
        }

        public IChartHeaderCell GetHeader()
        {
            return chartHeaderCell;
        }

        public FrameworkElement GetFrameworkElement()
        {
            return this;
        }

        public Constant.StatType GetStatType()
        {
            return statType;
        }

        public double? GetValue()
        {
            return (value);
        }

        /// <summary>
        /// Builds a plain-text form of the cell: one line with the three value texts separated by
        /// spaces and, when differences are shown, a second line aligned under it. Each column is
        /// padded to the longer of its value and difference texts; for example a value "6.00%" (5
        /// chars) over a difference "+1.50%" (6) widens the middle column to 6, giving " 6.00%".
        /// </summary>
        public string GetDisplayValue()
        {
            string toReturn = string.Empty;
            int maxPad = TextValue.Text.Length;
            int maxPadOneYearAgo = TextValueOneYearAgo.Text.Length;
            int maxPadOneYearAgoFinal = TextValueOneYearAgoFinal.Text.Length;
            if (isDifference == true)
            {
                if (TextDifferenceOneYearAgo.Text.Length > maxPadOneYearAgo)
                    maxPadOneYearAgo = TextDifferenceOneYearAgo.Text.Length;
                if (TextDifferenceOneYearAgoFinal.Text.Length > maxPadOneYearAgoFinal)
                    maxPadOneYearAgoFinal = TextDifferenceOneYearAgoFinal.Text.Length;
            }
            // PadLeft(maxPad) leaves TextValue unchanged since maxPad is its own length; maxPad
            // matters for the blank first column of the second line.
            toReturn += TextValue.Text.PadLeft(maxPad) + " ";
            toReturn += TextValueOneYearAgo.Text.PadLeft(maxPadOneYearAgo) + " ";
            toReturn += TextValueOneYearAgoFinal.Text.PadLeft(maxPadOneYearAgoFinal);
            if (isDifference == true)
            {
                // When differences are shown, both lines end with the same two-character marker.
                toReturn += "\u202F\u009D";
                toReturn += "\n";
                // The blank first column keeps the differences under the second and third values.
                toReturn += string.Empty.PadLeft(maxPad) + " ";
                toReturn += TextDifferenceOneYearAgo.Text.PadLeft(maxPadOneYearAgo) + " ";
                toReturn += TextDifferenceOneYearAgoFinal.Text.PadLeft(maxPadOneYearAgoFinal);
                toReturn += "\u202F\u009D";
            }
            return toReturn;
        }

        public double? GetValueOneYearAgoFinal()
        {
            return valueOneYearAgoFinal;
        }

        /// <summary>
        /// Replaces the default bottom-only border thickness.
        /// </summary>
        public void SetBorder(Thickness thickness)
        {
            CellBorder.BorderThickness = thickness;
        }

        /// <summary>
        /// Only texts formatted afterwards use the new picture; texts already shown are not
        /// reformatted.
        /// </summary>
        public void SetPicture(string picture)
        {
            this.picture = picture;
        }

        /// <summary>
        /// Repeat calls are harmless: each difference block is created only if missing and removed
        /// only if present. New blocks stay empty until SetTextDifference or SetLine fills them.
        /// </summary>
        public void ShowDifference(bool isDifference)
        {
            this.isDifference = isDifference;
            //  Create or remove one year ago text 
            if ((isDifference == true) && (TextDifferenceOneYearAgo == null))
                CreateTextDifferenceOneYearAgo();
            else if ((isDifference == false) && (TextDifferenceOneYearAgo != null))
                RemoveTextDifferenceOneYearAgo();

            //  Create or remove one year ago FINAL text 
            if ((isDifference == true) && (TextDifferenceOneYearAgoFinal == null))
                CreateTextDifferenceOneYearAgoFinal();
            else if ((isDifference == false) && (TextDifferenceOneYearAgoFinal != null))
                RemoveTextDifferenceOneYearAgoFinal();
        }

        /// <summary>
        /// Adds 2 of headroom; for example max 98 with min 0 gives range 100, so 98 plots at y =
        /// round(32*2/100) = 1 instead of on the top edge.
        /// </summary>
        public void SetMaxValue(double maxValue)
        {
            this.maxValue = maxValue + 2;
        }

        /// <summary>
        /// Used both in the range and, as an absolute value, as the baseline offset in SetNewSize.
        /// </summary>
        public void SetMinValue(double minValue)
        {
            this.minValue = minValue;
        }

        /// <summary>
        /// Stores all three series and then derives everything shown from them: line colors, the
        /// three value texts, the differences and the line geometry. The helpers read the fields,
        /// so the assignments must come first; the denominators are only formatted, not stored.
        /// startValue, value and endValue must be non-null because SetNewSize reads .Value.
        /// </summary>
        public void SetLine(double? startValue,
                            double? value,
                            double? valueDenominator,
                            double? endValue,
                            double? startValueOneYearAgo,
                            double? valueOneYearAgo,
                            double? valueDenominatorOneYearAgo,
                            double? endValueOneYearAgo,
                            double? startValueOneYearAgoFinal,
                            double? valueOneYearAgoFinal,
                            double? valueDenominatorOneYearAgoFinal,
                            double? endValueOneYearAgoFinal)
        {
            this.startValue = startValue;
            this.value = value;
            this.endValue = endValue;

            this.startValueOneYearAgo = startValueOneYearAgo;
            this.valueOneYearAgo = valueOneYearAgo;
            this.endValueOneYearAgo = endValueOneYearAgo;

            this.startValueOneYearAgoFinal = startValueOneYearAgoFinal;
            this.valueOneYearAgoFinal = valueOneYearAgoFinal;
            this.endValueOneYearAgoFinal = endValueOneYearAgoFinal;

            // Line colors compare the current series with one year ago only; the final series does
            // not affect the line.
            SetLineColor(value, endValue, valueOneYearAgo, endValueOneYearAgo, ref LineSegment1, ref LineSegment2);
            // Without a denominator the value gets two decimals, is padded to 3 and followed by
            // picture, e.g. 7.5 with "%" gives "7.50%", and a null value formats as empty, leaving
            // three spaces plus picture. With a denominator it is raw value, picture, then
            // denominator, e.g. 12, "/", 20 gives "12/20"; the decimal separator follows the
            // current culture.
            if (valueDenominator == null)
                TextValue.Text = string.Format("{0:0.00}", value).PadLeft(3) + picture;
            else TextValue.Text = string.Format("{0}", value) + picture + string.Format("{0}", valueDenominator);
            SetOneYearAgoValue(valueDenominatorOneYearAgo);
            SetOneYearAgoFinalValue(valueDenominatorOneYearAgoFinal);
            SetTextDifference();
            SetNewSize();
        }

        /// <summary>
        /// Does nothing once the block has been removed; otherwise it formats valueOneYearAgo the
        /// same way as the current value.
        /// </summary>
        private void SetOneYearAgoValue(double? valueDenominatorOneYearAgo)
        {
            if (TextValueOneYearAgo != null)
            {
                if (valueDenominatorOneYearAgo == null)
                    TextValueOneYearAgo.Text = string.Format("{0:0.00}", valueOneYearAgo).PadLeft(3) + picture;
                else TextValueOneYearAgo.Text = string.Format("{0}", valueOneYearAgo) + picture + string.Format("{0}", valueDenominatorOneYearAgo);
            }
        }

        /// <summary>
        /// Same formatting as the current value, applied to valueOneYearAgoFinal, and skipped once
        /// the block has been removed.
        /// </summary>
        private void SetOneYearAgoFinalValue(double? valueDenominatorOneYearAgoFinal)
        {
            if (TextValueOneYearAgoFinal != null)
            {
                if (valueDenominatorOneYearAgoFinal == null)
                    TextValueOneYearAgoFinal.Text = string.Format("{0:0.00}", valueOneYearAgoFinal).PadLeft(3) + picture;
                else TextValueOneYearAgoFinal.Text = string.Format("{0}", valueOneYearAgoFinal) + picture + string.Format("{0}", valueDenominatorOneYearAgoFinal);
            }
        }

        /// <summary>
        /// Both differences are measured from the current value. For Occupancy the difference is
        /// absolute with an explicit sign, e.g. 82.5 against 80 gives "+2.50" plus picture, and
        /// negatives get "-" from the formatting. A null operand makes the difference null, which
        /// formats as empty and leaves just picture; other stat types use
        /// RelativeValue.ComputeDifferenceValue.
        /// </summary>
        public void SetTextDifference()
        {
            if (TextDifferenceOneYearAgo != null)
            {
                if (statType == Constant.StatType.Occupancy)
                {
                    string strValue = "";
                    double? doubleValue = value - valueOneYearAgo;
                    if (doubleValue >= 0) strValue += "+";
                    strValue += string.Format("{0:0.00}", doubleValue) + picture;
                    TextDifferenceOneYearAgo.Text = strValue;
                }
                else
                {
                    TextDifferenceOneYearAgo.Text = RelativeValue.ComputeDifferenceValue(value, valueOneYearAgo);
                }
            }

            if (TextDifferenceOneYearAgoFinal != null)
            {
                if (statType == Constant.StatType.Occupancy)
                {
                    string strValue = "";
                    double? doubleValue = value - valueOneYearAgoFinal;
                    if (doubleValue >= 0) strValue += "+";
                    strValue += string.Format("{0:0.00}", doubleValue) + picture;
                    TextDifferenceOneYearAgoFinal.Text = strValue;
                }
                else
                {
                    TextDifferenceOneYearAgoFinal.Text = RelativeValue.ComputeDifferenceValue(value, valueOneYearAgoFinal);
                }
            }
        }

        /// <summary>
        /// Segment 1 is solid green when value1 &gt;= refValue1 and red otherwise. Segment 2 is a
        /// horizontal gradient (angle 0) from that same color to green or red, depending on value2
        /// &gt;= refValue2. Any null operand makes a comparison false, giving red; e.g. 5 against 4
        /// and 3 against 6 yields segment 1 green and segment 2 fading green to red. When disabled,
        /// both colors are the gray text color.
        /// </summary>
        public void SetLineColor(double? value1,
                                 double? value2,
                                 double? refValue1,
                                 double? refValue2,
                                 ref Line line1,
                                 ref Line line2)
        {
            Color green;
            Color red;

            if (IsEnabled)
            {
                green = Colors.LimeGreen;
                red = Colors.Red;
            }
            else
            {
                green = YieldBrushes.obj().grayTextBrush.Color;
                red = YieldBrushes.obj().grayTextBrush.Color;
            }

            Color color1;
            if (value2 >= refValue2)
                color1 = green;
            else color1 = red;
            LinearGradientBrush brush;
            SolidColorBrush brush2;
            if (value1 >= refValue1)
            {
                brush = new LinearGradientBrush(green, color1, 0);
                brush2 = new SolidColorBrush(green);
            }
            else
            {
                brush = new LinearGradientBrush(red, color1, 0);
                brush2 = new SolidColorBrush(red);
            }
            // Freezing makes the brushes immutable, so WPF needs no change tracking for them and
            // they can be used from any thread.
            brush.Freeze();
            brush2.Freeze();
            // Only Stroke is set and the ref parameters are never reassigned; line2 must be
            // non-null whenever line1 is.
            if (line1 != null)
            {
                line1.Stroke = brush2;
                line2.Stroke = brush;
            }
        }

        /// <summary>
        /// Maps a value v to a canvas y, where 0 is the top: y = round(32 * (range - v - |min|) /
        /// range). With min 0 and max set to 98 (range 100), v=50 gives 16 and v=0 gives 32; with
        /// min -10 (range 110), v=-10 gives 32 and v=100 gives 0. Segment 1 runs from start to
        /// value up to x=99, and segment 2 runs from there to end over the last 33 units; a zero
        /// range yields infinite or NaN coordinates rather than an exception.
        /// </summary>
        public void SetNewSize()
        {
            LineCanvas.Width = 132;
            LineSegment1.X2 = Math.Round(99.0);
            LineSegment2.X1 = Math.Round(LineSegment1.X2);
            LineSegment2.X2 = 132;
            double range = maxValue - minValue;
            LineSegment1.Y1 = Math.Round(LineCanvas.Height * ((range - startValue.Value - Math.Abs(minValue)) * (1 / (range))));
            LineSegment1.Y2 = Math.Round(LineCanvas.Height * ((range - value.Value - Math.Abs(minValue)) * (1 / (range))));
            LineSegment2.Y1 = Math.Round(LineCanvas.Height * ((range - value.Value - Math.Abs(minValue)) * (1 / (range))));
            LineSegment2.Y2 = Math.Round(LineCanvas.Height * ((range - endValue.Value - Math.Abs(minValue)) * (1 / (range))));
        }

        /// <summary>
        /// White for the audit date and later days and controlLightLightBrush for earlier ones,
        /// comparing dates only. The auditDate of Configuration must have a value, since .Value on
        /// an empty nullable throws InvalidOperationException.
        /// </summary>
        private Brush GetBackgroundBrush()
        {
            Brush brush = Brushes.White;
            if (day.Date < Configuration.obj().auditDate.Value.Date)
                brush = YieldBrushes.obj().controlLightLightBrush;
            return brush;
        }

        /// <summary>
        /// WPF raises this after IsEnabled has changed, so SetLineColor and the branch below see
        /// the new state. Enabled restores the date-based background and each block's own color,
        /// disabled switches to controlLightBrush backgrounds and gray text, and the null checks
        /// skip blocks that were removed or never created.
        /// </summary>
        private void UserControl_IsEnabledChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            SetLineColor(value, endValue, valueOneYearAgo, endValueOneYearAgo, ref LineSegment1, ref LineSegment2);
            if (IsEnabled)
            {
                Brush brush = GetBackgroundBrush();
                LineCanvas.Background = brush;
                this.Background = brush;
                CellGrid.Background = brush;
                CellBorder.Background = brush;
                if (TextValue != null)
                    TextValue.Foreground = Brushes.Black;
                if (TextValueOneYearAgo != null)
                    TextValueOneYearAgo.Foreground = Brushes.Blue;
                if (TextDifferenceOneYearAgo != null)
                    TextDifferenceOneYearAgo.Foreground = Brushes.Blue;
                if (TextValueOneYearAgoFinal != null)
                    TextValueOneYearAgoFinal.Foreground = Brushes.Red;
                if (TextDifferenceOneYearAgoFinal != null)
                    TextDifferenceOneYearAgoFinal.Foreground = Brushes.Red;
            }
            else
            {
                LineCanvas.Background = YieldBrushes.obj().controlLightBrush;
                this.Background = YieldBrushes.obj().controlLightBrush;
                CellGrid.Background = YieldBrushes.obj().controlLightBrush;
                CellBorder.Background = YieldBrushes.obj().controlLightBrush;
                if (TextValue != null)
                    TextValue.Foreground = YieldBrushes.obj().grayTextBrush;
                if (TextValueOneYearAgo != null)
                    TextValueOneYearAgo.Foreground = YieldBrushes.obj().grayTextBrush;
                if (TextDifferenceOneYearAgo != null)
                    TextDifferenceOneYearAgo.Foreground = YieldBrushes.obj().grayTextBrush;
                if (TextValueOneYearAgoFinal != null)
                    TextValueOneYearAgoFinal.Foreground = YieldBrushes.obj().grayTextBrush;
                if (TextDifferenceOneYearAgoFinal != null)
                    TextDifferenceOneYearAgoFinal.Foreground = YieldBrushes.obj().grayTextBrush;
            }
        }
    }
}
