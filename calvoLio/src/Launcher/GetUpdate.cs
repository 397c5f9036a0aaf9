using System;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using calvoLio.Common;

namespace calvoLio.Launcher.GetUpdate
{
  /// <summary>
  /// Downloads the install manifest (belsatrainstall.xml) of the version eRegistre named, then its files, and runs
  /// the manifest's actions in order.
  /// </summary>
  public class GetUpdate
  {
    public const string ManifestName = "belsatrainstall.xml";

    /// <summary>
    /// False as soon as a file can't be downloaded or its action fails; the files after it are left.
    /// </summary>
    public bool Start()
    {
      Directory.CreateDirectory(FTP.TempFolder);
      FTP.DownloadFile(ManifestName);

      BelsatraInstall install;
      using (var stream = File.OpenRead(Path.Combine(FTP.TempFolder, ManifestName)))
      {
        install = (BelsatraInstall)new XmlSerializer(typeof(BelsatraInstall)).Deserialize(stream);
      }
      Logger.Write("Install of version " + install.Version);

      var files = install.Files.FileList.OrderBy(file => Convert.ToInt32(file.Order)).ToList();

      foreach (HFile file in files)
      {
        if (!file.Download())
        {
          Logger.Write("Download failed: " + file.Name);
          return false;
        }
      }

      foreach (HFile file in files)
      {
        Logger.Write(file.Action + " " + file.Name);
        if (!file.Execute())
        {
          Logger.Write(file.Action + " failed: " + file.Name);
          return false;
        }
      }

      return true;
    }
  }
}
