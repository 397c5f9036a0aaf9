using LormeRa;
using static LormeRa.Constant;
using static LormeRa.Delegates;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net.Mail;

namespace LogManagement
{
    /// <summary>
    /// Settings shared by database logging and file logging. Each constructor fills only its own
    /// group of properties and leaves the other group at its defaults.
    /// </summary>
    public class ConfigurationLog
    {
        /// <summary>
        /// Separate locks let e-mail reads go on while the history is being written.
        /// </summary>
        readonly object hotelEmailLock = new object();
        readonly object logHistoryLock = new object();
        readonly object supportEmailLock = new object();

        MailAddress _HotelEmail;
        MailAddress _SupportEmail;

        Queue<string> _logHistory = new Queue<string>();

        /// <summary>
        /// Constructeur d'un objet de configuration pour une base de données (DatabaseLog)
        /// </summary>
        /// <param name="hotelEmail">Email de l'établissement de l'interface</param>
        /// <param name="supportEmail">Email du support des interfaces</param>
        /// <param name="dsn">nom de la base de données</param>
        /// <param name="databaseCallback">Méthode à appeler pour retourner le code d'une exception</param>
        /// <param name="hotelNo">Numéro de l'établissement si l'interface le gère</param>
        /// <param name="interfaceNumber">Numéro de l'interface</param>
        /// <param name="protocol">Type d'interface</param>
        /// <param name="workstation">Nom du poste sur lequel s'éxécute l'interface</param>
        /// <param name="ip">l'adresse IP du poste sur lequel s'éxécute l'interface</param>
        /// <param name="addFormatLogLineEmpty">Si vrai, l'interface ajoute des lignes vides après chaque entrée dans le fichier de log</param>
        /// <param name="service">Nom du service qui écrit les logs</param>
        public ConfigurationLog(
            MailAddress hotelEmail = null,
            MailAddress supportEmail = null,
            string dsn = null,
            string username = null,
            string password = null,
            DatabaseCallback databaseCallback = null,
            int? hotelNo = null,
            int? subHotelNo = null,
            int? interfaceNumber = null,
            Protocol? protocol = null,
            string workstation = null,
            string ip = null,
            bool addFormatLogLineEmpty = true,
            string service = "")
        {
            HotelEmail = hotelEmail;
            SupportEmail = supportEmail;

            Dsn = dsn;
            Username = username;
            Password = password;

            DatabaseCallback = databaseCallback;

            HotelNo = hotelNo;
            SubHotelNo = subHotelNo;

            InterfaceNumber = interfaceNumber;
            Protocol = protocol;
            Service = service;

            // Si on ne passe pas de workstation en paramètres, l'interface essayera de récupérer 
            // automatiquement ces informations depuis les paramètres de l'OS
            Workstation = workstation ?? MachineInfo.GetMachineName();
            Ip = ip ?? MachineInfo.GetIpAddress();

            AddFormatLogLineEmpty = addFormatLogLineEmpty;
        }

        /// <summary>
        /// Constructeur d'un objet de configuration pour un fichier de log (FileLog)
        /// </summary>
        /// <param name="logPath">Chemin d'enregistrement du log</param>
        /// <param name="logFileName">Nom du fichier de log</param>
        /// <param name="lastUpdateDate">Dernière date de modification du fichier de log</param>
        /// <param name="logExpiryTimes">Durée en jours avant expiration du fichier de log</param>
        /// <param name="addFormatLogLineEmpty">Si vrai, l'interface ajoute des lignes vides après chaque entrée dans le fichier de log</param>
        public ConfigurationLog(
            string logPath,
            string logFileName,
            DateTime? lastUpdateDate = null,
            short? logExpiryTimes = null,
            bool addFormatLogLineEmpty = true)
        {
            // Through this constructor, Dsn, Protocol, Workstation, Ip and Service stay null, so
            // GetAboutMessage has no lines for them.
            LogPath = logPath;
            LogFileName = logFileName;

            // When no date is given, LastUpdateDate keeps DateTime.MinValue.
            if (lastUpdateDate.HasValue)
                LastUpdateDate = lastUpdateDate.Value;

            // When no value is given, LogExpiryTimes keeps 0.
            if (logExpiryTimes.HasValue)
                LogExpiryTimes = logExpiryTimes.Value;

            AddFormatLogLineEmpty = addFormatLogLineEmpty;
        }

