namespace LogManagement
{
	using System;
	using System.Collections.Generic;
	using System.Diagnostics;
	using System.Globalization;
	using System.Runtime.InteropServices;
	using System.Threading;
	using Microsoft.Win32;
	using LormeRa;
	using static LormeRa.Delegates;

	/// <summary>
	/// Log class
	/// </summary>
	public class Log
	{
		#region Consts

		/// <summary>
		/// Log on max rows registry name
		/// </summary>
		public const string LogMaxLinesRegistryName = "LogMaximumLines";

		/// <summary>
		/// Log max size registry name
		/// </summary>
		public const string LogMaxSizeRegistryName = "LogMaximumSize";

		/// <summary>
		/// Registry interface key
		/// </summary>
		public const string InterfaceKey = "Interface";

		/// <summary>
		/// Send alert delay in milliseconds
		/// </summary>
		private const int alertDelay = 30000;

		#endregion Consts

		#region Static methods

		/// <summary>
		/// Internal function to communicate to Clarion thread that the current thread is about to communicate with Clarion
		/// </summary>
		/// <param name="isAttach">Attach or detach</param>
		[DllImport("C60RUNX.dll", EntryPoint = "AttachThreadToClarion", CharSet = CharSet.Ansi)]
		internal static extern void AttachThreadToClarion(bool isAttach);

		/// <summary>
		/// Send alert
		/// </summary>
		/// <param name="inMessage">Hotel number</param>
		/// <param name="inCommand">Command to broadcast (5 Sofware problem)</param>
		/// <param name="inDebugMode">Debug Mode always 0</param>
		/// <returns>Broadcast result</returns>
		[DllImport("broadcast.dll", EntryPoint = "BROADCAST", CharSet = CharSet.Ansi)]
		internal static extern byte Broadcast([MarshalAs(UnmanagedType.BStr)] string inMessage, byte inCommand, byte inDebugMode);
		#endregion Static methods

		#region Fields
		/// <summary>
		/// Lock used when sending alerts
		/// </summary>
		private readonly object alertLock = new object();

		/// <summary>
		/// Automatic file writer
		/// </summary>
		private AutoFileWriter autoFileWriter;

		/// <summary>
		/// Stop watch used to check alert
		/// </summary>
		private readonly Stopwatch alertStopWatch = new Stopwatch();

		/// <summary>
		/// Error strategy
		/// </summary>
		private ErrorStrategy errorStrategy;

		/// <summary>
		/// Send mail
		/// </summary>
		private SendMail sendMail;

		#endregion Fields

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="Log"/> class.
		/// Constructor
		/// </summary>
		/// <param name="emailConfig">Email configuration</param>
		public Log(ConfigurationSmtp emailConfig = null)
		{
			this.Init(emailConfig);
		}

		#endregion Constructors

		#region Public methods

		/// <summary>
		/// Write XmlLog
		/// </summary>
		/// <param name="xmlLog">XmlLog class</param>
		/// <param name="logConfig">ConfigurationLog</param>
		public void AddLogFile(XmlLog xmlLog, ConfigurationLog logConfig)
		{
			try
			{
				autoFileWriter.AddLogFile(xmlLog, logConfig);
			}
			catch
			{
			}
		}

