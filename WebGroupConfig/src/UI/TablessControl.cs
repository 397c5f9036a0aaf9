using System;
using System.Windows.Forms;

namespace WebGroupConfig.UI
{
    /// <summary>
    /// Keeps page switching but hides the tab strip at run time; the designer still shows tabs so
    /// pages stay editable.
    /// </summary>
    class TablessControl : TabControl
    {
        /// <summary>
        /// Returning 1 for the rect-adjust message lets pages fill the whole control.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            // Hide tabs by trapping the TCM_ADJUSTRECT message
            if (m.Msg == 0x1328 && !DesignMode) m.Result = (IntPtr)1;
            else base.WndProc(ref m);
        }
    }
}