        public MailAddress HotelEmail
        {
            get
            {
                lock (hotelEmailLock)
                {
                    // Both the getter and the setter make a new MailAddress, so the caller and
                    // this object never hold the same instance.
                    return _HotelEmail != null
                        ? new MailAddress(_HotelEmail.Address, _HotelEmail.DisplayName)
                        : null;
                }
            }
            set
            {
                lock (hotelEmailLock)
                {
                    _HotelEmail = value != null
                        ? new MailAddress(value.Address, value.DisplayName)
                        : null;
                }
            }
        }

        public MailAddress SupportEmail
        {
            get
            {
                lock (supportEmailLock)
                {
                    return _SupportEmail != null
                       ? new MailAddress(_SupportEmail.Address, _SupportEmail.DisplayName)
                       : null;
                }
            }
            set
            {
                lock (supportEmailLock)
                {
                    _SupportEmail = value != null
                        ? new MailAddress(value.Address, value.DisplayName)
                        : null;
                }
            }
        }

        /// <summary>
        /// DSN de la base de données<br />
        /// Exemple: server=SERVEURSQL; uid=USER; Pwd=PASSWORD
        /// </summary>
        public string Dsn { get; }

        public string Username { get; private set; }

        public string Password { get; private set; }

        /// <summary>
        /// Nom du service qui écrit les logs
        /// </summary>
        public string Service { get; }

        /// <summary>
        /// Numéro de l'hotel géré par l'interface
        /// </summary>
        public int? HotelNo { get; }

        /// <summary>
        /// Numéro de l'interface
        /// </summary>
        public int? InterfaceNumber { get; }

        /// <summary>
        /// Type de l'interface
        /// </summary>
        public Protocol? Protocol { get; }

        // Complément du numéro d'hotel géré par l'interface
        public int? SubHotelNo { get; }

        /// <summary>
        /// IP du poste où est installée l'interface
        /// </summary>
        public string Ip { get; }

        /// <summary>
        /// Nom du poste où est installée l'interface
        /// </summary>
        public string Workstation { get; }

        public DatabaseCallback DatabaseCallback { get; private set; }

        /// <summary>
        /// Répertoire où sera écrit le log
        /// </summary>
        public string LogPath { get; private set; }

        /// <summary>
        /// Nom du fichier de log
        /// </summary>
        public string LogFileName { get; }

        /// <summary>
        /// Dernière date à laquelle la log a été mise à jour
        /// </summary>
        public DateTime LastUpdateDate { get; set; }

        /// <summary>
        /// Indique si l'interface doit ajouter des lignes vides après chaque entrée de log (plus facilement visuellement lisible, si le fichier n'est pas trop volumineux, on peut désactiver)
        /// </summary>
        public bool AddFormatLogLineEmpty { get; private set; }

        /// <summary>
        /// Durée en jours de vie du log avant de le supprimer<br />
        /// Exemple: 30 , LastUpdateDate = date du jour, les logs seront supprimés a partir de 30 jours
        /// </summary>
        public short LogExpiryTimes { get; set; }

        /// <summary>
        /// Historique des entrées dans le log
        /// </summary>
        public Queue<string> LogHistory
        {
            get
            {
                lock (logHistoryLock)
                {
                    // The queue is read under the same lock as AddLogHistory and ClearLogHistory,
                    // so it is never copied halfway through a change.
                    return UnitTestHelper.Clone(_logHistory);
                }
            }

            private set
            {
                lock (logHistoryLock)
                {
                    _logHistory = value;
                }
            }
        }

        /// <summary>
        /// Méthode qui ajoute une entrée de log à l'historique, si le nombre de ligne est atteint, rejette la première ligne (FIFO)
        /// </summary>
        /// <param name="logLine">Entrée de log</param>
        /// <param name="maxLines">nombre maximal de lignes d'entrées à garder</param>
        public void AddLogHistory(string logLine, int maxLines = 1000)
        {
            lock (logHistoryLock)
            {
                // This is a loop rather than a single check, so a smaller maxLines trims several
                // old lines at once. With 1000 queued lines and maxLines 10, it drops 991, and the
                // new line brings the count to 10. maxLines must be at least 1: with 0 or less the
                // loop empties the queue and then Dequeue throws InvalidOperationException.
                while (_logHistory.Count >= maxLines)
                    _logHistory.Dequeue();

                _logHistory.Enqueue(logLine);
            }
        }

