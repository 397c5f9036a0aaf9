/*
 * Holds a fixed in-memory table of English and French interface texts and returns the text for the
 * current language on request. buildTraduction fills a shared static list with entries,
 * setLanguage records either "en" or "fr", and get scans that list for an item whose control field
 * equals the requested string and returns its English or French field. The list and the language
 * are static, so every caller in the process shares one table and one language. buildTraduction
 * must run before any lookup can succeed, and setLanguage must have stored a language before get
 * reaches a matching item.
 */
using System;
using System.Collections;

namespace miraVo
{
    /// <summary>
    /// This class comes and finds and sets all the traductions from the .m_language property.
    /// </summary>
    internal class Traduction
    {
        /// <summary>
        /// Holds the code stored by setLanguage, which only ever writes "en" or "fr"; until then it
        /// stays null. get reads it only after finding a match, so a matching lookup made while it
        /// is still null throws a NullReferenceException from the CompareTo call instead of
        /// returning text.
        /// </summary>
        private static string m_language;

        /// <summary>
        /// This function is the traduction dictionary used to get all the device traduction.
        /// You need to give the string in its original form, in any language, and this function will find all the appropriate tradution.
        /// </summary>
        public static void buildTraduction()
        {
            // Each call appends to m_dictionary and never clears it. Calling buildTraduction twice
            // stores every entry twice. Lookups still give the same text, because get stops at the
            // first match, but each scan gets longer. Each entry is built from three strings: an
            // English text, a French text, and a third string. The third string is a form control
            // name such as labelModuleTitle in this first block, and in later entries it is mostly
            // a French phrase.
            m_dictionary.Add(new DataStructure.TraductionItem("Co-Ownership Module", "Module de copropriété", "labelModuleTitle"));
            m_dictionary.Add(new DataStructure.TraductionItem("Belsatra Updates", "Mise à jour Belsatra", "Title"));
            m_dictionary.Add(new DataStructure.TraductionItem("Report type:", "Type de rapport :", "labelReportType"));
            m_dictionary.Add(new DataStructure.TraductionItem("Owner:", "Propriétaire :", "labelChooseOwner"));
            // Here the third string repeats the English text rather than naming a control, and the
            // next entry does the same.
            m_dictionary.Add(new DataStructure.TraductionItem("Unit per day", "Unité par jour", "Unit per day"));
            m_dictionary.Add(new DataStructure.TraductionItem("Day per unit", "Jour par unité", "Day per unit"));
            // The same English and French pair can appear under several third strings, as the Unit
            // entries further down show; each distinct third string needs its own entry.
            m_dictionary.Add(new DataStructure.TraductionItem("Unit", "Unité", "groupBoxUnit"));
            m_dictionary.Add(new DataStructure.TraductionItem("From:", "De :", "labelFromUnitDate"));
            m_dictionary.Add(new DataStructure.TraductionItem("To:", "À :", "labelUnitEnd"));
            m_dictionary.Add(new DataStructure.TraductionItem("Date", "Date", "groupBoxDate"));
            m_dictionary.Add(new DataStructure.TraductionItem("Start:", "Début :", "labelStartDate"));
            m_dictionary.Add(new DataStructure.TraductionItem("End:", "Fin :", "labelEndDate"));
            m_dictionary.Add(new DataStructure.TraductionItem("Print", "Imprimer", "groupBoxPrint"));
            m_dictionary.Add(new DataStructure.TraductionItem("Detail", "Détail", "buttonReportDetail"));
            m_dictionary.Add(new DataStructure.TraductionItem("Summary", "Sommaire", "buttonReportSummary"));
            m_dictionary.Add(new DataStructure.TraductionItem("Use:", "Utiliser la :", "labelUseDate"));
            // The third string is the French text itself, not a control name. Most entries from
            // the error messages onward follow this pattern.
            m_dictionary.Add(new DataStructure.TraductionItem("accounting date", "date de comptabilité", "date de comptabilité"));
            m_dictionary.Add(new DataStructure.TraductionItem("statistic date", "date de statistique", "date de statistique"));
            m_dictionary.Add(new DataStructure.TraductionItem("Close", "Quitter", "buttonCloseForm"));
            m_dictionary.Add(new DataStructure.TraductionItem("Configuration", "Configuration", "labelConfiguration"));
            // This entry and the later Unit entry differ only in the apostrophe of the French
            // text, typographic here and straight there. They are distinct strings, so both
            // entries are kept and neither replaces the other.
            m_dictionary.Add(new DataStructure.TraductionItem("Unit ", "L’unité ", "L’unité "));
            // The message is stored as fragments, and the space at each end is part of every
            // string. Trimming those spaces would change both the string that must match and the
            // text that comes back.
            m_dictionary.Add(new DataStructure.TraductionItem(" is not linked to an owner with Belsatra. Configure equivalence factor ", " n’est plus associée à un propriétaire dans BELSATRA. Veuillez reconfigurer le facteur d’équivalence ",
                " n’est plus associée à un propriétaire dans BELSATRA. Veuillez reconfigurer le facteur d’équivalence "));
            m_dictionary.Add(new DataStructure.TraductionItem(" starting on ", " qui débute le ", " qui débute le "));
            m_dictionary.Add(new DataStructure.TraductionItem(" or link an owner to room ", " ou attacher un propriétaire à la chambre ",
                " ou attacher un propriétaire à la chambre "));
            m_dictionary.Add(new DataStructure.TraductionItem(" with Belsatra.", " dans BELSATRA.", " dans BELSATRA."));
            m_dictionary.Add(new DataStructure.TraductionItem("Include charges", "Frais à inclure", "groupBoxCharges"));
            m_dictionary.Add(new DataStructure.TraductionItem("Room", "De chambre", "checkBoxRoom"));
            m_dictionary.Add(new DataStructure.TraductionItem("Daily", "À la carte", "checkBoxDaily"));
            m_dictionary.Add(new DataStructure.TraductionItem("Package", "Forfaits", "checkBoxPackage"));
            m_dictionary.Add(new DataStructure.TraductionItem("Manual charges", "Frais manuels", "checkBoxManual"));
            // These four entries share the same English and French text and differ only in their
            // third string, one per label name. A single entry could serve only one of those
            // names.
            m_dictionary.Add(new DataStructure.TraductionItem("(include)", "(inclus)", "labelRoom"));
            m_dictionary.Add(new DataStructure.TraductionItem("(include)", "(inclus)", "labelDaily"));
            m_dictionary.Add(new DataStructure.TraductionItem("(include)", "(inclus)", "labelPackage"));
            m_dictionary.Add(new DataStructure.TraductionItem("(include)", "(inclus)", "labelManual"));
            m_dictionary.Add(new DataStructure.TraductionItem("Exclude reservations", "Réservations à exclure", "groupBoxReservations"));
            m_dictionary.Add(new DataStructure.TraductionItem("Room occupied by owner", "Chambre occupé par le propriétaire", "checkBoxOwner"));
            m_dictionary.Add(new DataStructure.TraductionItem("Zero room revenue", "Revenu de chambre à zéro", "checkBoxRevenue"));
            m_dictionary.Add(new DataStructure.TraductionItem("Unavailable", "Non disponibles", "checkBoxUnavailable"));
            m_dictionary.Add(new DataStructure.TraductionItem("Out of service", "Hors services", "checkBoxOutOfService"));
            // Same layout as the include labels above: one entry per label name, all carrying the
            // same exclude text.
            m_dictionary.Add(new DataStructure.TraductionItem("(exclude)", "(exclus)", "labelOwner"));
            m_dictionary.Add(new DataStructure.TraductionItem("(exclude)", "(exclus)", "labelRevenue"));
            m_dictionary.Add(new DataStructure.TraductionItem("(exclude)", "(exclus)", "labelUnavailable"));
            m_dictionary.Add(new DataStructure.TraductionItem("(exclude)", "(exclus)", "labelOutOfService"));
            m_dictionary.Add(new DataStructure.TraductionItem("Base hold", "Retenues de base", "groupBoxHold"));
            m_dictionary.Add(new DataStructure.TraductionItem("Travel agent commission", "Commissions des agents de voyage", "checkBoxTravelAgentCommission"));
            m_dictionary.Add(new DataStructure.TraductionItem("Expense charges", "Frais de type dépense", "checkBoxExpenseCharge"));
            m_dictionary.Add(new DataStructure.TraductionItem("(deduction)", "(déduites)", "labelTravelAgentCommission"));
            m_dictionary.Add(new DataStructure.TraductionItem("(deduction)", "(déduis)", "labelExpenseCharge"));
            // The equivalence factors text appears here under a button name and again a few
            // entries down under its French phrase. These are separate entries, each reached
            // through its own string.
            m_dictionary.Add(new DataStructure.TraductionItem("Equivalence factors", "Facteurs d'équivalence", "buttonEquivalence"));
            m_dictionary.Add(new DataStructure.TraductionItem("Deductions grid", "Grille des déductions", "buttonDiscountTable"));
            m_dictionary.Add(new DataStructure.TraductionItem("Save", "Sauvegarder", "buttonSave"));
            m_dictionary.Add(new DataStructure.TraductionItem("Cancel", "Annuler", "buttonCancelForm"));
            m_dictionary.Add(new DataStructure.TraductionItem("Equivalence factors", "Facteurs d'équivalence", "Facteurs d'équivalence"));
            m_dictionary.Add(new DataStructure.TraductionItem("Repartition", "Répartition", "Répartition"));
            // This entry is built from exactly the same three strings as the Start date entry near
            // the end of the method. get returns the first match, so the later copy is never the
            // one returned, and it changes no lookup result.
            m_dictionary.Add(new DataStructure.TraductionItem("Start date", "Date de début", "Date de début"));
            m_dictionary.Add(new DataStructure.TraductionItem("Copy", "Copier", "buttonCopyGeneralPool"));
            m_dictionary.Add(new DataStructure.TraductionItem("Add", "Ajouter", "buttonAddGeneralPool"));
            m_dictionary.Add(new DataStructure.TraductionItem("Modify", "Modifier", "buttonChangeGeneralPool"));
            m_dictionary.Add(new DataStructure.TraductionItem("Delete", "Supprimer", "buttonDeleteGeneralPool"));
            m_dictionary.Add(new DataStructure.TraductionItem("an equivalence factor", "un facteur d'équivalence", "un facteur d'équivalence"));
            m_dictionary.Add(new DataStructure.TraductionItem("Repartition:", "Répartition :", "labelCode"));
            // Unit appears several times. One entry uses a group box name, this one uses the
            // French word without a trailing space, and another near the report labels has a
            // trailing space on both its French text and its third string.
            m_dictionary.Add(new DataStructure.TraductionItem("Unit", "Unité", "Unité"));
            m_dictionary.Add(new DataStructure.TraductionItem("Owner", "Propriétaire", "Propriétaire"));
            m_dictionary.Add(new DataStructure.TraductionItem("Equivalence factor", "Facteur d'équivalence", "Facteur d'équivalence"));
            m_dictionary.Add(new DataStructure.TraductionItem("Unit:", "Unité :", "labelUnit"));
            m_dictionary.Add(new DataStructure.TraductionItem("Equivalence factor:", "Facteur d'équivalence :", "labelFactor"));
            m_dictionary.Add(new DataStructure.TraductionItem("Add", "Ajouter", "buttonAddFactor"));
            m_dictionary.Add(new DataStructure.TraductionItem("Delete", "Supprimer", "buttonDeleteFactor"));
            m_dictionary.Add(new DataStructure.TraductionItem("Deductions grid", "Grille des déductions", "Grille des déductions"));
            m_dictionary.Add(new DataStructure.TraductionItem("Delete", "Supprimer", "buttonDeletePool"));
            m_dictionary.Add(new DataStructure.TraductionItem("Modify", "Modifier", "buttonChangeDiscount"));
            m_dictionary.Add(new DataStructure.TraductionItem("Add", "Ajouter", "buttonAddDiscount"));
            m_dictionary.Add(new DataStructure.TraductionItem("Copy", "Copier", "buttonCopyDiscount"));
            m_dictionary.Add(new DataStructure.TraductionItem("Grid", "Grille", "Grille"));
            m_dictionary.Add(new DataStructure.TraductionItem("Date", "Date", "Date"));
            m_dictionary.Add(new DataStructure.TraductionItem("Management rate", "Taux de gestion", "Taux de gestion"));
            m_dictionary.Add(new DataStructure.TraductionItem("a deduction", "une déduction", "une déduction"));
            m_dictionary.Add(new DataStructure.TraductionItem("Grid:", "Grille :", "labelGrid"));
            m_dictionary.Add(new DataStructure.TraductionItem("Date:", "Date :", "labelDate"));
            m_dictionary.Add(new DataStructure.TraductionItem("Management rate:", "Taux de gestion :", "labelRate"));
            m_dictionary.Add(new DataStructure.TraductionItem("Description", "Description", "Description"));
            m_dictionary.Add(new DataStructure.TraductionItem("Amount", "Montant", "Montant"));
            m_dictionary.Add(new DataStructure.TraductionItem("Charge type:", "Type de frais :", "labelChargeType"));
            m_dictionary.Add(new DataStructure.TraductionItem("Amount:", "Montant :", "labelAmount"));
            m_dictionary.Add(new DataStructure.TraductionItem("Amount:", "Montant :", "Montant :"));
            m_dictionary.Add(new DataStructure.TraductionItem("Percent:", "Pourcentage :", "Pourcentage :"));
            m_dictionary.Add(new DataStructure.TraductionItem("Add", "Ajouter", "buttonAddCharge"));
            m_dictionary.Add(new DataStructure.TraductionItem("Delete", "Supprimer", "buttonDeleteCharge"));
            m_dictionary.Add(new DataStructure.TraductionItem("Add", "Ajouter", "Ajouter"));
            m_dictionary.Add(new DataStructure.TraductionItem("Modify", "Modifier", "Modifier"));
            m_dictionary.Add(new DataStructure.TraductionItem("Copy", "Copier", "Copier"));
            // From here on, each entry's third string equals its French text, including the error
            // and validation messages below.
            m_dictionary.Add(new DataStructure.TraductionItem("Error", "Erreur", "Erreur"));
            m_dictionary.Add(new DataStructure.TraductionItem("You must define a charge type.", "Vous devez saisir un Type de frais.", "Vous devez saisir un Type de frais."));
            m_dictionary.Add(new DataStructure.TraductionItem("Charge type contains invalid characters. You must use alphanumeric characters.",
                "Le type de frais contient des caractères invalides. Vous devez saisir un nom alphanumérique.", "Le type de frais contient des caractères invalides. Vous devez saisir un nom alphanumérique."));
            m_dictionary.Add(new DataStructure.TraductionItem("You must define an amount type.", "Vous devez saisir un type de montant.", "Vous devez saisir un type de montant."));
            // This is a prefix fragment whose trailing space is kept in both languages, like the
            // other message fragments. Its spaces belong to the stored strings and are not added
            // at lookup time.
            m_dictionary.Add(new DataStructure.TraductionItem("Charge type ", "Le type de frais ", "Le type de frais "));
            m_dictionary.Add(new DataStructure.TraductionItem(" is already in use.", " est déjà utilisé.", " est déjà utilisé."));
            m_dictionary.Add(new DataStructure.TraductionItem("You must define a grid name.", "Vous devez saisir un nom de grille.", "Vous devez saisir un nom de grille."));
            m_dictionary.Add(new DataStructure.TraductionItem("Grid name contains invalid characters. You must use alphanumeric characters.",
                "Le nom de grille contient des caractères invalides. Vous devez saisir un nom alphanumérique.", "Le nom de grille contient des caractères invalides. Vous devez saisir un nom alphanumérique."));
            m_dictionary.Add(new DataStructure.TraductionItem("Grid name ", "Le nom de grille ", "Le nom de grille "));
            // This entry is built from the same three strings as the later Deduction date entry.
            // Because get stops at the first match, the duplicate has no visible effect on any
            // lookup.
            m_dictionary.Add(new DataStructure.TraductionItem("Deduction date ", "La date de déduction ", "La date de déduction "));
            m_dictionary.Add(new DataStructure.TraductionItem("You must define a repartition name.", "Vous devez saisir un nom de répartition.", "Vous devez saisir un nom de répartition."));
            m_dictionary.Add(new DataStructure.TraductionItem("Repartition name contains invalid characters. You must use alphanumeric characters.",
                "Le nom de répartition contient des caractères invalides. Vous devez saisir un nom alphanumérique.",
                "Le nom de répartition contient des caractères invalides. Vous devez saisir un nom alphanumérique."));
            m_dictionary.Add(new DataStructure.TraductionItem("Equivalence factors total must be 100%.", "Le total des facteurs d'équivalences doit être égal à 100%.",
                "Le total des facteurs d'équivalences doit être égal à 100%."));
            // This entry repeats the sentence of the entry above and adds a question. The two are
            // distinct strings, so neither can be reached by looking up the other.
            m_dictionary.Add(new DataStructure.TraductionItem("Equivalence factors total must be 100%. Do you wish to continue?",
                "Le total des facteurs d'équivalences doit être égal à 100%. Voulez-vous continuer quand même?", "Le total des facteurs d'équivalences doit être égal à 100%. Voulez-vous continuer quand même?"));
            m_dictionary.Add(new DataStructure.TraductionItem("Repartition name ", "Le nom de répartition ", "Le nom de répartition "));
            m_dictionary.Add(new DataStructure.TraductionItem("Deduction date ", "La date de déduction ", "La date de déduction "));
            m_dictionary.Add(new DataStructure.TraductionItem("Unit ", "L'unité ", "L'unité "));
            // Only the French text ends with a full stop here. Since that text is also the third
            // string, the stop is part of the string that must match.
            m_dictionary.Add(new DataStructure.TraductionItem("Database error", "Erreur de base de données.", "Erreur de base de données."));
            m_dictionary.Add(new DataStructure.TraductionItem("Error loading configuration", "Erreur chargement de la configuration", "Erreur chargement de la configuration"));
            m_dictionary.Add(new DataStructure.TraductionItem("Error loading currencies", "Erreur chargement des devises", "Erreur chargement des devises"));
            m_dictionary.Add(new DataStructure.TraductionItem("Error saving configuration", "Erreur enregistrement de la configuration", "Erreur enregistrement de la configuration"));
            m_dictionary.Add(new DataStructure.TraductionItem("Error add discount", "Erreur ajout d'un escompte", "Erreur ajout d'un escompte"));
            m_dictionary.Add(new DataStructure.TraductionItem("Error add discount pool", "Erreur ajout d'un groupe d'escompte", "Erreur ajout d'un groupe d'escompte"));
            m_dictionary.Add(new DataStructure.TraductionItem("Error delete discounts", "Erreur suppression des escomptes", "Erreur suppression des escomptes"));
            m_dictionary.Add(new DataStructure.TraductionItem("Error delete discounts gorup", "Erreur supprimer un groupe d'escompte", "Erreur supprimer un groupe d'escompte"));
            m_dictionary.Add(new DataStructure.TraductionItem("Error loading discounts", "Erreur chargement des escomptes", "Erreur chargement des escomptes"));
            m_dictionary.Add(new DataStructure.TraductionItem("Error loading discounts between dates", "Erreur chargement des escomptes entre deux dates", "Erreur chargement des escomptes entre deux dates"));
            m_dictionary.Add(new DataStructure.TraductionItem("Error loading management rate", "Erreur chargement du taux de gestion", "Erreur chargement du taux de gestion"));
            m_dictionary.Add(new DataStructure.TraductionItem("Error loading discounts groups", "Erreur chargement des groupes d'escomptes", "Erreur chargement des groupes d'escomptes"));
            m_dictionary.Add(new DataStructure.TraductionItem("Error discount group generator", "Erreur recherche du générateur d'un groupe escomptes", "Erreur recherche du générateur d'un groupe escomptes"));
            m_dictionary.Add(new DataStructure.TraductionItem("Error validate grid name", "Erreur vérification d'un nom de grille", "Erreur vérification d'un nom de grille"));
            m_dictionary.Add(new DataStructure.TraductionItem("Error validate discount date", "Erreur vérification d'une date d'escompte", "Erreur vérification d'une date d'escompte"));
            m_dictionary.Add(new DataStructure.TraductionItem("Error modify discounts group", "Erreur modification un groupe d'escompte", "Erreur modification un groupe d'escompte"));
            m_dictionary.Add(new DataStructure.TraductionItem("Error add equivalence factor", "Erreur ajout d'un facteur d'équivalence", "Erreur ajout d'un facteur d'équivalence"));
            m_dictionary.Add(new DataStructure.TraductionItem("Error add equivalence factors group", "Erreur ajout d'un groupe de facteur d'équivalence", "Erreur ajout d'un groupe de facteur d'équivalence"));
            m_dictionary.Add(new DataStructure.TraductionItem("Error delete equivalence factors", "Erreur suppression des facteurs d'équivalence", "Erreur suppression des facteurs d'équivalence"));
            m_dictionary.Add(new DataStructure.TraductionItem("Error delete equivalence factors group", "Erreur suppression d'un groupe de facteur d'équivalence", "Erreur suppression d'un groupe de facteur d'équivalence"));
            m_dictionary.Add(new DataStructure.TraductionItem("Error equivalence group generator",
                "Erreur recherche du générateur d'un groupe de facteur d'équivalence", "Erreur recherche du générateur d'un groupe de facteur d'équivalence"));
            m_dictionary.Add(new DataStructure.TraductionItem("Error load equivalence factors", "Erreur chargement des facteurs d'équivalence", "Erreur chargement des facteurs d'équivalence"));
            m_dictionary.Add(new DataStructure.TraductionItem("Error load equivalence factors group", "Erreur chargement des groupes de facteur d'équivalence", "Erreur chargement des groupes de facteur d'équivalence"));
            m_dictionary.Add(new DataStructure.TraductionItem("Error equivalence factor generator", "Erreur recherche du générateur d'un groupe de facteur d'équivalence",
                "Erreur recherche du générateur d'un groupe de facteur d'équivalence"));
            m_dictionary.Add(new DataStructure.TraductionItem("Error validate equivalence factor end date", "Erreur vérification de la date de fin d'un facteur d'équivalence",
                "Erreur vérification de la date de fin d'un facteur d'équivalence"));
            m_dictionary.Add(new DataStructure.TraductionItem("Error validate equivalence factor unit code", "Erreur vérification d'un code d'unité de facteur d'équivalence",
                "Erreur vérification d'un code d'unité de facteur d'équivalence"));
            // This English text is identical to a later entry, but the French wording differs ("de
            // date" against "d'une date"). The two entries can be told apart only by their French
            // and third strings.
            m_dictionary.Add(new DataStructure.TraductionItem("Error validate equivalence factor date", "Erreur vérification de date de facteur d'équivalence",
                "Erreur vérification de date de facteur d'équivalence"));
            m_dictionary.Add(new DataStructure.TraductionItem("Error validate repartition name", "Erreur vérification d'un nom de répartition", "Erreur vérification d'un nom de répartition"));
            m_dictionary.Add(new DataStructure.TraductionItem("Error validate equivalence factor date", "Erreur vérification d'une date de facteur d'équivalence",
                "Erreur vérification d'une date de facteur d'équivalence"));
            m_dictionary.Add(new DataStructure.TraductionItem("Error modify equivalence factor group", "Erreur modification d'un groupe de facteur d'équivalence",
                "Erreur modification d'un groupe de facteur d'équivalence"));
            m_dictionary.Add(new DataStructure.TraductionItem("Error compute revenue", "Erreur calcul des revenues", "Erreur calcul des revenues"));
            m_dictionary.Add(new DataStructure.TraductionItem("Error loading owner", "Erreur chargement d'un propriétaire", "Erreur chargement d'un propriétaire"));
            m_dictionary.Add(new DataStructure.TraductionItem("Error loading owners", "Erreur chargement des propriétaires", "Erreur chargement des propriétaires"));
            m_dictionary.Add(new DataStructure.TraductionItem("Error loading unique owner", "Erreur chargement du propriétaire unique", "Erreur chargement du propriétaire unique"));
            m_dictionary.Add(new DataStructure.TraductionItem("Error loading owner rooms", "Erreur chargement des chambres d'un propriétaire", "Erreur chargement des chambres d'un propriétaire"));
            m_dictionary.Add(new DataStructure.TraductionItem("Error loading rooms with owner", "Erreur chargement des chambres avec propriétaires", "Erreur chargement des chambres avec propriétaires"));
            m_dictionary.Add(new DataStructure.TraductionItem("Error validate room occupied by owner", "Erreur vérification propriétaire occupant la chambre",
                "Erreur vérification propriétaire occupant la chambre"));
            m_dictionary.Add(new DataStructure.TraductionItem("Error travel agent commission", "Erreur calcul des commissions de voyage", "Erreur calcul des commissions de voyage"));
            m_dictionary.Add(new DataStructure.TraductionItem("Error reservation type exclusion", "Erreur exclusion du type de réservation", "Erreur exclusion du type de réservation"));
            m_dictionary.Add(new DataStructure.TraductionItem("Error owner validation", "Erreur vérification du propriétaire", "Erreur vérification du propriétaire"));
            m_dictionary.Add(new DataStructure.TraductionItem("Error loading availability", "Erreur calcul de la disponiblité", "Erreur calcul de la disponiblité"));
            // Long sentences are matched whole. Changing any character of the French wording
            // changes which string must be passed to reach this entry.
            m_dictionary.Add(new DataStructure.TraductionItem("No units in equivalence factors for selected date range.", "Aucune unité dans les facteurs d'équivalences pour les dates sélectionnés.",
                "Aucune unité dans les facteurs d'équivalences pour les dates sélectionnés."));
            m_dictionary.Add(new DataStructure.TraductionItem("Warning", "Avertissement", "Avertissement"));
            // Here the French text and the third string end with a space, unlike the earlier entry
            // whose third string is Unité. The two strings differ, and only an exact match reaches
            // this one.
            m_dictionary.Add(new DataStructure.TraductionItem("Unit", "Unité ", "Unité "));
            m_dictionary.Add(new DataStructure.TraductionItem("Owner:", "Propriétaire :", "Propriétaire :"));
            m_dictionary.Add(new DataStructure.TraductionItem("Revenue Total", "Total revenus", "Total revenus"));
            m_dictionary.Add(new DataStructure.TraductionItem("Net Revenue Total", "Total revenus net", "Total revenus net"));
            m_dictionary.Add(new DataStructure.TraductionItem("AV Commission", "Commission AV", "Commission AV"));
            m_dictionary.Add(new DataStructure.TraductionItem("Management Rate", "Taux gestion", "Taux gestion"));
            m_dictionary.Add(new DataStructure.TraductionItem("Expense", "Dépense", "Dépense"));
            m_dictionary.Add(new DataStructure.TraductionItem("Applicable", "Applicable", "Applicable"));
            m_dictionary.Add(new DataStructure.TraductionItem("Owner Due", "Dû au propriétaire", "Dû au propriétaire"));
            m_dictionary.Add(new DataStructure.TraductionItem("Out of equivalence factor", "Hors du facteur d'équivalence", "Hors du facteur d'équivalence"));
            m_dictionary.Add(new DataStructure.TraductionItem("Total", "Total", "Total"));
            // This entry is like the earlier Date entry but has a trailing space in all three
            // strings. The earlier entry answers a lookup of Date, and this one needs the space.
            m_dictionary.Add(new DataStructure.TraductionItem("Date ", "Date ", "Date "));
            m_dictionary.Add(new DataStructure.TraductionItem("Yes", "Oui", "Oui"));
            m_dictionary.Add(new DataStructure.TraductionItem("Zero room revenue", "Revenue de chambre à zéro", "Revenue de chambre à zéro"));
            m_dictionary.Add(new DataStructure.TraductionItem("Occupied by owner", "Occupé par le propriétaire", "Occupé par le propriétaire"));
            m_dictionary.Add(new DataStructure.TraductionItem("Not available or out of order", "Non disponible ou hors service", "Non disponible ou hors service"));
            m_dictionary.Add(new DataStructure.TraductionItem("From unit", "De l'unité", "De l'unité"));
            m_dictionary.Add(new DataStructure.TraductionItem("To unit", "À l'unité", "À l'unité"));
            m_dictionary.Add(new DataStructure.TraductionItem("Start date", "Date de début", "Date de début"));
            m_dictionary.Add(new DataStructure.TraductionItem("End date", "Date de fin", "Date de fin"));
            // The trailing space is kept in every string, so this entry and the one without a
            // space are matched separately.
            m_dictionary.Add(new DataStructure.TraductionItem("Progression ", "Progression ", "Progression "));
            m_dictionary.Add(new DataStructure.TraductionItem("Done 100%", "Terminé 100%", "Terminé 100%"));
            m_dictionary.Add(new DataStructure.TraductionItem("Per unit per day Report", "Rapport par unité par jour", "Rapport par unité par jour"));
            m_dictionary.Add(new DataStructure.TraductionItem("Per unit Report", "Rapport par unité", "Rapport par unité"));
            m_dictionary.Add(new DataStructure.TraductionItem("Per day per unit Report", "Rapport par jour par unité", "Rapport par jour par unité"));
            m_dictionary.Add(new DataStructure.TraductionItem("Per day Report", "Rapport par jour", "Rapport par jour"));
            m_dictionary.Add(new DataStructure.TraductionItem("Unit factor", "Facteur de l'unité", "Facteur de l'unité"));
            m_dictionary.Add(new DataStructure.TraductionItem("Available", "Disponible", "Disponible"));
            // Entries are searched in the order they are added here. A new entry whose control
            // field equals that of an earlier entry would never be returned by get.
            m_dictionary.Add(new DataStructure.TraductionItem("Occupied", "Occupé", "Occupé"));
        }

