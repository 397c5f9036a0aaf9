/*
 * Body cell contract for the rate grid: a cell links to its column header and its level-three and
 * level-four row headers. It exposes its WPF element, value, display text and min/max, and it
 * takes preview changes, relative, reference, statistic and legend values. It also handles
 * selection, enabling, colour refresh and rate-change confirmation.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

using dorraTec;

namespace dorraTec
{
    public interface IRowCell
    {
        void ConfirmRateChange(bool isCancel, bool isRecalculatePercent);

        IColumnHeaderCell GetColumnHeader();

        FrameworkElement GetFrameworkElement();

        /// <summary>
        /// As C# requires, an implementation assigns both out parameters before it returns.
        /// </summary>
        void GetMinMax(out double min, out double max);

        IL3HeaderCell GetL3Header();

        IL4HeaderCell GetL4Header();

        double? GetValue();

        string GetDisplayValue();

        bool IsRule(Constant.ReservationRule rule);

        bool IsSelected();

        bool IsValueChange();

        void RefreshCellColor();

        void SelectCell(bool isSelected, bool updateChildren);

        void SetEnabled(bool isEnabled);

        void SetLegend(List<LegendItem> legend);
        

        /// <summary>
        /// Set preview change with from to.
        /// </summary>
        /// <param name="amount"></param>
        /// <param name="amountType"></param>
        /// <param name="isReplace"></param>
        void SetPreviewValueChange(double amount, Constant.AmountType amountType, bool isReplace);

        void SetRelativeValue(double? relativeValue, bool showRelativeValue, Constant.RelationAmountTypes relationAmountType, bool isDifference);

        void SetStatistic(StatStruct statistics, bool isDifference);

        void SetGroupLegend(List<LegendItem> legend);

        void SetReferenceValue(double? refValue, double? refBaseValue, Constant.RelationAmountTypes relationAmountType, bool isShowRelative, bool isReference, bool isDifference);

        void SetValue(double? value);

        /// <summary>
        /// This overload takes sold and adr figures, each with one-year-ago and one-year-ago-final
        /// values, where the other overload takes one nullable value.
        /// </summary>
        void SetValue(double? soldValue, double? soldOneYearAgoValue, double? soldOneYearAgoFinalValue, double? adrValue, double? adrOneYearAgoValue, double? adrOneYearAgoFinalValue);

        void ShowCell(bool isVisible, bool isDelete);

    }
}
