/*
 * Wizard step that renames the current DSN's database file, creates a locked DSN pointing at the
 * renamed file, then signals Next by itself. On Load the control subscribes to LockDB.LockDBError
 * and runs Start on a background task. Retry cleans LockDB up and runs Start again. Start reports
 * each success in its own label, while failures reach the labels only through the LockDBError
 * handler, which also enables Retry.
 */
using System;
using System.Windows.Forms;
using calvoLio.Common;
using calvoLio.Updater;
using calvoLio.Updater.StepLogic;
using ButtonState = calvoLio.Updater.ButtonState;
using System.Threading.Tasks;

namespace calvoLio.UI.Wizard
{
    public partial class UcStep04LockDB : MiddleClass
    {
        public UcStep04LockDB()
        {
            InitializeComponent();
            // Both labels share this starting background, and each Start restores it.
            _initialColor = DBMessages.BackColor;
        }

        #region MiddleClass
        public override event Step.ButtonClicked OnNextClicked;
        public override event Step.ChangeButtonState OnChangeButtonStateNext;
        public override event Step.ChangeButtonState OnChangeButtonStateCancel;
        public override event Step.ChangeButtonState OnChangeButtonStateRetry;
        public override event Step.ChangeButtonState OnChangeButtonStateChangeDSN;
        public override event Step.ChangeButtonState OnChangeButtonStateExit;

        private void Start()
        {
            // Start runs off the UI thread, so clearing the two labels is marshalled.
            Helpers.SynchronizedInvoke(this, () =>
            {
                DBMessages.Text = "";
                DBMessages.BackColor = _initialColor;
                DSNMessages.Text = "";
                DSNMessages.BackColor = _initialColor;
            });
            try
            {
                DSNStruct dsn = Updater.Wizard.Instance.GetCurrentDSN();
                string lockedDBName = LockDB.RenameDB(dsn);
                // Copy taken because lockedDBName is reassigned below; the label must show the bare
                // returned name, not the joined path.
                string dbName = lockedDBName;
                Helpers.SynchronizedInvoke(DBMessages, () =>
                {
                    DBMessages.Text = Traduction.Translate("DBRenamed") + dbName;
                    DBMessages.BackColor = Constant.OKColor;
                });

                // The name returned by RenameDB is joined to the directory of the original
                // database path; for example, dsn.Database C:\d\a.db and a returned b.db give
                // C:\d\b.db, which CreateDSN receives.
                lockedDBName = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(dsn.Database), lockedDBName);
                LockDB.CreateDSN(dsn, lockedDBName);
                
                Helpers.SynchronizedInvoke(this, () =>
                {
                    DSNMessages.Text = Traduction.Translate("DSNCreated") + dsn.LockedDSN;
                    DSNMessages.BackColor = Constant.OKColor;
                    // Next is enabled only after both the rename and the DSN creation succeed, and
                    // OnNextClicked is raised without a click; Retry is disabled.
                    OnChangeButtonStateNext?.Invoke(ButtonState.Enabled);
                    OnChangeButtonStateRetry?.Invoke(ButtonState.Disabled);
                    OnChangeButtonStateChangeDSN?.Invoke(ButtonState.Hidden);

                    OnNextClicked?.Invoke(null, null);
                });
            }
            catch (Exception ex)
            {
                // The catch only logs the message and changes no label or button; that is left to
                // LockDB_LockDBError when LockDB raises it.
                Logger.Write(ex.Message);
            }
        }
        
        private void LockDB_LockDBError(string action, string message)
        {
            Helpers.SynchronizedInvoke(this, () =>
            {
                // The action "DSN" selects the DSN label; any other action value is shown as a
                // rename error in the DB label.
                if (action == "DSN")
                {
                    DSNMessages.Text = Traduction.Translate("DSNError") + Environment.NewLine;
                    DSNMessages.Text += message;
                    DSNMessages.BackColor = Constant.ErrorColor;
                }
                else
                {
                    DBMessages.Text = Traduction.Translate("RenameDBError") + Environment.NewLine;
                    DBMessages.Text += message;
                    DBMessages.BackColor = Constant.ErrorColor;
                }
                OnChangeButtonStateRetry?.Invoke(ButtonState.Enabled);
            });
        }

        public override void CancelClicked()
        {
            // This step only closes the wizard; it makes no cleanup call here.
            Updater.Wizard.Instance.CloseWizard(true);
        }

        public override void NextClicked() {}

        public override void NextDSNClicked() {}

        public override void RetryClicked()
        {
            // LockDB is cleaned up before the rename is attempted again, as after an error: a
            // locked DSN that was never made is reported and the database still moves back.
            LockDB.Cleanup(true);
            // Buttons are reset on the calling thread before Start runs on a new task.
            OnChangeButtonStateNext?.Invoke(ButtonState.Disabled);
            OnChangeButtonStateRetry?.Invoke(ButtonState.Disabled);
            OnChangeButtonStateChangeDSN?.Invoke(ButtonState.Hidden);
            Task.Factory.StartNew(() => Start());
        }

        public override void ExitClicked() {}
        #endregion

        #region Other Control Events
        private void UcStep04LockDB_Load(object sender, EventArgs e)
        {
            // The handler is subscribed before Start is queued, so errors raised during the first
            // rename reach the labels.
            LockDB.LockDBError += LockDB_LockDBError;
            OnChangeButtonStateNext?.Invoke(ButtonState.Disabled);
            OnChangeButtonStateRetry?.Invoke(ButtonState.Disabled);
            Task.Factory.StartNew(() => Start());
            OnChangeButtonStateExit?.Invoke(ButtonState.Hidden);
            OnChangeButtonStateChangeDSN?.Invoke(ButtonState.Hidden);
        }
        #endregion
    }
}