        /// <summary>
        /// This function finds the proper traduction from the dictionary.
        /// </summary>
        /// <param name="traductionString">The traduction string is the string you want to get the traduction.</param>
        /// <returns>The function returns the proper traduction in the language set with the .m_language property.</returns>
        public static string get(string traductionString)
        {
            // The scan runs linearly from the first item added, so its cost grows with the table,
            // and the first matching item wins. The foreach casts every element to TraductionItem,
            // so any other object placed in the untyped list would throw an InvalidCastException
            // here.
            foreach (DataStructure.TraductionItem elem in m_dictionary)
            {
                // String.CompareTo is a case-sensitive comparison under the current culture, and a
                // result of zero means equal, so "ButtonSave" does not match "buttonSave". A null
                // traductionString never compares equal to a non-null string, so a null request
                // falls through to the empty-string return.
                if (elem.control.CompareTo(traductionString) == 0)
                {
                    // setLanguage only stores "en" or "fr", so once a language is set one of these
                    // two branches returns on the first match. For example, with m_language set to
                    // "fr", get("buttonSave") walks the list to the first item whose control field
                    // is "buttonSave" and returns that item's French field.
                    if (m_language.CompareTo("en") == 0) return elem.english;
                    else if (m_language.CompareTo("fr") == 0) return elem.french;
                }
            }

            // This is reached when nothing matches, including when buildTraduction was never
            // called and the list is empty, and when the request is null. The caller gets an empty
            // string rather than null, so a missing entry cannot be told apart from an entry whose
            // text is empty.
            return String.Empty;
        }

        /// <summary>
        /// This untyped list is created by the static initializer before the class is first used,
        /// so it starts empty but not null. Only buildTraduction adds to it, and nothing in this
        /// class removes items.
        /// </summary>
        private static ArrayList m_dictionary = new ArrayList();

        /// <summary>
        /// This function sets the language property, and is used to change the traduction system result.
        /// </summary>
        /// <param name="language">You can specify your language by two letter code, for exemple "en" for english or "fr" for french.</param>
        public static void setLanguage(string language)
        {
            // The codes are compared case-sensitively, so "EN" or "fr-CA" is rejected. A rejected
            // code leaves m_language unchanged, keeping the previous language or null. A null
            // argument throws a NullReferenceException from language.CompareTo instead of being
            // ignored.
            if (language.CompareTo("en") == 0 || 
                language.CompareTo("fr") == 0)
                m_language = language;
        }
    }
}
