using System;
using System.IO;
using System.Windows.Forms;

namespace calvoLio.Common
{
  public static class Helpers
  {
    /// <summary>
    ///   Run the action on the thread of the control (the steps work on tasks). It goes through the control's form
    ///   when it has one: the window of a step added a moment before may not take the call yet.
    /// </summary>
    public static void SynchronizedInvoke(Control control, Action action)
    {
      Control target = control.FindForm() ?? control;
      if (target.InvokeRequired)
        target.Invoke(action);
      else
        action();
    }

    /// <summary>
    ///   Enum value of its name, ignoring case.
    /// </summary>
    public static T ParseEnum<T>(string value)
    {
      return (T)Enum.Parse(typeof(T), value, true);
    }

    /// <summary>
    ///   True if the drive of the file has more free space than the file's size.
    /// </summary>
    public static bool CheckDiskSpace(string file)
    {
      long size = new FileInfo(file).Length;
      var drive = new DriveInfo(Path.GetPathRoot(Path.GetFullPath(file)));

      bool enough = drive.AvailableFreeSpace > size;
      if (!enough)
        Logger.Write("Not enough disk space for " + file);

      return enough;
    }
  }
}
