/*
 * Holds a fixed list of English and French interface strings, each tied to a lookup key, and
 * returns the text for the language currently chosen. buildTraduction fills the shared list,
 * setLanguage chooses between "en" and "fr", and get scans the list for a key and returns that
 * language's text, or an empty string when nothing matches. TranslateControls walks a Windows
 * Forms container and its nested controls and writes looked-up text back into captions, grid
 * column headers and checked list items. For a grid column or a caption the key is its Name; for a
 * checked list item the key is the item's own text. The list and the language are static state
 * shared by every caller, so both must be set before a lookup or a translation pass gives anything
 * but empty text.
 */
using System;
using System.Collections;
using System.IO.Compression;
using System.Collections.Generic;


namespace dorraTec
{
    /// <summary>
    /// This class handle the string translation
    /// It is possible to convert all control of a container
    /// Call buildTraduction() before use
    /// </summary>
    public static class Traduction
    {
        /// <summary>
        /// Language code read by get and GetCulture; only the exact values "en" and "fr" make get
        /// return text. It starts as null, and while it is null or holds any other value, get
        /// returns an empty string for every key and GetCulture returns "en-US". Because it is a
        /// public field it can be assigned directly, which skips the fallback to "en" that
        /// setLanguage applies.
        /// </summary>
        public static string language;


