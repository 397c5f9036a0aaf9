// Stands in for the Infragistics chart here (Infragistics.Win.UltraWinChart.UltraChart): the control that solraTix
// binds to a DataTable, DataView, DataSet table or UltraDataSource and draws as a line chart (one line per row, the
// columns along the X axis) or a bar chart (one horizontal bar per row). The row label is the first included column
// when Data.UseRowLabelsColumn is set, else the first text column; the other included columns give the values. With
// nothing to draw, InvalidDataReceived lets the form set the message shown instead (EmptyChartText by default).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Events;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.Win.UltraWinDataSource;

namespace Infragistics.Win.UltraWinChart
{
    public class UltraChart : Control, ISupportInitialize
    {
        /// <summary>
        /// Row colours come from this fixed palette, cycling after seven rows; ColorModel is never
        /// read here, whereas the real chart takes its series colours from ColorModel.
        /// </summary>
        private static readonly Color[] Palette =
        {
            Color.SteelBlue, Color.DarkRed, Color.SeaGreen, Color.DarkOrange, Color.MediumPurple, Color.Goldenrod, Color.Teal
        };

        private List<string> rowLabels = new List<string>();
        private List<string> columnLabels = new List<string>();
        private List<double[]> values = new List<double[]>();

        public UltraChart()
        {
            Data = new DataAppearance(this);
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = Color.White;
        }

        public AxisAppearance Axis { get; } = new AxisAppearance();
        public ChartType ChartType { get; set; } = ChartType.ColumnChart;
        public ColorAppearance ColorModel { get; } = new ColorAppearance();
        public DataAppearance Data { get; }
        public EffectsAppearance Effects { get; } = new EffectsAppearance();
        public string EmptyChartText { get; set; } = string.Empty;
        public LegendAppearance Legend { get; } = new LegendAppearance();
        public LineChartAppearance LineChart { get; set; } = new LineChartAppearance();
        public TitleAppearance TitleTop { get; } = new TitleAppearance();
        public TitleAppearance TitleBottom { get; } = new TitleAppearance();
        /// <summary>
        /// This stub shows no tooltips, so Tooltips is kept as set but never read; the real chart
        /// uses its FormatString for the text of the tooltip shown over a data point.
        /// </summary>
        public TooltipsAppearance Tooltips { get; } = new TooltipsAppearance();

        public object DataSource
        {
            get { return Data.DataSource; }
            set { Data.DataSource = value; }
        }

        public string DataMember
        {
            get { return Data.DataMember; }
            set { Data.DataMember = value; }
        }

        public event ChartDataInvalidEventHandler InvalidDataReceived;

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public void DataBind()
        {
            Data.DataBind();
        }

        /// <summary>Reads the bound rows into labels and values, then redraws (from any thread).</summary>
        internal void ReadData()
        {
            var table = ToTable(Data.DataSource, Data.DataMember);
            var newRowLabels = new List<string>();
            var newColumnLabels = new List<string>();
            var newValues = new List<double[]>();
            if (table != null && table.Columns.Count > 0)
            {
                List<int> included = new List<int>();
                for (int i = 0; i < table.Columns.Count; i++)
                    if (Data.IsIncluded(i))
                        included.Add(i);
                int labelColumn = -1;
                if (Data.UseRowLabelsColumn && included.Count > 0)
                    labelColumn = included[0];
                else
                    foreach (int i in included)
                        if (table.Columns[i].DataType == typeof(string))
                        {
                            labelColumn = i;
                            break;
                        }
                List<int> valueColumns = included.FindAll(i => i != labelColumn);
                foreach (int i in valueColumns)
                    newColumnLabels.Add(table.Columns[i].ColumnName);
                foreach (DataRow row in table.Rows)
                {
                    newRowLabels.Add(labelColumn >= 0 ? Convert.ToString(row[labelColumn], CultureInfo.CurrentCulture) : string.Empty);
                    double[] rowValues = new double[valueColumns.Count];
                    for (int c = 0; c < valueColumns.Count; c++)
                        rowValues[c] = ToDouble(row[valueColumns[c]]);
                    newValues.Add(rowValues);
                }
            }
            rowLabels = newRowLabels;
            columnLabels = newColumnLabels;
            values = newValues;
            if (IsHandleCreated && InvokeRequired)
                BeginInvoke(new Action(Invalidate));
            else
                Invalidate();
        }

