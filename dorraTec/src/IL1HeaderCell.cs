/*
 * Top-level row header contract; it is itself an IL3HeaderCell and holds child level-two headers,
 * level-three headers and row cells, with per-index selection and an expand state.
 */
namespace dorraTec
{
    using System.Collections.Generic;
    using System.Windows.Controls;

    public interface IL1HeaderCell : IL3HeaderCell, IHeaderCell
    {
        void AddChildRowCell(IRowCell rowCell);

        void AddChildL3HeaderCell(IL3HeaderCell l3HeaderCell);

        void AddChildL2HeaderCell(IL2HeaderCell l2HeaderCell);

        List<IRowCell> GetChildRowCells();

        List<IL2HeaderCell> GetChildL2HeaderCells();

        /// <summary>
        /// Select cell
        /// </summary>
        /// <param name="index"></param>
        /// <param name="isSelected"></param>
        void SelectCell(int index, bool isSelected);

        /// <summary>
        /// Unlike the level-two SetExpand, this one takes no LoadGroup callback.
        /// </summary>
        void SetExpand(bool isWaitCursor);

        void SetExpandState(bool isExpanded);
    }
}
