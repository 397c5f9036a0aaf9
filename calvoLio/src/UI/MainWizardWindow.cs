/*
 * Drives a wizard form. NextStep advances a Common.Steps state machine, puts the matching step
 * control in stepPanel, and wires that control's button-state events to the form's buttons.
 * ShowCurrentStep shows progress in the left-panel checkboxes, and step_IgnoreCheckChange reverts
 * any change the user makes to them. After the report-update step, if Updater.Wizard.Instance has
 * more DSNs, the flow returns to the opened-connection step for the next DSN; otherwise it moves
 * to the final step. Closing is refused while Wizard.Instance.CanClose is false.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using calvoLio.Common;
using calvoLio.Updater;
using ButtonState = calvoLio.Updater.ButtonState;

namespace calvoLio.UI
{
    public partial class MainWizardWindow : Form
    {
        /// <summary>
        /// Starts at None so the first NextStep builds the welcome step. ShowCurrentStep compares
        /// this value with each checkbox number.
        /// </summary>
        private Common.Steps _currentStepIndex = Common.Steps.None;
        /// <summary>
        /// Step control hosted in stepPanel. It is null before the first step and while NextStep
        /// swaps controls.
        /// </summary>
        private Wizard.Step _currentStepControl = null;
        private const string UcName = "currentStepControl";

        /// <summary>
        /// While true, a CheckedChanged is treated as a user click and reverted. Code sets it false
        /// while it changes the boxes itself.
        /// </summary>
        private bool _userEvents = true;

        public MainWizardWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the clock text at once; otherwise it shows "labelTime" until the timer's first
        /// tick. Each translation key equals the control's name.
        /// </summary>
        private void Init()
        {
            // Time
            labelTime.Text = DateTime.Now.ToLongTimeString();

            // Paint
            topPanel.Paint += TopPanel_Paint;
            leftPanel.Paint += LeftPanel_Paint;
            stepPanel.Paint += StepPanel_Paint;

            // Bas du formulaire
            btnCancel.Text = Traduction.Translate("btnCancel");
            btnNextDSN.Text = Traduction.Translate("btnNextDSN");
            btnNext.Text = Traduction.Translate("btnNext");
            btnRetry.Text = Traduction.Translate("btnRetry");
            btnExit.Text = Traduction.Translate("btnExit");

            // Etapes
            chkStep1.Text = Traduction.Translate("chkStep1");
            chkStep2.Text = Traduction.Translate("chkStep2");
            chkStep3.Text = Traduction.Translate("chkStep3");
            chkStep4.Text = Traduction.Translate("chkStep4");
            chkStep5.Text = Traduction.Translate("chkStep5");
            chkStep6.Text = Traduction.Translate("chkStep6");
            chkStep7.Text = Traduction.Translate("chkStep7");
            chkStep8.Text = Traduction.Translate("chkStep8");
            chkStep9.Text = Traduction.Translate("chkStep9");
            chkStep10.Text = Traduction.Translate("chkStep10");
        }

        #region State management

        private void ChangeNextStateMethod(ButtonState state)
        {
            ChangeButtonState(btnNext, state);
        }

        private void ChangeCancelStateMethod(ButtonState state)
        {
            ChangeButtonState(btnCancel, state);
        }

        private void ChangeChangeDSNStateMethod(ButtonState state)
        {
            // Next DSN stays hidden on the last DSN, whatever state the step asks for.
            ChangeButtonState(btnNextDSN, Updater.Wizard.Instance.IsLastDNS ? ButtonState.Hidden : state);
        }

        private void ChangeRetryStateMethod(ButtonState state)
        {
            ChangeButtonState(btnRetry, state);
        }

        private void ChangeExitStateMethod(ButtonState state)
        {
            ChangeButtonState(btnExit, state);
        }

        /// <summary>
        /// Finds the spacer by name, for example "btnNextDSN" becomes "spacerNextDSN". Button and
        /// spacer are reset to visible and enabled first, so states never combine: Disabled after
        /// Hidden shows the button again, greyed. Hidden also hides the spacer, so no gap is left
        /// in the right-docked row.
        /// </summary>
        private void ChangeButtonState(Button button, ButtonState state)
        {
            Control spacer = panelButton.Controls[button.Name.Replace("btn", "spacer")];
            
            button.Visible = true;
            button.Enabled = true;

            spacer.Visible = true;

            switch (state)
            {
                case ButtonState.Disabled:
                    button.Enabled = false;
                    break;
                case ButtonState.Enabled:
                    button.Enabled = true;
                    break;
                case ButtonState.Hidden:
                    button.Visible = false;
                    spacer.Visible = false;
                    break;
                case ButtonState.Visible:
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(state), state, null);
            }
        }
        #endregion

        /// <summary>
        /// Detaches the old control's handlers before dropping it, so a discarded step can no
        /// longer change the form's buttons.
        /// </summary>
        private void NextStep()
        {
            // remove previous events
            if (_currentStepControl != null)
            {
                // Delegate removal matches target and method, so this new delegate removes the one
                // added when automatic mode subscribed it.
                _currentStepControl.OnNextClicked -= new Wizard.Step.ButtonClicked(btnNext_Click);
                _currentStepControl.OnChangeButtonStateNext -= ChangeNextStateMethod;
                _currentStepControl.OnChangeButtonStateCancel -= ChangeCancelStateMethod;
                _currentStepControl.OnChangeButtonStateChangeDSN -= ChangeChangeDSNStateMethod;
                _currentStepControl.OnChangeButtonStateRetry -= ChangeRetryStateMethod;
                _currentStepControl.OnChangeButtonStateExit -= ChangeExitStateMethod;
            }

            stepPanel.Controls.Clear();
            _currentStepControl = null;

            // Each case builds the control for the step after the current index. Done has no case:
            // the control stays null, the block below is skipped and stepPanel is left empty.
            switch (_currentStepIndex)
            {
                case Common.Steps.None:
                    _currentStepControl = new Wizard.UcStep01Welcome();
                    _currentStepIndex = Common.Steps.Welcome;
                    break;
                case Common.Steps.Welcome:
                    _currentStepControl = new Wizard.UcStep02DSNList();
                    _currentStepIndex = Common.Steps.DSNList;
                    break;
                case Common.Steps.DSNList:
                    _currentStepControl = new Wizard.UcStep03OpenedConnection();
                    _currentStepIndex = Common.Steps.OpenedConnection;
                    break;
                case Common.Steps.OpenedConnection:
                    _currentStepControl = new Wizard.UcStep04LockDB();
                    _currentStepIndex = Common.Steps.LockDB;
                    break;
                case Common.Steps.LockDB:
                    _currentStepControl = new Wizard.UcStep05CopyDB();
                    _currentStepIndex = Common.Steps.CopyDB;
                    break;
                case Common.Steps.CopyDB:
                    _currentStepControl = new Wizard.UcStep06BackupDB();
                    _currentStepIndex = Common.Steps.BackupDB;
                    break;
                case Common.Steps.BackupDB:
                    _currentStepControl = new Wizard.UcStep07UpdateSQL();
                    _currentStepIndex = Common.Steps.UpdateSQL;
                    break;
                case Common.Steps.UpdateSQL:
                    _currentStepControl = new Wizard.UcStep08UnlockDB();
                    _currentStepIndex = Common.Steps.UnlockDB;
                    break;
                case Common.Steps.UnlockDB:
                    _currentStepControl = new Wizard.UcStep09UpdateReport();
                    _currentStepIndex = Common.Steps.UpdateReport;
                    break;
                case Common.Steps.UpdateReport:
                    // DSN supplémentaires
                    if (!Updater.Wizard.Instance.IsLastDNS)
                    {
                        // As btnNextDSN does: the next source, whose cleanup is still to do.
                        Updater.Wizard.Instance.GetNextDSN();
                        Cleaner.IsDone = false;

                        // With the index at DSNList, the recursive call builds the
                        // opened-connection step for the new DSN. Welcome and DSN list are not
                        // repeated. The recursion goes only one level deep.
                        _currentStepIndex = Common.Steps.DSNList;

                        // Next
                        NextStep();
                        return;
                    }

                    _currentStepControl = new Wizard.UcStep10NextExe();
                    _currentStepIndex = Common.Steps.Done;

                    // Next is hidden because no step follows Done.
                    btnNext.Hide();
                    break;
            }

            if (_currentStepControl != null)
            {
                // Gestion automatique des étapes
                if (CommandLineArgs.AutomaticNextStep)
                {
                    // In automatic mode, a step raising OnNextClicked advances the wizard just as
                    // the Next button does, including the step's own NextClicked.
                    _currentStepControl.OnNextClicked += new Wizard.Step.ButtonClicked(btnNext_Click);
                }

                _currentStepControl.OnChangeButtonStateNext += ChangeNextStateMethod;
                _currentStepControl.OnChangeButtonStateCancel += ChangeCancelStateMethod;
                _currentStepControl.OnChangeButtonStateChangeDSN += ChangeChangeDSNStateMethod;
                _currentStepControl.OnChangeButtonStateRetry += ChangeRetryStateMethod;
                _currentStepControl.OnChangeButtonStateExit += ChangeExitStateMethod;

                // Update Form
                Updater.Wizard.Instance.CurrentStepIndex = _currentStepIndex;
                ShowCurrentStep();

                // Add step to panel
                _currentStepControl.Name = UcName;
                _currentStepControl.Dock = System.Windows.Forms.DockStyle.Fill;

                stepPanel.Controls.Add(_currentStepControl);
            }
        }

        /// <summary>
        /// Parses each checkbox number from its name, for example "chkStep7" gives 7, cast to
        /// Steps. The enum values must therefore equal the checkbox numbers. Earlier steps are
        /// checked in orchid. The current step is unchecked, blue and bold, and its text goes to
        /// lblStep. Later steps are unchecked blue.
        /// </summary>
        private void ShowCurrentStep()
        {
            // Stops step_IgnoreCheckChange from undoing the Checked values set below.
            _userEvents = false;

            foreach (Control step in leftPanel.Controls)
            {
                CheckBox stepCheckBox = step as CheckBox;

                if (stepCheckBox != null && stepCheckBox.Name.StartsWith("chkStep"))
                {
                    Steps stepIndex = (Steps)Convert.ToInt32(stepCheckBox.Name.Replace("chkStep", ""));

                    if (stepIndex < _currentStepIndex)
                    {
                        stepCheckBox.Checked = true;
                        stepCheckBox.ForeColor = Color.DarkOrchid;
                        stepCheckBox.Font = new Font(stepCheckBox.Font, FontStyle.Regular);
                    }
                    else if (stepIndex == _currentStepIndex)
                    {
                        stepCheckBox.Checked = false;
                        stepCheckBox.ForeColor = Color.Blue;
                        stepCheckBox.Font = new Font(stepCheckBox.Font, FontStyle.Bold);

                        lblStep.Text = stepCheckBox.Text;
                    }
                    else
                    {
                        stepCheckBox.Checked = false;
                        stepCheckBox.ForeColor = Color.Blue;
                        stepCheckBox.Font = new Font(stepCheckBox.Font, FontStyle.Regular);
                    }
                }
            }

            _userEvents = true;
        }

        #region Form.Events

        private void MainWizardWindow_Load(object sender, EventArgs e)
        {
            // Result defaults to OK. Only a confirmed Cancel changes it.
            DialogResult = DialogResult.OK;

            Init();

            // Subscribed before the first step, so DSN changes made by any step update the title
            // and status strip.
            Updater.Wizard.Instance.DSNChanged += DSNChanged;

            NextStep();
        }

        private void DSNChanged(DSNStruct newDSN)
        {
            lblCurrentDSN.Text = newDSN.DSN;

            Text = Traduction.Translate("belsatra_installation") + " - " + newDSN.DSN;
        }

        /// <summary>
        /// Applies to every close path, including Exit and a confirmed Cancel.
        /// </summary>
        private void MainWizardWindow_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!Updater.Wizard.Instance.CanClose)
            {
                e.Cancel = true;

                Logger.Write("Closed cancel because the wizard is not ready. (cleanup might not be finished)");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The default button is No (Button2), so pressing Enter does not cancel the
            // installation.
            DialogResult result = MessageBox.Show(Traduction.Translate("cancel_are_you_sure_message"), Traduction.Translate("cancel_confirmation_title"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);

            if (result == DialogResult.Yes)
            {
                _currentStepControl?.CancelClicked();

                // If the form was opened with ShowDialog, setting DialogResult closes it. That
                // close still passes through FormClosing and its CanClose check.
                DialogResult = DialogResult.Cancel;
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // The wizard is told before Close; Close can still be refused in FormClosing.
            Updater.Wizard.Instance.CloseWizard(false);

            DialogResult = DialogResult.OK;

            Close();
        }

        private void btnRetry_Click(object sender, EventArgs e)
        {
            _currentStepControl?.RetryClicked();
        }

        /// <summary>
        /// Ignored on the last DSN. Otherwise the step is notified, the next DSN is loaded and the
        /// cleanup flag is reset. Setting the index to DSNList makes NextStep build the
        /// opened-connection step.
        /// </summary>
        private void btnNextDSN_Click(object sender, EventArgs e)
        {
            if (!Updater.Wizard.Instance.IsLastDNS)
            {
                _currentStepControl?.NextDSNClicked();

                Updater.Wizard.Instance.GetNextDSN();

                _currentStepIndex = Common.Steps.DSNList;

                Cleaner.IsDone = false;

                NextStep();
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // The step runs its own Next logic before NextStep replaces it.
            _currentStepControl?.NextClicked();

            NextStep();
        }

        /// <summary>
        /// Draws right and bottom borders at Width-1 and Height-1, so the lines fall inside the
        /// panel's client area.
        /// </summary>
        private void StepPanel_Paint(object sender, PaintEventArgs e)
        {
            Pen pen = new Pen(Color.FromArgb(190, 190, 190));
            e.Graphics.DrawLine(pen, stepPanel.Width - 1, 0, stepPanel.Width - 1, stepPanel.Height);
            e.Graphics.DrawLine(pen, 0, stepPanel.Height - 1, stepPanel.Width, stepPanel.Height - 1);
        }

        private void LeftPanel_Paint(object sender, PaintEventArgs e)
        {
            Pen pen = new Pen(Color.FromArgb(190, 190, 190));
            e.Graphics.DrawLine(pen, 0, 0, 0, leftPanel.Height);
            e.Graphics.DrawLine(pen, 0, leftPanel.Height - 1, leftPanel.Width, leftPanel.Height - 1);
        }

        private void TopPanel_Paint(object sender, PaintEventArgs e)
        {
            Pen pen = new Pen(Color.FromArgb(190, 190, 190));
            e.Graphics.DrawLine(pen, 2, topPanel.Height - 1, topPanel.Width - 4, topPanel.Height - 1);
            e.Graphics.DrawLine(pen, 0, 0, topPanel.Width, 0);
            e.Graphics.DrawLine(pen, 0, 0, 0, topPanel.Height);
            e.Graphics.DrawLine(pen, topPanel.Width - 1, 0, topPanel.Width - 1, topPanel.Height);
            pen.Dispose();
        }

        /// <summary>
        /// The flag is cleared while the box is flipped back. Otherwise the revert would raise
        /// CheckedChanged again and this handler would flip it once more, restoring the user's
        /// change.
        /// </summary>
        private void step_IgnoreCheckChange(object sender, EventArgs e)
        {
            if (_userEvents)
            {
                _userEvents = false;
                ((CheckBox)sender).Checked = !((CheckBox)sender).Checked;
                _userEvents = true;
            }
        }

        /// <summary>
        /// Runs every 1000 ms, because the designer enables timerTime with that interval.
        /// </summary>
        private void timerTime_Tick(object sender, EventArgs e)
        {
            labelTime.Text = DateTime.Now.ToLongTimeString();
        }
        #endregion
    }
}
