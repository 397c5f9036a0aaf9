/*
 * Writes timestamped lines to the log under one lock, so that steps running on tasks do not
 * interleave their writes.
 */
using System;
using System.IO;
using System.Reflection;

namespace calvoLio.Common
{
  /// <summary>
  ///   Appends to calvoLio.log in the download folder.
  /// </summary>
  public static class Logger
  {
    private static readonly object SyncRoot = new object();

    public static void Write(string message)
    {
      try
      {
        lock (SyncRoot)
        {
          // Created on every write because logging can happen before anything else has made the
          // folder.
          Directory.CreateDirectory(FTP.TempFolder);
          File.AppendAllText(Path.Combine(FTP.TempFolder, "calvoLio.log"), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + message + Environment.NewLine);
        }
      }
      catch (IOException)
      {
      }
    }

    public static void Write(MethodBase method, Exception exception)
    {
      // Gives text such as "CheckUpdate.Start: message".
      Write(method.DeclaringType?.Name + "." + method.Name + ": " + exception.Message);
    }
  }
}
