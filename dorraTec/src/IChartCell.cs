using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using System.Windows.Media.Animation;
using dorraTec;
using Infragistics.Windows.DataPresenter;

namespace dorraTec
{
    /// <summary>
    /// Contract for one chart cell in the statistics grid; each cell is tied to one day and to its
    /// chart header.
    /// </summary>
    public interface IChartCell
    {
        FrameworkElement GetFrameworkElement();
        IChartHeaderCell GetHeader();
        double? GetValue();
        string GetDisplayValue();

        /// <summary>
        /// Set Day.
        /// </summary>
        /// <param name="day"></param>
        /// <param name="lastDay"></param>
        void SetDay(DateTime day, bool lastDay);

        /// <summary>
        /// Notify cell that new size is given.
        /// </summary>
        void SetNewSize();

        /// <summary>
        /// Redraws the cell text to show difference against last year, paired with ShowDifference.
        /// </summary>
        void SetTextDifference();

        /// <summary>
        /// Set Cell Border.
        /// </summary>
        /// <param name="thickness"></param>
        void SetBorder(Thickness thickness);

        /// <summary>
        /// Set line value in cell.
        /// </summary>
        /// <param name="startValue"></param>
        /// <param name="value"></param>
        /// <param name="valueDenominator"></param>
        /// <param name="endValue"></param>
        /// <param name="startValueOneYearAgo"></param>
        /// <param name="valueOneYearAgo"></param>
        /// <param name="valueDenominatorOneYearAgo"></param>
        /// <param name="endValueOneYearAgo"></param>
        /// <param name="startValueOneYearAgoFinal"></param>
        /// <param name="valueOneYearAgoFinal"></param>
        /// <param name="valueDenominatorOneYearAgoFinal"></param>
        /// <param name="endValueOneYearAgoFinal"></param>
        void SetLine(double? startValue, double? value, double? valueDenominator, double? endValue,
            double? startValueOneYearAgo, double? valueOneYearAgo, double? valueDenominatorOneYearAgo, double? endValueOneYearAgo,
            double? startValueOneYearAgoFinal, double? valueOneYearAgoFinal, double? valueDenominatorOneYearAgoFinal, double? endValueOneYearAgoFinal);



        /// <summary>
        /// Maximum and minimum bound the drawn line scale, so both should be set before SetLine for
        /// consistent drawing.
        /// </summary>
        void SetMaxValue(double maxValue);
        void SetMinValue(double minValue);

        /// <summary>
        /// Set The icon.
        /// </summary>
        /// <param name="picture"></param>
        void SetPicture(string picture);

        /// <summary>
        /// When true the cell shows the difference with last year instead of the raw value.
        /// </summary>
        void ShowDifference(bool isDifference);
    }

}
