namespace calvoLio.Updater
{
  /// <summary>
  ///   State a step asks for one of the wizard's buttons.
  /// </summary>
  public enum ButtonState
  {
    Disabled,
    Enabled,
    Hidden,
    Visible
  }
}
