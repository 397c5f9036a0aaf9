/*
 * Applies SQL updates to the databases named on the command line and prints a summary at the end.
 * Main selects the matching DSN entries, hands them to a ralroNor runner, subscribes five progress
 * events and calls Start. The handlers share the static runner and append to the _resume text as
 * each database is opened, versioned and finished, while per-command events print a trace line.
 * After Start returns, the accumulated summary is printed, and the exit code is 1 if any database
 * reported an error.
 */
using ralroNor.Data;

using System;
using System.Linq;

namespace ralroNor
{
  class Program
    {
      private static ralroNor _updateSQL;
      /// <summary>
      /// Summary text that the handlers build up and Main prints once Start returns.
      /// </summary>
      private static string _resume = String.Empty;

      static void Main(string[] args)
    {

      DSN dsn = new DSN();

      // Keep the DSN entries whose database is named in the arguments
      _updateSQL = new ralroNor(args.SelectMany( s => dsn.DSNList.Where(a => String.Equals(a.Database, s, StringComparison.InvariantCultureIgnoreCase)))
                                      .ToList());
      // The database list follows argument order, so a name given twice yields its entries twice,
      // and no match yields an empty list.
      _updateSQL.NotifyCmdNumber += new EventHandler(NotifyCmdNumberEventHandler);
      _updateSQL.NotifyDatabase += new EventHandler(NotifyDatabaseEventHandler);
      _updateSQL.NotifyDatabaseVersion += new EventHandler(NotifyDatabaseVersionEventHandler);
      _updateSQL.NotifyEndOfSessionDatabase += new EventHandler(NotifyEndOfSessionDatabaseEventHandler);
      _updateSQL.NotifyEndOfUpdateSQL += new EventHandler(NotifyEndOfUpdateSQLEventHandler);
      _updateSQL.Start();

      Console.WriteLine(String.Empty);
      Console.WriteLine(_resume);
    }

      private static void NotifyCmdNumberEventHandler(object sender, EventArgs e)
      {
        ShowTrace();
      }

      private static void NotifyDatabaseEventHandler(object sender, EventArgs e)
      {
        if (!String.IsNullOrEmpty(_resume))
        {
          // The separator goes only between databases, since the first call finds _resume empty.
          _resume += Environment.NewLine+Environment.NewLine + "==================================================" + Environment.NewLine + Environment.NewLine;
        }

        _resume += "Database: " + _updateSQL.CurrentDatabase.DSN + Environment.NewLine ;
      }

      private static void NotifyDatabaseVersionEventHandler(object sender, EventArgs e)
      {
        // An empty version takes the error text instead. Otherwise underscores become dots, so
        // 1_2_3 prints as 1.2.3.
        if (String.IsNullOrEmpty(_updateSQL.CurrentDatabaseVersion))
        {
          _resume += "Version: " + _updateSQL.CurrentDatabaseVersionError + Environment.NewLine;
        }
        else 
        {
          _resume += "Version: " + _updateSQL.CurrentDatabaseVersion.Replace('_','.') + Environment.NewLine;
        }
      }

      private static void NotifyEndOfSessionDatabaseEventHandler(object sender, EventArgs e)
      {
        if (String.IsNullOrEmpty(_updateSQL.CurrentDatabaseError))
        {
          _resume += "Completed." + Environment.NewLine;
        }
        else
        {
          // Nothing resets this, so one failing database leaves the exit code at 1 for the rest of
          // the run.
          Environment.ExitCode = 1;
          _resume += Environment.NewLine
                              + "Command from " + _updateSQL.CurrentChangementSQL + Environment.NewLine
                              + _updateSQL.CurrentSQLString + Environment.NewLine
                              + "Error:"                    + Environment.NewLine
                              + _updateSQL.CurrentDatabaseError   + Environment.NewLine;
        }

      }

      private static void NotifyEndOfUpdateSQLEventHandler(object sender, EventArgs e)
      {
        NotifyResult();
      }

      private static void NotifyResult()
      {
        // Detaches every handler once the runner signals the end of the whole update.
        _updateSQL.NotifyCmdNumber -= new EventHandler(NotifyCmdNumberEventHandler);
        _updateSQL.NotifyDatabase -= new EventHandler(NotifyDatabaseEventHandler);
        _updateSQL.NotifyDatabaseVersion -= new EventHandler(NotifyDatabaseVersionEventHandler);
        _updateSQL.NotifyEndOfSessionDatabase -= new EventHandler(NotifyEndOfSessionDatabaseEventHandler);
        _updateSQL.NotifyEndOfUpdateSQL -= new EventHandler(NotifyEndOfUpdateSQLEventHandler);

        _resume += Environment.NewLine + (!String.IsNullOrEmpty(_updateSQL.CurrentDatabaseError)?"UpdateSQL completed." + Environment.NewLine + Environment.NewLine:String.Empty) +
                                          "Look in the log files for any others errors in the UPD files folder." + Environment.NewLine +
                                          "UPD Folder: " + Environment.CurrentDirectory + Environment.NewLine ;

        _resume += Environment.NewLine +  "You can close this window." + Environment.NewLine;

      }

      private static void ShowTrace()
      {
        int MaxSize = 12;

        // Only the last 12 characters are kept, so a 20-character DSN shows its characters 8 to
        // 19.
        string name = _updateSQL.CurrentDatabase.DSN.Length > MaxSize
              ? _updateSQL.CurrentDatabase.DSN.Substring(_updateSQL.CurrentDatabase.DSN.Length - MaxSize, MaxSize)
              : _updateSQL.CurrentDatabase.DSN;

        // Each counter is right-aligned in 10 columns so successive trace lines line up.
        Console.WriteLine(_updateSQL.CurrentLineNumber.ToString().PadLeft(10, ' ') + " / " + _updateSQL.CurrentNumberOfLine.ToString().PadLeft(10, ' ') + "  " + _updateSQL.CurrentCmdNumber.ToString().PadLeft(10, ' ') + "  " + _updateSQL.CurrentChangementSQL + " ..." + name ?? ""); 
      }
    }
}
