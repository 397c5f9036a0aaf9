using System.Collections.Generic;
using System.Linq;

namespace LormeRa
{
	/// <summary>
	/// Constants of the contacts.
	/// </summary>
	public static class ConstantContact
	{
		public enum Gender
		{
			Male,
			Female,
			Notspecified
		}

		public static readonly Dictionary<Gender, string> GenderToString = new Dictionary<Gender, string>()
		{
			{ Gender.Male, "M" },
			{ Gender.Female, "F" },
			{ Gender.Notspecified, string.Empty }
		};

		public static readonly Dictionary<string, Gender> StringToGender = GenderToString.ToDictionary(pair => pair.Value, pair => pair.Key);

		/// <summary>
		/// CONTACT_TYPE flags: 4 a guest, 32 a user.
		/// </summary>
		public enum Type
		{
			Guest = 4,
			User = 32
		}

		/// <summary>
		/// STATUS of a contact.
		/// </summary>
		public enum Status
		{
			ACTIVE_RECORD = 1
		}
	}
}
