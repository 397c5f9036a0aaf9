namespace LogManagement
{
	using System;
	using static LormeRa.Constant;

	/// <summary>
	/// Generic function to log multiline format:
	/// header: [ yyyy-mm-dd hh.mm.ss ERROR-TYPE]
	/// each next lines: [ yyyy-mm-dd hh.mm.ss ]
	/// </summary>
	public class LogLines
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="LogLines"/> class.
		/// </summary>
		/// <param name="lines">Lines to log, if multilines will be splitted.</param>
		/// <param name="strategy">Strategy</param>
		public LogLines(string lines, Strategy strategy)
		{
			this.Strategy = strategy;
			// Uses local time at construction. Use the other constructor to keep the time of the
			// original event.
			this.TimeStamp = DateTime.Now;
			this.Lines = lines;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="LogLines"/> class.
		/// </summary>
		/// <param name="lines">Lines to log, if multilines will be splitted.</param>
		/// <param name="strategy">Strategy</param>
		/// <param name="timeStamp">Time stamp</param>
		public LogLines(string lines, Strategy strategy, DateTime timeStamp)
		{
			this.Strategy = strategy;
			this.TimeStamp = timeStamp;
			this.Lines = lines;
		}

		/// <summary>
		/// Gets time stamp
		/// </summary>
		public DateTime TimeStamp { get; private set; }

		/// <summary>
		/// Gets strategies
		/// </summary>
		public Strategy Strategy { get; private set; }

		/// <summary>
		/// Gets one or multiple lines
		/// </summary>
		public string Lines { get; private set; }

		/// <summary>
		/// Format timestamp to string
		/// </summary>
		/// <param name="timeStamp">Timestamp to format</param>
		/// <returns>Time stamp formatted</returns>
		public static string FormatTimeStamp(DateTime timeStamp)
		{
			// Dots separate the time, for example 2024-03-05 14.07.09, matching XmlLog's filename
			// format so the string can go into a file name.
			return timeStamp.ToString("yyyy-MM-dd HH.mm.ss");
		}

		/// <summary>
		/// Format log line
		/// </summary>
		/// <param name="timeStamp">Time stamp</param>
		/// <param name="errorType">Error type</param>
		/// <param name="line">log line</param>
		/// <returns>Formatted log line</returns>
		public static string FormatLogLine(string timeStamp, ErrorType errorType, string line)
		{
			// The type is padded to ErrorTypeMaxLength so the messages line up. Example:
			// "[2024-03-05 14.07.09 Error ] text" when the padding width is 6.
			return "[" + timeStamp + " " + errorType.ToString().PadRight(ErrorTypeMaxLength) + "] " + line;
		}
	}
}
