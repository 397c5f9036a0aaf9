using System;
using System.Collections.Generic;
using System.Linq;

namespace LormeRa
{
	/// <summary>
	/// Shared constants of the interfaces and of the hAPI contracts. Enum values that are written to the
	/// database, to XML or to another program keep their numbers: append new members, never reorder.
	/// Members that only differ by spelling are aliases of the same value.
	/// </summary>
	public static class Constant
	{
		#region Request
		/// <summary>
		/// State of a database item between loading and saving; never stored.
		/// </summary>
		public enum RequestEnum
		{
			None,
			Load,
			Select,
			SelectID,
			SelectBook,
			SelectNOtBook,
			Count,
			SQLRequest,
			Exact,
			Insert,
			AskInsert,
			Update,
			AskChange,
			Delete,
			NoChange,
			NoneDone,
			Unknown,
			Ignore,

			none = None,
			nothing = None,
			Nothing = None,
			notDefined = Unknown,
			Undefined = Unknown,
			get = Select,
			Insertion = Insert,
			Add = Insert,
			create = Insert,
			// 013's bookings: a message starts Exact and is processed as a creation (Create, CREATION); a Brisavel
			// message for a stored reservation is BookModifyReservation, routed by each room stay's status (Undefined).
			Create = Exact,
			CREATION = Exact,
			BookModifyReservation = Unknown,
			update = Update,
			UPDATE = Update,
			UPDATE_ISMODIFIED = Update,
			change = Update,
			Change = Update,
			Modification = Update,
			delete = Delete
		}

		public enum TableAction
		{
			Update
		}
		#endregion

		#region Log
		public enum ErrorType
		{
			None,
			Ok,
			Start,
			Debug,
			Trace,
			Log,
			Information,
			Warning,
			Error,
			Exceptions,
			Critical,
			Fatal,
			Crash,

			Info = Information,
			INFORMATION = Information,
			Warn = Warning,
			WARNING = Warning,
			ERROR = Error
		}

		/// <summary>
		/// Width of the type column of a log line: the longest ErrorType name.
		/// </summary>
		public static readonly int ErrorTypeMaxLength = Enum.GetNames(typeof(ErrorType)).Max(name => name.Length);

		/// <summary>
		/// Where a logged problem comes from. Stored as a number (error strategy and error message ORIGIN,
		/// SOURCE_ID, replication origin): 0, 1 and 2 are the "all", CRS and PMS origins of the error
		/// strategies, 3 and 4 the Brisavel and Fendevan replication origins.
		/// </summary>
		public enum ErrorOrigin
		{
			None = 0,
			Crs = 1,
			Pms = 2,
			Brisavel = 3,
			Fendevan = 4,
			Unknown = 5,
			Api = 6,
			APICODE = 7,
			Application = 8,
			Process = 9,
			System = 10,
			Database = 11,
			HARIANE_MODULE_DATABASE = 12,
			Interface = 13,
			InterfaceItem = 14,
			Contract = 15,
			ServiceOrigin = 16,
			Gateway = 17,
			Programmed = 18,
			Local = 19,
			Parser = 20,
			Room = 21,
			Rate = 22,
			Belsatra = 23,
			BML = 24,
			ConnectionProductLeft = 25,
			Hobic = 26,
			SL1 = 27,
			Alcatel = 28,
			Mailing = 29,
			GuestFolio = 30,
			CRM = 31,
			WooCommerce = 32,
			RexCMP = 33,
			MicroSIp = 34,
			ExpediaSecureHub = 35,
			Weskit = 36,

			UNDEFINED = Unknown,
			BD = Database,
			Dabatase = Database
		}

		public enum XmlLogType
		{
			Send,
			ResReq,
			CANCEL,
			HWAPIOTAHotelResNotif,
			LOG_IXDATO_WAREHOUSE_PULL
		}

		/// <summary>
		/// Folder of the XML log files of each type.
		/// </summary>
		public static readonly Dictionary<XmlLogType, string> XmlLogTypeToPath = Enum.GetValues(typeof(XmlLogType)).Cast<XmlLogType>().ToDictionary(type => type, type => type.ToString());

