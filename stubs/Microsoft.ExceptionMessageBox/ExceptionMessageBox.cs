// Stands in for the SQL Server exception message box here: a WinForms dialog showing the message of the exception and
// of each inner exception, with the standard or up to five custom buttons; Show gives the standard result, and the
// custom button pressed is in CustomDialogResult.
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Microsoft.SqlServer.MessageBox
{
    public enum ExceptionMessageBoxButtons
    {
        OK,
        OKCancel,
        YesNo,
        YesNoCancel,
        AbortRetryIgnore,
        RetryCancel,
        Custom
    }

    public enum ExceptionMessageBoxDefaultButton
    {
        Button1,
        Button2,
        Button3,
        Button4,
        Button5
    }

    public enum ExceptionMessageBoxSymbol
    {
        None,
        Information,
        Warning,
        Error,
        Question
    }

    public enum ExceptionMessageBoxDialogResult
    {
        None,
        Button1,
        Button2,
        Button3,
        Button4,
        Button5
    }

    public class ExceptionMessageBox
    {
        private string[] buttonTexts = new string[0];

        public ExceptionMessageBox(Exception exception)
        {
            Message = exception;
            Buttons = ExceptionMessageBoxButtons.OK;
        }

        public Exception Message { get; set; }

        public string Caption { get; set; }

        public ExceptionMessageBoxButtons Buttons { get; set; }

        public ExceptionMessageBoxDefaultButton DefaultButton { get; set; }

        public ExceptionMessageBoxSymbol Symbol { get; set; }

        public ExceptionMessageBoxDialogResult CustomDialogResult { get; private set; }

        public void SetButtonText(params string[] texts)
        {
            buttonTexts = texts;
        }

        public DialogResult Show(IWin32Window owner)
        {
            StringBuilder text = new StringBuilder();
            // Each message goes on its own line, outermost first, and the standard path below is a
            // plain MessageBox; the SQL Server box instead sets the inner messages apart as
            // additional information and offers buttons to copy the message and show technical
            // details.
            for (Exception exception = Message; exception != null; exception = exception.InnerException)
                text.AppendLine(exception.Message);
            CustomDialogResult = ExceptionMessageBoxDialogResult.None;
            if (Buttons != ExceptionMessageBoxButtons.Custom)
                return System.Windows.Forms.MessageBox.Show(owner, text.ToString(), Caption, StandardButtons(), Icon(), (MessageBoxDefaultButton)((int)DefaultButton * 0x100));

            using (Form form = new Form { Text = Caption, FormBorderStyle = FormBorderStyle.FixedDialog, MinimizeBox = false, MaximizeBox = false,
                StartPosition = FormStartPosition.CenterParent, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, ShowInTaskbar = false })
            {
                FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true, FlowDirection = FlowDirection.RightToLeft };
                for (int i = buttonTexts.Length - 1; i >= 0; i--)
                {
                    ExceptionMessageBoxDialogResult result = ExceptionMessageBoxDialogResult.Button1 + i;
                    Button button = new Button { Text = buttonTexts[i], AutoSize = true };
                    button.Click += (s, e) =>
                    {
                        CustomDialogResult = result;
                        form.DialogResult = DialogResult.OK;
                    };
                    buttons.Controls.Add(button);
                    if ((int)DefaultButton == i)
                        form.AcceptButton = button;
                }
                form.Controls.Add(new Label { Text = text.ToString(), AutoSize = true, MaximumSize = new Size(480, 0), Dock = DockStyle.Top, Padding = new Padding(12) });
                form.Controls.Add(buttons);
                return form.ShowDialog(owner);
            }
        }

        private MessageBoxButtons StandardButtons()
        {
            switch (Buttons)
            {
                case ExceptionMessageBoxButtons.OKCancel: return MessageBoxButtons.OKCancel;
                case ExceptionMessageBoxButtons.YesNo: return MessageBoxButtons.YesNo;
                case ExceptionMessageBoxButtons.YesNoCancel: return MessageBoxButtons.YesNoCancel;
                case ExceptionMessageBoxButtons.AbortRetryIgnore: return MessageBoxButtons.AbortRetryIgnore;
                case ExceptionMessageBoxButtons.RetryCancel: return MessageBoxButtons.RetryCancel;
                default: return MessageBoxButtons.OK;
            }
        }

        private MessageBoxIcon Icon()
        {
            switch (Symbol)
            {
                case ExceptionMessageBoxSymbol.Information: return MessageBoxIcon.Information;
                case ExceptionMessageBoxSymbol.Warning: return MessageBoxIcon.Warning;
                case ExceptionMessageBoxSymbol.Error: return MessageBoxIcon.Error;
                case ExceptionMessageBoxSymbol.Question: return MessageBoxIcon.Question;
                default: return MessageBoxIcon.None;
            }
        }
    }
}

// The code names this namespace in using lines; it holds an internal placeholder so that it exists.
namespace Microsoft.ExceptionMessageBox { class Namespace { } }
