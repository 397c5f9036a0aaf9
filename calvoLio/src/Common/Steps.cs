namespace calvoLio.Common
{
  /// <summary>
  /// The wizard's steps. Each value equals the number of its chkStepN box on the main window;
  /// None comes before the first step and Done after the last.
  /// </summary>
  public enum Steps
  {
    None = 0,
    Welcome = 1,
    DSNList = 2,
    OpenedConnection = 3,
    LockDB = 4,
    CopyDB = 5,
    BackupDB = 6,
    UpdateSQL = 7,
    UnlockDB = 8,
    UpdateReport = 9,
    NextExe = 10,
    Done = 11
  }
}
