/*
 * Translates user-interface text between English and French by looking each string up in a static
 * table of English/French pairs. BuildTraduction fills the table. SetLanguage picks the active
 * language code and resets the Infragistics grid's built-in prompts, and Get returns the matching
 * text in that language. TranslateForm, TranslateControls and TranslateMenu walk a form's controls
 * or a menu's items and pass each caption, header or item through Get. The table and the language
 * are static state shared by every caller, so BuildTraduction and SetLanguage must run before the
 * walkers produce translated text; until then, text comes back unchanged. Because a lookup matches
 * either column, text already shown in one language is turned back into the other after a switch.
 */
using System;
using System.Windows.Forms;
using System.Collections;

namespace solraTix
{
    /// <summary>
    /// Has no instance state: the table and the active language live in the static fields below, so
    /// one language setting applies to the whole process.
    /// </summary>
    public static class Traduction
    {
        /// <summary>
        /// Language codes accepted by SetLanguage and compared against the language field in both
        /// Get overloads; with any other value, Get returns its input unchanged.
        /// </summary>
        public const String english = "en";
        public const String french = "fr";
        /// <summary>
        /// Active language code. It starts as null, and while it is null or anything other than the
        /// two codes, Get finds matches but returns none of them, so every string passes through as
        /// given. SetLanguage only stores one of the two codes, but the field is public and can be
        /// assigned directly.
        /// </summary>
        public static String language;
        /// <summary>
        /// Ordered list of TraductionItem pairs, searched front to back by both Get overloads
        /// through each item's english and french members. The first pair that matches the input
        /// decides the result, so the order in which BuildTraduction adds entries matters.
        /// </summary>
        private static ArrayList dictionary = new ArrayList();

