using calvoLio.Common;

namespace calvoLio.UI.Wizard
{
  /// <summary>
  /// Mid Class
  /// </summary>
  public class UcStepXTemplate : MiddleClass
  {
    /// <summary>
    /// On Next Clicked
    /// </summary>
    public override event Step.ButtonClicked OnNextClicked;

    /// <summary>
    /// On Change Button State Next
    /// </summary>
    public override event Step.ChangeButtonState OnChangeButtonStateNext;

    /// <summary>
    /// On Change Button State Cancel
    /// </summary>
    public override event Step.ChangeButtonState OnChangeButtonStateCancel;

    /// <summary>
    /// On Change Button Retry
    /// </summary>
    public override event Step.ChangeButtonState OnChangeButtonStateRetry;

    /// <summary>
    /// On Change Button State Change DSN
    /// </summary>
    public override event Step.ChangeButtonState OnChangeButtonStateChangeDSN;

    /// <summary>
    /// Cancel Clicked
    /// </summary>
    public override void CancelClicked()
    {
      // Cancel ends the whole application, not just this step. Nothing in this class raises the
      // overridden events, and the empty Next, Retry, DSN and Exit handlers leave the wizard
      // unchanged.
      System.Windows.Forms.Application.Exit();
    }

    /// <summary>
    /// Next Clicked
    /// </summary>
    public override void NextClicked()
    {
    }

    /// <summary>
    /// Next DSN Clicked
    /// </summary>
    public override void NextDSNClicked()
    {
      
    }

    /// <summary>
    /// Retry Clicked
    /// </summary>
    public override void RetryClicked()
    {
      
    }

    /// <summary>
    /// Initialize Component
    /// </summary>
    private void InitializeComponent()
    {
      this.SuspendLayout();
      // 
      // UcStepXTemplate
      // 
      this.Name = "UcStepXTemplate";
      this.Load += new System.EventHandler(this.UcStepXTemplate_Load);
      this.ResumeLayout(false);
    }

    /// <summary>
    /// Uc Step XTemplate Load
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void UcStepXTemplate_Load(object sender, System.EventArgs e)
    {
      
    }

    /// <summary>
    /// On Change Button Exit
    /// </summary>
    public override event Step.ChangeButtonState OnChangeButtonStateExit;

    /// <summary>
    /// Exit Clicked
    /// </summary>
    public override void ExitClicked()
    {
    }
  }
}
