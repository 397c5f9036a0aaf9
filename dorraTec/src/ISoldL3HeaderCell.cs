/*
 * Third-level sold row header and base of the upper sold levels: it holds level-four headers and
 * row cells, reports L1, L2 and L3 texts and record numbers, and sets visibility, arrow, border
 * and text.
 */
namespace dorraTec
{
    using System.Collections.Generic;
    using System.Windows.Controls;

    public interface ISoldL3HeaderCell : ISoldHeaderCell
    {
        void AddChildRowCell(ISoldRowCell rowCell);

        void AddChildL4HeaderCell(ISoldL4HeaderCell l4HeaderCell);

        List<ISoldL4HeaderCell> GetChildL4HeaderCells();

        List<ISoldRowCell> GetChildRowCells();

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

        /// <summary>
        /// Where IL3HeaderCell reports RRG and RG record numbers, this sold variant reports an RT
        /// record number instead.
        /// </summary>
        int GetRTRecordNo();

        /// <summary>
        /// Set header text for cell.
        /// </summary>
        /// <param name="header"></param>
        void SetHeader(string header = null);

        void ShowCell(bool isVisible, bool isDelete);

        void ShowArrow(bool isVisible);

        bool IsL3Header();

        bool IsReferenceRate();

        bool IsRelativeRate();

        bool IsExpanded();

        bool IsSummary();
    }
}
