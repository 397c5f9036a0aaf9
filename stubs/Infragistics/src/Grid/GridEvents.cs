// Stands in for Infragistics here (Infragistics.Win.UltraWinGrid): the grid events that solraTix handles (scrolling,
// group-by rows, row filters, header check boxes), the scroll regions, and the texts the grid shows that a program
// may change (Resources.Customizer).
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>The horizontal scroll region of a grid: Position is how far its columns are scrolled.</summary>
    public class ColScrollRegion
    {
        private readonly UltraGrid grid;

        internal ColScrollRegion(UltraGrid grid)
        {
            this.grid = grid;
        }

        public int Position { get { return grid.HorizontalPosition; } }
    }

    public enum Scrollbar { Default, Show, ShowIfNeeded, Hide }

    public class RowScrollRegion
    {
        public Scrollbar Scrollbar { get; set; }
    }

    public class ColScrollRegionEventArgs : EventArgs
    {
        internal ColScrollRegionEventArgs(ColScrollRegion colScrollRegion)
        {
            ColScrollRegion = colScrollRegion;
        }

        public ColScrollRegion ColScrollRegion { get; private set; }
    }

    public class InitializeGroupByRowEventArgs : EventArgs
    {
        internal InitializeGroupByRowEventArgs(UltraGridGroupByRow row)
        {
            Row = row;
        }

        public UltraGridGroupByRow Row { get; private set; }
    }

    public class AfterRowFilterChangedEventArgs : EventArgs
    {
        internal AfterRowFilterChangedEventArgs(UltraGridColumn column)
        {
            Column = column;
        }

        public UltraGridColumn Column { get; private set; }
    }

    public class AfterHeaderCheckStateChangedEventArgs : EventArgs
    {
        internal AfterHeaderCheckStateChangedEventArgs(UltraGridColumn column)
        {
            Column = column;
        }

        public UltraGridColumn Column { get; private set; }
    }

    public class BeforeRowFilterDropDownEventArgs : CancelEventArgs
    {
        internal BeforeRowFilterDropDownEventArgs(UltraGridColumn column, ValueList valueList)
        {
            Column = column;
            ValueList = valueList;
        }

        public UltraGridColumn Column { get; private set; }
        public ValueList ValueList { get; private set; }
    }

    public class BeforeRowFilterDropDownPopulateEventArgs : EventArgs
    {
        internal BeforeRowFilterDropDownPopulateEventArgs(UltraGridColumn column, ValueList valueList)
        {
            Column = column;
            ValueList = valueList;
        }

        public UltraGridColumn Column { get; private set; }
        public ValueList ValueList { get; private set; }
        public bool Handled { get; set; }
    }

    public delegate void ColScrollRegionEventHandler(object sender, ColScrollRegionEventArgs e);
    public delegate void InitializeGroupByRowEventHandler(object sender, InitializeGroupByRowEventArgs e);
    public delegate void AfterRowFilterChangedEventHandler(object sender, AfterRowFilterChangedEventArgs e);
    public delegate void AfterHeaderCheckStateChangedEventHandler(object sender, AfterHeaderCheckStateChangedEventArgs e);
    public delegate void BeforeRowFilterDropDownEventHandler(object sender, BeforeRowFilterDropDownEventArgs e);
    public delegate void BeforeRowFilterDropDownPopulateEventHandler(object sender, BeforeRowFilterDropDownPopulateEventArgs e);

    /// <summary>The texts of the grid that a program sets: the group-by box prompt and the filter drop-down's items.</summary>
    public static class Resources
    {
        public static ResourceCustomizer Customizer { get; } = new ResourceCustomizer();
    }

    public class ResourceCustomizer
    {
        private readonly Dictionary<string, string> strings = new Dictionary<string, string>
        {
            { "GroupByBoxDefaultPrompt", "Drag a column header here to group by that column." },
            { "RowFilterDropDownAllItem", "(All)" },
            { "RowFilterDropDownBlanksItem", "(Blank)" },
            { "RowFilterDropDownCustomItem", "(Custom)" },
            { "RowFilterDropDownNonBlanksItem", "(NonBlank)" }
        };

        public void SetCustomizedString(string resourceName, string customizedText)
        {
            strings[resourceName] = customizedText;
        }

        public string GetCustomizedString(string resourceName)
        {
            string text;
            return strings.TryGetValue(resourceName, out text) ? text : resourceName;
        }
    }
}
