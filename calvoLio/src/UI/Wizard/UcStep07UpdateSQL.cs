/*
 * Runs the SQL update on a worker task, writes each output line into a read-only text box and
 * reports the result in a coloured label. Load and RetryClicked disable Next, Retry and Cancel,
 * then start Start. When Start ends, Cancel is enabled again. On success Next is enabled and
 * OnNextClicked is raised; on failure Retry is enabled.
 */
using System;
using System.Diagnostics;
using System.Threading.Tasks;
using calvoLio.Common;
using calvoLio.Updater;
using calvoLio.Updater.StepLogic;

namespace calvoLio.UI.Wizard
{
    public partial class UcStep07UpdateSQL : MiddleClass
    {
        public UcStep07UpdateSQL()
        {
            InitializeComponent();
            // The label's starting colour is kept so that a retry can clear the error colour left
            // by a failed run.
            _initialColor = SQLMessages.BackColor;
        }

        public override event ButtonClicked OnNextClicked;
        public override event ChangeButtonState OnChangeButtonStateNext;
        public override event ChangeButtonState OnChangeButtonStateCancel;
        public override event ChangeButtonState OnChangeButtonStateRetry;
        public override event ChangeButtonState OnChangeButtonStateChangeDSN;
        public override event ChangeButtonState OnChangeButtonStateExit;

        private readonly System.Drawing.Color _initialColor;

        public override void CancelClicked()
        {
            Updater.Wizard.Instance.CloseWizard(true);
        }

        /// <summary>
        /// Runs ralroNorConsole.exe on the locked database; its output goes to the text box. An empty message is a
        /// success.
        /// </summary>
        private void Start()
        {
            Helpers.SynchronizedInvoke(this, () =>
            {
                // Marquee shows activity with no known percentage. The output box is cleared so
                // that a retry starts without lines from the earlier run.
                progressBarSQL.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
                SQLMessages.Text = Traduction.Translate("update_sql_in_progress");
                SQLMessages.BackColor = _initialColor;
                txtOutput.Clear();
            });

            string message = UpdateSQL.Update(UpdateSQL_OutputDataReceived);
            // A null or empty message is logged as OK, and any other text is logged as it is.
            Logger.Write("UpdateSQL: " + (string.IsNullOrEmpty(message) ? "OK" : message));

            Helpers.SynchronizedInvoke(this, () =>
            {
                progressBarSQL.Style = System.Windows.Forms.ProgressBarStyle.Blocks;
                OnChangeButtonStateCancel?.Invoke(ButtonState.Enabled);

                // Next and Retry keep the state set by Load or RetryClicked unless enabled here. A
                // failed run followed by a successful retry therefore leaves Retry disabled and
                // Next enabled, and Next is enabled before OnNextClicked is raised with no sender
                // or arguments.
                if (string.IsNullOrEmpty(message))
                {
                    SQLMessages.Text = Traduction.Translate("UpdateSQLSuccess");
                    SQLMessages.BackColor = Constant.OKColor;
                    OnChangeButtonStateNext?.Invoke(ButtonState.Enabled);

                    OnNextClicked?.Invoke(null, null);
                }
                else
                {
                    SQLMessages.Text = message;
                    SQLMessages.BackColor = Constant.ErrorColor;
                    OnChangeButtonStateRetry?.Invoke(ButtonState.Enabled);
                }
            });
        }

        private void UpdateSQL_OutputDataReceived(object sender, DataReceivedEventArgs e)
        {
            // A null Data marks the end of a process output stream, so no empty line is added for
            // it.
            if (e.Data == null) return;

            Helpers.SynchronizedInvoke(txtOutput, () =>
            {
                txtOutput.AppendText(e.Data + Environment.NewLine);
            });
        }

        public override void NextClicked()
        {
        }

        public override void NextDSNClicked()
        {
        }

        public override void RetryClicked()
        {
            // Disabling the buttons first keeps a second run from starting while this one is still
            // going; Start enables them again.
            OnChangeButtonStateNext?.Invoke(ButtonState.Disabled);
            OnChangeButtonStateRetry?.Invoke(ButtonState.Disabled);
            OnChangeButtonStateCancel?.Invoke(ButtonState.Disabled);

            Task.Factory.StartNew(Start);
        }

        public override void ExitClicked()
        {
        }

        private void UcStep07UpdateSQL_Load(object sender, EventArgs e)
        {
            OnChangeButtonStateNext?.Invoke(ButtonState.Disabled);
            OnChangeButtonStateRetry?.Invoke(ButtonState.Disabled);
            // Cancel waits for the end of the SQL update.
            OnChangeButtonStateCancel?.Invoke(ButtonState.Disabled);
            OnChangeButtonStateExit?.Invoke(ButtonState.Hidden);
            OnChangeButtonStateChangeDSN?.Invoke(ButtonState.Hidden);

            Task.Factory.StartNew(Start);
        }
    }
}
