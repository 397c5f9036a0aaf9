/*
 * Sold-grid body cell contract, linked to its column header and level-three and level-four
 * headers; SetValue takes a value plus one-year-ago and one-year-ago-final values.
 */
using System.Windows;
using System.Windows.Controls;

using dorraTec;

namespace dorraTec
{
    public interface ISoldRowCell
    {
        ISoldColumnHeaderCell GetColumnHeader();

        FrameworkElement GetFrameworkElement();

        ISoldL3HeaderCell GetL3Header();

        ISoldL4HeaderCell GetL4Header();

        string GetDisplayValue();

        void RefreshCellColor();

        void SetEnabled(bool isEnabled);

        void SetValue(double? value, double? valueOneYearAgo, double? valueOneYearAgoFinal);

        void ShowCell(bool isVisible, bool isDelete);
    }
}
