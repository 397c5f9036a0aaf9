/*
 * Reads an install manifest through XmlSerializer: a version, a list of file entries and a list of
 * email contacts. Each file entry is first fetched into the FTP temp folder by Download, then
 * acted on by Execute. Execute does nothing more, runs the file and checks its exit code, or
 * copies it to a target folder. Before a file is downloaded, run or copied, IsWithinFolder checks
 * that its name cannot resolve outside the intended folder. The entry named calvolio.exe is never
 * downloaded, and running it opens the wizard window instead.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;
using calvoLio.Common;
using calvoLio.UI;

namespace calvoLio.Launcher
{
  /// <summary>
  /// BelsatraInstall Class
  /// </summary>
  [XmlRoot(ElementName = "belsatrainstall")]
  public class BelsatraInstall
  {
    /// <summary>
    /// Version
    /// </summary>
    [XmlElement(ElementName = "version")]
    public string Version { get; set; }

    /// <summary>
    /// HFiles
    /// </summary>
    [XmlElement(ElementName = "files")]
    public HFiles Files { get; set; }

    /// <summary>
    /// HEmails
    /// </summary>
    [XmlElement(ElementName = "emails")]
    public HEmails Emails { get; set; }
  }

  /// <summary>
  /// HFiles Class
  /// </summary>
  [XmlRoot(ElementName = "files")]
  public class HFiles
  {
    /// <summary>
    /// FileList
    /// </summary>
    [XmlElement(ElementName = "file")]
    public List<HFile> FileList { get; set; }
  }

  /// <summary>
  /// HFile Class
  /// </summary>
  [XmlRoot(ElementName = "file")]
  public class HFile
  {
    /// <summary>
    /// Order
    /// </summary>
    [XmlElement(ElementName = "order")]
    public string Order { get; set; }

    /// <summary>
    /// Action
    /// </summary>
    [XmlElement(ElementName = "action")]
    public string Action { get; set; }

    /// <summary>
    /// Name
    /// </summary>
    [XmlElement(ElementName = "name")]
    public string Name { get; set; }

    /// <summary>
    /// ActionDetail
    /// </summary>
    [XmlElement(ElementName = "actiondetail")]
    public string ActionDetail { get; set; }

    /// <summary>
    /// Download
    /// </summary>
    /// <returns></returns>
    public bool Download()
    {
      // The comparison ignores case, so CalvoLio.EXE is also reported as downloaded without any
      // transfer.
      if(Name.ToLowerInvariant() != "calvolio.exe")
      {
        if (!IsWithinFolder(FTP.TempFolder, Name))
        {
          return false;
        }

        FTP.DownloadFile(Name);
        // Success is judged only by the file being present in the temp folder afterwards.
        return System.IO.File.Exists(System.IO.Path.Combine(FTP.TempFolder, Name));
      }
      else
      {
        return true;
      }
    }

    /// <summary>
    /// Execute
    /// </summary>
    /// <returns></returns>
    public bool Execute()
    {
      bool success = false;

      // Action text is upper-cased before parsing, so "run" and "Run" both select RUN.
      Actions action = Helpers.ParseEnum<Actions>(this.Action.ToUpperInvariant());

      switch (action)
      {
        // Download has already fetched the file, so this action needs no further work.
        case Actions.DOWNLOAD:
          success = true;
          break;

        case Actions.RUN:
          success = Run();
          break;

        case Actions.COPY:
          success = Copy();
          break;

        // Any parsed value other than the three handled ones throws instead of returning false.
        default:
          throw new System.ArgumentOutOfRangeException();
      }

      return success;
    }

    /// <summary>
    /// Copy
    /// </summary>
    /// <returns></returns>
    private bool Copy()
    {
      // The detail is lower-cased so the prefix and placeholder match in any case;
      // "path:[BelsatraInstall]\bin" becomes the fixed install folder plus "\bin".
      string path = ActionDetail.ToLowerInvariant().Replace("path:", "");
      path = path.Replace("[belsatrainstall]", "C:\\Program Files (x86)\\Allerel Software\\Belsatra");

      string localPath = System.IO.Path.Combine(FTP.TempFolder, Name);
      string destinationPath = System.IO.Path.Combine(path, Name);

      try
      {
        // Both folders are checked, so a name such as ..\x.dll can neither be read from outside
        // the temp folder nor written outside the target.
        if (!IsWithinFolder(FTP.TempFolder, Name) || !IsWithinFolder(path, Name))
        {
          return false;
        }

        // An existing destination file is overwritten, and any IO failure is turned into false by
        // the catch.
        System.IO.File.Copy(localPath, destinationPath, true);
      }
      catch
      {
        return false;
      }

      return true;
    }

    /// <summary>
    /// Run
    /// </summary>
    /// <returns></returns>
    private bool Run()
    {
      bool success;

      if (Name.ToLowerInvariant() == "calvolio.exe")
      {
        var win = new MainWizardWindow();

        // Only an OK result counts as success, so closing or cancelling the wizard gives false.
        success = win.ShowDialog() == DialogResult.OK;
      }
      else if (!IsWithinFolder(FTP.TempFolder, Name))
      {
        success = false;
      }
      else
      {
        using (var proc = new System.Diagnostics.Process())
        {
          proc.StartInfo.FileName = System.IO.Path.Combine(FTP.TempFolder, Name);
          proc.Start();
          // Blocks until the started program ends, so entries run one at a time; exit code 0 is
          // the only success.
          proc.WaitForExit();

          if (proc.ExitCode == 0)
          {
            success = true;
          }
          else
          {
            success = false;
          }

          proc.Close();
        }
      }

      return success;
    }

    /// <summary>
    /// Checks that the file name resolves to a location inside the given folder
    /// </summary>
    private static bool IsWithinFolder(string folder, string fileName)
    {
      // An empty folder means the current directory, and the trailing separator stops a sibling
      // such as C:\tmp2 from matching C:\tmp by prefix.
      string root = System.IO.Path.GetFullPath(string.IsNullOrEmpty(folder) ? "." : folder)
        .TrimEnd(System.IO.Path.DirectorySeparatorChar, System.IO.Path.AltDirectorySeparatorChar)
        + System.IO.Path.DirectorySeparatorChar;
      // With root C:\tmp\ and name ..\a.exe the result is C:\a.exe, which fails the prefix test; a
      // rooted name replaces root in Combine and passes only if it lies inside.
      string target = System.IO.Path.GetFullPath(System.IO.Path.Combine(root, fileName));
      return target.StartsWith(root, System.StringComparison.OrdinalIgnoreCase);
    }
  }

  /// <summary>
  /// HEmails Class
  /// </summary>
  [XmlRoot(ElementName = "emails")]
  public class HEmails
  {
    /// <summary>
    /// Each email element sits directly under emails with no extra wrapper, and each one becomes
    /// one list item.
    /// </summary>
    [XmlElement(ElementName = "email")]
    public List<HEmail> EmailList { get; set; }
  }

  /// <summary>
  /// HEmail Class
  /// </summary>
  [XmlRoot(ElementName = "email")]
  public class HEmail
  {
    /// <summary>
    /// FirstName
    /// </summary>
    [XmlElement(ElementName = "firstName")]
    public string FirstName { get; set; }

    /// <summary>
    /// LastName
    /// </summary>
    [XmlElement(ElementName = "lastName")]
    public string LastName { get; set; }

    /// <summary>
    /// Adress
    /// </summary>
    [XmlElement(ElementName = "adress")]
    public string Adress { get; set; }
  }
}
