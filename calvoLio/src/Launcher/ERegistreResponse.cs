namespace calvoLio.Launcher
{
  /// <summary>
  /// What eRegistre answered: the latest version and the FTP folder to download it from.
  /// </summary>
  public static class ERegistreResponse
  {
    /// <summary>
    /// FTP host
    /// </summary>
    public static string URL { get; set; }

    /// <summary>
    /// FTP port
    /// </summary>
    public static int Port { get; set; }

    /// <summary>
    /// FTP user
    /// </summary>
    public static string Username { get; set; }

    /// <summary>
    /// FTP password
    /// </summary>
    public static string Password { get; set; }

    /// <summary>
    /// FTP folder of the version, holding its belsatrainstall.xml
    /// </summary>
    public static string Folder { get; set; }

    /// <summary>
    /// Latest version for the client, e.g. "8.04.000"
    /// </summary>
    public static string ClientLatestVersion { get; set; }
  }
}