        /// <summary>The bound source as one table: a DataTable, a DataView's rows in view order, a DataSet's member
        /// table, or an UltraDataSource's band.</summary>
        private static DataTable ToTable(object source, string member)
        {
            if (source is DataSet dataSet)
                return string.IsNullOrEmpty(member) ? (dataSet.Tables.Count > 0 ? dataSet.Tables[0] : null)
                                                    : (dataSet.Tables.Contains(member) ? dataSet.Tables[member] : null);
            if (source is DataTable table)
                return table;
            if (source is DataView view)
                return view.ToTable();
            if (source is UltraDataSource ultraDataSource)
            {
                DataTable result = new DataTable { Locale = CultureInfo.CurrentCulture };
                foreach (UltraDataColumn column in ultraDataSource.Band.Columns)
                    result.Columns.Add(column.Key, column.DataType ?? typeof(string));
                foreach (UltraDataRow row in ultraDataSource.Rows)
                {
                    object[] items = new object[result.Columns.Count];
                    for (int i = 0; i < items.Length; i++)
                    {
                        object value = row.GetCellValue(ultraDataSource.Band.Columns[i]);
                        items[i] = value == null || (value is string text && text.Length == 0 && result.Columns[i].DataType != typeof(string))
                                       ? (object)DBNull.Value : Convert.ChangeType(value, result.Columns[i].DataType, CultureInfo.CurrentCulture);
                    }
                    result.Rows.Add(items);
                }
                return result;
            }
            return null;
        }

        private static double ToDouble(object value)
        {
            if (value == null || value == DBNull.Value)
                return double.NaN;
            if (value is string text)
            {
                double parsed;
                if (double.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out parsed) ||
                    double.TryParse(text, NumberStyles.Any, CultureInfo.InvariantCulture, out parsed))
                    return parsed;
                return double.NaN;
            }
            try
            {
                return Convert.ToDouble(value, CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                return double.NaN;
            }
        }

