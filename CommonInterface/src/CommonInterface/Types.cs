using LormeRa;
using static CommonInterface.Types;

namespace CommonInterface
{
    public static class Types
    {
        public enum HobicSystem { Hobic = 1, Alcatel = 2 };

        /// <summary>
        /// Values start at 1, so a default 0 matches no variant.
        /// </summary>
        public enum System
        {
            System1 = 1, System2 = 2,
            // SL1 (interfaces_sl1_type.system_type, as LormeRa.ConstantSL1.SL1System): the switch and
            // the voice mail; Hobic: the hotel line (HobicSystem.Hobic) and the Alcatel switch.
            PBX = System1, VM = System2,
            HOTEL = System1, HOTLINE = System1, PABX = System2, INFORMIX = System2
        };

        public enum Protocol
        {
            /// <summary>
            /// Distribution protocols are the negatives of their base protocols, e.g.
            /// HDistributionCRM = -38 mirrors CRM = 38, so renumbering one side breaks that
            /// pairing.
            /// </summary>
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

            // The shared settings and interface kinds that InterfaceConfiguration (045) names, with the numbers
            // of LormeRa.Constant.Protocol: the two enums are cast into each other.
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
            // The rest of LormeRa's list: Mono names a value with several members by a search over all of
            // them, so this full list keeps 2, 21 and -2 printed as SL1, PABX and HDistributionProtocol.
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
            HOTLINE = Hobic,
            PABX = Alcatel,
            DEVELNET = SL1,
            HDistributionProtocol = HDistribution
        }

        /// <summary>
        /// Retry (1) versus stop (2) decides whether a failed command is sent again.
        /// </summary>
        public enum CommandResult
        {
            Success = 0, ErrorTryAgain = 1, ErrorStopSending = 2,
            // A command answered by ACK, and one given up after its NACKs (LormeRa.ConstantSL1.SL1Respond.NAck
            // makes it fetched again).
            Ok = Success, COMMAND_OK = Success, Error = ErrorTryAgain, COMMAND_WARNING = ErrorTryAgain
        };
    }
}