		/// <summary>
		/// Name of each type in the XML log file names and in the Action element of a log request.
		/// </summary>
		public static readonly Dictionary<XmlLogType, string> XmlLogTypeToVarName = Enum.GetValues(typeof(XmlLogType)).Cast<XmlLogType>().ToDictionary(type => type, type => type.ToString());

		public static readonly Dictionary<string, XmlLogType> VarNameToXmlLogType = XmlLogTypeToVarName.ToDictionary(pair => pair.Value, pair => pair.Key);
		#endregion

		#region Interfaces
		/// <summary>
		/// Interface protocol: the PROTOCOL column of the interfaces table. The numbers from -38 to 42 are
		/// those of CommonInterface.Types.Protocol (a distribution protocol is the negative of its base
		/// protocol); 39 (card tokens), 41 and 46 (card payment) are the rows the code reads; the protocols
		/// the code gives no number are numbered from 100.
		/// </summary>
		public enum Protocol
		{
			HDistributionCRM = -38,
			HDistributionBrisavel = -37,
			HDistributionGuestFolio = -36,
			HDistributionMailing = -35,
			HDistributionTalmevan2Way = -19,
			HDistributionGuestProfile = -5,
			GuestProfile = -4,
			HNBackup = -3,
			HDistribution = -2,
			HApi = -1,
			None = 0,
			Hobic = 1,
			SL1 = 2,
			Talmevan2Way = 19,
			Alcatel = 21,
			Mailing = 35,
			GuestFolio = 36,
			Brisavel = 37,
			CRM = 38,
			hToken = 39,
			Fendevan = 41,
			WooCommerce = 42,
			Paysafe = 46,

			Unknown = 100,
			CommonEmail = 101,
			SupportEmail = 102,
			EmailLicenses = 103,
			LogEmail = 104,
			HDistributionFailover = 105,
			PlayGround = 106,
			ResaWeb = 107,
			ResaWebV6 = 108,
			TelNetGuest = 109,
			Newsletter = 110,
			ParReservationObject = 111,
			Apero = 112,
			Multisite = 113,
			Moxer = 114,
			Moxer8000 = 115,
			Maxtime = 116,
			Pebble = 117,
			Taco = 118,
			ReservIt = 119,
			LinkArabellaHotelMessaging = 120,
			XmlMings = 121,
			RexCMP = 122,
			MicroSIp = 123,
			ExpediaSecureHub = 124,
			Weskit = 125,
			CET_WEB_SERVICES_GIATA = 126,
			BELSATRA_ADMIN_PROTOCOL = 127,
			Roomchecking = 128,

			Ach = Alcatel,
			TalmevanTwoWay = Talmevan2Way,
			Talmevan_2_Way = Talmevan2Way,
			TalmeVan = Talmevan2Way,
			TCE_2Way = Talmevan2Way,
			BrisaVel = Brisavel,
			CyberImpact = Mailing,
			THOKEN = hToken,
			commonEmail = CommonEmail,
			supportEmail = SupportEmail,
			emailLicenses = EmailLicenses,
			logEmail = LogEmail
		}

		/// <summary>
		/// Origin of each interface protocol: the number is the replication origin and the source id of
		/// its logged errors, the name is what the error strategies show for the interface.
		/// </summary>
		public static readonly Dictionary<Protocol, ErrorOrigin> ProtocolToOrigin = new Dictionary<Protocol, ErrorOrigin>()
		{
			{ Protocol.Hobic, ErrorOrigin.Hobic },
			{ Protocol.SL1, ErrorOrigin.SL1 },
			{ Protocol.Talmevan2Way, ErrorOrigin.Crs },
			{ Protocol.Alcatel, ErrorOrigin.Alcatel },
			{ Protocol.Mailing, ErrorOrigin.Mailing },
			{ Protocol.GuestFolio, ErrorOrigin.GuestFolio },
			{ Protocol.Brisavel, ErrorOrigin.Brisavel },
			{ Protocol.CRM, ErrorOrigin.CRM },
			{ Protocol.Fendevan, ErrorOrigin.Fendevan },
			{ Protocol.WooCommerce, ErrorOrigin.WooCommerce },
			// The channels that 013 pushes availability (RexCMP, MicroSIp) and rates (ExpediaSecureHub, Weskit) to.
			{ Protocol.RexCMP, ErrorOrigin.RexCMP },
			{ Protocol.MicroSIp, ErrorOrigin.MicroSIp },
			{ Protocol.ExpediaSecureHub, ErrorOrigin.ExpediaSecureHub },
			{ Protocol.Weskit, ErrorOrigin.Weskit }
		};