        /// <summary>"&lt;DATA_VALUE:#0.00$&gt;" formats the value with "#0.00$"; "&lt;ITEM_LABEL&gt;" is the item's label.</summary>
        private static string Format(string picture, double value, string label)
        {
            if (string.IsNullOrEmpty(picture))
                return label ?? value.ToString("0.##", CultureInfo.CurrentCulture);
            // Only ITEM_LABEL and DATA_VALUE are filled in; other label tokens that the real chart
            // expands, such as SERIES_LABEL, stay as literal text in this stub.
            string result = picture.Replace("<ITEM_LABEL>", label ?? string.Empty);
            return Regex.Replace(result, "<DATA_VALUE(:([^>]*))?>", m =>
                value.ToString(m.Groups[2].Success ? m.Groups[2].Value : "0.##", CultureInfo.CurrentCulture));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            Rectangle area = ClientRectangle;
            if (BackgroundImage != null)
                g.DrawImage(BackgroundImage, area);

            bool hasData = false;
            foreach (double[] row in values)
                foreach (double v in row)
                    hasData |= !double.IsNaN(v);
            if (!hasData)
            {
                var args = new ChartDataInvalidEventArgs(EmptyChartText);
                InvalidDataReceived?.Invoke(this, args);
                using (var format = new StringFormat { Alignment = args.LabelStyle.HorizontalAlign, LineAlignment = args.LabelStyle.VerticalAlign })
                using (var brush = new SolidBrush(ForeColor))
                    g.DrawString(args.Text ?? string.Empty, args.LabelStyle.Font ?? Font, brush, area, format);
                return;
            }

            Font font = Font;
            int top = area.Top + 4;
            if (TitleTop.Visible && !string.IsNullOrEmpty(TitleTop.Text))
            {
                Font titleFont = TitleTop.Font ?? font;
                SizeF size = g.MeasureString(TitleTop.Text, titleFont, area.Width);
                // Titles are always centred here; the real chart places them according to
                // TitleTop.HorizontalAlign and TitleBottom.HorizontalAlign.
                using (var format = new StringFormat { Alignment = StringAlignment.Center })
                    g.DrawString(TitleTop.Text, titleFont, Brushes.Black, new RectangleF(area.Left, top, area.Width, size.Height), format);
                top += (int)size.Height + 4;
            }
            int bottom = area.Bottom - 4;
            if (TitleBottom.Visible && !string.IsNullOrEmpty(TitleBottom.Text))
            {
                Font titleFont = TitleBottom.Font ?? font;
                SizeF size = g.MeasureString(TitleBottom.Text, titleFont, area.Width);
                bottom -= (int)size.Height;
                using (var format = new StringFormat { Alignment = StringAlignment.Center })
                    g.DrawString(TitleBottom.Text, titleFont, Brushes.Black, new RectangleF(area.Left, bottom, area.Width, size.Height), format);
                bottom -= 4;
            }
            int right = area.Right - 8;
            bool line = ChartType == ChartType.LineChart;
            // The legend is drawn only for line charts and always at the right edge, whatever
            // Legend.Location says; the real chart also shows a legend for other chart types and
            // places it by Location.
            if (Legend.Visible && line)
                right = DrawLegend(g, area.Right - Math.Max(80, area.Width * Legend.SpanPercentage / 100), top);

            // Because max and min both start at zero, the value range always includes zero, and
            // Data.ZeroAligned is never read; in the real chart, ZeroAligned decides whether the
            // axis is anchored at zero.
            double max = 0, min = 0;
            foreach (double[] row in values)
                foreach (double v in row)
                    if (!double.IsNaN(v))
                    {
                        max = Math.Max(max, v);
                        min = Math.Min(min, v);
                    }
            if (max == min)
                max = min + 1;

            if (line)
                DrawLineChart(g, new Rectangle(area.Left + 70, top + 4, Math.Max(10, right - area.Left - 80), Math.Max(10, bottom - top - 60)), min, max);
            else
                DrawBarChart(g, new Rectangle(area.Left + Math.Max(40, Axis.Y.Extent), top + 4, Math.Max(10, right - area.Left - Math.Max(40, Axis.Y.Extent) - 10), Math.Max(10, bottom - top - 50)), min, max);
        }

        private int DrawLegend(Graphics g, int left, int top)
        {
            for (int r = 0; r < rowLabels.Count; r++)
            {
                using (var brush = new SolidBrush(Palette[r % Palette.Length]))
                    g.FillRectangle(brush, left, top + r * 18 + 3, 12, 10);
                g.DrawString(rowLabels[r], Font, Brushes.Black, left + 16, top + r * 18);
            }
            return left - 10;
        }

        private void DrawValueGrid(Graphics g, Rectangle plot, double min, double max, bool vertical, string picture)
        {
            Font labelFont = (vertical ? Axis.Y : Axis.X).Labels.Font ?? Font;
            // Gridlines are always dotted Gainsboro lines at five equal steps, and the
            // MajorGridLines, MinorGridLines, TickmarkInterval and TickmarkStyle settings are
            // ignored; the real chart draws its gridlines and tick marks from those axis settings.
            using (var gridPen = new Pen(Color.Gainsboro) { DashStyle = DashStyle.Dot })
                for (int i = 0; i <= 5; i++)
                {
                    double v = min + (max - min) * i / 5;
                    string text = Format(picture, v, null);
                    if (vertical)
                    {
                        float y = plot.Bottom - plot.Height * i / 5f;
                        g.DrawLine(gridPen, plot.Left, y, plot.Right, y);
                        SizeF size = g.MeasureString(text, labelFont);
                        g.DrawString(text, labelFont, Brushes.DimGray, plot.Left - size.Width - 2, y - size.Height / 2);
                    }
                    else
                    {
                        float x = plot.Left + plot.Width * i / 5f;
                        g.DrawLine(gridPen, x, plot.Top, x, plot.Bottom);
                        SizeF size = g.MeasureString(text, labelFont);
                        g.DrawString(text, labelFont, Brushes.DimGray, x - size.Width / 2, plot.Bottom + 2);
                    }
                }
            g.DrawRectangle(Pens.DimGray, plot);
        }

