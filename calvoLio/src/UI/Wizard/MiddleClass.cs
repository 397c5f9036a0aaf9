namespace calvoLio.UI.Wizard
{
  /// <summary>
  ///   Step that does nothing, between the abstract Step and the steps (the designer can't show an abstract base).
  /// </summary>
  public class MiddleClass : Step
  {
#pragma warning disable 67
    public override event ButtonClicked OnNextClicked;
    public override event ChangeButtonState OnChangeButtonStateNext;
    public override event ChangeButtonState OnChangeButtonStateCancel;
    public override event ChangeButtonState OnChangeButtonStateRetry;
    public override event ChangeButtonState OnChangeButtonStateChangeDSN;
    public override event ChangeButtonState OnChangeButtonStateExit;
#pragma warning restore 67

    public override void CancelClicked() {}

    public override void NextClicked() {}

    public override void NextDSNClicked() {}

    public override void RetryClicked() {}

    public override void ExitClicked() {}
  }
}