		/// <summary>
		/// True when the value is one of the members of its enum.
		/// </summary>
		public static bool IsDefinedEnum(Enum value)
		{
			return value != null && Enum.IsDefined(value.GetType(), value);
		}

		/// <summary>
		/// maintenance_code of the interface status rows.
		/// </summary>
		public enum Maintenance
		{
			InterfaceClosing = 1
		}

		/// <summary>
		/// INTERFACE_USED of the card pre-authorisations.
		/// </summary>
		public enum InterfaceNumber
		{
			PAYSAFE_ONLINE = 1
		}

		public enum UseMingus3DES_Action
		{
			PCIEncrypt
		}

		/// <summary>
		/// ORIGIN of the error strategies and of the replication rows (0 all, 1 CRS, 2 PMS).
		/// </summary>
		public enum ReservationOrigin
		{
			ALL = 0,
			CRS = 1,
			PMS = 2,
			Brisavel = 3
		}

		/// <summary>
		/// Replication origins of the kiosk interface (rep_details.origin).
		/// </summary>
		public enum Origin
		{
			FENDEVAN = 4,
			PUSH = 5
		}

		/// <summary>
		/// IDENTIFICATION_TYPE of the error strategies: 1 by code range, 2 by description.
		/// </summary>
		public enum IdentificationType
		{
			CODE = 1,
			DESCRIPTION = 2
		}

		/// <summary>
		/// Flags stored as 0 and 1 (APPLY_ALL_INTERFACES).
		/// </summary>
		public enum TriState
		{
			False = 0,
			True = 1
		}

		public static class GuestFolioReplication
		{
			/// <summary>
			/// REP_STATUS of the guest folio replication rows: 1 waits to be sent (LOAD_GUEST_FOLIO_RESERVATIONS
			/// sends these and marks them 2); 2 sent, or answered by the partner, waits for its next change.
			/// </summary>
			public enum Status
			{
				WAITING = 2
			}
		}
		#endregion

		#region Reservation
		/// <summary>
		/// RESERVATION_TYPE of master_detail: 4 in house, 6 reserved, 8 out of order, 9 checked out,
		/// 11 out of service and 17 the temporary reservation of the web API are the codes the queries
		/// use; the others are numbered from 101.
		/// </summary>
		public enum ReservationType
		{
			Unknown = 0,
			InHouse = 4,
			Reserved = 6,
			OutOfOrder = 8,
			CHECKED_OUT = 9,
			OutOfService = 11,
			Temporary = 17,
			Cancelled = 101,
			NoShow = 102,
			ONLINE_CANCEL = 103,
			NO_POST = 104,
			WEB_SITE_RESERVATION = 105,

			INHOUSE = InHouse,
			Walkin = InHouse,
			FutureArrival = Reserved,
			AllotmentHold = Temporary,
			CANCEL = Cancelled
		}

		/// <summary>
		/// Folio kinds, compared with RESERVATION_TYPE: a reservation (6) or a guest in house (4).
		/// </summary>
		public enum MasterType
		{
			Guest = 4,
			Reservation = 6,
			DayUse = 101,
			MultiHotel = 102,
			AccountsReceivable = 103
		}

		/// <summary>
		/// COMPANY_NO of the stored cards, the same numbers as the card companies of PCICreditCardV31.
		/// Constants, so that they compare with the int column in a switch.
		/// </summary>
		public static class CreditCardCompanyCode
		{
			public const int AMEX = 1;
			public const int CB = 2;
			public const int DC = 3;
			public const int DI = 4;
			public const int ER = 5;
			public const int JC = 6;
			public const int MS = 7;
			public const int VI = 8;
		}