        /// <summary>
        /// Appends every entry to the shared list in the order written here, and that order matters
        /// because get stops at the first entry whose key matches. Nothing clears the list first or
        /// checks whether a key is already present, so a second call appends a second copy of every
        /// entry and lookups keep returning the first copy. Until this has run the list is empty
        /// and every lookup returns an empty string.
        /// </summary>
        public static void buildTraduction()
        {
            // Keys starting with "Wait" hold status sentences. Several come in pairs, such as
            // WaitLoadPrices and WaitLoadPriceList, where the plain key ends its text with a
            // period and the "List" key ends it with a space.
            m_dictionary.Add(new TraductionItem("Initialization.", "Initialisation.", "WaitInit"));
            m_dictionary.Add(new TraductionItem("Loading user interface.", "Chargement de l'interface graphique.", "WaitLoadInterface"));
            m_dictionary.Add(new TraductionItem("Loading rate classes.", "Chargement des classes de tarifs.", "WaitLoadRateClass"));
            m_dictionary.Add(new TraductionItem("Loading rate codes.", "Chargement des codes de tarifs.", "WaitLoadRateCode"));
            m_dictionary.Add(new TraductionItem("Loading rate groups start date and end date.", "Chargement des dates de début et fin de tarif.", "WaitLoadRateGroup"));
            // Both texts end in a space instead of a period, so any text a caller appends to the
            // result is set apart from it by that space. The other "List" keys among these
            // messages follow the same pattern.
            m_dictionary.Add(new TraductionItem("Loading rate groups start date and end date ", "Chargement des dates de début et fin de tarif ", "WaitLoadRateGroupList"));
            m_dictionary.Add(new TraductionItem("Loading reference rate.", "Chargement du tarif référence.", "WaitLoadReferenceRate"));
            m_dictionary.Add(new TraductionItem("Loading prices.", "Chargement des prix.", "WaitLoadPrices"));
            m_dictionary.Add(new TraductionItem("Loading prices ", "Chargement des prix ", "WaitLoadPriceList"));
            m_dictionary.Add(new TraductionItem("Loading Sold, Occupancy, ADR, RevPar and Sold.", "Chargement de l'Occupation, ADR, RevPar et Vendu.", "WaitLoadChart"));
            m_dictionary.Add(new TraductionItem("Loading Sold in the future.", "Chargement des Vendu dans le futur.", "WaitLoadCache"));
            m_dictionary.Add(new TraductionItem("Loading statistics by room type.", "Chargement des statistiques par type de chambre.", "WaitLoadChartByRoomType"));
            m_dictionary.Add(new TraductionItem("Processing hidden rates.", "Traitement des tarifs cachés.", "WaitDeleteRateGroup"));
            m_dictionary.Add(new TraductionItem("Loading logs.", "Chargement de l'historique.", "WaitLoadingLogs"));
            m_dictionary.Add(new TraductionItem("Loading rate logs ", "Chargement de l'historique de tarif ", "WaitLoadingLogsRatesList"));
            m_dictionary.Add(new TraductionItem("Loading status logs ", "Chargement de l'historique de statut ", "WaitLoadingLogsStatusList"));
            m_dictionary.Add(new TraductionItem("Cancelling modified rates.", "Annulation des tarifs modifiés.", "WaitCancelModifyPrices"));
            m_dictionary.Add(new TraductionItem("Modifying prices.", "Modification des prix.", "WaitModifyPrices"));
            m_dictionary.Add(new TraductionItem("Modifying prices ", "Modification des prix ", "WaitModifyPriceList"));
            m_dictionary.Add(new TraductionItem("Reloading prices.", "Rechargement des prix.", "WaitReloadPrices"));
            m_dictionary.Add(new TraductionItem("Reloading prices ", "Rechargement des prix ", "WaitReloadPriceList"));
            m_dictionary.Add(new TraductionItem("Loading ADR.", "Chargement de l'ADR.", "WaitLoadADR"));
            m_dictionary.Add(new TraductionItem("Loading RevPar.", "Chargement du RevPar.", "WaitLoadRevPar"));
            m_dictionary.Add(new TraductionItem("Loading occupancy.", "Chargement de l'occupation.", "WaitLoadOccupancy"));
            m_dictionary.Add(new TraductionItem("Loading reservation rules.", "Chargement des règles de réservations.", "WaitLoadRateRules"));
            m_dictionary.Add(new TraductionItem("Modifying reservation rules.", "Modification des règles de réservations.", "WaitModifyRateRules"));
            m_dictionary.Add(new TraductionItem("Preparing modifications.", "Préparation des modifications.", "WaitPrepareModify"));
            m_dictionary.Add(new TraductionItem("Modifying rates.", "Modification des tarifs.", "WaitModifyRates"));
            m_dictionary.Add(new TraductionItem("Modifying reservation rules ", "Modification des règles de réservations ", "WaitModifyRateRulesList"));
            m_dictionary.Add(new TraductionItem("Reloading prices and reservation rules.", "Rechargement des prix et règles de réservations.", "WaitReloadRatesAndRules"));
            m_dictionary.Add(new TraductionItem("Reloading prices and reservation rules ", "Rechargement des prix et règles de réservations ", "WaitReloadRatesAndRulesList"));
            m_dictionary.Add(new TraductionItem("Reloading reservation rules.", "Rechargement des règles de réservations.", "WaitReloadRules"));
            // These four "List" keys only exist in the trailing-space form; there is no matching
            // sentence entry that ends with a period.
            m_dictionary.Add(new TraductionItem("Loading close rate reservation rule ", "Chargement de la règle tarif fermé ", "WaitLoadCloseRateRuleList"));
            m_dictionary.Add(new TraductionItem("Loading close arrival reservation rule ", "Chargement de la règle fermé à l'arrivée ", "WaitLoadCloseArrivalWebRuleList"));
            m_dictionary.Add(new TraductionItem("Loading close departure reservation rule ", "Chargement de la règle fermé au départ ", "WaitLoadCloseDepartureWebRuleList"));
            m_dictionary.Add(new TraductionItem("Loading stay limit reservation rule ", "Chargement de la règle limite de séjour ", "WaitLoadMinMaxRuleList"));
            m_dictionary.Add(new TraductionItem("Saving options.", "Enregistrement des options.", "WaitSaveOptions"));
            // The key here is the literal "(N/A)", parentheses and slash included, and get
            // compares keys by exact string equality. A caller must therefore pass this exact text
            // to get "NA" in English or "ND" in French.
            m_dictionary.Add(new TraductionItem("NA", "ND", "(N/A)"));
            // These one- to three-character labels are not always the same letters in both
            // languages. For example, "R-1" becomes "T-1" and "C" becomes "F" in French, so any
            // comparison against a returned label has to use the looked-up text rather than the
            // English letters.
            m_dictionary.Add(new TraductionItem("M", "M", "MarginLabel"));
            m_dictionary.Add(new TraductionItem("R", "R", "ReferenceLabel"));
            m_dictionary.Add(new TraductionItem("B", "B", "BaseLabel"));
            m_dictionary.Add(new TraductionItem("R-1", "T-1", "RateOneYearAgoLabel"));
            m_dictionary.Add(new TraductionItem("M-1", "M-1", "MarginOneYearAgoLabel"));
            m_dictionary.Add(new TraductionItem("B-1", "B-1", "BaseOneYearAgoLabel"));
            m_dictionary.Add(new TraductionItem("C", "F", "CloseRateLegendText"));
            m_dictionary.Add(new TraductionItem("SL", "LS", "MinMaxLosLegendText"));
            m_dictionary.Add(new TraductionItem("Events", "Événements", "EventsLabel"));
            m_dictionary.Add(new TraductionItem("Logs", "Historique", "LogLabel"));
            // An entry whose texts are identical in both languages is still needed. get returns an
            // empty string for a missing key, and TranslateControls would then blank the control
            // that uses it.
            m_dictionary.Add(new TraductionItem("Options", "Options", "OptionLabel"));
            m_dictionary.Add(new TraductionItem("Rate", "Tarifs", "RateComputeLabel"));
            m_dictionary.Add(new TraductionItem("Room groups", "Groupements de chambre", "RoomGroupComputeLabel"));
            m_dictionary.Add(new TraductionItem("Rate Wizard", "Assistant tarif", "RateWizardMenuItem"));
            m_dictionary.Add(new TraductionItem("Select All", "Sélectionner tout", "SelectAllMenuItem"));
            m_dictionary.Add(new TraductionItem("Deselect All", "Déselectionner tout", "DeselectAllMenuItem"));
            m_dictionary.Add(new TraductionItem("Hotel reference rate", "Tarif référence de l'hôtel", "ReferenceRateLabel"));
            m_dictionary.Add(new TraductionItem("Occupancy", "Occupation", "OccupancyLabel"));
            m_dictionary.Add(new TraductionItem("Sold", "Vendu", "SoldLabel"));
            m_dictionary.Add(new TraductionItem("ADR", "ADR", "ADRLabel"));
            m_dictionary.Add(new TraductionItem("Lodging RevPar", "RevPar Hébergement", "RevParLabel"));
            // The English "S" becomes "V" in French.
            m_dictionary.Add(new TraductionItem("S", "V", "SoldAbbrev"));
            m_dictionary.Add(new TraductionItem("*filtered", "*filtré", "Filtered"));
            m_dictionary.Add(new TraductionItem("Today", "Aujourd'hui", "TodayLabel"));
            m_dictionary.Add(new TraductionItem("Reservation type (rate)", "Type de réservations (tarif)", "ReservationTypeComputeLabel"));
            m_dictionary.Add(new TraductionItem("Select reservation type for Occupation, ADR and RevPar computation", "Sélection des types de réservation pour calcul de l'occupation, ADR et RevPar", "SelectReservationTypeComputeLabel"));
            m_dictionary.Add(new TraductionItem("Out of service", "Hors service", "IncludeOutOfServiceCheck"));
            m_dictionary.Add(new TraductionItem("Group tentative", "Groupe tentatif", "IncludeGroupTentativeCheck"));
            m_dictionary.Add(new TraductionItem("Allotment", "Contingent", "IncludeAllotmentCheck"));
            m_dictionary.Add(new TraductionItem("Reservation type (sold)", "Type de réservations (vendu)", "ReservationTypeSoldGridComputeLabel"));
            m_dictionary.Add(new TraductionItem("Select reservation type for Occupation (available/sold), ADR and RevPar computation", "Sélection des types de réservation pour calcul de l'occupation (disponibles/vendues), ADR et RevPar", "SelectReservationTypeSoldGridLabel"));
            m_dictionary.Add(new TraductionItem("Individual", "Individuel", "IncludeIndividualSoldGridCheck"));
            m_dictionary.Add(new TraductionItem("Group", "Groupe", "IncludeGroupSoldGridCheck"));
            // The same English and French texts as IncludeAllotmentCheck are stored under a
            // separate key, so each control looks up its own name and the two can be changed
            // independently.
            m_dictionary.Add(new TraductionItem("Allotment", "Contingent", "IncludeAllotmentSoldGridCheck"));
            m_dictionary.Add(new TraductionItem("Group tentative", "Groupe tentatif", "IncludeGroupTentativeSoldGridCheck"));
            m_dictionary.Add(new TraductionItem("Allotment tentative", "Contingent tentatif", "IncludeAllotmentTentativeSoldGridCheck"));
            m_dictionary.Add(new TraductionItem("Out of service", "Hors service", "IncludeOutOfServiceSoldGridCheck"));
            m_dictionary.Add(new TraductionItem("Not available", "Non disponible", "IncludeNotAvailableSoldGridCheck"));
            m_dictionary.Add(new TraductionItem("Database error :", "Erreur de connexion à la base de données :", "ErrorDBLabel"));
            m_dictionary.Add(new TraductionItem("at", "dans", "atLabel"));
            m_dictionary.Add(new TraductionItem("Skip", "Ignorer", "Skip"));
            m_dictionary.Add(new TraductionItem("SkipAll", "Ignorer tout", "SkipAll"));
            m_dictionary.Add(new TraductionItem("Quit", "Quitter", "Quit"));
            m_dictionary.Add(new TraductionItem("Yield Management", "Yield Management", "TitleMainWindow"));
            m_dictionary.Add(new TraductionItem("Warning", "Avertissement", "Warning"));
            m_dictionary.Add(new TraductionItem("Error", "Erreur", "Error"));
            m_dictionary.Add(new TraductionItem("This application must be started by Belsatra software.", "Cette application doit être démmaré par le logiciel Belsatra.", "WarningLaunch"));
            m_dictionary.Add(new TraductionItem("Rate Rules", "Règles de tarifs", "RateRules"));
            // The English text matches SelectAllMenuItem above, but the French differs ("tous"
            // here, "tout" there). The result depends on the key passed, not on the English
            // wording.
            m_dictionary.Add(new TraductionItem("Select All", "Sélectionner tous", "SelectAll"));
            m_dictionary.Add(new TraductionItem("Deselect All", "Déselectionner tous", "DeselectAll"));
            m_dictionary.Add(new TraductionItem("Audit date: ", "Date d'audition: ", "AuditDatePrompt"));
            // The French for Move1Week is the abbreviation "1 sem.", while Period1Week further
            // down gives "1 semaine " with a trailing space. The same English text therefore
            // yields different French depending on the key.
            m_dictionary.Add(new TraductionItem("1 week", "1 sem.", "Move1Week"));
            m_dictionary.Add(new TraductionItem("10 days", "10 jours", "Move10Days"));
            m_dictionary.Add(new TraductionItem("2 weeks", "2 sem.", "Move2Week"));
            m_dictionary.Add(new TraductionItem("4 weeks", "4 sem.", "Move4Week"));
            // HideModifyRate and ShowModifyRate map to the same texts, so either key yields
            // "Modify" or "Ajuster".
            m_dictionary.Add(new TraductionItem("Modify", "Ajuster", "HideModifyRate"));
            m_dictionary.Add(new TraductionItem("Modify", "Ajuster", "ShowModifyRate"));
            // Both texts contain a "\r\n" line break, which get returns unchanged. The text shows
            // on two lines wherever line breaks are honoured.
            m_dictionary.Add(new TraductionItem("Rates must be opened to apply modifications.\r\nDo You Want To Continue?", "Les tarifs doivent être ouvert pour appliquer les modifications.\r\nVoulez-vous continuer?", "WarningLoadRates"));
            // Only the French text has a line break here; the English text is a single line.
            m_dictionary.Add(new TraductionItem("You must select at least 1 rate code and 1 grouping code.", "Vous devez sélectionner au moins 1 code\r\nde tarif et 1 groupement de chambre.", "WarningSelectRates"));
            m_dictionary.Add(new TraductionItem("Start date:", "Date de début :", "StartDateLabel"));
            m_dictionary.Add(new TraductionItem("Start:", "Début :", "StartDateLabelShort"));
            m_dictionary.Add(new TraductionItem("End:", "Fin :", "EndDateLabelShort"));
            m_dictionary.Add(new TraductionItem("Period:", "Période :", "PeriodLabel"));
            m_dictionary.Add(new TraductionItem("Period", "Période", "PeriodShortLabel"));
            // The French texts for Period1Week and Period10Days carry trailing spaces ("1 semaine
            // " and "10 jours    "), and get returns them with those spaces intact.
            m_dictionary.Add(new TraductionItem("1 week", "1 semaine ", "Period1Week"));
            m_dictionary.Add(new TraductionItem("10 days", "10 jours    ", "Period10Days"));
            m_dictionary.Add(new TraductionItem("2 weeks", "2 semaines", "Period2Weeks"));
            m_dictionary.Add(new TraductionItem("4 weeks", "4 semaines", "Period4Weeks"));
            m_dictionary.Add(new TraductionItem("For:", "Pour :", "ForRateTypeLabel"));
            m_dictionary.Add(new TraductionItem("Rate For", "Tarif Pour", "RateForLabel"));
            // "1 Adulte " has a trailing space, whereas OneAdultColumn further down gives "1
            // Adulte" without one.
            m_dictionary.Add(new TraductionItem("1 Adult", "1 Adulte ", "RateType1Adult"));
            m_dictionary.Add(new TraductionItem("2 Adults", "2 Adultes", "RateType2Adults"));
            m_dictionary.Add(new TraductionItem("3 Adults", "3 Adultes", "RateType3Adults"));
            m_dictionary.Add(new TraductionItem("4 Adults", "4 Adultes", "RateType4Adults"));
            m_dictionary.Add(new TraductionItem("Extra", "Extra", "RateTypeExtra"));
            m_dictionary.Add(new TraductionItem("Teen", "Adolescent", "RateTypeTeen"));
            m_dictionary.Add(new TraductionItem("Children", "Enfant", "RateTypeChildren"));
            m_dictionary.Add(new TraductionItem("Relative and base rate", "Tarif de base et relatif", "RelativeRateCheckLabel"));
            m_dictionary.Add(new TraductionItem("Show", "Afficher", "ShowButtonLabel"));
            m_dictionary.Add(new TraductionItem("Increase", "Augmenter", "IncreaseRateLabel"));
            m_dictionary.Add(new TraductionItem("Decrease", "Diminuer", "DecreaseRateLabel"));
            m_dictionary.Add(new TraductionItem("Confirm", "Confirmer", "ConfirmLabel"));
            m_dictionary.Add(new TraductionItem("Cancel", "Annuler", "CancelLabel"));
            m_dictionary.Add(new TraductionItem("Tools", "Outils", "ToolsButtonLabel"));
            m_dictionary.Add(new TraductionItem("Rate Wizard", "Assistant Tarif", "RateWizardLabel"));
            // The English "Rate Wizard" is shared by RateWizardLabel and RateWizardMenuItem, yet
            // each key has its own French text ("Assistant", "Assistant Tarif", "Assistant
            // tarif"). Changing one of these entries leaves the others as they are.
            m_dictionary.Add(new TraductionItem("Rate Wizard", "Assistant", "RateWizardButtonLabel"));
            m_dictionary.Add(new TraductionItem("Wizard", "Assistant", "WizardCellsLabel"));
            m_dictionary.Add(new TraductionItem("Rules", "Règles", "RateRulesDropDownLabel"));
            m_dictionary.Add(new TraductionItem("Close rates", "Fermer les tarifs", "CloseRateButtonLabel"));
            m_dictionary.Add(new TraductionItem("Stay limit", "Limite de séjour", "MinMaxLosButtonLabel"));
            m_dictionary.Add(new TraductionItem("Close nights for arrival", "Fermer nuits à l'arrivée", "CloseArrivalButtonLabel"));
            m_dictionary.Add(new TraductionItem("Required nights", "Nuits exigées", "NightsRequiredButtonLabel"));
            m_dictionary.Add(new TraductionItem("Selected Cells", "Cellules Sélectionnées", "SelectedCellsLabel"));
            m_dictionary.Add(new TraductionItem("Include", "Avec", "WithLabel"));
            m_dictionary.Add(new TraductionItem("Rate Rules", "Règles Tarif", "RateRules1Label"));
            m_dictionary.Add(new TraductionItem("Rate Code Rules", "Règles Code de Tarif", "RateRules2Label"));
            m_dictionary.Add(new TraductionItem("Reference Rates", "Tarif Référence", "RateRules3Label"));
            m_dictionary.Add(new TraductionItem("Help", "Aide", "HelpLabel"));
            m_dictionary.Add(new TraductionItem("Web Interface", "Interface Web", "WebInterfaceLabel"));
            m_dictionary.Add(new TraductionItem("Last Year", "Année Précédente", "StatisticsLabel"));
            m_dictionary.Add(new TraductionItem("Rate or margin", "Tarif ou marge", "RateOneYearAgoCheck"));
            m_dictionary.Add(new TraductionItem("Occupation", "Occupation", "OccupationCheck"));
            m_dictionary.Add(new TraductionItem("ADR", "ADR", "ADRCheck"));
            m_dictionary.Add(new TraductionItem("Reference rate", "Tarif référence", "ReferenceCheck"));
            m_dictionary.Add(new TraductionItem("Difference", "Différence", "DifferenceCheck"));
            m_dictionary.Add(new TraductionItem("Close rate", "Tarif fermé", "CloseRateLabel"));
            // The same key with the same two texts is added again further down. Since both copies
            // hold identical texts, the lookup result is the same whichever one get reaches first.
            m_dictionary.Add(new TraductionItem("Close", "Fermer", "CloseLabel"));
            m_dictionary.Add(new TraductionItem("Closed", "Fermé", "Closed"));
            m_dictionary.Add(new TraductionItem("Open", "Ouvert", "Open"));
            m_dictionary.Add(new TraductionItem("Closed for arrival", "Fermé à l'arrivée", "CloseArrivalTooltip"));
            m_dictionary.Add(new TraductionItem("Closed for departure", "Fermé au départ", "CloseDepartureTooltip"));
            m_dictionary.Add(new TraductionItem("Required night", "Nuit exigé", "RequiredNightTooltip"));
            m_dictionary.Add(new TraductionItem("Stay limit", "Limite de séjour", "MinMaxTooltip"));
            m_dictionary.Add(new TraductionItem("Min Los:", "Min Los :", "MinLosLabel"));
            m_dictionary.Add(new TraductionItem("Max Los:", "Max Los :", "MaxLosLabel"));
            m_dictionary.Add(new TraductionItem("Next", "Suivant", "NextLabel"));
            m_dictionary.Add(new TraductionItem("Select all days", "Sélectionner tous les jours", "SelectAllDays"));
            m_dictionary.Add(new TraductionItem("Deselect all days", "Désélectionner tous les jours", "DeselectAllDays"));
            m_dictionary.Add(new TraductionItem("Select all types", "Sélectionner tous les types", "SelectAllTypes"));
            m_dictionary.Add(new TraductionItem("Deselect all types", "Désélectionner tous les types", "DeselectAllTypes"));
            m_dictionary.Add(new TraductionItem("Select a date", "Choisir une date", "SelectDateShortLabel"));
            m_dictionary.Add(new TraductionItem("Select Dates", "Sélection des dates", "SelectDateLabel"));
            m_dictionary.Add(new TraductionItem("From:", "Du :", "StartDateSelectLabel"));
            m_dictionary.Add(new TraductionItem("To:", "Au :", "EndDateSelectLabel"));
            m_dictionary.Add(new TraductionItem("Apply On", "Jours applicables", "ApplicableDaysLabel"));
            // The weekday keys run from SundayLabel to SaturdayLabel, each a separate entry.
            m_dictionary.Add(new TraductionItem("Sunday", "Dimanche", "SundayLabel"));
            m_dictionary.Add(new TraductionItem("Monday", "Lundi", "MondayLabel"));
            m_dictionary.Add(new TraductionItem("Tuesday", "Mardi", "TuesdayLabel"));
            m_dictionary.Add(new TraductionItem("Wednesday", "Mercredi", "WednesdayLabel"));
            m_dictionary.Add(new TraductionItem("Thursday", "Jeudi", "ThursdayLabel"));
            m_dictionary.Add(new TraductionItem("Friday", "Vendredi", "FridayLabel"));
            m_dictionary.Add(new TraductionItem("Saturday", "Samedi", "SaturdayLabel"));
            m_dictionary.Add(new TraductionItem("Select Rates", "Sélection des code de tarifs", "SelectRateLabel"));
            m_dictionary.Add(new TraductionItem("Modify Rates", "Ajustement des tarifs", "AdjustRateLabel"));
            m_dictionary.Add(new TraductionItem("Modify:", "Modification :", "ModifyRatesLabel"));
            m_dictionary.Add(new TraductionItem("No change", "Aucun changement", "RateNoChangeLabel"));
            m_dictionary.Add(new TraductionItem("Replace", "Remplacer", "RateReplaceLabel"));
            m_dictionary.Add(new TraductionItem("Rate type:", "Type de tarif :", "LongRateTypeLabel"));
            m_dictionary.Add(new TraductionItem("Use", "Utiliser", "UseLabel"));
            m_dictionary.Add(new TraductionItem("Previous", "Précédent", "PreviousLabel"));
            // The English text matches CloseArrivalButtonLabel, but the French differs ("Nuits
            // fermés à l'arrivée" versus "Fermer nuits à l'arrivée"), so the key decides which
            // wording appears.
            m_dictionary.Add(new TraductionItem("Close nights for arrival", "Nuits fermés à l'arrivée", "CloseNightsLabel"));
            m_dictionary.Add(new TraductionItem("Required nights", "Nuits exigées", "RequireNightsLabel"));
            m_dictionary.Add(new TraductionItem("Wizard", "Assistant", "Wizard"));
            m_dictionary.Add(new TraductionItem("Name", "Nom", "Name"));
            m_dictionary.Add(new TraductionItem("List", "Liste", "ListLabel"));
            m_dictionary.Add(new TraductionItem("Calendar", "Calendrier", "CalendarLabel"));
            m_dictionary.Add(new TraductionItem("Description", "Description", "Description"));
            m_dictionary.Add(new TraductionItem("Recurrence", "Périodicité", "Recurrence"));
            m_dictionary.Add(new TraductionItem("Start Date", "Date de Début", "StartDateShortLabel"));
            m_dictionary.Add(new TraductionItem("End Date", "Date de Fin", "EndDateShortLabel"));
            // PeriodYearLabel gives "année(s)", while YearLabel further down gives "an(s)" for the
            // same English "year(s)".
            m_dictionary.Add(new TraductionItem("year(s)", "année(s)", "PeriodYearLabel"));
            m_dictionary.Add(new TraductionItem("month(s)", "mois(s)", "PeriodMonthLabel"));
            m_dictionary.Add(new TraductionItem("day(s)", "jour(s)", "PeriodDayLabel"));
            m_dictionary.Add(new TraductionItem("Add", "Ajouter", "AddLabel"));
            m_dictionary.Add(new TraductionItem("Modify", "Modifier", "ModifyLabel"));
            m_dictionary.Add(new TraductionItem("Delete", "Supprimer", "DeleteLabel"));
            m_dictionary.Add(new TraductionItem("Close", "Fermer", "CloseLabel"));
            m_dictionary.Add(new TraductionItem("Are you sure you want to delete all occurences of this event?", "Êtes-vous sûr de vouloir supprimer définitivement toutes les occurences de cet événement?", "WarningDeleteLabel"));
            m_dictionary.Add(new TraductionItem("All events", "Tous les événement", "AllLabel"));
            m_dictionary.Add(new TraductionItem("Add Event", "Ajouter un Événement", "AddEventLabel"));
            m_dictionary.Add(new TraductionItem("Modify Event", "Modifier un Événement", "ModifyEventLabel"));
            m_dictionary.Add(new TraductionItem("Name:", "Nom :", "NameLabel"));
            m_dictionary.Add(new TraductionItem("Description:", "Description :", "DescriptionLabel"));
            m_dictionary.Add(new TraductionItem("Daily", "Quotidienne", "DailyLabel"));
            m_dictionary.Add(new TraductionItem("Weekly", "Hebdomadaire", "WeeklyLabel"));
            m_dictionary.Add(new TraductionItem("Monthly", "Mensuelle", "MonthlyLabel"));
            m_dictionary.Add(new TraductionItem("Annually", "Annuelle", "AnnuallyLabel"));
            m_dictionary.Add(new TraductionItem("Recurrence Range", "Plage de Périodicité", "RecurrenceRangeLabel"));
            m_dictionary.Add(new TraductionItem("Every:", "Tous les :", "OnEachLabel"));
            m_dictionary.Add(new TraductionItem("week(s) on:", "semaine(s) le :", "PeriodWeekLabel"));
            m_dictionary.Add(new TraductionItem("year(s)", "an(s)", "YearLabel"));
            m_dictionary.Add(new TraductionItem("month(s) and", "mois(s) et", "PeriodMonthLongLabel"));
            m_dictionary.Add(new TraductionItem("Start:", "Début :", "StartLabel"));
            m_dictionary.Add(new TraductionItem("You must choose a name.", "Vous devez choisir un nom.", "ErrorNameLabel"));
            m_dictionary.Add(new TraductionItem("You must choose a day of the week.", "Vous devez choisir un jour de la semaine.", "ErrorWeekDayLabel"));
            m_dictionary.Add(new TraductionItem("You must choose a period.", "Vous devez choisir une durée.", "ErrorPeriodLabel"));
            m_dictionary.Add(new TraductionItem("You must choose a start date.", "Vous devez choisir une date de début.", "ErrorStartDateLabel"));
            m_dictionary.Add(new TraductionItem("You must choose a end date.", "Vous devez choisir une date de fin.", "ErrorEndDateLabel"));
            m_dictionary.Add(new TraductionItem("No end date", "Aucune de date de fin", "NoEndDateLabel"));
            m_dictionary.Add(new TraductionItem("Ends after:", "Fin après :", "RecurrenceEndDateLabel"));
            m_dictionary.Add(new TraductionItem("occurence(s)", "occurrence(s)", "OccurenceLabel"));
            m_dictionary.Add(new TraductionItem("Ends on:", "Fin le :", "OnEndDateLabel"));
            m_dictionary.Add(new TraductionItem("period:", "durée :", "EventPeriodLabel"));
            m_dictionary.Add(new TraductionItem("of:", "de :", "OfLabel"));
            m_dictionary.Add(new TraductionItem("First", "Premier", "FirstLabel"));
            m_dictionary.Add(new TraductionItem("Second", "Deuxième", "SecondLabel"));
            m_dictionary.Add(new TraductionItem("Third", "Troisième", "ThirdLabel"));
            m_dictionary.Add(new TraductionItem("Fourth", "Quatrième", "FourthLabel"));
            // The month keys carry two-digit numbers, so a key built from a month number must be
            // zero-padded: month 3 gives "Month03Label", and "Month3Label" would match nothing and
            // return an empty string.
            m_dictionary.Add(new TraductionItem("January", "Janvier", "Month01Label"));
            m_dictionary.Add(new TraductionItem("February", "Février", "Month02Label"));
            m_dictionary.Add(new TraductionItem("March", "Mars", "Month03Label"));
            m_dictionary.Add(new TraductionItem("April", "Avril", "Month04Label"));
            m_dictionary.Add(new TraductionItem("May", "Mai", "Month05Label"));
            m_dictionary.Add(new TraductionItem("June", "Juin", "Month06Label"));
            m_dictionary.Add(new TraductionItem("July", "Juillet", "Month07Label"));
            m_dictionary.Add(new TraductionItem("August", "Août", "Month08Label"));
            m_dictionary.Add(new TraductionItem("September", "Septembre", "Month09Label"));
            m_dictionary.Add(new TraductionItem("October", "Octobre", "Month10Label"));
            m_dictionary.Add(new TraductionItem("November", "Novembre", "Month11Label"));
            m_dictionary.Add(new TraductionItem("December", "Décembre", "Month12Label"));
            // When a DataGridView column's Name equals one of these keys, TranslateControls
            // replaces that column's header text with the looked-up text.
            m_dictionary.Add(new TraductionItem("Rate Class", "Classe Tarif", "RateClassColumn"));
            m_dictionary.Add(new TraductionItem("Old Rate Class", "Ancien Classe T.", "OldRateClassColumn"));
            m_dictionary.Add(new TraductionItem("Rate Group", "Groupe Tarif", "RateGroupColumn"));
            m_dictionary.Add(new TraductionItem("Old Group Rate.", "Ancien Groupe T.", "OldRateGroupColumn"));
            m_dictionary.Add(new TraductionItem("Rate Name", "Nom Tarif", "RateNameColumn"));
            m_dictionary.Add(new TraductionItem("Status Date", "Date Statut", "StatusDateColumn"));
            m_dictionary.Add(new TraductionItem("Update Date", "Date Modification", "UpdateDateColumn"));
            m_dictionary.Add(new TraductionItem("Update Time", "Heure Modification", "UpdateTimeColumn"));
            m_dictionary.Add(new TraductionItem("Rate Date", "Date Tarif", "RateDateColumn"));
            m_dictionary.Add(new TraductionItem("1 Adult", "1 Adulte", "OneAdultColumn"));
            m_dictionary.Add(new TraductionItem("2 Adults", "2 Adultes", "TwoAdultColumn"));
            m_dictionary.Add(new TraductionItem("3 Adults", "3 Adultes", "ThreeAdultColumn"));
            m_dictionary.Add(new TraductionItem("4 Adults", "4 Adultes", "FourAdultColumn"));
            m_dictionary.Add(new TraductionItem("Extra", "Extra", "ExtraColumn"));
            m_dictionary.Add(new TraductionItem("Teen", "Ado", "TeenColumn"));
            m_dictionary.Add(new TraductionItem("Children", "Enfant", "ChildColumn"));
            m_dictionary.Add(new TraductionItem("Old 1", "Ancien 1", "OldOneAdultColumn"));
            m_dictionary.Add(new TraductionItem("Old 2", "Ancien 2", "OldTwoAdultColumn"));
            m_dictionary.Add(new TraductionItem("Old 3", "Ancien 3", "OldThreeAdultColumn"));
            m_dictionary.Add(new TraductionItem("Old 4", "Ancien 4", "OldFourAdultColumn"));
            m_dictionary.Add(new TraductionItem("Old Extra", "Ancien Extra", "OldExtraColumn"));
            m_dictionary.Add(new TraductionItem("Old Teen", "Ancien Ado", "OldTeenColumn"));
            m_dictionary.Add(new TraductionItem("Old Children", "Ancien Enfant", "OldChildColumn"));
            m_dictionary.Add(new TraductionItem("Update By", "Modifié Par", "UpdateByColumn"));
            m_dictionary.Add(new TraductionItem("Rule", "Règle", "CloseRateColumn"));
            m_dictionary.Add(new TraductionItem("Old Rule", "Ancien Règle", "OldCloseRateColumn"));
            m_dictionary.Add(new TraductionItem("Min Los", "Min Los", "MinLosColumn"));
            m_dictionary.Add(new TraductionItem("Old Min Los", "Old Min Los", "OldMinLosColumn"));
            m_dictionary.Add(new TraductionItem("Max Los", "Max Los", "MaxLosColumn"));
            m_dictionary.Add(new TraductionItem("Old Max Los", "Old Max Los", "OldMaxLosColumn"));
            m_dictionary.Add(new TraductionItem("Closed Arrival", "Fermé Arrivée", "CloseArrivalColumn"));
            m_dictionary.Add(new TraductionItem("Old Closed A.", "Ancien Fermé A.", "OldCloseArrivalColumn"));
            m_dictionary.Add(new TraductionItem("Closed Departure", "Fermé Départ", "CloseDepartureColumn"));
            m_dictionary.Add(new TraductionItem("Old Closed D.", "Ancien Fermé D.", "OldCloseDepartureColumn"));
            m_dictionary.Add(new TraductionItem("Required Nights", "Nuits Exigées", "RequiredNightsColumn"));
            m_dictionary.Add(new TraductionItem("Old Required N.", "Ancien Nuits E.", "OldRequiredNightsColumn"));
            m_dictionary.Add(new TraductionItem("Reference Rate", "Tarif Référence", "ReferenceRateColumn"));
            m_dictionary.Add(new TraductionItem("Old Reference R.", "Ancien Tarif R.", "OldReferenceRateColumn"));
            m_dictionary.Add(new TraductionItem("View old rate values", "Afficher les anciennes valeurs", "ViewOldRates"));
            m_dictionary.Add(new TraductionItem("Rates", "Tarifs", "Rates"));
            m_dictionary.Add(new TraductionItem("Status", "Statut", "Status"));
            m_dictionary.Add(new TraductionItem("None", "Aucune", "None"));
            m_dictionary.Add(new TraductionItem("Required", "Exigé", "Required"));
            // "None" has two keys because French needs two forms: "Aucune" under None and "Aucun"
            // under NoneMasculine.
            m_dictionary.Add(new TraductionItem("None", "Aucun", "NoneMasculine"));
            m_dictionary.Add(new TraductionItem("to", "à", "toLabel"));
            m_dictionary.Add(new TraductionItem("Include all rate codes (no filter)", "Inclure tout les codes de tarifs (aucun filtre)", "IncludeAllRates"));
            m_dictionary.Add(new TraductionItem("Include all room groups (no filter)", "Inclure tout les groupements de chambre (aucun filtre)", "IncludeAllGroupingCodeCheck"));
            m_dictionary.Add(new TraductionItem("Select rate for Occupation, ADR and RevPar computation", "Sélection des codes de tarifs pour l'Occupation, ADR et RevPar", "SelectRateComputeLabel"));
            m_dictionary.Add(new TraductionItem("Select room groups for Occupation, ADR and RevPar computation", "Sélection des groupements de chambre pour l'Occupation, ADR et RevPar", "SelectGroupingCodeLabel"));
            m_dictionary.Add(new TraductionItem("You must confirm or cancel current operations\r\nbefore changing modification amount type.", "Vous devez confirmer ou annuler\r\nles modifications en cours avant\r\nde changer le type de montant.", "WarningChangeRateType"));
            m_dictionary.Add(new TraductionItem("Reports", "Rapports", "ReportDropDownLabel"));
            m_dictionary.Add(new TraductionItem("Report", "Rapport", "Report"));
            m_dictionary.Add(new TraductionItem("Print", "Impression", "PrintButtonLabel"));
            m_dictionary.Add(new TraductionItem("Print", "Impression", "TabPageEmailAndPrint"));
            m_dictionary.Add(new TraductionItem("Print", "Impression", "GroupBoxEmailPrint"));
            m_dictionary.Add(new TraductionItem("Excel", "Excel", "TabPageExcel"));
            m_dictionary.Add(new TraductionItem("Model", "Modèle", "TabPageModel"));
            m_dictionary.Add(new TraductionItem("Select model:", "Sélectionner le modèle :", "LabelSelectModel"));
            // Keys such as "buttonSendReport" start with a lowercase letter. The comparison in get
            // is case-sensitive, so "ButtonSendReport" would not match this entry.
            m_dictionary.Add(new TraductionItem("Send Email", "Envoyer Courrier", "buttonSendReport"));
            m_dictionary.Add(new TraductionItem("Print", "Imprimer", "buttonPrintReport"));
            m_dictionary.Add(new TraductionItem("Only table data", "Seulement les données, sans aucun formatage", "checkBoxOnlyTableData"));
            m_dictionary.Add(new TraductionItem("Ignore group lines", "Ne pas afficher les regroupements", "checkBoxNoGroup"));
            m_dictionary.Add(new TraductionItem("Ignore header and footer lines", "Ne pas afficher l'entête et le pied de page", "checkBoxNoHeaderFooter"));
            m_dictionary.Add(new TraductionItem("Export", "Exporter", "buttonExcel"));
            m_dictionary.Add(new TraductionItem("Reset", "Réinitialiser", "buttonResetReportFile"));
            m_dictionary.Add(new TraductionItem("Modify", "Modifier", "buttonModifyReport"));
            m_dictionary.Add(new TraductionItem("Are you sure you want to reset this repport?\r\n\r\nAll modifications will be lost.", "Êtes-vous sûr de vouloir réinitialisé ce rapport?\r\n\r\nToute les modifications seront supprimés.", "ResetReportWarning"));
            m_dictionary.Add(new TraductionItem("Report file reset done.", "Le fichier de rapport à été réinitialisé.", "ResetReportDone"));
            m_dictionary.Add(new TraductionItem("Rate List", "Liste des tarifs", "RateList"));
            m_dictionary.Add(new TraductionItem("Sold", "Ventes", "SoldList"));
            // Both legends use "\n" rather than "\r\n" as their line break, and their abbreviation
            // letters differ by language (for example "NA"/"ND" and "SL"/"LS").
            m_dictionary.Add(new TraductionItem("O = current occupancy   A = current ADR   R = current RevPar   F = final value   -1 = last year   Rel = relative   Ref = reference\nNA = not available   C = rate closed   A = arrival closed   D = departure closed   N = required nights   SL = stay limit MaxLos / MinLos   M = margin   B = base   R = rate or reference", "O = occupation courante   A = ADR courant   R = RevPar courant   F = valeur finale   -1 = année précédente   Rel = relatif   Ref = référence\nND = non défini   F = tarif fermé   A = arrivé fermé   D = départ fermé   N = nuits exigées   LS = limite séjour MaxLos / MinLos   M = marge   B = base   T = tarif   R = référence", "ReportLegend"));
            m_dictionary.Add(new TraductionItem("S = sold   -1 = last year   F = final value", "V = ventes   -1 = année précédente   F = valeur finale", "ReportSoldLegend"));
            m_dictionary.Add(new TraductionItem("Question", "Question", "Question"));
            // For these five entries the key is the English sentence itself, trailing spaces
            // included. A caller passes the English text and gets it back in the chosen language,
            // but a missing or extra space in the key gives an empty string instead.
            m_dictionary.Add(new TraductionItem("Can't export, file: ", "Incapable d'exporter le fichier: ", "Can't export, file: "));
            m_dictionary.Add(new TraductionItem("Excel file is locked by ", "Le fichier Excel est verrouillé par ", "Excel file is locked by "));
            m_dictionary.Add(new TraductionItem("Please choose another filename or close ", "Veuillez choisir un autre nom de fichier ou fermer ", "Please choose another filename or close "));
            m_dictionary.Add(new TraductionItem("Do you want to open Excel document?", "Voulez-vous ouvrir le document Excel?", "Do you want to open Excel document?"));
            m_dictionary.Add(new TraductionItem("Error encountered while opening Excel document.", "Erreur lors de l'ouverture du document Excel.", "Error encountered while opening Excel document."));
            m_dictionary.Add(new TraductionItem("Total", "Total", "Total"));
            // This key uses lowercase words joined by an underscore and must be passed exactly as
            // written.
            m_dictionary.Add(new TraductionItem("Disk protected", "Disque protégé", "disk_protected"));    
        }