        private void DrawLineChart(Graphics g, Rectangle plot, double min, double max)
        {
            using (var back = new SolidBrush(Axis.BackColor))
                g.FillRectangle(back, plot);
            DrawValueGrid(g, plot, min, max, true, Axis.Y.Labels.ItemFormatString);
            int count = columnLabels.Count;
            Font labelFont = Axis.X.Labels.Font ?? Font;
            for (int c = 0; c < count; c++)
            {
                float x = count == 1 ? plot.Left + plot.Width / 2f : plot.Left + plot.Width * c / (float)(count - 1);
                g.DrawString(Format(Axis.X.Labels.ItemFormatString, 0, columnLabels[c]), labelFont, Brushes.DimGray, x - 10, plot.Bottom + 4);
            }
            for (int r = 0; r < values.Count; r++)
                using (var pen = new Pen(Palette[r % Palette.Length], Math.Max(1, LineChart.Thickness)))
                {
                    PointF? previous = null;
                    for (int c = 0; c < count; c++)
                    {
                        double v = values[r][c];
                        if (double.IsNaN(v))
                        {
                            previous = null;
                            continue;
                        }
                        float x = count == 1 ? plot.Left + plot.Width / 2f : plot.Left + plot.Width * c / (float)(count - 1);
                        float y = (float)(plot.Bottom - plot.Height * (v - min) / (max - min));
                        if (previous.HasValue)
                            g.DrawLine(pen, previous.Value, new PointF(x, y));
                        g.FillEllipse(pen.Brush, x - 2, y - 2, 4, 4);
                        previous = new PointF(x, y);
                    }
                }
        }

        private void DrawBarChart(Graphics g, Rectangle plot, double min, double max)
        {
            using (var back = new SolidBrush(Axis.BackColor))
                g.FillRectangle(back, plot);
            DrawValueGrid(g, plot, min, max, false, Axis.X.Labels.ItemFormatString);
            int count = values.Count;
            if (count == 0)
                return;
            int series = Math.Max(1, columnLabels.Count);
            float slot = plot.Height / (float)count;
            Font labelFont = Axis.Y.Labels.Font ?? Font;
            for (int r = 0; r < count; r++)
            {
                float y = plot.Top + slot * r;
                SizeF size = g.MeasureString(rowLabels[r], labelFont);
                g.DrawString(rowLabels[r], labelFont, Brushes.DimGray, plot.Left - size.Width - 2, y + (slot - size.Height) / 2);
                for (int c = 0; c < columnLabels.Count; c++)
                {
                    double v = values[r][c];
                    if (double.IsNaN(v))
                        continue;
                    float x0 = (float)(plot.Left + plot.Width * (0 - min) / (max - min));
                    float x1 = (float)(plot.Left + plot.Width * (v - min) / (max - min));
                    float height = Math.Max(1, slot * 0.8f / series);
                    using (var brush = new SolidBrush(Palette[c % Palette.Length]))
                        g.FillRectangle(brush, Math.Min(x0, x1), y + slot * 0.1f + height * c, Math.Abs(x1 - x0), height);
                }
            }
        }
    }

    /// <summary>The chart's data binding: the source, its member, and which source columns are drawn.</summary>
    public class DataAppearance
    {
        private readonly UltraChart chart;
        private readonly Dictionary<int, bool> includedColumns = new Dictionary<int, bool>();

        internal DataAppearance(UltraChart chart)
        {
            this.chart = chart;
        }

        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public bool UseRowLabelsColumn { get; set; }
        public bool ZeroAligned { get; set; }

        public void IncludeColumn(int index, bool include)
        {
            includedColumns[index] = include;
        }

        internal bool IsIncluded(int index)
        {
            bool include;
            return !includedColumns.TryGetValue(index, out include) || include;
        }

        public void DataBind()
        {
            chart.ReadData();
        }
    }
}