        /// <summary>
        /// Rebuilds the table from scratch. The Clear call makes a second call produce the same
        /// single set of entries instead of appending a second copy. This must run before any
        /// lookup; while the list is empty, Get returns every string as given and the form walkers
        /// leave all text untouched.
        /// </summary>
        public static void BuildTraduction()
        {
            dictionary.Clear();
            // Keys are compared with String.Equals, which is exact and case-sensitive, so leading
            // and trailing spaces are part of the key: this fragment matches only text that starts
            // with three spaces and ends with the single quote.
            dictionary.Add(new TraductionItem("   postal code starting with '", "   code postal commence avec '"));
            dictionary.Add(new TraductionItem(" for package ", " pour forfait "));
            dictionary.Add(new TraductionItem("A security error occured while accessing Windows registry", "Erreur de sécurité pendant l\'accès au registre de Windows"));
            // A key ending in a colon is separate from the same word without one. Most French
            // sides put a space before the colon, so 'ADR:' becomes 'ADR :' in French and returns
            // to 'ADR:' in English.
            dictionary.Add(new TraductionItem("ADR:", "ADR :"));
            dictionary.Add(new TraductionItem("Address 2", "Adresse 2"));
            dictionary.Add(new TraductionItem("Address", "Adresse"));
            dictionary.Add(new TraductionItem("Birth date", "Date de naissance"));
            dictionary.Add(new TraductionItem("Gender", "Sexe"));
            dictionary.Add(new TraductionItem("Male", "Homme"));
            dictionary.Add(new TraductionItem("Female", "Femme"));
            // The question mark makes 'All?' a different key from 'All' on the next line; a label
            // such as a check box caption must carry it to get 'Tous ?'.
            dictionary.Add(new TraductionItem("All?", "Tous ?"));
            dictionary.Add(new TraductionItem("All", "Tous"));
            dictionary.Add(new TraductionItem("An I/O error occured while accessing Windows registry", "Erreur de I/O pendant l\'accès au registre de Windows"));
            dictionary.Add(new TraductionItem("An error occured while reading/creating DSN entry in Windows registry.", "Erreur en lisant/créant le DSN du registre Windows."));
            dictionary.Add(new TraductionItem("An error occured while saving DSN configuration.", "Les informations de connexion à la base de données n\'ont pu être sauvegardées."));
            dictionary.Add(new TraductionItem("An error occured with database connection:", "Erreur avec la connection vers la base de données :"));
            dictionary.Add(new TraductionItem("An unknown argument error occured while accessing Windows registry", "Erreur de paramètre pendant l\'accès au registre de Windows"));
            dictionary.Add(new TraductionItem("Apply", "Valider"));
            dictionary.Add(new TraductionItem("Arrival date", "Date d'arrivée"));
            dictionary.Add(new TraductionItem("Average", "Moyen"));
            dictionary.Add(new TraductionItem("Can't copy data to total band", "Impossible de copier de l\'information vers la bande totaux"));
            dictionary.Add(new TraductionItem("Canada and North America", "seulement pour le Canada et les États-Unis d\'Amérique."));
            dictionary.Add(new TraductionItem("Cancel", "Annuler"));
            dictionary.Add(new TraductionItem("City", "Ville"));
            // When two entries share English text, the earlier one wins for English input: with
            // language set to fr, Get('Clients list') returns 'Liste de clients' from this entry.
            // The next entry is reached only through its French text, 'Liste des clients', which
            // returns itself in French and 'Clients list' in English.
            dictionary.Add(new TraductionItem("Clients list", "Liste de clients"));
            dictionary.Add(new TraductionItem("Clients list", "Liste des clients"));
            dictionary.Add(new TraductionItem("Clients list:", "Liste de clients : "));
            dictionary.Add(new TraductionItem("Close", "Fermer"));
            dictionary.Add(new TraductionItem("Company", "Compagnie"));
            dictionary.Add(new TraductionItem("CompanyCode", "CodeCompagnie"));
            dictionary.Add(new TraductionItem("Company type", "Type de compagnie"));
            dictionary.Add(new TraductionItem("Company listing", "Liste des compagnies"));
            dictionary.Add(new TraductionItem("Contact user fields", "Champs personnalisés client"));
            dictionary.Add(new TraductionItem("Could not read user field configuration from the database!", "La configuration des champs personnalisés n\'ont pas pu être lus !"));
            dictionary.Add(new TraductionItem("Country", "Pays"));
            dictionary.Add(new TraductionItem("Credit card", "Cartes de crédit"));
            dictionary.Add(new TraductionItem("DSN Configuration", "Informations DSN"));
            dictionary.Add(new TraductionItem("Date types", "Type de dates"));
            dictionary.Add(new TraductionItem("Day of week", "Jour de semaine"));
            dictionary.Add(new TraductionItem("Departure date", "Date de départ"));
            // The newline is part of the key, so the caller's string must end with the same \n to
            // match.
            dictionary.Add(new TraductionItem("Drilldown is only available for\n", "Vous pouvez actuellement faire le « drilldown »\n"));
            dictionary.Add(new TraductionItem("E-mail", "Courriel"));
            dictionary.Add(new TraductionItem("End date:", "Date fin :"));
            dictionary.Add(new TraductionItem("Error encountered in COUNT_NUMBER_AVAILABLE_ROOMS stocked procedure.", "Erreur en exécutant la procédure stockée COUNT_NUMBER_AVAILABLE_ROOMS"));
            dictionary.Add(new TraductionItem("Error encountered while reading data from database.", "Erreur en lisant des données à partir de la base de données."));
            dictionary.Add(new TraductionItem("Error encountered while exporting data to Excel.", "Erreur en exportant les données vers Excel."));
            dictionary.Add(new TraductionItem("Error encountered while opening Excel document.", "Erreur en ouvrant le document Excel."));
            dictionary.Add(new TraductionItem("Error encountered while reading room rates.", "Erreur en lisant les tarifs de chambre."));
            dictionary.Add(new TraductionItem("Error encountered while reading room types groups.", "Erreur en lisant les codes de groupement de types de chambre"));
            dictionary.Add(new TraductionItem("Error", "Erreur"));
            dictionary.Add(new TraductionItem("Exit", "Fermer"));
            dictionary.Add(new TraductionItem("File", "Fichier"));
            dictionary.Add(new TraductionItem("First name", "Prénom"));
            dictionary.Add(new TraductionItem("Last name", "Nom"));
            dictionary.Add(new TraductionItem("Friday", "Vendredi"));
            dictionary.Add(new TraductionItem("From:", "De :"));
            dictionary.Add(new TraductionItem("Group", "Groupe"));
            dictionary.Add(new TraductionItem("Guest nights", "Nuits de séjour"));
            dictionary.Add(new TraductionItem("BELSATRA Database:", "Base de données BELSATRA :"));
            dictionary.Add(new TraductionItem("Hide groups packages", "Cacher les forfaits de groupes"));
            dictionary.Add(new TraductionItem("Language", "Langue"));
            dictionary.Add(new TraductionItem("Lead time", "Délais de réservation"));
            dictionary.Add(new TraductionItem("Main encryption key is empty!", "La clé principale de chiffrement est vide!"));
            dictionary.Add(new TraductionItem("Manual cancelled with charges", "Manuelles annulées avec frais"));
            dictionary.Add(new TraductionItem("Manual cancelled without charges", "Manuelles annulées sans frais"));
            dictionary.Add(new TraductionItem("Manual total", "Manuelles total"));
            dictionary.Add(new TraductionItem("Marketing e-mails?", "Courriels marketing ?"));
            dictionary.Add(new TraductionItem("Meeting rooms", "Salles"));
            dictionary.Add(new TraductionItem("Membership number", "Numéro de membre"));
            dictionary.Add(new TraductionItem("Modify DSN", "Modifier DSN"));
            dictionary.Add(new TraductionItem("Modify parameters", "Modifier paramètres"));
            dictionary.Add(new TraductionItem("Monday", "Lundi"));
            dictionary.Add(new TraductionItem("N/A", "N/D"));
            // French text can sit on more than one entry; French input then returns the English of
            // the first such entry. 'Last name' comes earlier with 'Nom', so with language set to
            // en, Get('Nom') returns 'Last name', not 'Name'.
            dictionary.Add(new TraductionItem("Name", "Nom"));
            dictionary.Add(new TraductionItem("Negotiated rate", "Avec tarif négocié"));
            dictionary.Add(new TraductionItem("Nights by person", "Nuits personne"));
            dictionary.Add(new TraductionItem("No data available for the current parameters.", "Aucune donnée disponible pour les paramètres actuels."));
            dictionary.Add(new TraductionItem("Note", "Note"));
            dictionary.Add(new TraductionItem("Notes", "Notes"));
            dictionary.Add(new TraductionItem("No negotiated rate", "Sans tarif négocié"));
            dictionary.Add(new TraductionItem("Number of adults", "Nombre d\'adultes"));
            dictionary.Add(new TraductionItem("Number of nights", "Nombre de nuits"));
            dictionary.Add(new TraductionItem("Number of nights:", "Nombre de nuits :"));
            dictionary.Add(new TraductionItem("Number of reservations", "Nombre de réservations"));
            dictionary.Add(new TraductionItem("Nombre de réservations", "Number of reservations"));
            dictionary.Add(new TraductionItem("Number of stays", "Nombre de séjours"));
            dictionary.Add(new TraductionItem("Packages:", "Forfaits :"));
            dictionary.Add(new TraductionItem("Password confirmation:", "Confirmez le mot de passe :"));
            dictionary.Add(new TraductionItem("Password:", "Mot de passe :"));
            dictionary.Add(new TraductionItem("Person nights", "Nuits personnes"));
            dictionary.Add(new TraductionItem("Postal code", "Code postal"));
            // 'Postal code' and 'Postal code:' are distinct keys, so a label that carries the
            // colon matches only this entry.
            dictionary.Add(new TraductionItem("Postal code:", "Code postal :"));
            dictionary.Add(new TraductionItem("Province", "Province"));
            dictionary.Add(new TraductionItem("REVPAC:", "REVPAC :"));
            dictionary.Add(new TraductionItem("REVPAR:", "REVPAR :"));
            dictionary.Add(new TraductionItem("Rental type", "Type de vente"));
            dictionary.Add(new TraductionItem("Report is unavailable because encryption key is empty.", "Le rapport par cartes de crédit ne sera pas disponible en conséquence."));
            dictionary.Add(new TraductionItem("Reports", "Rapports"));
            dictionary.Add(new TraductionItem("Reservation date", "Date de réservation"));
            dictionary.Add(new TraductionItem("Reservation status", "Statut de réservation"));
            dictionary.Add(new TraductionItem("Reservation user fields", "Champs personnalisés réservation"));
            dictionary.Add(new TraductionItem("Results", "Résultats"));
            // Fragments with a trailing space match only when exactly that fragment is passed in.
            // Get compares whole strings and never searches inside longer text, so a title built
            // as 'Revenue by ' plus a word must look up each piece on its own.
            dictionary.Add(new TraductionItem("Revenue by ", "Revenus par "));
            dictionary.Add(new TraductionItem("Revenue by booking time", "Revenus par heure de réservation"));
            dictionary.Add(new TraductionItem("Revenue by booking time", "Revenus par heures de réservation"));
            dictionary.Add(new TraductionItem("Revenue by booking time: ", "Revenus par heure de réservation : "));
            dictionary.Add(new TraductionItem("Revenue by cancel status", "Revenus par statut d\'annulation"));
            dictionary.Add(new TraductionItem("Revenue by cancel status: ", "Revenus par statut d\'annulations : "));
            dictionary.Add(new TraductionItem("Revenue by companies", "Revenus par compagnies"));
            dictionary.Add(new TraductionItem("Revenue by company", "Revenus par compagnie"));
            dictionary.Add(new TraductionItem("Revenue by company", "Revenus par compagnies"));
            dictionary.Add(new TraductionItem("Revenue by company: ", "Revenus par compagnie : "));
            dictionary.Add(new TraductionItem("Revenue by country", "Revenus par pays"));
            dictionary.Add(new TraductionItem("Revenue by country: ", "Revenus par pays : "));
            dictionary.Add(new TraductionItem("Revenue by credit cards", "Revenus par cartes de crédit"));
            dictionary.Add(new TraductionItem("Revenue by credit cards: ", "Revenus par cartes de crédit : "));
            dictionary.Add(new TraductionItem("Revenue by day of week", "Revenus par jour de semaine"));
            dictionary.Add(new TraductionItem("Revenue by day of week", "Revenus par jours de semaine"));
            dictionary.Add(new TraductionItem("Revenue by day of week: ", "Revenus par jour de semaine : "));
            dictionary.Add(new TraductionItem("Revenue by group", "Revenus par groupe"));
            dictionary.Add(new TraductionItem("Revenue by group: ", "Revenus par groupe : "));
            dictionary.Add(new TraductionItem("Revenue by groups", "Revenus par groupes"));
            dictionary.Add(new TraductionItem("Revenue by guest nights", "Revenus par nuits de séjour"));
            dictionary.Add(new TraductionItem("Revenue by guest nights: ", "Revenus par nuits de séjour : "));
            dictionary.Add(new TraductionItem("Revenue by lead time", "Revenus par délais de réservation"));
            dictionary.Add(new TraductionItem("Revenue by lead time", "Revenus par délais de réservation"));
            dictionary.Add(new TraductionItem("Revenue by lead time: ", "Revenus par délais de réservation : "));
            dictionary.Add(new TraductionItem("Revenue by number of adults", "Revenus par nombre d\'adultes"));
            dictionary.Add(new TraductionItem("Revenue by number of adults: ", "Revenus par nombre d\'adultes : "));
            dictionary.Add(new TraductionItem("Revenue by postal code", "Revenus par code postal"));
            dictionary.Add(new TraductionItem("Revenue by postal codes", "Revenus par codes postaux"));
            dictionary.Add(new TraductionItem("Revenue by postal codes: ", "Revenus par codes postal : "));
            dictionary.Add(new TraductionItem("Revenue by room rates", "Revenus par tarifs de chambre"));
            dictionary.Add(new TraductionItem("Revenue by room rates: ", "Revenus par tarifs de chambre : "));
            dictionary.Add(new TraductionItem("Revenue by room type", "Revenus par type de chambre"));
            dictionary.Add(new TraductionItem("Revenue by room type: ", "Revenus par type de chambre : "));
            dictionary.Add(new TraductionItem("Revenue by room types", "Revenus par types de chambre"));
            dictionary.Add(new TraductionItem("Revenue by source", "Revenus par origine"));
            dictionary.Add(new TraductionItem("Revenue by source: ", "Revenus par origine : "));
            dictionary.Add(new TraductionItem("Revenue by title", "Revenus par salutation"));
            dictionary.Add(new TraductionItem("Revenue by title: ", "Revenus par salutation : "));
            dictionary.Add(new TraductionItem("Revenue by titles", "Revenus par salutations"));
            dictionary.Add(new TraductionItem("Revenue by travel agent: ", "Revenus par agents de voyage : "));
            dictionary.Add(new TraductionItem("Revenue by travel agents", "Revenus par agents de voyage"));
            dictionary.Add(new TraductionItem("Groups list", "Liste des groupes"));
            dictionary.Add(new TraductionItem("Group statistics", "Statistiques par groupe"));
            dictionary.Add(new TraductionItem("Group class statistics", "Statistiques par classe de groupe"));
            dictionary.Add(new TraductionItem("Yearly group summary", "Analyse annuelle par groupe"));
            dictionary.Add(new TraductionItem("Yearly company summary", "Analyse annuelle par compagnie"));
            dictionary.Add(new TraductionItem("Yearly group class summary", "Analyse annuelle par classe de groupe"));
            dictionary.Add(new TraductionItem("Room nights", "Nuits chambre"));
            dictionary.Add(new TraductionItem("Nuits chambre", "Room nights"));
            dictionary.Add(new TraductionItem("Room rate", "Tarif de chambre"));
            dictionary.Add(new TraductionItem("Tarif de chambre", "Room rate"));
            dictionary.Add(new TraductionItem("Room rates:", "Tarifs de chambre :"));
            dictionary.Add(new TraductionItem("Room revenue", "Revenus chambre"));
            dictionary.Add(new TraductionItem("Revenus chambre", "Room revenue"));
            dictionary.Add(new TraductionItem("Room type", "Type de chambre"));
            dictionary.Add(new TraductionItem("Rooms group:", "Groupe de chambres :"));
            dictionary.Add(new TraductionItem("Rooms", "Chambres"));
            dictionary.Add(new TraductionItem("Saturday", "Samedi"));
            dictionary.Add(new TraductionItem("Save error", "Échec de sauvegarde d\'informations."));
            // The English side also uses « and », so the text passed in must contain those
            // characters, not plain quotes.
            dictionary.Add(new TraductionItem("Select your parameters, then click the « Show » button.", "Sélectionnez vos paramètres puis cliquez sur le bouton « Afficher »."));
            dictionary.Add(new TraductionItem("Show", "Afficher"));
            dictionary.Add(new TraductionItem("Source", "Origine"));
            dictionary.Add(new TraductionItem("Start date:", "Date début :"));
            dictionary.Add(new TraductionItem("Report year:", "Année du rapport :"));
            dictionary.Add(new TraductionItem("State", "État"));
            dictionary.Add(new TraductionItem("Stay date", "Date de séjour"));
            dictionary.Add(new TraductionItem("Sunday", "Dimanche"));
            dictionary.Add(new TraductionItem("Telephone 1", "Téléphone 1"));
            dictionary.Add(new TraductionItem("Telephone 2", "Téléphone 2"));
            dictionary.Add(new TraductionItem("This system does not seem to have Microsoft Excel (or a comptatible program) installed.", "Ce système ne semble pas avoir Microsoft Excel (ou un programme compatible) d\'installé."));
            dictionary.Add(new TraductionItem("This program must be executed from Belsatra.", "L\'application ne peux pas être lancer de cette façon."));
            dictionary.Add(new TraductionItem("Thursday", "Jeudi"));
            dictionary.Add(new TraductionItem("Time span", "Plage d\'heures"));
            dictionary.Add(new TraductionItem("Title", "Salutation"));
            dictionary.Add(new TraductionItem("To include all results, enter a value of 0.", "Pour inclure tous les résultats, saisir la valeur 0."));
            dictionary.Add(new TraductionItem("Tuesday", "Mardi"));
            dictionary.Add(new TraductionItem("Please wait...", "Veuillez patienter..."));
            dictionary.Add(new TraductionItem("To:", "À :"));
            // When both sides are identical, a match still stops the scan: the text comes back
            // unchanged in either language, and no later entry with the same text is reached.
            dictionary.Add(new TraductionItem("Top X:", "Top X :"));
            dictionary.Add(new TraductionItem("Totals:", "Totaux :"));
            dictionary.Add(new TraductionItem("Travel agent", "Agent de voyage"));
            dictionary.Add(new TraductionItem("Tuesday", "Tuesday"));
            dictionary.Add(new TraductionItem("Use this filter?", "Utiliser ce filtre ?"));
            dictionary.Add(new TraductionItem("Used?", "Utilisé ?"));
            dictionary.Add(new TraductionItem("Username:", "Nom d\'usager :"));
            dictionary.Add(new TraductionItem("Warning", "Avertissement"));
            dictionary.Add(new TraductionItem("Web cancelled with charges", "Webs annulées avec frais"));
            dictionary.Add(new TraductionItem("Web cancelled without charges", "Webs annulées sans frais"));
            dictionary.Add(new TraductionItem("Web total", "Web total"));
            dictionary.Add(new TraductionItem("Wednesday", "Mercredi"));
            // The table has no notion of which control a string belongs to, so any control or menu
            // whose entire text is 'Windows' becomes 'Fenêtres' in French wherever it appears.
            dictionary.Add(new TraductionItem("Windows", "Fenêtres"));
            dictionary.Add(new TraductionItem("Wrong password", "Mot de passe incorrect"));
            dictionary.Add(new TraductionItem("Wrong username / password.", "La combinaison nom d\'usager / mot de passe que vous avez fournie est incorrecte."));
            dictionary.Add(new TraductionItem("[Invalid DSN!]", "[DSN invalide!]"));
            dictionary.Add(new TraductionItem("Invalid email addresses!", "Adresses courriel non valides!"));
            dictionary.Add(new TraductionItem("[unknown]", "[inconnu]"));
            dictionary.Add(new TraductionItem("solraTix", "solraTix"));
            dictionary.Add(new TraductionItem("Show columns:", "Afficher colonnes :"));
            dictionary.Add(new TraductionItem("Show columns for country:", "Afficher colonnes pour pays :"));
            dictionary.Add(new TraductionItem("Show columns for province:", "Afficher colonnes pour province :"));
            dictionary.Add(new TraductionItem("This column is not available for meeting rooms rental type.", "Cette colonne n\'est pas disponible pour le type de vente salles."));
            dictionary.Add(new TraductionItem("Only group reservations", "Seulement les réservations de groupe"));
            dictionary.Add(new TraductionItem("Only reservations with credit card", "Seulement les réservations avec carte de crédit"));
            dictionary.Add(new TraductionItem("Only reservations with travel agent", "Seulement les réservations avec agent de voyage"));
            dictionary.Add(new TraductionItem("Only reservations with postal code", "Seulement les réservations avec code postal"));
            dictionary.Add(new TraductionItem("Only reservations with company", "Seulement les réservations avec compagnie"));
            dictionary.Add(new TraductionItem("Only reservations with lead time", "Seulement les réservations avec délais de réservation"));
            dictionary.Add(new TraductionItem("Only reservations with source", "Seulement les réservations avec origine"));
            dictionary.Add(new TraductionItem("Only reservations with booking time", "Seulement les réservations avec heure de réservation"));
            dictionary.Add(new TraductionItem("Only reservations with adult", "Seulement les réservations avec adulte"));
            dictionary.Add(new TraductionItem("Only reservations with guest night", "Seulement les réservations avec nuit de séjour"));
            dictionary.Add(new TraductionItem("Only reservations with country", "Seulement les réservations avec pays"));
            dictionary.Add(new TraductionItem("Only reservations with province", "Seulement les réservations avec province"));
            dictionary.Add(new TraductionItem("Only reservation with contact title", "Seulement les réservations avec salutation du contact"));
            dictionary.Add(new TraductionItem("Only reservations with room type", "Seulement les réservations avec type de chambre"));
            // Another pair with identical sides; it leaves the text as it is in both languages.
            dictionary.Add(new TraductionItem("Marketing", "Marketing"));
            dictionary.Add(new TraductionItem("Statistic", "Statistique"));
            dictionary.Add(new TraductionItem("Group", "Groupe"));
            dictionary.Add(new TraductionItem("Allotment", "Contingent"));
            dictionary.Add(new TraductionItem("Meeting room", "Salle"));
            dictionary.Add(new TraductionItem("Tentative", "Provisoire"));
            dictionary.Add(new TraductionItem("Definitive", "Définitif"));
            dictionary.Add(new TraductionItem("Released", "Relaché"));
            dictionary.Add(new TraductionItem("Cancelled", "Annulé"));
            dictionary.Add(new TraductionItem("Code", "Code"));
            dictionary.Add(new TraductionItem("Seller", "Vendeur"));
            dictionary.Add(new TraductionItem("Coordinator", "Coordonateur"));
            dictionary.Add(new TraductionItem("Description", "Description"));
            dictionary.Add(new TraductionItem("Recall date", "Date de rappel"));
            dictionary.Add(new TraductionItem("Contact", "Contact"));
            dictionary.Add(new TraductionItem("Start", "Début"));
            dictionary.Add(new TraductionItem("End", "Fin"));
            dictionary.Add(new TraductionItem("Status", "Statut"));
            // The '#' and '%' prefixes and their spacing are part of the key, so only text written
            // the same way matches.
            dictionary.Add(new TraductionItem("# Rooms blocked", "# Chambres bloquées"));
            dictionary.Add(new TraductionItem("# Rooms reserved", "# Chambres réservées"));
            dictionary.Add(new TraductionItem("Type", "Type"));
            dictionary.Add(new TraductionItem("Release date", "Date de relâchement"));
            dictionary.Add(new TraductionItem("Class", "Classe"));
            dictionary.Add(new TraductionItem("# Nights", "# Nuits"));
            dictionary.Add(new TraductionItem("# Clients", "# Clients"));
            dictionary.Add(new TraductionItem("Room charge", "Frais de chambre"));
            dictionary.Add(new TraductionItem("Package charge", "Frais de forfait"));
            dictionary.Add(new TraductionItem("Daily charge", "Frais à la carte"));
            dictionary.Add(new TraductionItem("Other charge", "Autres frais"));
            dictionary.Add(new TraductionItem("% Revenue", "% Revenu"));
            dictionary.Add(new TraductionItem("# Reservation", "# Réservations"));
            dictionary.Add(new TraductionItem("Avg. per reservation", "Moy. par réservation"));
            dictionary.Add(new TraductionItem("Avg. per night", "Moy. par nuit"));
            dictionary.Add(new TraductionItem("Avg. per client", "Moy. par client"));
            // Month abbreviations. Jan, Mar, Jul, Sep, Oct and Nov have identical sides, so they
            // read the same in both languages.
            dictionary.Add(new TraductionItem("Jan", "Jan"));
            dictionary.Add(new TraductionItem("Feb", "Fév"));
            dictionary.Add(new TraductionItem("Mar", "Mar"));
            dictionary.Add(new TraductionItem("Apr", "Avr"));
            dictionary.Add(new TraductionItem("May", "Mai"));
            dictionary.Add(new TraductionItem("Jun", "Jui"));
            dictionary.Add(new TraductionItem("Jul", "Jul"));
            dictionary.Add(new TraductionItem("Aug", "Aoû"));
            dictionary.Add(new TraductionItem("Sep", "Sep"));
            dictionary.Add(new TraductionItem("Oct", "Oct"));
            dictionary.Add(new TraductionItem("Nov", "Nov"));
            dictionary.Add(new TraductionItem("Dec", "Déc"));
            dictionary.Add(new TraductionItem("# nights sold", "# de nuits vendues"));
            dictionary.Add(new TraductionItem("# nights sold / day", "# de nuits vendues / jour"));
            dictionary.Add(new TraductionItem("Rooms revenues", "Revenus de chambres"));
            dictionary.Add(new TraductionItem("Average Rate / night", "Tarif moyen / nuit"));
            dictionary.Add(new TraductionItem("Packages revenues", "Revenus de forfaits"));
            dictionary.Add(new TraductionItem("Daily charges revenues", "Revenus de frais à la carte"));
            dictionary.Add(new TraductionItem("Others revenues", "Autres revenus"));
            dictionary.Add(new TraductionItem("Masters groups revenues", "Revenus folios maitres de groupes"));
            dictionary.Add(new TraductionItem("solraTix", "solraTix"));
            dictionary.Add(new TraductionItem("Report", "Rapport"));
            dictionary.Add(new TraductionItem("Printing", "Impression"));
            dictionary.Add(new TraductionItem("Print", "Imprimer"));
            dictionary.Add(new TraductionItem("Only table data", "Seulement les données, sans aucun formatage"));
            dictionary.Add(new TraductionItem("Ignore group lines", "Ne pas afficher les regroupements"));
            dictionary.Add(new TraductionItem("Ignore header and footer lines", "Ne pas afficher l\'entête et le pied de page"));
            dictionary.Add(new TraductionItem("Print", "Imprimer"));
            dictionary.Add(new TraductionItem("Print", "Imprimer"));
            dictionary.Add(new TraductionItem("Export", "Exporter"));
            dictionary.Add(new TraductionItem("Reset", "Réinitialiser"));
            dictionary.Add(new TraductionItem("Modify", "Modifier"));
            dictionary.Add(new TraductionItem("Template", "Modèle"));
            dictionary.Add(new TraductionItem("Excel", "Excel"));
            // Long sentences match only when the whole text is identical, including punctuation
            // and letter case.
            dictionary.Add(new TraductionItem("Show customers wanting to receive the marketing emails only", "Afficher les clients désirant recevoir les courriels de marketing seulement"));

            dictionary.Add(new TraductionItem("Open", "Ouvrir"));
            dictionary.Add(new TraductionItem("Save", "Sauvegarder"));
            dictionary.Add(new TraductionItem("Save and Open", "Sauvegarder et Ouvrir"));
            dictionary.Add(new TraductionItem("Do you want to overwrite existing file?", "Voulez-vous écraser le fichier existant?"));
            // The trailing ': ' and ' ' in this group are part of each key. A message built by
            // concatenating a fragment with a file name must translate the fragment before joining
            // the two.
            dictionary.Add(new TraductionItem("Can't export, file: ", "Incapable d\'exporter le fichier: "));
            dictionary.Add(new TraductionItem("Excel file is locked by ", "Le fichier Excel est verrouillé par "));
            dictionary.Add(new TraductionItem("Please choose another filename or close ", "Veuillez choisir un autre nom de fichier ou fermer "));
            dictionary.Add(new TraductionItem("Do you want to open Excel document?", "Voulez-vous ouvrir le document Excel?"));
            dictionary.Add(new TraductionItem("Error encountered while opening Excel document.", "Erreur lors de l\'ouverture du document Excel."));
            dictionary.Add(new TraductionItem("User", "Utilisateur"));
            dictionary.Add(new TraductionItem("Select :", "Sélectionner :"));
            dictionary.Add(new TraductionItem("Selected", "Sélectionnée"));
            dictionary.Add(new TraductionItem("Checked", "Cochée"));
            dictionary.Add(new TraductionItem("Unchecked", "Non cochée"));
            dictionary.Add(new TraductionItem("Show companies :", "Afficher Compagnies :"));
            dictionary.Add(new TraductionItem("Reference years :", "Années de référence :"));
            dictionary.Add(new TraductionItem("Year", "Année"));
            dictionary.Add(new TraductionItem("Chart #nights", "Graphique #nuits"));
            dictionary.Add(new TraductionItem("Chart average rate / night", "Graphique tarif moyen / nuit"));
            dictionary.Add(new TraductionItem("Chart", "Graphique"));
            dictionary.Add(new TraductionItem("Company : ", "Compagnie : "));
            dictionary.Add(new TraductionItem("Member : ", "Membre : "));
            dictionary.Add(new TraductionItem("Members only ? ", "Membres seulement ?"));
            dictionary.Add(new TraductionItem("Membership rule:", "Classe membre:"));
            dictionary.Add(new TraductionItem("Membership rule", "Classe du membre"));
            dictionary.Add(new TraductionItem("Members", "Membres"));
            dictionary.Add(new TraductionItem("Member", "Membre"));
            dictionary.Add(new TraductionItem("Member class :", "Classe du membre :"));
            dictionary.Add(new TraductionItem("Member class statistics", "Statistiques par classe de membre"));
            dictionary.Add(new TraductionItem("Yearly member summary", "Analyse annuelle par membre"));
            // Two English texts share one French text here and on the line above. French input
            // returns the English of the earlier entry, so with language set to en, 'Analyse
            // annuelle par membre' becomes 'Yearly member summary'.
            dictionary.Add(new TraductionItem("Annual member statistics", "Analyse annuelle par membre"));
            dictionary.Add(new TraductionItem("Yearly member class summary", "Analyse annuelle par classe de membre"));
            dictionary.Add(new TraductionItem("Member statistics", "Statistiques par membre"));
            dictionary.Add(new TraductionItem("nights accumulated", "Nuits accumulées"));
            dictionary.Add(new TraductionItem("Nights available for trade", "Nuits disponibles pour échange"));
            dictionary.Add(new TraductionItem("Free nights accumulated", "Nuits gratuites accumulées"));
            dictionary.Add(new TraductionItem("Free nights used", "Nuits gratuites utilisées"));
            dictionary.Add(new TraductionItem("Points accumulated", "Points accumulés"));
            dictionary.Add(new TraductionItem("Points used", "Points utilisés"));
            dictionary.Add(new TraductionItem("Member code", "Numéro membre"));
            dictionary.Add(new TraductionItem("Chart by members", "Grapiques par membre"));
            dictionary.Add(new TraductionItem("Chart by class", "Grapiques par classe"));
            dictionary.Add(new TraductionItem("Reservations", "Réservations"));
            dictionary.Add(new TraductionItem("Date types :", "Type de dates :"));
            dictionary.Add(new TraductionItem("Reservation type :", "Type de réservation :"));
            dictionary.Add(new TraductionItem("Number of stays :", "Nombre de séjours :"));
            dictionary.Add(new TraductionItem("Revenues :", "Revenus :"));
            dictionary.Add(new TraductionItem("Rate class", "Classe de tarif"));
            dictionary.Add(new TraductionItem("Classe de tarif", "Rate class"));
            dictionary.Add(new TraductionItem("None", "Aucune"));
            dictionary.Add(new TraductionItem("Daily Room rate", "Journalier des frais des chambres"));
            dictionary.Add(new TraductionItem("Daily Residents with rate", "Journalier des résidents avec frais du jour"));
            dictionary.Add(new TraductionItem("Reservation date", "Date de réservation"));
            dictionary.Add(new TraductionItem("Booked By :", "Réservé par :"));
            dictionary.Add(new TraductionItem("Confirmation number", "Numéro de confirmation"));
            dictionary.Add(new TraductionItem("Client name", "Nom client"));
            dictionary.Add(new TraductionItem("Check in", "Arrivée"));
            dictionary.Add(new TraductionItem("Check out", "Départ"));
            dictionary.Add(new TraductionItem("Rate type", "Code tarif"));
            dictionary.Add(new TraductionItem("Auto charges", "Frais automatiques"));
            dictionary.Add(new TraductionItem("Manual charges", "Frais manuels"));
            dictionary.Add(new TraductionItem("Daily rate", "Tarif du jour"));
            dictionary.Add(new TraductionItem("Room", "Chambre"));
            dictionary.Add(new TraductionItem("Rate type :", "Tarif de chambre :"));
            dictionary.Add(new TraductionItem("Client name", "Nom Client"));
            dictionary.Add(new TraductionItem("Number", "Numéro"));
            dictionary.Add(new TraductionItem("Show members :", "Afficher Membres :"));
            dictionary.Add(new TraductionItem("Groupe code", "Code Groupe"));
            dictionary.Add(new TraductionItem("Adults", "Adultes"));
            dictionary.Add(new TraductionItem("Teens", "Ados"));
            dictionary.Add(new TraductionItem("Kids", "Enfants"));
            dictionary.Add(new TraductionItem("Room type", "Type chambre"));
            dictionary.Add(new TraductionItem("Discount code", "Code escompte"));
            dictionary.Add(new TraductionItem("Discount description", "Description escompte"));
            dictionary.Add(new TraductionItem("Original rate", "Tarif original"));
            dictionary.Add(new TraductionItem("Last modif.", "Dernière modification"));
            // 'Mr.' and 'Mr' are separate keys because matching is exact; the form with the period
            // gives the abbreviated French title.
            dictionary.Add(new TraductionItem("Mr.", "Mons."));
            dictionary.Add(new TraductionItem("Mr", "Monsieur"));
            dictionary.Add(new TraductionItem("Mrs.", "Mme"));
            dictionary.Add(new TraductionItem("Mrs", "Madame"));
            dictionary.Add(new TraductionItem("Dr", "Docteur"));
            dictionary.Add(new TraductionItem("Title", "Salutation"));
            dictionary.Add(new TraductionItem("Select All", "Sélectionner Tous"));
            // 'From :' with a space before the colon is a different key from 'From:' listed
            // earlier, so the two labels translate to 'Du :' and 'De :' respectively.
            dictionary.Add(new TraductionItem("From :", "Du :"));
            dictionary.Add(new TraductionItem("To :", "Au :"));
            dictionary.Add(new TraductionItem("Arrival", "Arrivée"));
            dictionary.Add(new TraductionItem("Stay", "Séjour"));
            dictionary.Add(new TraductionItem("Booking", "Réservation"));
            dictionary.Add(new TraductionItem("booking date", "Date de prise de réservation"));
            dictionary.Add(new TraductionItem("Room Groups", "Groupes des Chambres"));
            dictionary.Add(new TraductionItem("Selected dates", "Dates sélectionnées"));
            dictionary.Add(new TraductionItem("Periodic revenue", "Frais à la carte"));
            dictionary.Add(new TraductionItem("Frais à la carte", "Periodic revenue"));
            dictionary.Add(new TraductionItem("Package revenue", "Forfait"));
            dictionary.Add(new TraductionItem("Other revenue", "Autre revenu"));
            dictionary.Add(new TraductionItem("The results reflect only the period of stay", "Les résultats ne reflètent que la période de séjour"));
            dictionary.Add(new TraductionItem("Les résultats ne reflètent que la période de séjour", "The results reflect only the period of stay"));
            dictionary.Add(new TraductionItem("Graphic", "Graphique"));
            dictionary.Add(new TraductionItem("Display befor sending", "Afficher avant d\'envoyer"));
            dictionary.Add(new TraductionItem("Delivery receipt", "Accusé de réception"));
            dictionary.Add(new TraductionItem("E-mail", "Courriel"));
            dictionary.Add(new TraductionItem("E-mail report", "Envoyer le rapport par courriel"));
            dictionary.Add(new TraductionItem("Periodic and package charges are computed only in the past", "Les frais à la carte et les forfaits sont calculés seulement dans le passé"));
            dictionary.Add(new TraductionItem("* not forecast", "* non prévisionnel"));
            dictionary.Add(new TraductionItem("Title", "Salutation"));
            dictionary.Add(new TraductionItem("Disk protected", "Disque protégé"));
        }

