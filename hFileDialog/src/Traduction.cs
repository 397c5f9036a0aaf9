/*
 * Keeps a small English-French table for the messages the dialogs show and returns each message in
 * the current language.
 */
using System.Collections;

namespace hFileDialog
{
    internal static class Traduction
    {
        private static readonly ArrayList Dictionary = new ArrayList();
        internal const string English = "en";
        internal const string French = "fr";
        internal static string Language;

        internal static void BuildTraduction()
        {
            // Clearing first lets repeated calls, from Program and from the HFileDialog setter,
            // rebuild the table without duplicates.
            Dictionary.Clear();
            Dictionary.Add(new TraductionItem(@"Disk protected", @"Disque protégé"));
            Dictionary.Add(new TraductionItem(@"Select Folder", @"Choisir dossier"));
            Dictionary.Add(new TraductionItem(@"Invalid input parameter values", @"Valeurs des paramètres d'entrée non valides"));
        }

        /// <summary>
        /// Matches the text against either form of each entry and returns the form for Language,
        /// e.g. "Select Folder" gives "Choisir dossier" when Language is "fr". Unknown text, or a
        /// Language other than exactly "en" or "fr", returns the input unchanged.
        /// </summary>
        internal static string Get(string traductionString)
        {
            foreach (TraductionItem item in Dictionary)
                if (string.Equals(traductionString, item.English) || string.Equals(traductionString, item.French))
                {
                    if (string.Equals(Language, English)) return item.English;
                    if (string.Equals(Language, French)) return item.French;
                }
            return traductionString;
        }

        /// <summary>
        /// Any other language is ignored and the previous setting kept; the check ignores case, but
        /// the text is stored as given.
        /// </summary>
        public static void SetLanguage(string language)
        {
            if (string.Compare(language, English, System.StringComparison.OrdinalIgnoreCase) == 0 ||
                string.Compare(language, French, System.StringComparison.OrdinalIgnoreCase) == 0)
                Language = language;
        }
    }

    class TraductionItem
    {
        internal string English;
        internal string French;

        internal TraductionItem(string english, string french)
        {
            English = english;
            French = french;
        }
    }

}
