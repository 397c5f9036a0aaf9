/*
 * Holds a shared English/French table of interface and message text and looks entries up by a key
 * string. BuildTraduction appends every TraductionItem to one static list, SetLanguage records the
 * active language code, and Get scans that list for the first item whose control key equals the
 * request and returns its text in that language. All three share the static list and the Language
 * property, so the table should be built and a language set before Get is used for translation. A
 * key with no entry comes back unchanged, and for most entries the key is the English text itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace hEmailDesigner
{
    /// <summary>
    /// Static-only holder for the table and the active language; it has no instance state, so every
    /// caller shares the same list and language.
    /// </summary>
    internal class Traduction
    {
        /// <summary>
        /// Language codes that SetLanguage accepts and that Get compares Language against to pick
        /// the english or french field.
        /// </summary>
        public const string english = "en";
        public const string french = "fr";

        /// <summary>
        /// Active language code read by Get on every matching lookup. The public setter accepts any
        /// value, unlike SetLanguage. A value other than the two codes makes Get return the key
        /// unchanged.
        /// </summary>
        public static string Language { get; set; }

        /// <summary>
        /// Untyped list of TraductionItem objects filled only by BuildTraduction and searched in
        /// insertion order by Get, so an earlier entry with the same control key takes precedence
        /// over a later one.
        /// </summary>
        private static System.Collections.ArrayList m_dictionary = new System.Collections.ArrayList();

        /// <summary>
        /// Appends the whole table to m_dictionary without clearing it first, so each extra call
        /// adds another full copy. Get still returns the first copy's text, but the scan grows
        /// longer. Each entry is built as (english text, french text, control key).
        /// </summary>
        public static void BuildTraduction()
        {
            m_dictionary.Add(new TraductionItem("Error", "Erreur", "Error"));
            m_dictionary.Add(new TraductionItem("Example", "Exemple", "Example"));
            m_dictionary.Add(new TraductionItem("Information", "Information", "Information"));
            m_dictionary.Add(new TraductionItem("Warning", "Avertissement", "Warning"));
            m_dictionary.Add(new TraductionItem("Error encountered in COUNT_NUMBER_AVAILABLE_ROOMS stocked procedure.", "Erreur en exécutant la procédure stockée COUNT_NUMBER_AVAILABLE_ROOMS", "Erreur en exécutant la procédure stockée COUNT_NUMBER_AVAILABLE_ROOMS"));
            m_dictionary.Add(new TraductionItem("Error encountered while reading room types groups.", "Erreur en lisant les codes de groupement de types de chambre", "Erreur en lisant les codes de groupement de types de chambre"));
            m_dictionary.Add(new TraductionItem("Error encountered while reading data from database.", "Erreur en lisant des données à partir de la base de données.", "Erreur en lisant des données à partir de la base de données."));
            m_dictionary.Add(new TraductionItem("Reminder", "Rappel", "Reminder"));
            m_dictionary.Add(new TraductionItem("Thank You", "Remerciement", "Thank You"));
            m_dictionary.Add(new TraductionItem("Variables", "Variables", "Variables"));
            m_dictionary.Add(new TraductionItem("Main Contact", "Contact principal", "Main Contact"));
            m_dictionary.Add(new TraductionItem("Salutation", "Salutation", "Salutation"));
            m_dictionary.Add(new TraductionItem("First name", "Prénom", "First name"));
            m_dictionary.Add(new TraductionItem("Middle initial", "Initiales", "Middle initial"));
            m_dictionary.Add(new TraductionItem("Last name", "Nom", "Last name"));
            m_dictionary.Add(new TraductionItem("Company", "Compagnie", "Company"));
            m_dictionary.Add(new TraductionItem("Address line 1", "Adresse 1", "Address line 1"));
            m_dictionary.Add(new TraductionItem("Address line 2", "Adresse 2", "Address line 2"));
            m_dictionary.Add(new TraductionItem("City", "Ville", "City"));
            m_dictionary.Add(new TraductionItem("Province", "Province", "Province"));
            m_dictionary.Add(new TraductionItem("Country", "Pays", "Country"));
            m_dictionary.Add(new TraductionItem("Postal code", "Code postal", "Postal code"));
            m_dictionary.Add(new TraductionItem("Telephone 1", "Téléphone 1", "Telephone 1"));
            m_dictionary.Add(new TraductionItem("Telephone 2", "Téléphone 2", "Telephone 2"));
            m_dictionary.Add(new TraductionItem("Extension", "Extension", "Extension"));
            m_dictionary.Add(new TraductionItem("Fax", "Télécopieur", "Fax"));
            m_dictionary.Add(new TraductionItem("Email", "Courriel", "Email"));
            m_dictionary.Add(new TraductionItem("Web site", "Site internet", "Web site"));
            m_dictionary.Add(new TraductionItem("Credit card number", "Numéro de carte de crédit", "Credit card number"));
            m_dictionary.Add(new TraductionItem("Update Credit Card Link", "Lien pour la carte de crédit", "Update Credit Card Link"));
            m_dictionary.Add(new TraductionItem("Client profile link", "Lien pour la fiche client", "Client profile link"));
            m_dictionary.Add(new TraductionItem("Reservation", "Réservation", "Reservation"));
            m_dictionary.Add(new TraductionItem("Check in date", "Date d'arrivée", "Check in date"));
            m_dictionary.Add(new TraductionItem("Check out date", "Date de départ", "Check out date"));
            m_dictionary.Add(new TraductionItem("Confirmation number", "Numéro de confirmation", "Confirmation number"));
            m_dictionary.Add(new TraductionItem("Folio code", "Code de folio", "Folio code"));
            m_dictionary.Add(new TraductionItem("Reservation date", "Date de réservation", "Reservation date"));
            m_dictionary.Add(new TraductionItem("Room type", "Type de chambre", "Room type"));
            m_dictionary.Add(new TraductionItem("Travel agent", "Agent de voyages", "Travel agent"));
            m_dictionary.Add(new TraductionItem("Group", "Groupe", "Group"));
            m_dictionary.Add(new TraductionItem("City ledger", "Compte client", "City ledger"));
            m_dictionary.Add(new TraductionItem("Room number", "Numéro de chambre", "Room number"));
            m_dictionary.Add(new TraductionItem("Package", "Forfait", "Package"));
            m_dictionary.Add(new TraductionItem("Hold type", "Garantie", "Hold type"));
            m_dictionary.Add(new TraductionItem("Number adults", "Nombre d'adultes", "Number adults"));
            m_dictionary.Add(new TraductionItem("Number teens", "Nombre d'adolescents", "Number teens"));
            m_dictionary.Add(new TraductionItem("Number children", "Nombre d'enfants", "Number children"));
            m_dictionary.Add(new TraductionItem("Number nights", "Nombre de nuits", "Number nights"));
            m_dictionary.Add(new TraductionItem("Login user", "Usager", "Login user"));
            m_dictionary.Add(new TraductionItem("Start date", "Date de début", "Start date"));
            m_dictionary.Add(new TraductionItem("End date", "Date de fin", "End date"));
            m_dictionary.Add(new TraductionItem("Recall date", "Date de rappel", "Recall date"));
            m_dictionary.Add(new TraductionItem("Release date", "Date de relâchement", "Release date"));
            m_dictionary.Add(new TraductionItem("Seller", "Vendeur", "Seller"));
            m_dictionary.Add(new TraductionItem("Coordinator", "Coordinateur", "Coordinator"));
            m_dictionary.Add(new TraductionItem("Created date", "Date de création", "Created date"));
            m_dictionary.Add(new TraductionItem("New", "Nouveau", "New"));
            m_dictionary.Add(new TraductionItem("Open", "Ouvrir", "Open"));
            m_dictionary.Add(new TraductionItem("Save", "Sauvegarder", "Save"));
            m_dictionary.Add(new TraductionItem("Font Name", "Police", "Font Name"));
            m_dictionary.Add(new TraductionItem("Font Size", "Taille de la police", "Font Size"));
            m_dictionary.Add(new TraductionItem("Cut", "Couper", "Cut"));
            m_dictionary.Add(new TraductionItem("Copy", "Copier", "Copy"));
            m_dictionary.Add(new TraductionItem("Paste", "Coller", "Paste"));
            m_dictionary.Add(new TraductionItem("Bold", "Gras", "Bold"));
            m_dictionary.Add(new TraductionItem("Italic", "Italique", "Italic"));
            m_dictionary.Add(new TraductionItem("Underline", "Souligné", "Underline"));
            m_dictionary.Add(new TraductionItem("Horizontal Rule", "Règle horizontale", "Horizontal Rule"));
            m_dictionary.Add(new TraductionItem("Format Reset", "Mise à zéro du format", "Format Reset"));
            m_dictionary.Add(new TraductionItem("Undo", "Annuler", "Undo"));
            m_dictionary.Add(new TraductionItem("Redo", "Refaire", "Redo"));
            m_dictionary.Add(new TraductionItem("Edit Source", "Editer source", "Edit Source"));
            m_dictionary.Add(new TraductionItem("Spell Check", "Vérifier la grammaire", "Spell Check"));
            m_dictionary.Add(new TraductionItem("Title Insert", "Insertion de titre", "Title Insert"));
            m_dictionary.Add(new TraductionItem("Text Highlight Color", "Couleur de surbrillance du texte", "Text Highlight Color"));
            m_dictionary.Add(new TraductionItem("Font Color", "Couleur de police", "Font Color"));
            m_dictionary.Add(new TraductionItem("HyperLink", "Hyperlien", "HyperLink"));
            m_dictionary.Add(new TraductionItem("Image", "Image", "Image"));
            m_dictionary.Add(new TraductionItem("Insert Ordered List", "Insérer une liste ordonnée", "Insert Ordered List"));
            m_dictionary.Add(new TraductionItem("Insert Unordered List", "Insérer une liste non ordonnée", "Insert Unordered List"));
            m_dictionary.Add(new TraductionItem("Left", "Gauche", "Left"));
            m_dictionary.Add(new TraductionItem("Center", "Centre", "Center"));
            m_dictionary.Add(new TraductionItem("Right", "Droite", "Right"));
            m_dictionary.Add(new TraductionItem("Table", "Tableau", "Table"));
            m_dictionary.Add(new TraductionItem("Outdent", "Diminuer le retrait", "Outdent"));
            m_dictionary.Add(new TraductionItem("Indent", "Augmenter le retrait", "Indent"));
            m_dictionary.Add(new TraductionItem("Strike through", "Barré", "Strike through"));
            m_dictionary.Add(new TraductionItem("SuperScript", "Exposant", "SuperScript"));
            m_dictionary.Add(new TraductionItem("Subscript", "Indice", "Subscript"));
            m_dictionary.Add(new TraductionItem("Body Style", "Style de corps", "Body Style"));
            m_dictionary.Add(new TraductionItem("Print", "Imprimer", "Print"));
            // The key is a fragment with a leading space and a closing parenthesis. Get compares
            // keys character for character, so the space and parenthesis are part of what a caller
            // must pass.
            m_dictionary.Add(new TraductionItem(" remaining characters)", " caractères restants)", " remaining characters)"));
            m_dictionary.Add(new TraductionItem("Are you sure you want to use this configuration for all reports of", "Voulez-vous utiliser cette configuration pour tous les rapports de la section", "Are you sure you want to use this configuration for all reports of"));
            m_dictionary.Add(new TraductionItem("Confirmation", "Confirmation", "Confirmation"));
            m_dictionary.Add(new TraductionItem("Filename", "Fichier", "Filename"));
            m_dictionary.Add(new TraductionItem("Message", "Message", "Message"));
            m_dictionary.Add(new TraductionItem("Settings for reminder and thank you messages", "Configurations pour les messages de rappel et de remerciement", "Settings for reminder and thank you messages"));
            m_dictionary.Add(new TraductionItem("Some report settings has not been saved.  Here is the list:", "Des configurations de rapport n'ont pas été sauvegardées.  Voici la liste:", "Some report settings has not been saved.  Here is the list:"));
            m_dictionary.Add(new TraductionItem("Subject", "Sujet", "Subject"));
            m_dictionary.Add(new TraductionItem("The email has been sent succesfully.", "Le courriel a été envoyé avec succès.", "The email has been sent succesfully."));
            m_dictionary.Add(new TraductionItem("Missing image file.", "Fichier d'image manquant.", "Missing image file."));
            m_dictionary.Add(new TraductionItem("Send days delay", "Délais d'envois", "Send days delay"));
            m_dictionary.Add(new TraductionItem("Only web reservation", "Seulement réservation Web", "Only web reservation"));
            m_dictionary.Add(new TraductionItem("Exclude meeting room reservations", "Exclure les réservations de salles", "Exclude meeting room reservations"));
            m_dictionary.Add(new TraductionItem("City ledger statements", "États de compte des comptes à recevoir", "City ledger statements"));
            m_dictionary.Add(new TraductionItem("Show details from", "Montrer les détails à partir", "Show details from"));
            m_dictionary.Add(new TraductionItem("Statement date", "Date du relevé", "Statement date"));
            m_dictionary.Add(new TraductionItem("Saving", "Sauvegarde", "Saving"));
            m_dictionary.Add(new TraductionItem("Cancel", "Annuler", "Cancel"));
            m_dictionary.Add(new TraductionItem("Apply", "Appliquer", "Apply"));
            // Here the control key "Saving images" is shorter than the English text. For example,
            // Get("Saving images") with Language "en" returns "Saving images, " with the trailing
            // comma and space. Get("Saving images, ") finds no key and is returned as passed.
            m_dictionary.Add(new TraductionItem("Saving images, ", "Sauvegarde des images, ", "Saving images"));
            m_dictionary.Add(new TraductionItem("please wait...", "veuillez patienter...", "please wait..."));
            // The control key is a short label while both texts are full sentences. For example,
            // Get("Image size too big") with "fr" returns the French sentence. Passing the English
            // sentence matches no key and returns that sentence unchanged.
            m_dictionary.Add(new TraductionItem("Image is bigger than maximum authorized file size.", "La taille de l'image est plus grande que le maximum autorisé.", "Image size too big"));
            m_dictionary.Add(new TraductionItem("File format not authorized, use .jpeg, .jpg, .gif or .png", "Format de fichier non autorisé, utiliser .jpeg, .jpg, .gif ou .png", "Invalid format"));
            m_dictionary.Add(new TraductionItem("File", "Fichier", "File"));
            m_dictionary.Add(new TraductionItem("Maximum", "Maximum", "Maximum"));
            m_dictionary.Add(new TraductionItem("bytes", "octets", "bytes"));
            m_dictionary.Add(new TraductionItem("Room", "Chambre", "Room"));
            m_dictionary.Add(new TraductionItem("Door number", "Numéro de porte", "Door number"));
            m_dictionary.Add(new TraductionItem("Description", "Description", "Description"));
            m_dictionary.Add(new TraductionItem("Floor number", "Numéro d'étage", "Floor number"));
            m_dictionary.Add(new TraductionItem("Directions", "Directions", "Directions"));
            m_dictionary.Add(new TraductionItem("Telephone", "Téléphone", "Telephone"));
            m_dictionary.Add(new TraductionItem("Data telephone", "Données téléphonique", "Data telephone"));
            m_dictionary.Add(new TraductionItem("Internet", "Internet", "Internet"));
            m_dictionary.Add(new TraductionItem("Type", "Type", "Type"));
            // Second entry with the key "Image". Get stops at the earlier one added before it, so
            // this entry is never the one returned.
            m_dictionary.Add(new TraductionItem("Image", "Image", "Image"));
            m_dictionary.Add(new TraductionItem("Maximum persons", "Maximum de personnes", "Maximum persons"));
            m_dictionary.Add(new TraductionItem("Notes", "Notes", "Notes"));
            m_dictionary.Add(new TraductionItem("All", "Tous", "All"));
            // Uses an identifier-style key instead of the English text. For example,
            // Get("disk_protected") returns "Disk protected" in English or "Disque protégé" in
            // French.
            m_dictionary.Add(new TraductionItem("Disk protected", "Disque protégé", "disk_protected"));
            // The designer's buttons (EmailDesignerForm).
            m_dictionary.Add(new TraductionItem("Preview", "Aperçu", "Preview"));
            m_dictionary.Add(new TraductionItem("Close", "Fermer", "Close"));
        }

        /// <summary>
        /// Linear search over the whole table on every call. Keys are compared with
        /// string.CompareTo, a case-sensitive, culture-aware comparison where 0 means equal. On a
        /// hit it returns the field chosen by Language; on a miss it returns the argument itself.
        /// An empty key matches nothing and returns "".
        /// </summary>
        public static string Get(string traductionString)
        {
            // Items are cast from the untyped list, so the list must hold only TraductionItem
            // objects, which BuildTraduction alone provides.
            foreach (TraductionItem ti in m_dictionary)
            {
                // Compares the entry's control key, not its English text, with the request. A null
                // request compares as unequal to every key, so null is returned as passed.
                if (ti.control.CompareTo(traductionString) == 0)
                {
                    // Language is only read once a key matches, so it must be non-null by then; a
                    // miss never touches it.
                    if (Language.CompareTo(Traduction.english) == 0)
                    {
                        return ti.english;
                    }
                    // When Language is neither code, both tests fail and the loop moves on. No
                    // later entry with the same key returns text, so the result falls through to
                    // the unchanged key below.
                    if (Language.CompareTo(Traduction.french) == 0)
                    {
                        return ti.french;
                    }
                }
            }
            // Fallback for an unknown key or an unrecognised language. Since most keys equal their
            // English text, untranslated calls usually still show readable English.
            return traductionString;
        }

        /// <summary>
        /// Accepts only the two defined codes and silently ignores anything else, leaving the
        /// previous Language in place. For example, SetLanguage("de") after SetLanguage("fr") keeps
        /// French. The argument itself must not be null, because CompareTo is called on it.
        /// </summary>
        public static void SetLanguage(string language)
        {
            // Exact, case-sensitive match, so "EN" or "Fr" are rejected like any other unknown
            // code.
            if (language.CompareTo(Traduction.english) == 0 || language.CompareTo(Traduction.french) == 0)
            {
                Language = language;
            }
        }
    }

    /// <summary>
    /// One table row pairing an English and a French text with the control key Get searches by.
    /// Fields are public and mutable, and default to empty strings until the constructor assigns
    /// them.
    /// </summary>
    public class TraductionItem
    {
        public string english = "";
        public string french = "";
        /// <summary>
        /// Lookup key compared by Get. It is usually identical to the English text, but it can be a
        /// short label or identifier that differs from both texts.
        /// </summary>
        public string control = "";

        /// <summary>
        /// Argument order is english, french, control, which places the key last. Swapping the
        /// order in BuildTraduction would make Get match on the wrong field.
        /// </summary>
        public TraductionItem(string english, string french, string control)
        {
            this.english = english;
            this.french = french;
            this.control = control;
        }
    }
}