        /// <summary>
        /// Sets the window caption from the translation of title, not from the form's current Text,
        /// then translates every control on the form. Calling it again after SetLanguage switches
        /// the labels, because each lookup accepts text in either language: once language is en, a
        /// button showing 'Annuler' goes back to 'Cancel'.
        /// </summary>
        public static void TranslateForm(Form form, String title)
        {
            form.Text = Traduction.Get(title);
            // Only the form's Controls are walked. A MenuStrip is a control, so its own Text goes
            // through Get, but its items are not in its Controls collection and have to be passed
            // to TranslateMenu separately.
            TranslateControls(form.Controls);

        }
        /// <summary>
        /// Walks a control collection depth first. DataGridView, UltraGrid and CheckedListBox get
        /// their headers or items translated and are not descended into. Every other control has
        /// its Text translated and its children visited, which is how controls inside panels and
        /// group boxes are reached.
        /// </summary>
        public static void TranslateControls(Control.ControlCollection controls)
        {
            // translate controls
            if (controls == null || controls.Count == 0) return;
            // The null-or-empty guard above is what ends the recursion at controls with no
            // children.
            foreach (Control c in controls)
            {
                if (c is DataGridView)
                {
                    DataGridView d = (DataGridView)c;
                    // Only header text changes; cell values are left as they are.
                    foreach (DataGridViewColumn col in d.Columns)
                    {
                        col.HeaderText = Traduction.Get(col.HeaderText);
                    }
                }
                else
                if (c is Infragistics.Win.UltraWinGrid.UltraGrid)
                {
                    Infragistics.Win.UltraWinGrid.UltraGrid ug = (Infragistics.Win.UltraWinGrid.UltraGrid)c;
                    // Every band in the layout is visited, so column captions in child bands are
                    // translated as well as those in the top band.
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridBand band in ug.DisplayLayout.Bands)
                    {
                        foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn column in band.Columns)
                        {
                            column.Header.Caption = Traduction.Get(column.Header.Caption);
                        }
                    }
                }
                else
                if (c is CheckedListBox)
                {
                    CheckedListBox ckbc = (CheckedListBox)c;
                    // Items are replaced by index, so their order stays the same; each item is
                    // read as a String before the lookup.
                    for (int i = 0; i < ckbc.Items.Count; ++i)
                        ckbc.Items[i] = Traduction.Get(ckbc.Items[i] as String);
                }
                else
                {
                    // The test compares the exact type, so only a plain DateTimePicker keeps its
                    // Text; a control derived from it is translated like any other. A
                    // DateTimePicker's Text is its displayed date, which is why it is left alone.
                    if (c.GetType() != typeof(DateTimePicker)) // do not write in date boxes
                        c.Text = Traduction.Get(c.Text);
                    // Every control outside the three special cases recurses here, including leaf
                    // controls, for which the guard at the top returns at once.
                    TranslateControls(c.Controls);
                }
            }
        }
        /// <summary>
        /// Translates menu items recursively. Only ToolStripMenuItem entries are handled:
        /// separators and other item kinds are skipped, along with anything beneath them. Each
        /// item's text is translated before its drop-down items are visited.
        /// </summary>
        public static void TranslateMenu(ToolStripItemCollection items)
        {
            if (items == null || items.Count == 0) return;
            foreach (ToolStripItem m in items)
            {
                if (m is ToolStripMenuItem)
                {
                    m.Text = Traduction.Get(((ToolStripMenuItem)m).Text);
                    // An item without a drop-down reaches the count check at the top and returns
                    // at once.
                    Traduction.TranslateMenu(((ToolStripMenuItem)m).DropDownItems);
                }
            }

        }

        /// <summary>
        /// Looks text up in the table and returns it in the active language. The scan is linear and
        /// stops at the first entry whose English or French side equals the input exactly. With
        /// language set to fr, Get('Cancel') and Get('Annuler') both return 'Annuler', while
        /// Get('Canceled') matches nothing and comes back as given.
        /// </summary>
        public static String Get(String traductionString)
        {
            foreach (TraductionItem item in dictionary)
            {
                // Matching either side is what lets text that was already translated be translated
                // back after a language switch.
                if (String.Equals(traductionString, item.english) || String.Equals(traductionString, item.french))
                {
                    // If language is neither code, neither branch returns. The loop then keeps
                    // scanning later entries, and after the last one the input is returned
                    // unchanged.
                    if (String.Equals(language, Traduction.english))
                        return item.english;
                    else if (String.Equals(language, Traduction.french))
                        return item.french;
                }
            }
            return traductionString;
        }
        /// <summary>
        /// Same lookup as Get(String), but the caller gives the target language. The static
        /// language field is neither read nor changed, so text can be produced in one language
        /// while the interface shows the other. An unknown desiredLanguage returns the input
        /// unchanged.
        /// </summary>
        public static String Get(String traductionString, String desiredLanguage)
        {
            foreach (TraductionItem item in dictionary)
            {
                if (String.Equals(traductionString, item.english) || String.Equals(traductionString, item.french))
                {
                    if (String.Equals(desiredLanguage, Traduction.english))
                        return item.english;
                    else if (String.Equals(desiredLanguage, Traduction.french))
                        return item.french;
                }
            }
            return traductionString;
        }
        /// <summary>
        /// Stores the argument only if it equals one of the two codes; otherwise the previous
        /// language stays in force. The grid prompts are reapplied either way, for whichever
        /// language is then active. A null argument throws NullReferenceException at the CompareTo
        /// call. Forms already on screen do not change until their controls go through
        /// TranslateForm or TranslateControls again.
        /// </summary>
        public static void SetLanguage(String language)
        {
            if (language.CompareTo(english) == 0 || language.CompareTo(french) == 0)
                Traduction.language = language;
            TranslateInfragisticsControls();
        }
        /// <summary>
        /// Overrides the UltraGrid resource strings for the group-by prompt and the row-filter
        /// drop-down entries through the library's static Customizer, so they apply to the whole
        /// process rather than to one grid. The French set is chosen only when language is 'fr';
        /// 'en', null or any other value gets the English set.
        /// </summary>
        private static void TranslateInfragisticsControls()
        {
            // The == operator on two strings compares their contents, not their references.
            if (language == french)
            {
                Infragistics.Win.UltraWinGrid.Resources.Customizer.SetCustomizedString("GroupByBoxDefaultPrompt", "Glisser-déposer un entête de colonne ici pour effectuer un regroupement.");
                Infragistics.Win.UltraWinGrid.Resources.Customizer.SetCustomizedString("RowFilterDropDownAllItem", "(Tous)");
                Infragistics.Win.UltraWinGrid.Resources.Customizer.SetCustomizedString("RowFilterDropDownBlanksItem", "(Vide)");
                Infragistics.Win.UltraWinGrid.Resources.Customizer.SetCustomizedString("RowFilterDropDownCustomItem", "(Autres...)");
                Infragistics.Win.UltraWinGrid.Resources.Customizer.SetCustomizedString("RowFilterDropDownNonBlanksItem", "(Avec Valeur)");
            }
            else
            {
                // Setting the English strings explicitly replaces any French strings that an
                // earlier call installed; without this branch, switching back from French would
                // leave the French prompts in place.
                Infragistics.Win.UltraWinGrid.Resources.Customizer.SetCustomizedString("GroupByBoxDefaultPrompt", "Drag a column header here to group by that column.");
                Infragistics.Win.UltraWinGrid.Resources.Customizer.SetCustomizedString("RowFilterDropDownAllItem", "(All)");
                Infragistics.Win.UltraWinGrid.Resources.Customizer.SetCustomizedString("RowFilterDropDownBlanksItem", "(Blank)");
                Infragistics.Win.UltraWinGrid.Resources.Customizer.SetCustomizedString("RowFilterDropDownCustomItem", "(Custom)");
                Infragistics.Win.UltraWinGrid.Resources.Customizer.SetCustomizedString("RowFilterDropDownNonBlanksItem", "(NonBlank)");
            }
        }
    }

}
