using System.Collections.Generic;

namespace LormeRa
{
	public static class ConstantHttp
	{
		public enum HttpRequestType
		{
			POST
		}

		/// <summary>
		/// HTTP method of each request type.
		/// </summary>
		public static readonly Dictionary<HttpRequestType, string> HttpRequestTypeToString = new Dictionary<HttpRequestType, string>()
		{
			{ HttpRequestType.POST, "POST" }
		};
	}
}
