// Stands in for the Infragistics chart here: the style enumerations (Infragistics.UltraChart.Shared.Styles) that
// solraTix sets on its charts. Only LineChart and BarChart are drawn; the other values are kept as set.
namespace Infragistics.UltraChart.Shared.Styles
{
    public enum ChartType { ColumnChart, BarChart, LineChart }

    public enum PaintElementType { None, SolidFill, Gradient }

    public enum AxisLabelLayoutBehaviors { None, Auto }

    public enum TextOrientation { Horizontal, VerticalLeftFacing, VerticalRightFacing, Custom }

    public enum LineDrawStyle { Solid, Dash, Dot, DashDot }

    public enum AxisTickStyle { Smart, DataInterval, Percentage }

    public enum ColorModels { CustomLinear, CustomRandom }

    public enum LegendLocation { Left, Right, Top, Bottom }
}

// Namespaces that solraTix imports and from which it names no type.
namespace Infragistics.UltraChart.Core { internal static class NamespaceHolder { } }
namespace Infragistics.UltraChart.Core.Layers { internal static class NamespaceHolder { } }
namespace Infragistics.UltraChart.Core.Primitives { internal static class NamespaceHolder { } }
namespace Infragistics.UltraChart.Data { internal static class NamespaceHolder { } }
namespace Infragistics.UltraChart.Data.Series { internal static class NamespaceHolder { } }
namespace Infragistics.UltraChart.Resources { internal static class NamespaceHolder { } }
namespace Infragistics.UltraChartingWizard { internal static class NamespaceHolder { } }
