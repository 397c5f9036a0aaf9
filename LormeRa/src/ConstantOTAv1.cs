using System.Collections.Generic;
using System.Linq;

namespace LormeRa
{
	/// <summary>
	/// Codes of the OTA 1 style reservation messages.
	/// </summary>
	public static class ConstantOTAv1
	{
		/// <summary>
		/// RoomStay/@ResStatus: a request creates, a commit changes, a cancel cancels.
		/// </summary>
		public enum ResStatus
		{
			Reserved,
			Tentative,
			Pending,
			Comitted,
			Canceled,

			REQUEST = Pending,
			COMMIT = Comitted,
			Cancel = Canceled,
			CANCEL = Canceled
		}

		public static readonly Dictionary<ResStatus, string> ResStatusToString = new Dictionary<ResStatus, string>()
		{
			{ ResStatus.Reserved, "Reserved" },
			{ ResStatus.Tentative, "Tentative" },
			{ ResStatus.Pending, "Request" },
			{ ResStatus.Comitted, "Commit" },
			{ ResStatus.Canceled, "Cancel" }
		};

		public static readonly Dictionary<string, ResStatus> StringToResStatus = ResStatusToString.ToDictionary(pair => pair.Value, pair => pair.Key);
	}
}
