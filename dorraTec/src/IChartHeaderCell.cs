/*
 * Header contract for chart rows: it adds header text, a Constant.StatType, a border, filter
 * visibility and show-or-delete control to IHeaderCell's element.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace dorraTec
{
    public interface IChartHeaderCell : IHeaderCell
    {

        string GetDisplayValue();


        Constant.StatType GetStatType();

        string GetHeaderText();

        void SetBorder(Thickness thickness);

        void SetFilterVisible(bool isVisible);

        void SetHeaderText(string text);

        void ShowCell(bool isVisible, bool isDelete);

    }
}
