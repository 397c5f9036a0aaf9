/*
 * Fourth-level row header contract; it does not extend IHeaderCell but declares
 * GetFrameworkElement itself, reaches its parent through GetL3HeaderCell, holds row cells and
 * gives header, group-header and L1 texts with visibility and border control.
 */
namespace dorraTec
{
    using System.Collections.Generic;
    using System.Windows.Controls;

    public interface IL4HeaderCell
    {
        void AddChildRowCell(IRowCell rowCell);

        List<IRowCell> GetChildRowCells();

        void SetBorder(System.Windows.Thickness thickness);

        /// <summary>
        /// Return the header text.
        /// </summary>
        /// <returns></returns>
        string GetDisplayValue();

        string GetHeader();

        string GetGroupHeader();

        string GetL1Header();

        IL3HeaderCell GetL3HeaderCell();

        /// <summary>
        /// Set header text for cell.
        /// </summary>
        /// <param name="header"></param>
        void SetL4Header(string header = null);

        System.Windows.FrameworkElement GetFrameworkElement();

        void ShowCell(bool isVisible, bool isDelete);

        bool IsL3Header();

        bool IsReferenceRate();

        bool IsRelativeRate();

    }
}
