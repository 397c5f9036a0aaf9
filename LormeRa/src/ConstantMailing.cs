using System.Collections.Generic;
using System.Linq;

namespace LormeRa
{
	/// <summary>
	/// Constants of the mailing (newsletter) interface.
	/// </summary>
	public static class ConstantMailing
	{
		/// <summary>
		/// Language of a mailing group or member; its string is the language code of the database.
		/// </summary>
		public enum Language
		{
			EN,
			FR,
			Arabic,

			English = EN
		}

		public static readonly Dictionary<Language, string> LanguageToString = new Dictionary<Language, string>()
		{
			{ Language.EN, "en" },
			{ Language.FR, "fr" },
			{ Language.Arabic, "ar" }
		};

		public static readonly Dictionary<string, Language> StringToLanguage = LanguageToString.ToDictionary(pair => pair.Value, pair => pair.Key);

		/// <summary>
		/// Action of a replicated member, stored and written to XML as its number; 0 (none given) is
		/// an unsubscription.
		/// </summary>
		public enum ActionType
		{
			Unsubscribe = 0,
			Created = 1,
			Confirm = 2,
			Modified = 3,
			Deleted = 4,

			NewOrUpdate = Created,
			Optin = Confirm,
			Modify = Modified,
			Delete = Deleted
		}
	}
}
