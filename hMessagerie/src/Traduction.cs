/*
 * Provides English and French strings for the interface from an in-memory list of entries looked
 * up by a control key. setLanguage must choose the language and buildTraduction must fill the list
 * before get is used. get and GetCulture then read the chosen language, which HelpProvider also
 * uses to build the help file name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;

namespace hMessagerie {
    class Traduction {
        /// <summary>
        /// Null until setLanguage runs; get and GetCulture call CompareTo on it, so they throw
        /// NullReferenceException if called earlier.
        /// </summary>
        public static string language;
        private const string english = "en";
        private const string french = "fr";

        /// <summary>
        /// Holds boxed TraductionItem values in the order they were added; get scans it from front
        /// to back.
        /// </summary>
        private static ArrayList m_dictionary = new ArrayList();

        /// <summary>
        /// Each call appends all entries again, so a second call duplicates them, though lookups
        /// still return the first match. The third argument of each entry is the key passed to get.
        /// </summary>
        public static void buildTraduction() {
            m_dictionary.Add(new TraductionItem("Belsatra Mail", "Messagerie Belsatra", "BelsatraMail"));
            m_dictionary.Add(new TraductionItem("New", "Nouveau","New"));
            m_dictionary.Add(new TraductionItem("Incoming", "Boite de réception", "Incoming"));
            m_dictionary.Add(new TraductionItem("Sent", "Messages envoyés", "Outgoing"));
            m_dictionary.Add(new TraductionItem("Sent By", "Envoyé Par", "SentBy"));
            m_dictionary.Add(new TraductionItem("Hour", "Heure", "Hour"));
            m_dictionary.Add(new TraductionItem("Distribution List", "Liste de distribution", "DistributionList"));
            m_dictionary.Add(new TraductionItem("Distribution list name:", "Nom de la liste de distribution :", "DistributionListName"));

            m_dictionary.Add(new TraductionItem("BACK", "RETOUR", "BACK"));
            m_dictionary.Add(new TraductionItem("CANCEL", "ANNULER", "CANCEL"));
            m_dictionary.Add(new TraductionItem("CLOSE", "FERMER", "CLOSE"));
            m_dictionary.Add(new TraductionItem("CREATE LISTE", "CRÉER LISTE", "CREATELIST"));
            m_dictionary.Add(new TraductionItem("DELETE LIST", "SUPPRIMER LISTE", "DELETELIST"));
            m_dictionary.Add(new TraductionItem("Reply", "Répondre", "Reply"));
            m_dictionary.Add(new TraductionItem("Reply All", "Répondre à tous", "ReplyAll"));
            m_dictionary.Add(new TraductionItem("Transfer", "Transférer","Transfer"));

            m_dictionary.Add(new TraductionItem("Warning", "Avertissement", "Warning"));
            m_dictionary.Add(new TraductionItem("Error", "Erreur", "Error"));

            m_dictionary.Add(new TraductionItem("List", "Liste", "List"));
            m_dictionary.Add(new TraductionItem("User Group", "Groupe d'usager", "UserGroup"));
            m_dictionary.Add(new TraductionItem("User", "Usager", "User"));
            m_dictionary.Add(new TraductionItem("Priority", "Priorité", "Priority"));
            m_dictionary.Add(new TraductionItem("Subject", "Sujet","Subject"));
            m_dictionary.Add(new TraductionItem("Message", "Message", "Message"));
            m_dictionary.Add(new TraductionItem("Read", "Statut","Read"));
            m_dictionary.Add(new TraductionItem("Read By", "Destinataire(s)","ReadBy"));
            m_dictionary.Add(new TraductionItem("Archive", "Archive", "Archive"));

            m_dictionary.Add(new TraductionItem("Send message to", "Envoyer le message à", "SendMsgTo"));
            m_dictionary.Add(new TraductionItem("A user", "Par usager", "A_User"));
            m_dictionary.Add(new TraductionItem("A user group", "Par groupe d'usagers", "A_UserGroup"));
            m_dictionary.Add(new TraductionItem("A distribution list", "Par liste de distribution", "A_DistributionList"));
            // This key contains a space, so callers must pass "SELECT USER" exactly.
            m_dictionary.Add(new TraductionItem("SELECT USER", "SÉLECTIONNER USAGER", "SELECT USER"));
            m_dictionary.Add(new TraductionItem("SEND", "ENVOYER", "SEND"));

            m_dictionary.Add(new TraductionItem("To...", "À...", "ToPicker"));
            m_dictionary.Add(new TraductionItem("To:", "À :", "ToPrompt"));
            m_dictionary.Add(new TraductionItem("From:", "De :", "FromPrompt"));
            m_dictionary.Add(new TraductionItem("Priority:", "Priorité :", "PriorityPrompt"));
            m_dictionary.Add(new TraductionItem("Subject:", "Sujet :", "SubjectPrompt"));
            m_dictionary.Add(new TraductionItem("Low", "Basse", "Low"));
            m_dictionary.Add(new TraductionItem("Normal", "Normal", "Normal"));
            m_dictionary.Add(new TraductionItem("High", "Haute", "High"));
            m_dictionary.Add(new TraductionItem("At:", "Reçu à :", "IncomingTimePrompt"));

            m_dictionary.Add(new TraductionItem("New Message", "Nouveau Message", "NewMessage"));
            m_dictionary.Add(new TraductionItem("You have a new message", "Vous avez un nouveau message.", "ReceiveMessage"));

            // The \r\n splits the warning over two lines when it is shown.
            m_dictionary.Add(new TraductionItem("A list with this name already exists.\r\nYou must choose another name.",
                "Une liste avec ce nom existe déjà.\r\nVous devez choisir un autre nom.",
                "ListNameWarning"));
        }

        /// <summary>
        /// Linear search for the first entry whose control key equals the argument exactly
        /// (CompareTo is case-sensitive), returning the text for the current language. An unknown
        /// key, or a language other than en or fr, returns an empty string; e.g. get("Hour") gives
        /// "Heure" in French and get("hour") gives empty text.
        /// </summary>
        public static string get(string traductionString) {
            foreach (TraductionItem t in m_dictionary) {
                if (t.control.CompareTo(traductionString) == 0) {
                    if (language.CompareTo(english) == 0) {
                        return t.english;
                    }
                    else if (language.CompareTo(french) == 0) {
                        return t.french;
                    }
                }
            }

            return string.Empty;
        }

        public static void setLanguage(string inLanguage) {
            // Anything other than exactly en or fr falls back to English, e.g. "FR" or "de" gives
            // "en"; a null argument throws NullReferenceException.
            if (inLanguage.CompareTo(english) == 0 || inLanguage.CompareTo(french) == 0) {
                language = inLanguage;
            } else {
                language = english;
            }
        }

        /// <summary>
        /// Maps the language to a culture name: en gives en-US and fr gives fr-CA. Any other value,
        /// possible because language is a public field, also gives en-US.
        /// </summary>
        public static string GetCulture() {
            if (language.CompareTo(english) == 0) {
                return "en-US";
            } else if (language.CompareTo(french) == 0) {
                return "fr-CA";
            } else {
                return "en-US";
            }
        }
    }

    /// <summary>
    /// One translation entry, where control is the lookup key and english and french are the texts
    /// returned for it.
    /// </summary>
    public struct TraductionItem {
        public string english, french, control;

        public TraductionItem(string english, string french, string control) {
            this.english = english;
            this.french = french;
            this.control = control;
        }
    }
}
