/*
 * Welcome step of the wizard, which shows the translated welcome text. On load, it raises the
 * button-state events to enable Next and Cancel and to hide Retry, ChangeDSN and Exit. Of the
 * clicks, only Cancel does anything: it closes the wizard.
 */
using System;
using calvoLio.Common;
using calvoLio.Updater;

namespace calvoLio.UI.Wizard
{
    public partial class UcStep01Welcome : MiddleClass
    {
        public UcStep01Welcome()
        {
            InitializeComponent();
            lblWelcome.Text = Traduction.Translate("welcome_message");
        }

        #region MiddleClass
        /// <summary>
        /// These redeclare MiddleClass's events, so handlers must be attached to this type's
        /// events; OnNextClicked is not redeclared and is never raised here.
        /// </summary>
        public override event Step.ChangeButtonState OnChangeButtonStateNext;
        public override event Step.ChangeButtonState OnChangeButtonStateCancel;
        public override event Step.ChangeButtonState OnChangeButtonStateRetry;
        public override event Step.ChangeButtonState OnChangeButtonStateChangeDSN;
        public override event Step.ChangeButtonState OnChangeButtonStateExit;

        public override void CancelClicked()
        {
            Updater.Wizard.Instance.CloseWizard(true);
        }

        public override void NextClicked() {}

        public override void NextDSNClicked() {}

        public override void RetryClicked() {}

        public override void ExitClicked() {}
        #endregion

        #region Other
        private void UcStep01Welcome_Load(object sender, EventArgs e)
        {
            // Handlers attached after Load has run never receive these states, because ?.Invoke
            // skips events that have no subscribers.
            OnChangeButtonStateNext?.Invoke(ButtonState.Enabled);
            OnChangeButtonStateCancel?.Invoke(ButtonState.Enabled);
            OnChangeButtonStateRetry?.Invoke(ButtonState.Hidden);
            OnChangeButtonStateChangeDSN?.Invoke(ButtonState.Hidden);
            OnChangeButtonStateExit?.Invoke(ButtonState.Hidden);
        }
        #endregion
    }
}
