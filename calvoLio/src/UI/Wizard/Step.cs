using System;
using System.Windows.Forms;

namespace calvoLio.UI.Wizard
{
  /// <summary>
  ///   A step of the wizard: the main window shows it, hands it the clicks on its buttons, and lets it change their
  ///   state through the events.
  /// </summary>
  public abstract class Step : UserControl
  {
    public delegate void ButtonClicked(object sender, EventArgs e);

    public delegate void ChangeButtonState(Updater.ButtonState state);

    public abstract event ButtonClicked OnNextClicked;
    public abstract event ChangeButtonState OnChangeButtonStateNext;
    public abstract event ChangeButtonState OnChangeButtonStateCancel;
    public abstract event ChangeButtonState OnChangeButtonStateRetry;
    public abstract event ChangeButtonState OnChangeButtonStateChangeDSN;
    public abstract event ChangeButtonState OnChangeButtonStateExit;

    public abstract void CancelClicked();
    public abstract void NextClicked();
    public abstract void NextDSNClicked();
    public abstract void RetryClicked();
    public abstract void ExitClicked();
  }
}