		/// <summary>
		/// Add log lines
		/// </summary>
		/// <param name="lines">Lines to log</param>
		/// <param name="configurationLog">Log configuration</param>
		/// <returns>Strategy used or null if failed</returns>
		public Strategy AddLogLines(LogLines lines, ConfigurationLog configurationLog)
		{
			LogLines logLines = null;

			csLog.Data.LogSeverity severity;
			// Warn, Ok and any unknown type are all published as Debug. Only Error and Crash raise
			// the severity.
			switch (lines.Strategy.ErrorType)
			{
				case Constant.ErrorType.Ok:
					severity = csLog.Data.LogSeverity.Debug;
					break;

				case Constant.ErrorType.Warn:
					severity = csLog.Data.LogSeverity.Debug;
					break;

				case Constant.ErrorType.Error:
					severity = csLog.Data.LogSeverity.Error;
					break;

				case Constant.ErrorType.Crash:
					severity = csLog.Data.LogSeverity.Fatal;
					break;

				case Constant.ErrorType.Debug:
					severity = csLog.Data.LogSeverity.Debug;
					break;

				default:
					severity = csLog.Data.LogSeverity.Debug;
					break;
			}

			// The entry goes to the central logger before the error strategy runs, so it is
			// published even when the strategy fails or decides not to write the log file.
			csLog.Logger.Publish(new csLog.Data.LogGeneral(
				lines.Lines,
				severity,
				configurationLog.HotelNo ?? 0,
				new csLog.Data.MicroServiceInfo(configurationLog.Service, configurationLog.Ip, configurationLog.Workstation, 0)));

			try
			{
				// The strategy is copied so that ExecuteErrorStategy, which takes the copy by ref,
				// can change its flags or replace it without touching the caller's Strategy. The
				// e-mail flags are not constructor arguments, so they are copied just below.
				logLines = new LogLines(lines.Lines, new Strategy(lines.Strategy.ErrorType, lines.Strategy.ErrorOrigin, lines.Strategy.ErrorCode, lines.Strategy.Description, lines.Strategy.DateTime, lines.Strategy.ConfigurationDatabase, lines.Strategy.GetStrategyCallBack), lines.TimeStamp);
				logLines.Strategy.SendEmailHotel = lines.Strategy.SendEmailHotel;
				logLines.Strategy.SendEmailSupport = lines.Strategy.SendEmailSupport;

				// Execute error strategy
				if (this.errorStrategy.ExecuteErrorStategy(configurationLog, ref logLines))
				{
					// Database writes and alerts need all three of callback, DSN and protocol. If
					// any is null, both are skipped.
					var sendDatabase = configurationLog.DatabaseCallback != null &&
						configurationLog.Dsn != null && configurationLog.Protocol != null;

					if (logLines.Strategy.WriteLog)
					{
						// The original lines are written to file, but the flags come from the
						// strategy the error strategy returned.
						this.WriteLog(lines, configurationLog);
					}

					if (logLines.Strategy.SendBelsatraAlert && sendDatabase)
					{
						// Runs on its own thread so the database write never blocks the caller.
						// The error code falls back to "Unknown Error" when blank, and the
						// confirmation number is null when the strategy has no database
						// configuration.
						new Thread(new ParameterizedThreadStart(this.WriteDatabase)).Start(new object[] { configurationLog.DatabaseCallback, configurationLog.Dsn, configurationLog.Username, configurationLog.Password, new ConfigurationDatabaseLog((int)Constant.ProtocolToOrigin[configurationLog.Protocol.Value], lines.Strategy.ConfigurationDatabase != null ? lines.Strategy.ConfigurationDatabase.ConfirmationNumber : null, !string.IsNullOrWhiteSpace(lines.Strategy.ErrorCode) ? lines.Strategy.ErrorCode : "Unknown Error", "Interface " + configurationLog.Protocol.ToString(), lines.Lines) });
						// Throttle: the first alert starts the stopwatch, and a later one is sent
						// only once more than alertDelay (30000 ms) has passed since the last
						// send. Alerts inside that window are dropped, not queued.
						if (!this.alertStopWatch.IsRunning || this.alertStopWatch.ElapsedMilliseconds > alertDelay)
						{
							// The restart happens before the thread starts, so a second caller
							// arriving at once sees a running stopwatch near zero and skips the
							// send.
							this.alertStopWatch.Restart();
							new Thread(new ParameterizedThreadStart(this.SendAlert)).Start(Convert.ToString(configurationLog.HotelNo, CultureInfo.InvariantCulture));
						}
					}

					if ((logLines.Strategy.SendEmailHotel || logLines.Strategy.SendEmailSupport) && this.sendMail != null)
					{
						// The hotel address is passed only when the hotel flag is set. Support is
						// signalled by the flag alone.
						ConfigurationEmail configurationEmail = new ConfigurationEmail(
							configurationLog.GetEmailSubject(),
							configurationLog.GetEmailBody(logLines.Lines),
							configurationLog.SupportEmail,
							logLines.Strategy.SendEmailHotel ? configurationLog.HotelEmail : null,
							logLines.Strategy.SendEmailSupport);
						this.SendMail(configurationEmail);
					}
				}
			}
			catch
			{
			}

			// Returns null if building the copy threw. If a later step throws, it returns the
			// possibly changed strategy.
			return logLines?.Strategy;
		}

		/// <summary>
		/// Write belsatra database
		/// </summary>
		/// <param name="param">Object array to pass parameters to xml log manager thread</param>
		private void WriteDatabase(object param)
		{
			try
			{
				// Elements 0 to 4 must match the order built in AddLogLines. A wrong type casts to
				// null and the call then fails silently in the catch.
				object[] data = param as object[];
				(data[0] as DatabaseCallback).BeginInvoke(
					data[1] as string,
					data[2] as string,
					data[3] as string,
					data[4] as ConfigurationDatabaseLog,
					null,
					null);
			}
			catch
			{
			}
		}

