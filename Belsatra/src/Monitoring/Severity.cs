namespace Belsatra.Monitoring
{
	/// <summary>
	/// The values run from 0 to 7 with lower meaning more severe. They follow the syslog severity
	/// order, so the numbers should be kept as they are.
	/// </summary>
	public enum Severity
	{
		/// <summary>
		/// The emergency one: System is unusable.
		/// </summary>
		Emergency = 0,
		/// <summary>
		/// Actions really should be taken right away
		/// </summary>
		Alert = 1,
		/// <summary>
		/// Conditions really should be fixed, but in time
		/// </summary>
		Critical = 2,
		/// <summary>
		/// Error conditions that generally require user notification but are not personally harmful.
		/// </summary>
		Error = 3,
		/// <summary>
		/// Warning conditions that should probably reported and investigated.
		/// </summary>
		Warning = 4,
		/// <summary>
		/// Normal, but significant, conditions
		/// </summary>
		Notice = 5,
		/// <summary>
		/// Informational messages
		/// </summary>
		Informational = 6,
		/// <summary>
		/// Debugging-level messages
		/// </summary>
		Debug = 7,
	}
}
