/*
 * Last step of the update wizard: on load it hides every wizard button except Exit, starts the
 * next program through NextExe.Start, then writes the returned message to the log and shows it
 * under the translated done line on the OK color. The five button events are raised only from
 * UcStep10NextExe_Load, so the host must subscribe before the control loads for the buttons to
 * change.
 */
using System;
using calvoLio.Common;
using calvoLio.Updater;
using calvoLio.Updater.StepLogic;

namespace calvoLio.UI.Wizard
{
    public partial class UcStep10NextExe : MiddleClass
    {
        public UcStep10NextExe()
        {
            InitializeComponent();
        }

        public override event ChangeButtonState OnChangeButtonStateNext;
        public override event ChangeButtonState OnChangeButtonStateCancel;
        public override event ChangeButtonState OnChangeButtonStateRetry;
        public override event ChangeButtonState OnChangeButtonStateChangeDSN;
        public override event ChangeButtonState OnChangeButtonStateExit;

        /// <summary>
        /// The click handlers do nothing in this step.
        /// </summary>
        public override void CancelClicked()
        {
        }

        public override void NextClicked()
        {
        }

        public override void NextDSNClicked()
        {
        }

        public override void RetryClicked()
        {
        }

        public override void ExitClicked()
        {
        }

        /// <summary>
        /// The update is done: the next program is started and only Exit is left (it cleans up the last DSN).
        /// </summary>
        private void UcStep10NextExe_Load(object sender, EventArgs e)
        {
            // Each ?.Invoke skips an event that has no subscriber.
            OnChangeButtonStateNext?.Invoke(ButtonState.Hidden);
            OnChangeButtonStateCancel?.Invoke(ButtonState.Hidden);
            OnChangeButtonStateRetry?.Invoke(ButtonState.Hidden);
            OnChangeButtonStateChangeDSN?.Invoke(ButtonState.Hidden);
            OnChangeButtonStateExit?.Invoke(ButtonState.Visible);

            string message = NextExe.Start();
            Logger.Write("NextExe: " + message);

            NextExeMessages.Text = Traduction.Translate("update_done") + Environment.NewLine + message;
            NextExeMessages.BackColor = Constant.OKColor;
        }
    }
}
