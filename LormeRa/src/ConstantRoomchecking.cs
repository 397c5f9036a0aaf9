using System.Collections.Generic;
using System.Linq;

namespace LormeRa
{
	/// <summary>
	/// Constants of the housekeeping (Roomchecking) messages.
	/// </summary>
	public static class ConstantRoomchecking
	{
		public enum Version
		{
			v1_0,
			V1985
		}

		public static readonly Dictionary<Version, string> VersionToString = new Dictionary<Version, string>()
		{
			{ Version.v1_0, "1.0" },
			{ Version.V1985, "1985" }
		};

		public static readonly Dictionary<string, Version> StringToVersion = VersionToString.ToDictionary(pair => pair.Value, pair => pair.Key);

		/// <summary>
		/// Room status, written as its number (1 clean, as the rooms' ROOM_STATUS).
		/// </summary>
		public enum Status
		{
			Unknown = 0,
			Clean = 1,
			Cleaning = 2
		}
	}
}
