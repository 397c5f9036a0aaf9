using System.Collections.Generic;

namespace LormeRa
{
	/// <summary>
	/// Constants of the telephone switch (SL1) interface. Command numbers are the COMMAND_NUMBER of the
	/// sl1_data rows, the numbers the Mitel 3300 queue tests: keep them.
	/// </summary>
	public static class ConstantSL1
	{
		public enum CheckType
		{
			CheckIn,
			CheckOut,

			IN = CheckIn,
			OUT = CheckOut
		}

		/// <summary>
		/// SYSTEM_TYPE of interfaces_sl1_type and sl1_data_result, the same column as the interface's
		/// system type: 1 the switch (PBX, the Mitel links) and 2 the voice mail.
		/// </summary>
		public enum SL1System
		{
			PBX = 1,
			CiscoIpPbxMessageWaiting = 2,
			IP307 = 3,
			IP1000SL = 4,

			MITEL = PBX
		}

		public static readonly Dictionary<SL1System, string> SL1SystemName = new Dictionary<SL1System, string>()
		{
			{ SL1System.PBX, "PBX" },
			{ SL1System.CiscoIpPbxMessageWaiting, "Cisco IP PBX Message Waiting" },
			{ SL1System.IP307, "IP307" },
			{ SL1System.IP1000SL, "IP1000SL" }
		};

		/// <summary>
		/// protocol_version of the interface.
		/// </summary>
		public enum SL1Version
		{
			V2086,
			V2037,
			Mitel200,
			Mitel3300
		}

		public static readonly Dictionary<SL1Version, string> SL1VersionName = new Dictionary<SL1Version, string>()
		{
			{ SL1Version.V2086, "2086" },
			{ SL1Version.V2037, "2037" },
			{ SL1Version.Mitel200, "Mitel200" },
			{ SL1Version.Mitel3300, "Mitel3300" }
		};

		/// <summary>
		/// Commands of the Mitel 200 link, numbered as the Mitel 3300 queue numbers the same commands.
		/// </summary>
		public enum CommandNumber
		{
			CHKIN = 8,
			CHKOUT = 9,
			MWINd = 16,
			MWOUTd = 17,
			CHGNAM = 22,
			LAPRI = 23,
			VIPd = 32,
			VIPOFFd = 33,
			DNDd = 34,
			BARRESd = 35,
			OCCd = 36,
			CHKINBDL = 136,
			CHKOUTBDL = 137
		}

		/// <summary>
		/// Command numbers fetched for the SL1 systems; the suffix of a name is its number.
		/// </summary>
		public enum Commands
		{
			PMSCheckinNoMW = 8,
			PMSCheckoutNoMW = 9,
			PMSCheckinMW = 10,
			PMSCheckoutMW = 11,
			MessageWaitingStatus = 16,
			FCOS_Modification_23 = 23,
			SystemResynchronization = 25,
			TranslationVerification_28 = 28,
			NoInformationAvailable_32 = 32,
			NotPresentlyAvailable_33 = 33,
			TotalFailure_34 = 34,
			TranslationVerification_36 = 36,
			RequestMailboxUpdate_136 = 136,
			RemoveMaxPeriodSet_137 = 137,

			PMSQueryMWStatus = TranslationVerification_28
		}

		/// <summary>
		/// Result of a command (sl1_data_result.result): 1 is a refused command, sent again.
		/// </summary>
		public enum SL1Respond
		{
			NAck = 1
		}

		/// <summary>
		/// Maid status digit sent by the switch.
		/// </summary>
		public enum SL1RoomStatus
		{
			Vacant_clean = 1,
			Vacant_dirty = 2,
			Vacant_inspected = 3,
			Vacant_inspected_OOO = 4,
			Occupied_clean = 5,
			Occupied_clean_OOO = 6,
			Occupied_dirty = 7,
			Occupied_but_without_DND_attributes = 8,
			Vacant_but_without_DND_attributes = 9
		}

		/// <summary>
		/// Room status commands written for the PMS (0 is none).
		/// </summary>
		public enum RoomStatus
		{
			Clean_I = 1,
			Dirty_I = 2,
			Inspected_I = 3,
			Clean_O = 4,
			Dirty_O = 5
		}

		/// <summary>
		/// Language codes of the switch: 0 English, 1 French, 3 Spanish.
		/// </summary>
		public enum LanguageCode
		{
			English = 0,
			French = 1,
			Spanish = 3
		}

		public enum NameOpCode
		{
			CheckIn = 2
		}

		public enum StationRestrictionCode
		{
			TelephoneNormal = 0,
			TelephoneBarred = 1,
			TelephoneFullyRestricted = 2
		}

		public enum VipStatusCode
		{
			VIP = 1
		}
	}
}