        /// <summary>
        /// Returns the text of the first list entry whose control field equals the argument, in the
        /// current language. The scan is linear over a few hundred entries and compares with ==,
        /// which for strings is ordinal and case-sensitive. A key with no entry gives String.Empty
        /// rather than null, so the result can be assigned directly but shows as blank text.
        /// Example: with language "fr", get("TodayLabel") returns "Aujourd'hui".
        /// </summary>
        public static string get(string traductionString)
        {
            // The list is a non-generic ArrayList, so foreach casts each element to
            // TraductionItem; buildTraduction only ever adds TraductionItem objects.
            foreach (TraductionItem item in m_dictionary)
            {
                if (item.control == traductionString)
                {
                    // When the key matches but the language is neither "en" nor "fr", neither
                    // branch returns and the scan moves on. For example, with language still null,
                    // get("Total") finds the entry, returns nothing from it and ends by returning
                    // an empty string.
                    if (Traduction.language == "en") return item.english;
                    else if (Traduction.language == "fr") return item.french;
                }
            }
            // Reached when no entry matched the key, or when one matched but the language was not
            // "en" or "fr".
            return String.Empty;
        }

        /// <summary>
        /// Accepts only the exact strings "en" and "fr"; anything else, including "EN", "fr-CA", an
        /// empty string or null, sets "en". After this call get returns text for every key that has
        /// an entry.
        /// </summary>
        public static void setLanguage(string inLanguage)
        {
            if (inLanguage == "en" || inLanguage == "fr") Traduction.language = inLanguage;
            else Traduction.language = "en";
        }

