using Newtonsoft.Json;

namespace hAPIFendevan.Models
{
    /// <summary>
    /// Interface command sent as JSON to hBridge (BelsatraWebServices.WebGroup.HSendInterfaceCommand):
    /// the room's telephone and TV lines, what to send for them and the guest's details.
    /// Unless set, a command that does not check the room out checks it in, with the guest's name,
    /// language, level and rate.
    /// </summary>
    public class SendInterfaceCommand
    {
        private bool? sendCheckIn;

        public string ConnectString { get; set; } = "";
        public string RoomNumber { get; set; } = "";
        public string TelephoneNumber { get; set; } = "";
        public string DataTelephoneNumber { get; set; } = "";
        public bool SecureReservation { get; set; }
        public bool Vip { get; set; }
        public string PreferredLanguage { get; set; } = "";
        public int TelephoneLevel { get; set; }
        public int TelephoneRate { get; set; }
        public string LastName { get; set; } = "";
        public string FirstName { get; set; } = "";
        public bool SendCheckIn { get => sendCheckIn ?? !SendCheckOut; set => sendCheckIn = value; }
        public bool SendCheckOut { get; set; }
        public bool SendGuestName { get; set; } = true;
        public bool SendPreferredLanguage { get; set; } = true;
        public bool SendTelephoneRate { get; set; } = true;
        public bool SendTelephoneRestriction { get; set; } = true;
    }

    /// <summary>
    /// hBridge's answer to a SendInterfaceCommand: Result is "Error" when the command failed.
    /// </summary>
    public class SendInterfaceCommandResponse
    {
        public string Result { get; set; }
        public string Message { get; set; }

        /// <summary>
        /// Null for an empty answer.
        /// </summary>
        public static SendInterfaceCommandResponse FromJson(string json)
        {
            return JsonConvert.DeserializeObject<SendInterfaceCommandResponse>(json);
        }
    }

    public static class Serialize
    {
        public static string ToJson(this SendInterfaceCommand self)
        {
            return JsonConvert.SerializeObject(self);
        }
    }

    /// <summary>
    /// TELEPHONE_LEVEL and TELEPHONE_RATE sent when the reservation has none: the level and rate that the kiosk gives
    /// the reservations it makes (34, 1), 36 being the level a line is closed with at check-out.
    /// </summary>
    public enum TelephoneLevelEnum
    {
        LocalInternational = 34
    }

    public enum TelephoneRateEnum
    {
        Local = 1
    }

    /// <summary>
    /// PROTOCOL of the kiosk's interface row.
    /// </summary>
    public enum ProtocolInterface
    {
        Fendevan = (int)LormeRa.Constant.Protocol.Fendevan
    }
}
