/*
 * Runs a wizard step that calls UnlockDB.RenameToOriginal for the current database on a background
 * task. On success it shows the database file name and advances the wizard. Load starts a marquee
 * bar, subscribes to UnlockDB.UnlockDBError, sets the Next, Retry and Exit buttons and queues
 * Start. Unlike the copy and backup steps, Start's own catch stops the bar and enables Retry.
 * UnlockDB_UnlockDBError only writes the error text and color. RetryClicked queues Start again
 * with no cleanup call.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using calvoLio.Common;
using calvoLio.Updater;
using calvoLio.Updater.StepLogic;

namespace calvoLio.UI.Wizard
{
    public partial class UcStep08UnlockDB : MiddleClass
    {
        public UcStep08UnlockDB()
        {
            InitializeComponent();
            _initialColor = UnlockDBMessage.BackColor;
        }

        public override event ButtonClicked OnNextClicked;
        public override event ChangeButtonState OnChangeButtonStateNext;
        public override event ChangeButtonState OnChangeButtonStateCancel;
        public override event ChangeButtonState OnChangeButtonStateRetry;
        public override event ChangeButtonState OnChangeButtonStateChangeDSN;
        public override event ChangeButtonState OnChangeButtonStateExit;

        /// <summary>
        /// Read after InitializeComponent, so Start can restore the label's designer color when a
        /// retry follows an error.
        /// </summary>
        private readonly System.Drawing.Color _initialColor;

        public override void CancelClicked()
        {
            Updater.Wizard.Instance.CloseWizard(true);
        }

        public override void NextClicked()
        {
        }

        public override void NextDSNClicked()
        {
        }

        public override void RetryClicked()
        {
            // Désactiver les boutons suivant si en cours, retry
            OnChangeButtonStateNext?.Invoke(ButtonState.Disabled);
            OnChangeButtonStateRetry?.Invoke(ButtonState.Disabled);
            // No cleanup precedes the new attempt; Start is queued straight after Next and Retry
            // are disabled.
            Task.Factory.StartNew(Start);
        }

        public override void ExitClicked()
        {
        }

        private void Start()
        {
            // Start runs on a task from Task.Factory.StartNew, so control changes go through
            // Helpers.SynchronizedInvoke with this control.
            Helpers.SynchronizedInvoke(this, () =>
            {
                UnlockDBMessage.Text = Traduction.Translate("db_copy_in_progress");
                UnlockDBMessage.BackColor = _initialColor;
            });
            try
            {
                var dsnStruct = Updater.Wizard.Instance.GetCurrentDSN();

                UnlockDB.RenameToOriginal(dsnStruct);

                Helpers.SynchronizedInvoke(this, () =>
                {

                    progressBarCopy.Style = System.Windows.Forms.ProgressBarStyle.Blocks;
                    UnlockDBMessage.Text = Traduction.Translate("CopyDBSuccess") + Environment.NewLine;
                    UnlockDBMessage.Text += Traduction.Translate("CopyDBName");
                    // Only the file name part is shown; a Database of "C:\data\app.db" adds
                    // "app.db" after the CopyDBName text.
                    UnlockDBMessage.Text += Path.GetFileName(dsnStruct.Database);
                    UnlockDBMessage.BackColor = Constant.OKColor;
                    OnChangeButtonStateNext?.Invoke(ButtonState.Enabled);

                    // Raising OnNextClicked with null arguments acts as a press on Next, so the
                    // wizard continues by itself.
                    OnNextClicked?.Invoke(null, null);
                });
            }
            catch (Exception e)
            {
                // Logs, stops the progress bar and allows a retry. The message and error color come from UnlockDB_UnlockDBError.
                Logger.Write(e.Message);
                Helpers.SynchronizedInvoke(this, () =>
                {
                    progressBarCopy.Style = System.Windows.Forms.ProgressBarStyle.Blocks;
                    OnChangeButtonStateRetry?.Invoke(ButtonState.Enabled);
                });
            }
        }

        /// <summary>
        /// Sets only the bar, text and color; the Retry button is enabled by Start's catch block
        /// instead.
        /// </summary>
        private void UnlockDB_UnlockDBError(string action, string message)
        {
            Helpers.SynchronizedInvoke(this, () =>
            {
                progressBarCopy.Style = System.Windows.Forms.ProgressBarStyle.Blocks;
                UnlockDBMessage.Text = Traduction.Translate("CopyDBError") + Environment.NewLine;
                UnlockDBMessage.Text += message;
                UnlockDBMessage.BackColor = Constant.ErrorColor;
            });
        }

        private void UcStep08UnlockDB_Load(object sender, EventArgs e)
        {
            // Marquee style animates without a value; Start and UnlockDB_UnlockDBError set Blocks
            // to stop it.
            progressBarCopy.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            UnlockDB.UnlockDBError += UnlockDB_UnlockDBError;

            OnChangeButtonStateNext?.Invoke(ButtonState.Disabled);
            OnChangeButtonStateRetry?.Invoke(ButtonState.Disabled);
            OnChangeButtonStateExit?.Invoke(ButtonState.Hidden);
            // Unlike the other steps, Load leaves Change DSN and Cancel as they are.
            Task.Factory.StartNew(Start);
        }
    }
}
