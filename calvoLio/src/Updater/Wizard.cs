using System.Collections.Generic;
using calvoLio.Common;

namespace calvoLio.Updater
{
  /// <summary>
  /// A process-wide singleton that tracks which DSN is being updated and which step the wizard is
  /// at.
  /// </summary>
  public sealed class Wizard
  {
    /// <summary>
    ///   Handler for DSN List changed.
    /// </summary>
    /// <param name="newDSN">New DSN selected</param>
    public delegate void DSNChangedHandler(DSNStruct newDSN);

    /// <summary>
    ///   Event if DSN change.
    /// </summary>
    public event DSNChangedHandler DSNChanged;

    /// <summary>
    ///   Call all subscribers of the event.
    /// </summary>
    private void OnDSNChanged()
    {
      var handler = DSNChanged;
      // The handler gets null when the index is past the end of the list.
      if (handler != null) handler.Invoke(GetCurrentDSN());
    }

    // Constructors
    private Wizard()
    {
    }

    // global instance 
    private static volatile Wizard _instance;
    /// <summary>
    /// -1 means no DSN is selected yet. NextDSN moves the index onto the first entry.
    /// </summary>
    private int _currentDSNIndex = -1;

    private List<DSNStruct>   _toDoDSNList = new List<DSNStruct>();
    public  bool CanClose = false;

    // Propriété
    public static Wizard Instance
    {
      get
      {
        if (_instance == null)
        {
          lock (SyncRoot)
          {
            // The second null check inside the lock stops two threads from both creating an
            // instance.
            if (_instance == null)
              _instance = new Wizard();
          }
        }

        return _instance;
      }
    }

    /// <summary>
    ///   if is the last DNS to update.
    /// </summary>
    public bool IsLastDNS => (_toDoDSNList.Count - 1) == _currentDSNIndex;

    /// <summary>
    ///   Current Step in the updater.
    /// </summary>
    public Steps CurrentStepIndex { get; set; }

    /// <summary>
    ///   Set the DSN List to update.
    /// </summary>
    /// <param name="dsnList">DSN list</param>
    public void SetDSNList(IList<DSNStruct> dsnList)
    {
      Logger.Write("The DSN list to update has been selected :");
      foreach (DSNStruct dsnStruct in dsnList)
      {
        Logger.Write(dsnStruct.DSN);
      }

      // The cast throws unless the argument is really a List<DSNStruct>; the list is kept by
      // reference, not copied.
      _toDoDSNList = (List<DSNStruct>)dsnList;
      _currentDSNIndex = -1;
      // This selects the first DSN and raises DSNChanged for it, if the list has one.
      NextDSN();
    }

    /// <summary>
    ///   Return the DSN List to update.
    /// </summary>
    /// <returns>DSN list to update</returns>
    public IList<DSNStruct> GetDSNList()
    {
      return _toDoDSNList;
    }

    /// <summary>
    ///   Return the DSN current DSN to update.
    /// </summary>
    /// <returns>Curent DSN</returns>
    public DSNStruct GetCurrentDSN()
    {
      if (_currentDSNIndex > -1 && _currentDSNIndex < _toDoDSNList.Count)
        return _toDoDSNList[_currentDSNIndex];

      return null;
    }

    /// <summary>
    ///   Go to nextdsn and return if is a valid DSN
    /// </summary>
    /// <returns>True if is a valid DSN</returns>
    private bool NextDSN()
    {
      // The index keeps growing past the end, so once the list is exhausted GetCurrentDSN stays
      // null.
      _currentDSNIndex++;
      if (_currentDSNIndex < _toDoDSNList.Count)
      {
        OnDSNChanged();
        return true;
      }

      return false;
    }

    /// <summary>
    ///   Return the next DSN in the DSN list.
    /// </summary>
    /// <returns>Next DSN to update or null if done</returns>
    public DSNStruct GetNextDSN()
    {
      if (NextDSN())
      {
        return GetCurrentDSN();
      }

      return null;
    }

    /// <summary>
    ///   To be call when wizard is closed.
    /// </summary>
    /// <param name="isCloseEarly">True if wizard are cancelled by the user</param>
    public void CloseWizard(bool isCloseEarly = true)
    {
      Logger.Write("Wizard Closed by the user");

      // Passing true means the cleanup treats the close as an error or cancel; passing false
      // passes onError false to the step cleanups.
      if(isCloseEarly)
      {
        Cleaner.DoCleanup(CurrentStepIndex);
      }
      else
      {
        Cleaner.DoCleanup(CurrentStepIndex, false);
      }

      CanClose = true;
    }

    private static readonly object SyncRoot = new object();
  }
}