        /// <summary>
        /// Maps the language code to a culture name: "en" gives "en-US", "fr" gives "fr-CA", and
        /// any other value, including null before setLanguage has run, gives "en-US". It only
        /// returns the name and does not change any thread's culture.
        /// </summary>
        public static string GetCulture()
        {
            if (Traduction.language == "en") return "en-US";
            else if (Traduction.language == "fr") return "fr-CA";
            else return "en-US";
        }

        /// <summary>
        /// Translates a form or other container in one pass: first its own caption, then every
        /// nested control. buildTraduction and a language must be in place first, otherwise every
        /// caption this touches is set to empty text.
        /// </summary>
        public static void TranslateControls(System.Windows.Forms.ContainerControl container)
        {
            // The container's caption is replaced with no blank or numeric check, unlike its
            // children. If no entry matches its Name, the caption becomes empty.
            container.Text = Traduction.get(container.Name);
            // The argument is a ControlCollection, so overload resolution picks the private
            // recursive method below rather than this one.
            TranslateControls(container.Controls);
        }

        /// <summary>
        /// Visits a control collection depth-first. Grids get their column headers translated by
        /// column name, checked list boxes get their items translated by item text, and every other
        /// control gets its caption translated by its Name before its own children are visited.
        /// </summary>
        private static void TranslateControls(System.Windows.Forms.Control.ControlCollection controls)
        {
            // Stops on a null or empty collection, which is also where the recursion ends for
            // controls without children.
            if (controls == null || controls.Count == 0)
                return;

            foreach (System.Windows.Forms.Control control in controls)
            {
                // The "is" test also matches classes derived from DataGridView, unlike the exact
                // type comparison further down.
                if (control is System.Windows.Forms.DataGridView)
                {
                    // Only the column headers are changed. Controls placed inside the grid are not
                    // visited, because the recursive call sits in the last branch only.
                    System.Windows.Forms.DataGridView dataGridView = (System.Windows.Forms.DataGridView)control;
                    // Each header becomes the text looked up by that column's Name. A column whose
                    // name has no entry ends up with an empty header.
                    foreach (System.Windows.Forms.DataGridViewColumn column in dataGridView.Columns)
                        column.HeaderText = Traduction.get(column.Name);
                }
                else if (control is System.Windows.Forms.CheckedListBox)
                {
                    System.Windows.Forms.CheckedListBox checkedListbox = (System.Windows.Forms.CheckedListBox)control;
                    // Each item's current text is used as the key and is replaced by its
                    // translation. An item that is not a string is passed as null by "as" and
                    // comes back as an empty string. Afterwards the items hold translated text
                    // rather than keys, so a second pass looks up that text and blanks every item
                    // whose text is not itself a key.
                    for (int i = 0; i < checkedListbox.Items.Count; i++)
                        checkedListbox.Items[i] = Traduction.get(checkedListbox.Items[i] as string);
                }
                else
                {
                    // The type is compared exactly, so a class derived from TextBox, RichTextBox
                    // or DateTimePicker does not pass this test and has its caption treated like
                    // any other control. For the three exact types the text is left untouched, but
                    // their children are still visited below.
                    if (control.GetType() != typeof(System.Windows.Forms.DateTimePicker) && control.GetType() != typeof(System.Windows.Forms.TextBox) && control.GetType() != typeof(System.Windows.Forms.RichTextBox))
                    {
                        
                        // The lookup key is the control's Name, not its current text; the text
                        // only decides whether to translate at all. A label named TodayLabel
                        // showing "label1" becomes "Today" in English, while one showing "12,5 %"
                        // or only spaces keeps its text. A control whose Name has no entry ends up
                        // with empty text.
                        if(!String.IsNullOrWhiteSpace(control.Text) && !IsNumeric(control.Text))
                            control.Text = Traduction.get(control.Name);
                    }
                    // Runs for every control in this branch, including skipped ones, so panels,
                    // group boxes and similar containers have their children translated.
                    Traduction.TranslateControls(control.Controls);
                }
            }
        }

        /// <summary>
        /// Treats a string as numeric when every character left after trimming is a digit, '.',
        /// ',', '%', '$', '€' or a space. The arrangement of those characters is not checked, so
        /// "1.2.3" and "$%" both count as numeric, while "1 week" does not because of its letters.
        /// </summary>
        private static bool IsNumeric(string s)
        {
            // Trimming removes leading and trailing white space. An empty or all-white-space
            // string then runs no loop iterations and returns true.
            s = s.Trim();

            foreach (char c in s)
            {
                // Char.IsDigit accepts decimal digits from any Unicode script, not only 0 to 9.
                if (Char.IsDigit(c) == false && c != '.' && c != ',' && c != '%' && c != '$' && c != '€' && c != ' ')
                    return false;
            }
            // Reached only when no character fell outside the allowed set.
            return true;
        }

        /// <summary>
        /// Shared list of TraductionItem entries, read by get and filled only by buildTraduction.
        /// It is empty until that method runs, and nothing here ever removes entries, so it can
        /// only grow.
        /// </summary>
        private static ArrayList m_dictionary = new ArrayList();
    }
}
