/*
 * A tab control that answers window message 0x1328 with 1 at run time and passes everything else
 * to TabControl.
 */
using System;
using System.Windows.Forms;

namespace ErrorMessages
{
    public class TablessControl: TabControl
    {
        protected override void WndProc(ref Message m) {
            // In design mode even this message goes to the base, so the designer keeps the
            // standard behaviour.
            if (m.Msg == 0x1328 && !DesignMode)
                m.Result = (IntPtr)1;
            else
                base.WndProc(ref m);
        }
    }

}
