/*
 * Third-level row header contract and base of the level-one and level-two headers: it holds
 * level-four headers and row cells, reports L1, L2 and L3 texts and four record numbers, and sets
 * visibility, arrow, border and text.
 */
namespace dorraTec
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Controls;

    public interface IL3HeaderCell : IHeaderCell
    {
        void AddChildRowCell(IRowCell rowCell);

        void AddChildL4HeaderCell(IL4HeaderCell l4HeaderCell);

        List<IL4HeaderCell> GetChildL4HeaderCells();

        List<IRowCell> GetChildRowCells();

        void SetBorder(System.Windows.Thickness thickness);

        /// <summary>
        /// Return the header text.
        /// </summary>
        /// <returns></returns>
        string GetDisplayValue();

        string GetL1Header();

        string GetL2Header();

        string GetL3Header();

        int GetRRCRecordNo();

        int GetRRRecordNo();

        int GetRRGRecordNo();

        int GetRGRecordNo();

        /// <summary>
        /// Set header text for cell.
        /// </summary>
        /// <param name="header"></param>
        void SetHeader(string header = null, KeyValuePair<DateTime?,DateTime?>? rateRange = null);

        void ShowCell(bool isVisible, bool isDelete);

        void ShowArrow(bool isVisible);

        /// <summary>
        /// Since upper-level headers also implement this interface, callers holding this type use
        /// IsL3Header to tell them apart.
        /// </summary>
        bool IsL3Header();

        bool IsReferenceRate();

        bool IsRelativeRate();

        bool IsExpanded();
    }
}
