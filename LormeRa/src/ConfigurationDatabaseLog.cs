using System;

namespace LormeRa
{
    /// <summary>
    /// What the database log callback (Delegates.DatabaseCallback) writes: the error row's source, code, name and text,
    /// and the reservation it is about.
    /// </summary>
    [Serializable]
    public class ConfigurationDatabaseLog
    {
        /// <summary>
        /// Only the reservation is known yet; the log writer fills the rest.
        /// </summary>
        public ConfigurationDatabaseLog(string confirmationNumber)
            : this(0, confirmationNumber, string.Empty, string.Empty, string.Empty)
        {
        }

        public ConfigurationDatabaseLog(int sourceId, string confirmationNumber, string code, string name, string textMessage)
        {
            this.SourceId = sourceId;
            this.ConfirmationNumber = confirmationNumber;
            this.Code = code;
            this.Name = name;
            this.TextMessage = textMessage;
        }

        public int SourceId { get; set; }
        public string ConfirmationNumber { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string TextMessage { get; set; }
    }
}
