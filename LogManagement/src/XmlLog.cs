namespace LogManagement
{
	using System;
	using System.IO;
	using LormeRa;

	/// <summary>
	/// XmlLog class
	/// </summary>
	public class XmlLog
	{
		#region Consts

		/// <summary>
		/// yyyy-MM-dd HH.mm.ss
		/// </summary>
		public const string TimeStampFilenameFormat = "yyyy-MM-dd HH.mm.ss";

		#endregion Consts

		/// <summary>
		/// Initializes a new instance of the <see cref="XmlLog" /> class.
		/// </summary>
		/// <param name="fileContent">file content</param>
		/// <param name="xmlLogType">xml log type</param>
		/// <param name="uniqueId">Unique Id</param>
		public XmlLog(string fileContent, Constant.XmlLogType xmlLogType, string uniqueId)
		{
			this.FileContent = fileContent;
			this.XmlLogType = xmlLogType;

			if (uniqueId != null)
			{
				// Characters not allowed in file names are removed, not replaced, and the result
				// is trimmed, so it can end up empty. For example, "a/b:c" becomes "abc".
				this.UniqueId = String.Join(string.Empty, uniqueId.Split(Path.GetInvalidFileNameChars())).Trim();
			}
			else
			{
				// With no id, a 32-hex-digit GUID without dashes keeps file names unique.
				this.UniqueId = Guid.NewGuid().ToString("N");
			}

			this.TimeStamp = DateTime.Now;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="XmlLog"/> class.
		/// </summary>
		/// <param name="fileContent">file content</param>
		/// <param name="xmlLogType">xml log type</param>
		/// <param name="uniqueId">Unique Id</param>
		/// <param name="timeStamp">Time stamp</param>
		public XmlLog(string fileContent, Constant.XmlLogType xmlLogType, string uniqueId, DateTime timeStamp)
		{
			this.FileContent = fileContent;
			this.XmlLogType = xmlLogType;

			if (uniqueId != null)
			{
				this.UniqueId = String.Join(string.Empty, uniqueId.Split(Path.GetInvalidFileNameChars())).Trim();
			}
			else
			{
				this.UniqueId = Guid.NewGuid().ToString("N");
			}

			this.TimeStamp = timeStamp;
		}

		/// <summary>
		/// Gets file content
		/// </summary>
		public string FileContent { get; private set; }

		/// <summary>
		/// Gets xml log type
		/// </summary>
		public Constant.XmlLogType XmlLogType { get; private set; }

		/// <summary>
		/// Gets unique Id
		/// </summary>
		public string UniqueId { get; private set; }

		/// <summary>
		/// Gets time stamp
		/// </summary>
		public DateTime TimeStamp { get; }

		/// <summary>
		/// Get time stamp formatted
		/// </summary>
		/// <returns>Time stamp formatted</returns>
		public string GetTimeStamp()
		{
			// The format holds no characters that are invalid in file names, so the result can be
			// embedded in one.
			return this.TimeStamp.ToString(TimeStampFilenameFormat);
		}
	}
}
