/*
 * Builds a multi-section text report from an exception and shows it at once in a modal error box.
 * All the work happens in the constructor, so creating an instance is the whole call.
 */
using System;
using System.Windows.Forms;

namespace hEmailDesigner
{
    public class ErrorMessage
    {
        public ErrorMessage(String inClassName, Exception inError)
        {
            // A null TargetSite gives an empty section instead of throwing, because the
            // null-conditional result joins the string as empty text.
            String msg = "[" + inClassName + " - Exception]" + Environment.NewLine +
                         "Message : " + Environment.NewLine + inError.Message + Environment.NewLine + Environment.NewLine +
                         "Source : " + Environment.NewLine + inError.Source + Environment.NewLine + Environment.NewLine +
                         "Target : " + Environment.NewLine + inError.TargetSite?.ToString() + Environment.NewLine + Environment.NewLine +
                         "Trace : " + Environment.NewLine + inError.StackTrace + Environment.NewLine + Environment.NewLine +
                         "Data : " + Environment.NewLine + inError.Data.ToString() + Environment.NewLine + Environment.NewLine;
            MessageBox.Show(msg, Traduction.Get("Erreur"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
    }
}