        public void ClearLogHistory()
        {
            lock (logHistoryLock)
            {
                _logHistory.Clear();
            }
        }

        public string GetEmailSubject()
        {
            string text = string.Empty;

            // Vrai si la variable HotelEmail existe et porte un nom d'affichage
            var hotelEmailIsValid = HotelEmail != null && !string.IsNullOrWhiteSpace(HotelEmail.DisplayName);

            if (Protocol != null)
                text += "Alertes Interface " + Protocol.ToString() + (HotelNo != null ? Convert.ToString(HotelNo, CultureInfo.InvariantCulture) + " " : string.Empty) + (hotelEmailIsValid ? " - " : string.Empty);

            if (hotelEmailIsValid)
                text += HotelEmail.DisplayName;

            return text;
        }

        public string GetEmailBody(string logLines)
        {
            // The alert text comes first, and the about block closes the body.
            return "AVERTISSEMENT !" + Environment.NewLine + Environment.NewLine +
                logLines + Environment.NewLine + Environment.NewLine +
                GetAboutMessage();
        }

        public static string GetDateStamp()
        {
            // Uses local time. The dashes and the dots below are literal, so the separators do not
            // change with the culture.
            return DateTime.Now.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// Retourne une chaine vers l'heure actuelle (en entiere) de la forme: "12.32.05"
        /// </summary>
        public static string GetShortTimeStamp()
        {
            return DateTime.Now.ToString("HH.mm.ss");
        }

        /// <summary>
        /// Retourne une chaine de caractères standard pour le contact à l'intérieur des alertes des interfaces<br />
        /// Les paramètres n'ayant pas de valeurs ne seront pas inscrit dans la chaine de caractères
        /// </summary>
        public string GetAboutMessage()
        {
            return
                (InterfaceNumber != null ? "Interface number: " + InterfaceNumber + Environment.NewLine : string.Empty) +
                (Protocol != null ? "Protocol number: " + GetFormattedProtocol() + Environment.NewLine : string.Empty) +
                (Dsn != null ? "Dsn: " + Dsn + Environment.NewLine : string.Empty) +
                (HotelNo != null ? "Hotel number: " + HotelNo + Environment.NewLine : string.Empty) +
                (SubHotelNo != null ? "Sub hotel number: " + SubHotelNo + Environment.NewLine : string.Empty) +
                (Ip != null && Workstation != null ? "Location: " + GetFormattedLocation() : string.Empty);
        }

        string GetFormattedLocation()
        {
            return Ip + " (" + Workstation + ")";
        }

        string GetFormattedProtocol()
        {
            // Gives the enum name and its numeric value, for example "P (3)". It is called only
            // after checking that Protocol is not null, because the cast throws
            // InvalidOperationException on null.
            return Protocol.ToString() + " (" + ((int)Protocol).ToString() + ")";
        }

        #region Redefinition operateurs

        public override int GetHashCode()
        {
            if (LogFileName != null)
                return LogFileName.GetHashCode();

            unchecked
            {
                int hash = Dsn != null ? Dsn.GetHashCode() : 0;
                hash = hash * 31 + HotelNo.GetHashCode();
                hash = hash * 31 + SubHotelNo.GetHashCode();
                hash = hash * 31 + InterfaceNumber.GetHashCode();
                hash = hash * 31 + Protocol.GetHashCode();
                return hash;
            }
        }

        /// <summary>
        /// Méthode permettant de vérifier si deux instances de cet objet sont les mêmes<br />
        /// Exemple: un fichier de log ConfigurationLog("C:\","Fichier_1.txt") est le même que
        /// ConfigurationLog("F:\PRODUCTION\LOGS\20130906\","Fichier_1.txt")
        /// </summary>
        /// <param name="obj"></param>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            ConfigurationLog log = obj as ConfigurationLog;
            if (log == null)
                return false;

            // When the other instance has no file name, it is compared as a database log on its
            // DSN, hotel, sub hotel, interface and protocol. Otherwise only the file names are
            // compared, so the path, e-mails, workstation and IP play no part.
            if (log.LogFileName == null)
                return log.Dsn == Dsn &&
                       log.HotelNo == HotelNo &&
                       log.SubHotelNo == SubHotelNo &&
                       log.InterfaceNumber == InterfaceNumber &&
                       log.Protocol == Protocol;

            return log.LogFileName == LogFileName;
        }

        #endregion
    }
}
