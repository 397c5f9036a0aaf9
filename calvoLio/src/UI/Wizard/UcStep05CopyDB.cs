/*
 * Runs a wizard step that copies the current database on a background task and shows the result on
 * a label and a progress bar. Load starts a marquee bar, subscribes to CopyDB.CopyDBError, sets
 * the wizard buttons and queues Start. RetryClicked runs CopyDB.Cleanup and queues Start again. On
 * success, Start shows the OK color, enables Next and raises OnNextClicked. Failures reach the
 * screen only through CopyDB_CopyDBError.
 */
using System;
using System.Threading.Tasks;
using calvoLio.Common;
using calvoLio.Updater;
using calvoLio.Updater.StepLogic;

namespace calvoLio.UI.Wizard
{
    public partial class UcStep05CopyDB : MiddleClass
    {
        public UcStep05CopyDB()
        {
            InitializeComponent();
            _initialColor = DBMessages.BackColor;
        }

        public override event ButtonClicked OnNextClicked;
        public override event ChangeButtonState OnChangeButtonStateNext;
        public override event ChangeButtonState OnChangeButtonStateCancel;
        public override event ChangeButtonState OnChangeButtonStateRetry;
        public override event ChangeButtonState OnChangeButtonStateChangeDSN;
        public override event ChangeButtonState OnChangeButtonStateExit;

        /// <summary>
        /// Captured in the constructor after InitializeComponent, so each new attempt can reset the
        /// label from an earlier OK or error color.
        /// </summary>
        private readonly System.Drawing.Color _initialColor;

        public override void CancelClicked()
        {
            Updater.Wizard.Instance.CloseWizard(true);
        }

        private void Start()
        {
            // Start runs on a task from Task.Factory.StartNew, so every control change inside it
            // goes through Helpers.SynchronizedInvoke with this control.
            Helpers.SynchronizedInvoke(this, () =>
            {

                DBMessages.Text = Traduction.Translate("db_copy_in_progress");
                DBMessages.BackColor = _initialColor;
            });
            try
            {
                var dsnStruct = Updater.Wizard.Instance.GetCurrentDSN();
                // Disk space is checked before CreateCopy, so an exception here means no copy is
                // begun and the success block is skipped.
                CopyDB.CheckDiskSpace(dsnStruct);

                CopyDB.CreateCopy(dsnStruct);

                Helpers.SynchronizedInvoke(this, () =>
                {
                    progressBarCopy.Style = System.Windows.Forms.ProgressBarStyle.Blocks;
                    DBMessages.Text = Traduction.Translate("CopyDBSuccess") + Environment.NewLine;

                    DBMessages.BackColor = Constant.OKColor;
                    OnChangeButtonStateNext?.Invoke(ButtonState.Enabled);

                    // Raising OnNextClicked with null arguments acts as if Next were pressed, so
                    // the wizard moves on without a click.
                    OnNextClicked?.Invoke(null, null);
                });
            }
            catch (Exception e)
            {
                // Only logs; the bar keeps its marquee style and Retry stays disabled unless
                // CopyDB_CopyDBError runs.
                Logger.Write(e.Message);
            }
        }

        private void CopyDB_CopyDBError(string action, string message)
        {
            Helpers.SynchronizedInvoke(this, () =>
            {
                progressBarCopy.Style = System.Windows.Forms.ProgressBarStyle.Blocks;
                OnChangeButtonStateRetry?.Invoke(ButtonState.Enabled);
            });
            // An action of "disk" selects the DiskError text and any other value selects
            // CopyDBError; for ("disk", "no room") the label reads the translated DiskError, a
            // line break, then "no room".
            if (action == "disk")
            {
                Helpers.SynchronizedInvoke(this, () =>
                {
                    DBMessages.Text = Traduction.Translate("DiskError") + Environment.NewLine;
                    DBMessages.Text += message;
                    DBMessages.BackColor = Constant.ErrorColor;
                });
            }
            else
            {
                Helpers.SynchronizedInvoke(this, () =>
                {
                    DBMessages.Text = Traduction.Translate("CopyDBError") + Environment.NewLine;
                    DBMessages.Text += message;
                    DBMessages.BackColor = Constant.ErrorColor;
                });
            }
        }

        public override void NextClicked()
        {
        }

        public override void NextDSNClicked()
        {
        }

        public override void RetryClicked()
        {

            // Called on the caller's thread before the new task is queued, so Cleanup finishes
            // before Start copies again.
            CopyDB.Cleanup(true, false);

            // Désactiver les boutons suivant si en cours, retry
            OnChangeButtonStateNext?.Invoke(ButtonState.Disabled);
            OnChangeButtonStateRetry?.Invoke(ButtonState.Disabled);
            OnChangeButtonStateChangeDSN?.Invoke(ButtonState.Hidden);

            Task.Factory.StartNew(Start);
        }

        public override void ExitClicked()
        {
            return;
        }

        private void UcStep05CopyDB_Load(object sender, EventArgs e)
        {
            // Marquee style animates without a value; Start and CopyDB_CopyDBError set Blocks to
            // stop it.
            progressBarCopy.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            CopyDB.CopyDBError += CopyDB_CopyDBError;

            OnChangeButtonStateNext?.Invoke(ButtonState.Disabled);
            OnChangeButtonStateRetry?.Invoke(ButtonState.Disabled);
            OnChangeButtonStateExit?.Invoke(ButtonState.Hidden);
            OnChangeButtonStateChangeDSN?.Invoke(ButtonState.Hidden);

            Task.Factory.StartNew(Start);
        }
    }
}
