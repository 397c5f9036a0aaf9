// Stands in for the Infragistics tab control here: the WPF tab control and its tab items.
using System.Windows.Controls;

namespace Infragistics.Windows.Controls
{
    public class XamTabControl : TabControl
    {
    }

    public class TabItemEx : TabItem
    {
    }

    /// <summary>How a grid makes the containers of its records: all at once (PreLoad) or as they come into view, reusing them.</summary>
    public enum ItemContainerGenerationMode
    {
        Virtualize,
        Recycle,
        PreLoad,
        LazyLoad
    }
}
