using System.Collections.Generic;
using System.Linq;

namespace LormeRa
{
	/// <summary>
	/// Codes of the OTA 2 style channel messages (Brisavel). Numbers written to XML keep their value.
	/// </summary>
	public static class ConstantOTAv2
	{
		public enum Status
		{
			New,
			Modified,
			Deleted,
			Reserved,
			Confirmed
		}

		public static readonly Dictionary<Status, string> StatusToString = new Dictionary<Status, string>()
		{
			{ Status.New, "new" },
			{ Status.Modified, "modified" },
			{ Status.Deleted, "deleted" },
			{ Status.Reserved, "reserved" },
			{ Status.Confirmed, "confirmed" }
		};

		public static readonly Dictionary<string, Status> StringToStatus = StatusToString.ToDictionary(pair => pair.Value, pair => pair.Key);

		/// <summary>
		/// Age range of a guest, written as its number: the OTA age qualifying codes.
		/// </summary>
		public enum AgeRange
		{
			Infant = 7,
			Child = 8,
			Adult = 10
		}

		/// <summary>
		/// Written as its number.
		/// </summary>
		public enum Inclusive
		{
			FALSE = 0
		}

		public enum PricingType
		{
			PerWeek
		}

		public static readonly Dictionary<PricingType, string> PricingTypeToString = new Dictionary<PricingType, string>()
		{
			{ PricingType.PerWeek, "perWeek" }
		};

		public static readonly Dictionary<string, PricingType> StringToPricingType = PricingTypeToString.ToDictionary(pair => pair.Value, pair => pair.Key);

		/// <summary>
		/// Pricing of a service, written as its number; a service without one is priced per unit (4).
		/// </summary>
		public enum ServicePricingType
		{
			PriceIsPerPerson = 1,
			PriceIsPerRoom = 2,
			PriceIsPerStay = 3,
			PriceIsPerUnit = 4,

			PerStayPerGuest = PriceIsPerPerson
		}

		public enum Currency
		{
			EUR
		}

		public static readonly Dictionary<Currency, string> CurrencyToString = new Dictionary<Currency, string>()
		{
			{ Currency.EUR, "EUR" }
		};

		public static readonly Dictionary<string, Currency> StringToCurrency = CurrencyToString.ToDictionary(pair => pair.Value, pair => pair.Key);

		public enum CardType
		{
			Visa
		}

		/// <summary>
		/// OTA payment card codes.
		/// </summary>
		public static readonly Dictionary<CardType, string> CardTypeToString = new Dictionary<CardType, string>()
		{
			{ CardType.Visa, "VI" }
		};

		public static readonly Dictionary<string, CardType> StringToCardType = CardTypeToString.ToDictionary(pair => pair.Value, pair => pair.Key);

		public enum Language
		{
			en,
			fr_CA,
			en_US
		}

		public static readonly Dictionary<Language, string> LanguageToString = new Dictionary<Language, string>()
		{
			{ Language.en, "en" },
			{ Language.fr_CA, "fr-CA" },
			{ Language.en_US, "en-US" }
		};

		public static readonly Dictionary<string, Language> StringToLanguage = LanguageToString.ToDictionary(pair => pair.Value, pair => pair.Key);
	}
}
