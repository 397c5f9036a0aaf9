namespace calvoLio.Common
{
  /// <summary>
  /// The arguments of the command line, in the order Program.LoadParameters reads them.
  /// </summary>
  public static class CommandLineArgs
  {
    /// <summary>
    ///   Address of the eRegistre update server.
    /// </summary>
    public static string ERegistreURL;

    /// <summary>
    ///   Port of the eRegistre update server.
    /// </summary>
    public static int IPPort;

    /// <summary>
    ///   Hotel number.
    /// </summary>
    public static string HotelNo;

    /// <summary>
    ///   Name of the program to update ("manual" forces the update).
    /// </summary>
    public static string ProgramName;

    /// <summary>
    ///   Version installed, e.g. "8.03.000".
    /// </summary>
    public static string ActualVersion;

    /// <summary>
    ///   Seconds to wait for the eRegistre server.
    /// </summary>
    public static int Timeout;

    /// <summary>
    ///   Ask for the latest version.
    /// </summary>
    public static bool GetLastestVersion;

    /// <summary>
    ///   The wizard goes to the next step by itself when a step succeeds.
    /// </summary>
    public static bool AutomaticNextStep;
  }
}
