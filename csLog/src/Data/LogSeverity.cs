#pragma warning disable 1591


namespace csLog.Data
{
    /// <summary>
    /// Syslog severities; the numeric value is sent as the GELF level, 0 the most severe.
    /// Info and Fatal are the shorter names other parts use: they carry the syslog value of
    /// Informational and Critical, so they reach the server at those levels.
    /// </summary>
    public enum LogSeverity
    {
        Emergency = 0,
        Alert = 1,
        Critical = 2,
        Error = 3,
        Warning = 4,
        Notice = 5,
        Informational = 6,
        Debug = 7,
        Info = Informational,
        Fatal = Critical
    }
}