		/// <summary>
		/// PARENT_TYPE of the options and master lines.
		/// </summary>
		public enum ParentType
		{
			MasterDetail = 1,
			TAX_PERCENTAGE = 2
		}

		/// <summary>
		/// DAILY_CHARGE_TYPE of the daily charges.
		/// </summary>
		public enum ChargeType
		{
			Normal = 0
		}

		/// <summary>
		/// SOURCE of the rate extras.
		/// </summary>
		public enum MasterDetailRateExtraSource
		{
			RateTransfer = 1
		}

		/// <summary>
		/// Action of the hAPI parameters and replication setups, written to XML as its number.
		/// </summary>
		public enum ActionType
		{
			None,
			Automatic,
			ReloadData,
			Full,
			Database,
			MemoGetList,
			RESERVATION_TOTAL,
			RESERVATION_UPDATE,
			NotifyWhenConfirmED,
			NotifyWhenReceived
		}
		#endregion

		#region OTA
		/// <summary>
		/// OTA age qualifying codes (written as numbers): 10 adult, 8 child.
		/// </summary>
		public enum AgeQualifyingCode
		{
			Child = 8,
			Adult = 10
		}

		public enum TimeUnit
		{
			Day
		}

		public static readonly Dictionary<TimeUnit, string> TimeUnitToString = new Dictionary<TimeUnit, string>()
		{
			{ TimeUnit.Day, "Day" }
		};

		public static readonly Dictionary<string, TimeUnit> StringToTimeUnit = TimeUnitToString.ToDictionary(pair => pair.Value, pair => pair.Key);

		/// <summary>
		/// OTA restriction (RestrictionStatus/@Restriction) and length of stay (LengthOfStay/@MinMaxMessageType) types.
		/// </summary>
		public enum RestrictionType
		{
			Master,
			Arrival,
			Departure,
			MinimumLengthOfStay,
			MaximumLengthOfStay,
			MinGuaranteed,
			MinAdvanced,

			MinimunLengthOfStay = MinimumLengthOfStay,
			MinimumLOS = MinimumLengthOfStay,
			MaximumLOS = MaximumLengthOfStay
		}

		public static readonly Dictionary<RestrictionType, string> RestrictionTypeToString = new Dictionary<RestrictionType, string>()
		{
			{ RestrictionType.Master, "Master" },
			{ RestrictionType.Arrival, "Arrival" },
			{ RestrictionType.Departure, "Departure" },
			{ RestrictionType.MinimumLengthOfStay, "SetMinLOS" },
			{ RestrictionType.MaximumLengthOfStay, "SetMaxLOS" },
			{ RestrictionType.MinGuaranteed, "MinGuaranteed" },
			{ RestrictionType.MinAdvanced, "MinAdvanced" }
		};

		public static readonly Dictionary<string, RestrictionType> StringToRestrictionType = RestrictionTypeToString.ToDictionary(pair => pair.Value, pair => pair.Key);

		/// <summary>
		/// Tables named in the UpdateDb part of a log request.
		/// </summary>
		public enum TableName
		{
			availability,
			REP_BOOKING_RULE_SETUP,
			REP_DETAIL,
			REP_SETUP
		}

		public static readonly Dictionary<TableName, string> TableNameToString = Enum.GetValues(typeof(TableName)).Cast<TableName>().ToDictionary(name => name, name => name.ToString());

		public static readonly Dictionary<string, TableName> StringToTableName = TableNameToString.ToDictionary(pair => pair.Value, pair => pair.Key);

		public enum VersionOTA
		{
			v1_0,
			v2_003,
			VERSION_OTA_1_4
		}

		/// <summary>
		/// Version attribute of the OTA messages.
		/// </summary>
		public static readonly Dictionary<VersionOTA, string> VersionOTAToString = new Dictionary<VersionOTA, string>()
		{
			{ VersionOTA.v1_0, "1.0" },
			{ VersionOTA.v2_003, "2.003" },
			{ VersionOTA.VERSION_OTA_1_4, "1.4" }
		};

		public static readonly Dictionary<string, VersionOTA> StringToVersionOTA = VersionOTAToString.ToDictionary(pair => pair.Value, pair => pair.Key);
		#endregion
	}
}