		/// <summary>
		/// Send alert
		/// </summary>
		/// <param name="hotelNo">Hotel number</param>
		private void SendAlert(object hotelNo)
		{
			try
			{
				lock (this.alertLock)
				{
					// The thread is attached before the native broadcast and detached after it.
					// The lock keeps two alert threads from overlapping between attach and detach.
					AttachThreadToClarion(true);
					// Command 5 with debug mode 0, as given in the Broadcast declaration. The byte
					// result is ignored.
					Broadcast(hotelNo as string, 5, 0);
					AttachThreadToClarion(false);
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Set configuration smtp
		/// </summary>
		/// <param name="configurationSmtp">Configuration smtp</param>
		public void SetConfigurationSmtp(ConfigurationSmtp configurationSmtp)
		{
			if (this.sendMail != null)
			{
				this.sendMail.SetConfigurationSmtp(configurationSmtp);
			}
		}

		/// <summary>
		/// Is email queue empty
		/// </summary>
		/// <returns>Returns true if the queue is empty</returns>
		public bool IsEmailQueueEmpty()
		{
			// With no SMTP configuration there is never a queue, so it is reported as empty.
			return this.sendMail == null || this.sendMail.IsQueueEmpty();
		}

		/// <summary>
		/// Sends an email as soon as possible
		/// </summary>
		/// <param name="configurationEmail">Configuration mail</param>
		public void SendMail(ConfigurationEmail configurationEmail)
		{
			if (this.sendMail != null)
			{
				this.sendMail.AddMail(configurationEmail);
			}
		}

		/// <summary>
		/// Stop log functions
		/// </summary>
		public void Stop()
		{
			try
			{
				if (this.sendMail != null)
				{
					this.sendMail.Stop();
				}
			}
			catch
			{
			}

			try
			{
				if (this.autoFileWriter != null)
				{
					this.autoFileWriter.Stop();
				}
			}
			catch
			{
			}
		}

		#endregion Public methods

		#region Private methods

		/// <summary>
		/// Initialization of members
		/// </summary>
		/// <param name="configurationSmtp">Configuration Smtp</param>
		private void Init(ConfigurationSmtp configurationSmtp)
		{
			// Read max log file size and max lines
			string registryPath = System.IO
				.Path.Combine("Allerel Software", InterfaceKey);
			// Defaults apply when the registry value is absent: size 1, lines 1000.
			int logMaximumSize = new RegistryManagement().ReadValue<int>(registryPath, LogMaxSizeRegistryName, 1, RegistryHive.LocalMachine);
			int logMaximumLines = new RegistryManagement().ReadValue<int>(registryPath, LogMaxLinesRegistryName, 1000, RegistryHive.LocalMachine);

			this.errorStrategy = new ErrorStrategy();
			// sendMail stays null without SMTP configuration, which disables every e-mail path and
			// the queue check.
			if (configurationSmtp != null)
			{
				this.sendMail = new SendMail(new ConfigurationSmtp(configurationSmtp.Server, configurationSmtp.Port, configurationSmtp.IsSSL, configurationSmtp.IsTLS, configurationSmtp.Username, configurationSmtp.Password));
			}

			// Writer created last so it receives sendMail, which may be null.
			this.autoFileWriter = new AutoFileWriter(this.sendMail, logMaximumSize, logMaximumLines);
		}

		/// <summary>
		/// Write logs with multiple lines
		/// </summary>
		/// <param name="configurationLog">Log configuration</param>
		/// <param name="logLines">Lines to log</param>
		private void WriteLog(LogLines logLines, ConfigurationLog configurationLog)
		{
			try
			{
				List<string> lines = SplitLogLines(logLines, configurationLog);

				foreach (string line in lines)
				{
					this.autoFileWriter.AddLogLine(new LogLines(line, logLines.Strategy), configurationLog);
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Splits multiple lines into a single line array
		/// </summary>
		/// <param name="logLines">Lines to log</param>
		/// <param name="configurationLog">log configuration</param>
		/// <returns>List of log lines</returns>
		public static List<string> SplitLogLines(LogLines logLines, ConfigurationLog configurationLog)
		{
			List<string> lines = new List<string>();

			try
			{
				// Splits only on Environment.NewLine. A lone "\n" stays inside one line, and blank
				// lines are dropped. Every line gets the same time stamp and error type.
				string[] splitted = logLines.Lines.Trim().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
				for (int i = 0; i < splitted.Length; i++)
				{
					lines.Add(LogLines.FormatLogLine(
						LogLines.FormatTimeStamp(logLines.TimeStamp),
						logLines.Strategy.ErrorType,
						splitted[i]));
				}

				// The optional trailing separator line is always tagged Ok, whatever the entry's
				// type.
				if (configurationLog.AddFormatLogLineEmpty)
				{
					lines.Add(LogLines.FormatLogLine(
						LogLines.FormatTimeStamp(logLines.TimeStamp),
						Constant.ErrorType.Ok,
						string.Empty));
				}
			}
			catch
			{
			}

			// If formatting throws, this holds the lines completed so far, possibly none.
			return lines;
		}

		#endregion Private methods
	}
}
