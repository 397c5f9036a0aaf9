namespace LogManagement
{
	using System;
	using LormeRa;

	/// <summary>
	/// Strategy
	/// </summary>
	public class Strategy
	{
		#region Delegate

		/// <summary>
		/// New strategy delegate, apply any logic you want, you can use error type/error code/error origin to guide you the way.
		/// </summary>
		/// <param name="configurationLog">Log configuration</param>
		/// <param name="strategy">Current strategy to modify</param>
		/// <returns>New strategy</returns>
		public delegate Strategy GetStrategy(ConfigurationLog configurationLog, Strategy strategy);

		#endregion Delegate

		/// <summary>
		/// Initializes a new instance of the <see cref="Strategy"/> class.
		/// </summary>
		/// <param name="errorType">Error type</param>
		/// <param name="errorOrigin">Error origin</param>
		/// <param name="errorCode">Error code</param>
		/// <param name="description">Description</param>
		/// <param name="dateTime">Date time</param>
		/// <param name="configurationDatabase">Configuration database log</param>
		/// <param name="getStrategyCallBack">Strategy handler callback</param>
		public Strategy(
			Constant.ErrorType errorType,
			Constant.ErrorOrigin errorOrigin,
			string errorCode,
			string description = null,
			DateTime? dateTime = null,
			ConfigurationDatabaseLog configurationDatabase = null,
			GetStrategy getStrategyCallBack = null)
		{
			this.ErrorType = errorType;
			this.ErrorOrigin = errorOrigin;
			this.ErrorCode = errorCode;
			this.Description = description;
			// DateTime stays settable after construction, unlike the identifying fields, which are
			// fixed.
			this.DateTime = dateTime;
			this.ConfigurationDatabase = configurationDatabase;
			this.GetStrategyCallBack = getStrategyCallBack;

			// Every action starts off. The error strategy or GetStrategyCallBack must switch on
			// what it wants.
			this.WriteLog = false;
			this.WriteDatabase = false;
			// Defaults to 30 seconds.
			this.Frequency = 30;
			this.SendBelsatraAlert = false;
			this.SendEmailSupport = false;
			this.SendEmailHotel = false;
		}

		/// <summary>
		/// Gets error type
		/// </summary>
		public Constant.ErrorType ErrorType { get; private set; }

		/// <summary>
		/// Gets error origin
		/// </summary>
		public Constant.ErrorOrigin ErrorOrigin { get; private set; }

		/// <summary>
		/// Gets error code
		/// </summary>
		public string ErrorCode { get; private set; }

		/// <summary>
		/// Gets description
		/// </summary>
		public string Description { get; private set; }

		/// <summary>
		/// Gets or sets date time
		/// </summary>
		public DateTime? DateTime { get; set; }

		/// <summary>
		/// Gets configuration database
		/// </summary>
		public ConfigurationDatabaseLog ConfigurationDatabase { get; private set; }

		/// <summary>
		/// Gets GetStrategyCallBack
		/// </summary>
		public GetStrategy GetStrategyCallBack { get; private set; }

		/// <summary>
		/// Gets or sets a value indicating whether WriteLog
		/// </summary>
		public bool WriteLog { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether WriteDatabase
		/// </summary>
		public bool WriteDatabase { get; set; }

		/// <summary>
		/// Gets or sets Frequency in seconds
		/// </summary>
		public int Frequency { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether SendBelsatraAlert
		/// </summary>
		public bool SendBelsatraAlert { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether SendEmailSupport
		/// </summary>
		public bool SendEmailSupport { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether SendEmailHotel
		/// </summary>
		public bool SendEmailHotel { get; set; }
	}
}
