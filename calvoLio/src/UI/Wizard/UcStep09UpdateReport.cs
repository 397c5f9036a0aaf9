/*
 * Runs the report update on a worker task with five options taken from checkboxes, all ticked by
 * default, and shows the returned message. Load and RetryClicked disable Next, Retry and Cancel,
 * then start Start. When Start ends, all three buttons are enabled and OnNextClicked is raised,
 * whether the update succeeded or failed. NextClicked then runs a cleanup for every DSN except the
 * last.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using calvoLio.Common;
using calvoLio.Updater;
using calvoLio.Updater.StepLogic;

namespace calvoLio.UI.Wizard
{
    public partial class UcStep09UpdateReport : MiddleClass
    {
        public UcStep09UpdateReport()
        {
            InitializeComponent();
            // Only the checkbox captions are translated here; the status label text is set later
            // by Start.
            chkAllData.Text = Traduction.Translate("chkAllData");
            chkCLAccountStatement.Text = Traduction.Translate("chkCLAccountStatement");
            chkInvoice.Text = Traduction.Translate("chkInvoice");
            chkConfirmationLetter.Text = Traduction.Translate("chkConfirmationLetter");
            chkGroupProforma.Text = Traduction.Translate("chkGroupProforma");
        }

        public override event ButtonClicked OnNextClicked;
        public override event ChangeButtonState OnChangeButtonStateNext;
        public override event ChangeButtonState OnChangeButtonStateCancel;
        public override event ChangeButtonState OnChangeButtonStateRetry;
        public override event ChangeButtonState OnChangeButtonStateChangeDSN;
        public override event ChangeButtonState OnChangeButtonStateExit;

        public override void CancelClicked()
        {
            Updater.Wizard.Instance.CloseWizard(true);
        }

        /// <summary>
        /// Runs the report updater with the ticked options (1 or 0) and shows its message. The report update is not
        /// needed to go on, so Next is enabled whatever the message.
        /// </summary>
        private void Start()
        {
            var hupdateParams = new Dictionary<string, string>();
            // The checkbox states are read on every run, so a retry uses the options ticked at
            // that time. For example, unticking only Invoice sends Invoice as 0 and the other four
            // options as 1.
            Helpers.SynchronizedInvoke(this, () =>
            {
                ReportMessages.Text = Traduction.Translate("update_report_in_progress");
                hupdateParams["AllData"] = chkAllData.Checked ? "1" : "0";
                hupdateParams["CLAccountStatement"] = chkCLAccountStatement.Checked ? "1" : "0";
                hupdateParams["Invoice"] = chkInvoice.Checked ? "1" : "0";
                hupdateParams["ConfirmationLetter"] = chkConfirmationLetter.Checked ? "1" : "0";
                hupdateParams["GroupProforma"] = chkGroupProforma.Checked ? "1" : "0";
            });

            string message;
            try
            {
                message = UpdateReport.Update(hupdateParams);
            }
            catch (Exception e)
            {
                // An exception from the updater becomes the message, so the buttons are still
                // enabled after a failure. The log line then holds that text, in the same form as
                // a normal result.
                message = e.Message;
            }
            Logger.Write("UpdateReport: " + message);

            Helpers.SynchronizedInvoke(this, () =>
            {
                ReportMessages.Text = message;
                OnChangeButtonStateNext?.Invoke(ButtonState.Enabled);
                OnChangeButtonStateRetry?.Invoke(ButtonState.Enabled);
                OnChangeButtonStateCancel?.Invoke(ButtonState.Enabled);

                OnNextClicked?.Invoke(null, null);
            });
        }

        /// <summary>
        /// Before the wizard goes on with the next DSN, the steps done on this one are cleaned up.
        /// </summary>
        public override void NextClicked()
        {
            // On the last DSN, nothing is done here.
            if (!Updater.Wizard.Instance.IsLastDNS)
            {
                Cleaner.DoCleanup(Common.Steps.UpdateReport, false);
            }
        }

        public override void NextDSNClicked()
        {
        }

        public override void RetryClicked()
        {
            // Disabling the three buttons first keeps a second run from starting before this one
            // enables them again.
            OnChangeButtonStateNext?.Invoke(ButtonState.Disabled);
            OnChangeButtonStateRetry?.Invoke(ButtonState.Disabled);
            OnChangeButtonStateCancel?.Invoke(ButtonState.Disabled);

            Task.Factory.StartNew(Start);
        }

        public override void ExitClicked()
        {
        }

        private void UcStep09UpdateReport_Load(object sender, EventArgs e)
        {
            OnChangeButtonStateNext?.Invoke(ButtonState.Disabled);
            OnChangeButtonStateRetry?.Invoke(ButtonState.Disabled);
            OnChangeButtonStateCancel?.Invoke(ButtonState.Disabled);
            OnChangeButtonStateExit?.Invoke(ButtonState.Hidden);
            OnChangeButtonStateChangeDSN?.Invoke(ButtonState.Hidden);

            // Start runs off the UI thread, so Load returns while the update is still running.
            Task.Factory.StartNew(Start);
        }
    }
}
