/*
 * Runs a wizard step that backs up the current database on a background task and reports the
 * outcome on a label and a progress bar. Load starts a marquee bar, subscribes to
 * BackupDB.BackupDBError, disables Next, Retry and Cancel, hides Exit and Change DSN, and queues
 * Start. Start checks the disk space for the locked database, runs BackupDB.CreateBackup between
 * two log lines, then shows the OK color, enables Next and Cancel, and raises OnNextClicked.
 * Errors appear through BackupDB_BackupDBError. Retry runs BackupDB.Cleanup before starting again.
 */
using System;
using System.Threading.Tasks;
using calvoLio.Common;
using calvoLio.Updater;
using calvoLio.Updater.StepLogic;

namespace calvoLio.UI.Wizard
{
    public partial class UcStep06BackupDB : MiddleClass
    {
        public UcStep06BackupDB()
        {
            InitializeComponent();
            _initialColor = DBMessages.BackColor;
        }

        public override event ButtonClicked OnNextClicked;
        public override event ChangeButtonState OnChangeButtonStateNext;
        public override event ChangeButtonState OnChangeButtonStateRetry;
        public override event ChangeButtonState OnChangeButtonStateCancel;
        public override event ChangeButtonState OnChangeButtonStateChangeDSN;
        public override event ChangeButtonState OnChangeButtonStateExit;

        /// <summary>
        /// Read from the designer-set label color in the constructor, so Start can clear a previous
        /// OK or error color on retry.
        /// </summary>
        private readonly System.Drawing.Color _initialColor;

        public override void CancelClicked()
        {
            Updater.Wizard.Instance.CloseWizard(true);
        }

        private void Start()
        {
            // Start runs on a task from Task.Factory.StartNew, so each control change here goes
            // through Helpers.SynchronizedInvoke.
            Helpers.SynchronizedInvoke(this, () =>
            {
                DBMessages.Text = Traduction.Translate("db_backup_in_progress");
                DBMessages.BackColor = _initialColor;
            });
            try
            {
                var dsnStruct = Updater.Wizard.Instance.GetCurrentDSN();
                // Space is checked against dsnStruct.LockedDB through Helpers, not through
                // BackupDB, and an exception here stops the step before the backup begins.
                Helpers.CheckDiskSpace(dsnStruct.LockedDB);

                Logger.Write("Start backup...");
                BackupDB.CreateBackup(dsnStruct);
                Logger.Write("End backup");
                Helpers.SynchronizedInvoke(this, () =>
                {
                    progressBarBackup.Style = System.Windows.Forms.ProgressBarStyle.Blocks;
                    DBMessages.Text = Traduction.Translate("BackupDBSuccess") + Environment.NewLine;
                    DBMessages.BackColor = Constant.OKColor;
                    OnChangeButtonStateNext?.Invoke(ButtonState.Enabled);
                    // Cancel is disabled for the whole run in Load and enabled again here, on
                    // success, or by BackupDB_BackupDBError on failure.
                    OnChangeButtonStateCancel?.Invoke(ButtonState.Enabled);

                    // Raising OnNextClicked with null arguments acts as a press on Next, so the
                    // wizard advances once the backup ends.
                    OnNextClicked?.Invoke(null, null);
                });
            }
            catch (Exception e)
            {
                // Only logs; the bar, the label and the Retry and Cancel buttons change only if
                // BackupDB_BackupDBError runs.
                Logger.Write(e.Message);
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
            // Runs on the caller's thread before Start is queued, so cleanup completes before the
            // next backup attempt.
            BackupDB.Cleanup(true, false);

            // Désactiver les boutons suivant si en cours, retry
            OnChangeButtonStateNext?.Invoke(ButtonState.Disabled);
            OnChangeButtonStateRetry?.Invoke(ButtonState.Disabled);
            OnChangeButtonStateChangeDSN?.Invoke(ButtonState.Hidden);

            Task.Factory.StartNew(Start);
        }

        public override void ExitClicked()
        {
        }

        /// <summary>
        /// Reopens Retry and Cancel so the user can leave or try again. An action of "disk" shows
        /// DiskError, and any other value shows BackupDBError, each followed by a line break and
        /// the message.
        /// </summary>
        private void BackupDB_BackupDBError(string action, string message)
        {
            Helpers.SynchronizedInvoke(this, () =>
            {
                progressBarBackup.Style = System.Windows.Forms.ProgressBarStyle.Blocks;
                OnChangeButtonStateRetry?.Invoke(ButtonState.Enabled);
                OnChangeButtonStateCancel?.Invoke(ButtonState.Enabled);
            });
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
                    DBMessages.Text = Traduction.Translate("BackupDBError") + Environment.NewLine;
                    DBMessages.Text += message;
                    DBMessages.BackColor = Constant.ErrorColor;
                });
            }
        }

        private void UcStep06BackupDB_Load(object sender, EventArgs e)
        {
            // Marquee style animates without a value; Start and BackupDB_BackupDBError switch it
            // to Blocks to stop it.
            progressBarBackup.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            BackupDB.BackupDBError += BackupDB_BackupDBError;

            OnChangeButtonStateNext?.Invoke(ButtonState.Disabled);
            OnChangeButtonStateRetry?.Invoke(ButtonState.Disabled);
            OnChangeButtonStateCancel?.Invoke(ButtonState.Disabled);
            OnChangeButtonStateExit?.Invoke(ButtonState.Hidden);
            OnChangeButtonStateChangeDSN?.Invoke(ButtonState.Hidden);
            // The catch sees only failures raised while queuing the task; exceptions inside Start
            // are caught and logged there.
            try
            {

                Task.Factory.StartNew(Start);
            }
            catch (Exception exception)
            {
                Logger.Write(exception.Message);
                throw;
            }
        }
    }
}
