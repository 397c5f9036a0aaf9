// Stands in for the Infragistics chart here: the event raised when the chart has no data to draw
// (Infragistics.UltraChart.Shared.Events); the handler sets the message and its style.
using System;
using System.Drawing;

namespace Infragistics.UltraChart.Shared.Events
{
    public class ChartDataInvalidEventArgs : EventArgs
    {
        public ChartDataInvalidEventArgs(string text)
        {
            Text = text;
        }

        public string Text { get; set; }
        public LabelStyle LabelStyle { get; } = new LabelStyle();
    }

    public class LabelStyle
    {
        public Font Font { get; set; }
        public bool FontSizeBestFit { get; set; } = true;
        public StringAlignment HorizontalAlign { get; set; } = StringAlignment.Center;
        public StringAlignment VerticalAlign { get; set; } = StringAlignment.Center;
    }

    public delegate void ChartDataInvalidEventHandler(object sender, ChartDataInvalidEventArgs e);
}
