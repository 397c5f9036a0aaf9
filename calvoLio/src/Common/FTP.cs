using System;
using System.IO;
using System.Linq;
using System.Net;
using calvoLio.Launcher;
using Microsoft.Win32;

namespace calvoLio.Common
{
  /// <summary>
  ///   Downloads the update's files from the FTP server that eRegistre named.
  /// </summary>
  public static class FTP
  {
    /// <summary>
    ///   Local folder of the downloaded files.
    /// </summary>
    public static string TempFolder { get; set; } = Path.Combine(Path.GetTempPath(), "calvoLio");

    /// <summary>
    ///   The FTP host: eRegistre's answer, unless the setting UpdateHost (HKLM\Software\Allerel Software\calvoLio)
    ///   points it elsewhere.
    /// </summary>
    private static string Host
    {
      get
      {
        string host = Registry.GetValue(@"HKEY_LOCAL_MACHINE\Software\Allerel Software\calvoLio", "UpdateHost", null) as string;
        return string.IsNullOrEmpty(host) ? ERegistreResponse.URL : host;
      }
    }

    /// <summary>
    ///   Download the file of the update's folder into TempFolder (a name may hold sub folders, e.g. "SQL\a.exe").
    /// </summary>
    public static void DownloadFile(string fileName)
    {
      string[] parts = fileName.Split('\\', '/');
      string localFile = Path.Combine(TempFolder, Path.Combine(parts));
      Directory.CreateDirectory(Path.GetDirectoryName(localFile));

      string uri = "ftp://" + Host + ":" + ERegistreResponse.Port + "/" +
                   string.Join("/", ERegistreResponse.Folder.Split('\\', '/').Concat(parts).Where(p => p.Length > 0).Select(Uri.EscapeDataString));

      var request = (FtpWebRequest)WebRequest.Create(uri);
      request.Method = WebRequestMethods.Ftp.DownloadFile;
      request.Credentials = new NetworkCredential(ERegistreResponse.Username, ERegistreResponse.Password);
      request.UseBinary = true;
      request.UsePassive = true;
      request.KeepAlive = false;

      Logger.Write("Download " + uri);
      using (var response = (FtpWebResponse)request.GetResponse())
      using (Stream stream = response.GetResponseStream())
      using (FileStream file = File.Create(localFile))
      {
        stream.CopyTo(file);
      }
    }
  }
}
