/*
 * Wizard step that lists open connections (user, machine, remote PID, remote process) and lets the
 * user continue only when there are none. Loading the control or clicking Retry calls Start, which
 * resets the buttons and runs GetOpenedConnection on a background task. That method passes every
 * control change and button event back through Helpers.SynchronizedInvoke. With no connections it
 * enables Next and raises OnNextClicked itself. Otherwise it fills the list, keeps Next disabled
 * and shows a message in the error colour.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using System.Threading.Tasks;

using calvoLio.Common;
using calvoLio.Updater;
using calvoLio.Updater.StepLogic;
using ButtonState = calvoLio.Updater.ButtonState;

namespace calvoLio.UI.Wizard
{
    public partial class UcStep03OpenedConnection : MiddleClass
    {
        public UcStep03OpenedConnection()
        {
            InitializeComponent();
            // The designer's header texts are replaced by translated ones; indexes 0 to 3 follow
            // the column order User, Address, PID, RemoteProcess from InitializeComponent.
            lvOpenConnection.Columns[0].Text = Traduction.Translate("colUser");
            lvOpenConnection.Columns[1].Text = Traduction.Translate("colAddress");
            lvOpenConnection.Columns[2].Text = Traduction.Translate("colPID");
            lvOpenConnection.Columns[3].Text = Traduction.Translate("colRemoteProcess");
            // The label's starting background is kept so that each new check can restore it after
            // an OK or error colour was applied.
            initialColor = lblInfo.BackColor;
        }

        private void GetOpenedConnection()
        {
            // Stays empty on the no-connection path; any non-blank value left here is shown by the
            // finally block in the error colour.
            string errorMessage = "";
            try
            {
                Logger.Write("Getting opened connection ...");
                // This runs on the background task, so the reset is marshalled to the list's
                // thread; it also clears rows left by a previous Retry.
                Helpers.SynchronizedInvoke(lvOpenConnection, () =>
                {
                    lvOpenConnection.Items.Clear();
                    lblInfo.Text = "";
                    lblInfo.BackColor = initialColor;
                });

                IList<hLibDB.Struct.OpenConnection> connections = OpenedConnection.GetOpenedConnection();
                if (connections.Count == 0)
                {
                    Helpers.SynchronizedInvoke(this, () =>
                    {
                        OnChangeButtonStateNext?.Invoke(ButtonState.Enabled);
                        OnChangeButtonStateCancel?.Invoke(ButtonState.Enabled);
                        OnChangeButtonStateChangeDSN?.Invoke(ButtonState.Hidden);
                        OnChangeButtonStateRetry?.Invoke(ButtonState.Enabled);
                        lblInfo.Text = Traduction.Translate("0_open_connection");
                        lblInfo.BackColor = Constant.OKColor;

                        // Raising Next with a null sender and null args signals Next without a
                        // user click once nothing is connected.
                        OnNextClicked?.Invoke(null, null);
                    });
                }
                else
                {
                    foreach (hLibDB.Struct.OpenConnection oc in connections)
                    {
                        // The row is built on the background thread and only the Add is
                        // marshalled; sub-items follow the header order, each value trimmed.
                        ListViewItem lvItem = new ListViewItem(oc.User.Trim());
                        lvItem.SubItems.Add(oc.MachineName.Trim());
                        lvItem.SubItems.Add(oc.RemotePID.ToString().Trim());
                        lvItem.SubItems.Add(oc.RemoteProcess.Trim());

                        Helpers.SynchronizedInvoke(lvOpenConnection, () =>
                        {
                            lvOpenConnection.Items.Add(lvItem);
                        });
                    }

                    Helpers.SynchronizedInvoke(this, () =>
                    {
                        OnChangeButtonStateNext?.Invoke(ButtonState.Disabled);
                        OnChangeButtonStateCancel?.Invoke(ButtonState.Enabled);
                        OnChangeButtonStateChangeDSN?.Invoke(ButtonState.Hidden);
                        OnChangeButtonStateRetry?.Invoke(ButtonState.Enabled);
                        // The text is set inside the callback, and the finally block puts it in
                        // lblInfo with the error colour.
                        errorMessage = Traduction.Translate("X_open_connection");
                    });
                }
            }
            catch (Exception ex)
            {
                // Next is not re-enabled on failure, so only Cancel and Retry are offered.
                errorMessage = ex.Message;
                Logger.Write(MethodBase.GetCurrentMethod(), ex);
                Helpers.SynchronizedInvoke(this, () =>
                {
                    OnChangeButtonStateCancel?.Invoke(ButtonState.Enabled);
                    OnChangeButtonStateRetry?.Invoke(ButtonState.Enabled);
                });
            }
            finally
            {
                if (!string.IsNullOrWhiteSpace(errorMessage))
                {
                    Helpers.SynchronizedInvoke(this, () =>
                    {
                        lblInfo.Text = errorMessage;
                        lblInfo.BackColor = Constant.ErrorColor;
                    });
                }
            }
        }

        #region MiddleClass
        public override event Step.ButtonClicked OnNextClicked;
        public override event Step.ChangeButtonState OnChangeButtonStateNext;
        public override event Step.ChangeButtonState OnChangeButtonStateCancel;
        public override event Step.ChangeButtonState OnChangeButtonStateRetry;
        public override event Step.ChangeButtonState OnChangeButtonStateChangeDSN;
        public override event Step.ChangeButtonState OnChangeButtonStateExit;

        /// <summary>
        /// Resets the buttons before the check, then hands the query to a separate task so the
        /// calling thread is not held while connections are read.
        /// </summary>
        private void Start()
        {
            OnChangeButtonStateNext?.Invoke(ButtonState.Disabled);
            OnChangeButtonStateCancel?.Invoke(ButtonState.Disabled);
            OnChangeButtonStateChangeDSN?.Invoke(ButtonState.Hidden);
            OnChangeButtonStateRetry?.Invoke(ButtonState.Disabled);
            OnChangeButtonStateExit?.Invoke(ButtonState.Hidden);

            Task.Factory.StartNew(() => GetOpenedConnection());
        }

        public override void CancelClicked()
        {
            // Cleanup for this step runs before the wizard is closed.
            Cleaner.DoCleanup(Common.Steps.OpenedConnection, true);
            Updater.Wizard.Instance.CloseWizard(true);
        }

        public override void NextClicked() {}

        public override void NextDSNClicked() {}

        public override void RetryClicked()
        {
            Start();
        }

        public override void ExitClicked() {}
        #endregion

        #region ListViewEvent
        /// <summary>
        /// The first three columns are fixed at 120 + 120 + 60 = 300 pixels, and the last one takes
        /// the rest; at the designer width of 476 that leaves 176.
        /// </summary>
        private void ResizeColumns()
        {
            lvOpenConnection.Columns[0].Width = 120;
            lvOpenConnection.Columns[1].Width = 120;
            lvOpenConnection.Columns[2].Width = 60;
            lvOpenConnection.Columns[3].Width = lvOpenConnection.Width - 300;
        }

        private void lvOpenConnection_Resize(object sender, EventArgs e)
        {
            ResizeColumns();
        }
        #endregion

        #region Other
        private void UcStep03OpenedConnection_Load(object sender, EventArgs e)
        {
            Start();
        }
        #endregion
    }
}
