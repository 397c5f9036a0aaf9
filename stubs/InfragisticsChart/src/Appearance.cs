// Stands in for the Infragistics chart here: the appearance objects (Infragistics.UltraChart.Resources.Appearance)
// that solraTix sets. The chart reads the axis label formats, the title texts and fonts, the legend's visibility and
// the line thickness when it draws; the rest is kept as set.
using System.Collections.Generic;
using System.Drawing;
using Infragistics.UltraChart.Shared.Styles;

namespace Infragistics.UltraChart.Resources.Appearance
{
    public class AxisAppearance
    {
        public AxisItem X { get; } = new AxisItem();
        public AxisItem X2 { get; } = new AxisItem();
        public AxisItem Y { get; } = new AxisItem();
        public AxisItem Y2 { get; } = new AxisItem();
        public AxisItem Z { get; } = new AxisItem();
        public AxisItem Z2 { get; } = new AxisItem();
        public Color BackColor { get; set; } = Color.White;
        public PaintElement PE { get; set; } = new PaintElement();
    }

    public class AxisItem
    {
        public int Extent { get; set; }
        public int LineThickness { get; set; } = 1;
        public double TickmarkInterval { get; set; }
        public AxisTickStyle TickmarkStyle { get; set; }
        public bool Visible { get; set; } = true;
        public GridlinesAppearance MajorGridLines { get; } = new GridlinesAppearance();
        public GridlinesAppearance MinorGridLines { get; } = new GridlinesAppearance();
        public AxisLabelAppearance Labels { get; } = new AxisLabelAppearance();
    }

    public class GridlinesAppearance
    {
        public byte AlphaLevel { get; set; } = 255;
        public Color Color { get; set; } = Color.Gainsboro;
        public LineDrawStyle DrawStyle { get; set; }
        public bool Visible { get; set; }
    }

    public class AxisLabelAppearance
    {
        public Font Font { get; set; }
        public Color FontColor { get; set; } = Color.DimGray;
        public StringAlignment HorizontalAlign { get; set; }
        public StringAlignment VerticalAlign { get; set; }
        public string ItemFormatString { get; set; } = string.Empty;
        public TextOrientation Orientation { get; set; }
        public LabelLayoutAppearance Layout { get; } = new LabelLayoutAppearance();
        public bool Visible { get; set; } = true;
        public SeriesLabelsAppearance SeriesLabels { get; } = new SeriesLabelsAppearance();
    }

    public class SeriesLabelsAppearance
    {
        public Font Font { get; set; }
        public Color FontColor { get; set; }
        public string FormatString { get; set; } = string.Empty;
        public StringAlignment HorizontalAlign { get; set; }
        public StringAlignment VerticalAlign { get; set; }
        public TextOrientation Orientation { get; set; }
        public LabelLayoutAppearance Layout { get; } = new LabelLayoutAppearance();
        public bool Visible { get; set; } = true;
    }

    public class LabelLayoutAppearance
    {
        public AxisLabelLayoutBehaviors Behavior { get; set; }
    }

    public class PaintElement
    {
        public PaintElementType ElementType { get; set; }
        public Color Fill { get; set; }
    }

    public class ColorAppearance
    {
        public byte AlphaLevel { get; set; } = 255;
        public Color ColorBegin { get; set; } = Color.SteelBlue;
        public Color ColorEnd { get; set; } = Color.DarkRed;
        public ColorModels ModelStyle { get; set; }
    }

    public abstract class Effect
    {
    }

    public class GradientEffect : Effect
    {
    }

    /// <summary>
    /// Effects added here change nothing in this stub's drawing, and GradientEffect carries no
    /// settings of its own, whereas the real chart applies each effect in the list when it draws,
    /// such as a gradient fill for a GradientEffect.
    /// </summary>
    public class EffectsAppearance
    {
        public List<Effect> Effects { get; } = new List<Effect>();
    }

    public class MarginsAppearance
    {
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
    }

    public class LegendAppearance
    {
        public LegendLocation Location { get; set; } = LegendLocation.Right;
        public MarginsAppearance Margins { get; } = new MarginsAppearance();
        public int SpanPercentage { get; set; } = 20;
        public bool Visible { get; set; }
    }

    public class LineChartAppearance
    {
        public bool HighLightLines { get; set; }
        public int Thickness { get; set; } = 2;
    }

    public class TitleAppearance
    {
        public string Text { get; set; } = string.Empty;
        public Font Font { get; set; }
        public bool Visible { get; set; } = true;
        public bool ClipText { get; set; }
        public bool FontSizeBestFit { get; set; }
        public StringAlignment HorizontalAlign { get; set; }
        public MarginsAppearance Margins { get; } = new MarginsAppearance();
    }

    public class TooltipsAppearance
    {
        public string FormatString { get; set; } = string.Empty;
        public Color HighlightFillColor { get; set; }
        public Color HighlightOutlineColor { get; set; }
    }
}
