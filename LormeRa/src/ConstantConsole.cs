namespace LormeRa
{
	/// <summary>
	/// Origins of the lines a console service logs.
	/// </summary>
	public static class ConstantConsole
	{
		public static class LogData
		{
			/// <summary>
			/// A line about the data the service has processed.
			/// </summary>
			public const Constant.ErrorOrigin Entry = Constant.ErrorOrigin.Process;
		}
	}
}
