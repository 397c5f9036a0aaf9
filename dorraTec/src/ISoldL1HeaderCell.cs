/*
 * Top-level sold row header; it is an ISoldL3HeaderCell holding child level-two and level-three
 * headers and row cells, with a summary flag and expand state.
 */
namespace dorraTec
{
    using System.Collections.Generic;
    using System.Windows.Controls;

    public interface ISoldL1HeaderCell : ISoldL3HeaderCell, ISoldHeaderCell
    {
        void AddChildRowCell(ISoldRowCell rowCell);

        void AddChildL3HeaderCell(ISoldL3HeaderCell l3HeaderCell);

        void AddChildL2HeaderCell(ISoldL2HeaderCell l2HeaderCell);

        List<ISoldRowCell> GetChildRowCells();

        List<ISoldL2HeaderCell> GetChildL2HeaderCells();

        bool IsSummary();

        void SetExpand(bool isWaitCursor);

        void SetExpandState(bool isExpanded);
    }
}
