/*
 * Provides English or French interface text looked up by a short key. buildTraduction fills a
 * static list with TraductionItem entries (English text, French text, key), setLanguage picks
 * which text column is returned, and Get scans the list for the key and returns the text in the
 * chosen language or an empty string. GetCulture turns the same language choice into a culture
 * name. All state is static and shared by the whole process, so buildTraduction and setLanguage
 * must both run before Get is relied on: without the first every lookup is empty, and without the
 * second a matching key throws because language is still null.
 */
using System.Collections;
namespace hGuestProfile
{
    /// <summary>
    /// Every member is static, so the class is used without instances, and the list it fills lives
    /// for the whole process.
    /// </summary>
    class Traduction
    {
        /// <summary>
        /// Two-letter code of the active language, null until setLanguage first runs. setLanguage
        /// only stores "en" or "fr", but the field is public and can be assigned directly; any
        /// other value makes Get return an empty string for every key and makes GetCulture fall
        /// back to en-US.
        /// </summary>
        public static string language;
        /// <summary>
        /// These codes are compared exactly against language in Get, setLanguage and GetCulture, so
        /// "EN" or "fr-CA" never match.
        /// </summary>
        public const string english = "en";
        public const string french = "fr";

        /// <summary>
        /// Flat list of boxed TraductionItem values that Get searches front to back, so insertion
        /// order decides which entry wins when keys repeat. The list starts empty, so lookups made
        /// before buildTraduction return an empty string.
        /// </summary>
        static ArrayList m_dictionary = new ArrayList();

        /// <summary>
        /// Appends every entry to m_dictionary without clearing it first, so a second call doubles
        /// the list; lookups still return the first copy, but each scan gets longer. Each entry is
        /// (English text, French text, key), and Get matches only the key, so the English text and
        /// the key may differ.
        /// </summary>
        public static void buildTraduction()
        {
            m_dictionary.Add(new TraductionItem("Saving", "Sauvegarde", "Saving"));
            // The key drops the trailing comma and space of the English text: Get("Saving images")
            // returns "Saving images, " in English, while Get("Saving images, ") matches no key
            // and returns an empty string.
            m_dictionary.Add(new TraductionItem("Saving images, ", "Sauvegarde des images, ", "Saving images"));
            m_dictionary.Add(new TraductionItem("please wait...", "veuillez patienter...", "please wait..."));
            m_dictionary.Add(new TraductionItem("Image is bigger than maximum authorized file size.", "La taille de l'image est plus grande que le maximum autorisé.", "Image size too big"));
            m_dictionary.Add(new TraductionItem("File format not authorized, use .jpeg, .jpg, .gif or .png", "Format de fichier non autorisé, utiliser .jpeg, .jpg, .gif ou .png", "Invalid format"));
            m_dictionary.Add(new TraductionItem("Attachment file is invalid.", "Le fichier en pièce jointe est invalide.", "Invalid attachment"));
            m_dictionary.Add(new TraductionItem("Your message was sent successfully.", "Le courrier électronique à été envoyé avec succès.", "Email sent"));
            m_dictionary.Add(new TraductionItem("Email", "Courrier électronique", "Email"));
            m_dictionary.Add(new TraductionItem("Receive acknowledgement", "Accusé de réception", "Acknowledgement"));
            m_dictionary.Add(new TraductionItem("An error while sending email:", "Une erreur est survenue pendant l'envoie de courrier électronique:", "Error email"));
            m_dictionary.Add(new TraductionItem("Recipients is invalid.", "Le destinataire est invalide.", "Invalid recipients"));
            m_dictionary.Add(new TraductionItem("Recipients email address is invalid.", "L'addresse de courrier électronique du destinataire est invalide.", "Invalid recipient email"));
            m_dictionary.Add(new TraductionItem("Recipients CC email address is invalid.", "L'addresse de courrier électronique du destinataire en Cc est invalide.", "Invalid CC email"));
            m_dictionary.Add(new TraductionItem("Recipients BCC email address is invalid.", "L'addresse de courrier électronique du destinataire en Cci est invalide.", "Invalid BCC email"));
            m_dictionary.Add(new TraductionItem("File", "Fichier", "File"));
            m_dictionary.Add(new TraductionItem("Maximum", "Maximum", "Maximum"));
            m_dictionary.Add(new TraductionItem("bytes", "octets", "bytes"));

            //Belsatra Mail
            m_dictionary.Add(new TraductionItem("All", "Tous", "All"));
            m_dictionary.Add(new TraductionItem("Belsatra Mail", "Messagerie Belsatra", "BelsatraMail"));
            m_dictionary.Add(new TraductionItem("New", "Nouveau", "New"));
            m_dictionary.Add(new TraductionItem("Incoming", "Boite de réception", "Incoming"));
            // Key and text differ here: Get("Outgoing") returns "Sent" or "Messages envoyés",
            // while Get("Sent") returns an empty string because no entry has that key.
            m_dictionary.Add(new TraductionItem("Sent", "Messages envoyés", "Outgoing"));
            m_dictionary.Add(new TraductionItem("Sent By", "Envoyé Par", "SentBy"));
            m_dictionary.Add(new TraductionItem("Hour", "Heure", "Hour"));
            m_dictionary.Add(new TraductionItem("Distribution List", "Liste de distribution", "DistributionList"));
            m_dictionary.Add(new TraductionItem("Distribution list name:", "Nom de la liste de distribution :", "DistributionListName"));
            m_dictionary.Add(new TraductionItem("Create List", "Créer Liste", "CreateList"));
            m_dictionary.Add(new TraductionItem("Delete List", "Supprimer Liste", "DeleteList"));
            m_dictionary.Add(new TraductionItem("Reply", "Répondre", "Reply"));
            m_dictionary.Add(new TraductionItem("Reply All", "Répondre à tous", "ReplyAll"));
            m_dictionary.Add(new TraductionItem("Transfer", "Transférer", "Transfer"));
            m_dictionary.Add(new TraductionItem("Warning", "Avertissement", "Warning"));
            m_dictionary.Add(new TraductionItem("Error", "Erreur", "Error"));
            m_dictionary.Add(new TraductionItem("List", "Liste", "List"));
            m_dictionary.Add(new TraductionItem("User Group", "Groupe d'usager", "UserGroup"));
            m_dictionary.Add(new TraductionItem("User", "Usager", "User"));
            m_dictionary.Add(new TraductionItem("Priority", "Priorité", "Priority"));
            m_dictionary.Add(new TraductionItem("Subject", "Sujet", "Subject"));
            m_dictionary.Add(new TraductionItem("Message", "Message", "Message"));
            m_dictionary.Add(new TraductionItem("Read", "Statut", "Read"));
            m_dictionary.Add(new TraductionItem("Read By", "Destinataire(s)", "ReadBy"));
            m_dictionary.Add(new TraductionItem("Archive", "Archive", "Archive"));
            m_dictionary.Add(new TraductionItem("Send message to", "Envoyer le message à", "SendMsgTo"));
            m_dictionary.Add(new TraductionItem("A user", "Par usager", "A_User"));
            m_dictionary.Add(new TraductionItem("A user group", "Par groupe d'usagers", "A_UserGroup"));
            m_dictionary.Add(new TraductionItem("A distribution list", "Par liste de distribution", "A_DistributionList"));
            m_dictionary.Add(new TraductionItem("Select User", "Sélectionner Usager", "SelectUser"));
            m_dictionary.Add(new TraductionItem("Send", "Envoyer", "Send"));
            // Differs from the "Send" key only by case; because key comparison is case-sensitive,
            // this uppercase key returns the uppercase text.
            m_dictionary.Add(new TraductionItem("SEND", "ENVOYER", "SEND"));
            m_dictionary.Add(new TraductionItem("To...", "À...", "ToPicker"));
            m_dictionary.Add(new TraductionItem("To:", "À :", "ToPrompt"));
            m_dictionary.Add(new TraductionItem("From:", "De :", "FromPrompt"));
            m_dictionary.Add(new TraductionItem("Priority:", "Priorité :", "PriorityPrompt"));
            m_dictionary.Add(new TraductionItem("Subject:", "Sujet :", "SubjectPrompt"));
            m_dictionary.Add(new TraductionItem("Attachment:", "Pièce jointe :", "AttachmentPrompt"));
            m_dictionary.Add(new TraductionItem("CC", "Cc", "CCButton"));
            m_dictionary.Add(new TraductionItem("BCC", "Cci", "BCCButton"));
            m_dictionary.Add(new TraductionItem("CC:", "Cc :", "CCPrompt"));
            m_dictionary.Add(new TraductionItem("BCC:", "Cci :", "BCCPrompt"));
            m_dictionary.Add(new TraductionItem("Low", "Basse", "Low"));
            m_dictionary.Add(new TraductionItem("Normal", "Normal", "Normal"));
            m_dictionary.Add(new TraductionItem("High", "Haute", "High"));
            m_dictionary.Add(new TraductionItem("At:", "Reçu à :", "IncomingTimePrompt"));
            m_dictionary.Add(new TraductionItem("New Message", "Nouveau Message", "NewMessage"));
            m_dictionary.Add(new TraductionItem("You have a new message", "Vous avez un nouveau message.", "ReceiveMessage"));
            // The \r\n inside both texts is returned unchanged, so the message comes back as two
            // lines in either language.
            m_dictionary.Add(new TraductionItem("A list with this name already exists.\r\nYou must choose another name.", "Une liste avec ce nom existe déjà.\r\nVous devez choisir un autre nom.", "ListNameWarning"));
            // Key case does not always follow the text: this key is "Cancel", while the next
            // entry's key is "SAVE". As a result, Get("CANCEL") and Get("Save") both return an
            // empty string.
            m_dictionary.Add(new TraductionItem("CANCEL", "ANNULER", "Cancel"));
            m_dictionary.Add(new TraductionItem("SAVE", "SAUVEGARDER", "SAVE"));
            // The same pair of texts is stored under two keys, so either key gives identical
            // output.
            m_dictionary.Add(new TraductionItem("Please contact support for activation of this option", "Veuillez conatcter le support pour l'activation de cette option", "MessagePaymentLinkActive"));
            m_dictionary.Add(new TraductionItem("Please contact support for activation of this option", "Veuillez conatcter le support pour l'activation de cette option", "useLegalConditionInterface"));

            //Mingus Access
            m_dictionary.Add(new TraductionItem("Paysafe", "Paysafe", "Paysafe"));
            m_dictionary.Add(new TraductionItem("Payfacto", "Payfacto", "Payfacto"));
            m_dictionary.Add(new TraductionItem("Deposit", "Dépôt", "Deposit"));
            m_dictionary.Add(new TraductionItem("Preauth", "Pré-autorisation", "Preauth"));
            m_dictionary.Add(new TraductionItem("Verification", "Vérification", "Verification"));

            m_dictionary.Add(new TraductionItem("Guest Profile Configuration", "Configuration de la fiche client", "GuestProfileConfig"));
            // Multi-line labels carry \r\n in their text, and the French text may break
            // differently; in the next entry, for example, the English text has two lines and the
            // French text has one.
            m_dictionary.Add(new TraductionItem("Select your\r\nfields", "Sélection\r\ndes champs", "SelectYourFieldsText"));
            m_dictionary.Add(new TraductionItem("Personalize\r\nyour profile", "Personnalisation", "PersonalizeProfileText"));
            m_dictionary.Add(new TraductionItem("Footer\r\ninformation", "Vos informations\r\nde Pied de page", "FooterInformationText"));
            m_dictionary.Add(new TraductionItem("Personalize\r\nconfirmation page", "Page de\r\nconfirmation", "PersonalizeConfirmationText"));

            m_dictionary.Add(new TraductionItem("PREVIEW", "PRÉVISUALISER", "PreviewButton"));
            m_dictionary.Add(new TraductionItem("MINGUS ACCESS", "ACCÈS MINGUS", "MingusAccessButton"));
            m_dictionary.Add(new TraductionItem("General conditions", "Conditions générales", "WebPageParametersConfigText"));
            m_dictionary.Add(new TraductionItem("SELECT FIELDS", "SÉLECTIONNEZ LES CHAMPS", "SelectFieldsTitle"));
            m_dictionary.Add(new TraductionItem("displayed on guest profile", "qui figureront sur la fiche client", "SelectFieldsSubTitle"));
            m_dictionary.Add(new TraductionItem("Last name/First name", "Nom/Prénom", "name"));
            // Keys are compared case-sensitively, so this "email" entry is separate from the
            // "Email" key added earlier. In French, Get("email") gives "Courriel" while
            // Get("Email") gives "Courrier électronique".
            m_dictionary.Add(new TraductionItem("Email", "Courriel", "email"));
            m_dictionary.Add(new TraductionItem("Email opt-in", "Accepte recevoir les courriels", "emailOptIn"));
            m_dictionary.Add(new TraductionItem("Salutation", "Salutation", "salutation"));
            m_dictionary.Add(new TraductionItem("Telephone", "Téléphone", "telephone"));
            m_dictionary.Add(new TraductionItem("Language", "Langue", "language"));
            m_dictionary.Add(new TraductionItem("Address", "Adresse", "address"));
            m_dictionary.Add(new TraductionItem("Telephone 2", "Téléphone 2", "telephone2"));
            m_dictionary.Add(new TraductionItem("Sex", "Sexe", "sex"));
            m_dictionary.Add(new TraductionItem("Address 2", "Adresse 2", "address2"));
            m_dictionary.Add(new TraductionItem("Telephone extension", "Poste téléphonique", "telephoneExtension"));
            m_dictionary.Add(new TraductionItem("Birthdate", "Date de naissance", "birthDate"));
            m_dictionary.Add(new TraductionItem("City", "Ville", "city"));
            m_dictionary.Add(new TraductionItem("Check-in time *", "Heure arrivée *", "checkInTime"));
            m_dictionary.Add(new TraductionItem("Prefered currency", "Devise préférée", "currency"));
            m_dictionary.Add(new TraductionItem("State or province", "Province ou état", "province"));
            m_dictionary.Add(new TraductionItem("Vehicle brand", "Marque véhicule", "vehicleBrand"));
            m_dictionary.Add(new TraductionItem("Fax", "Télécopieur", "fax"));
            m_dictionary.Add(new TraductionItem("Postal code", "Code postal", "postalCode"));
            m_dictionary.Add(new TraductionItem("Website", "Site internet", "webSite"));
            m_dictionary.Add(new TraductionItem("Country", "Pays", "country"));
            m_dictionary.Add(new TraductionItem("License plate", "Plaque d'immatriculation", "immatriculation"));
            m_dictionary.Add(new TraductionItem("Legal conditions", "Conditions légales", "LegalConditions"));
            m_dictionary.Add(new TraductionItem("Payment link", "Lien de paiement", "paymentLinkActive"));
            m_dictionary.Add(new TraductionItem("NEXT", "SUIVANT", "ButtonNext"));
            m_dictionary.Add(new TraductionItem("FOOTER", "PIED DE PAGE", "FooterInformationTitle"));
            m_dictionary.Add(new TraductionItem("Hotel information", "Informations sur l'hôtel", "FooterInformationSubTitle"));
            m_dictionary.Add(new TraductionItem("Hotel address", "Adresse de l'hôtel", "HotelAddressText"));
            m_dictionary.Add(new TraductionItem("Telephone", "Téléphone", "HotelTelephoneText"));
            m_dictionary.Add(new TraductionItem("Fax", "Télécopieur", "HotelFaxText"));
            m_dictionary.Add(new TraductionItem("Email", "Courriel", "HotelEmailText"));
            m_dictionary.Add(new TraductionItem("CONFIRMATION PAGE", "CONFIRMATION ET REMERCIEMENTS", "ConfirmationPageTitle"));
            m_dictionary.Add(new TraductionItem("Main contact", "Contact principal", "MainContactText"));
            m_dictionary.Add(new TraductionItem("Reservation", "Réservation", "ReservationText"));
            m_dictionary.Add(new TraductionItem("First name", "Prénom", "firstName"));
            m_dictionary.Add(new TraductionItem("Initials", "Initiales", "initial"));
            m_dictionary.Add(new TraductionItem("Last name", "Nom", "lastName"));
            m_dictionary.Add(new TraductionItem("Company", "Compagnie", "company"));
            m_dictionary.Add(new TraductionItem("Reservation number", "Numéro de réservation", "reservationNumber"));
            m_dictionary.Add(new TraductionItem("Check-in date", "Date arrivée", "checkInDate"));
            m_dictionary.Add(new TraductionItem("Check-out date", "Date de départ", "checkOutDate"));
            m_dictionary.Add(new TraductionItem("Check-out time", "Heure de départ", "checkOutTime"));
            m_dictionary.Add(new TraductionItem("Number of adults", "Nombre adultes", "nbAdult"));
            m_dictionary.Add(new TraductionItem("Number of teens", "Nombre adolescents", "nbTeen"));
            m_dictionary.Add(new TraductionItem("Number of children", "Nombre enfants", "nbChild"));
            m_dictionary.Add(new TraductionItem("Room number", "Numéro de chambre", "roomNumber"));
            m_dictionary.Add(new TraductionItem("Licence plate 1", "Numéro de plaque 1", "licencePlate1"));
            m_dictionary.Add(new TraductionItem("Licence plate 2", "Numéro de plaque 2", "licencePlate2"));
            m_dictionary.Add(new TraductionItem("Licence plate 3 (brand)", "Numéro de plaque 3 (marque)", "licencePlate3"));
            m_dictionary.Add(new TraductionItem("Reservation note", "Note de réservation", "reservationNote"));
            m_dictionary.Add(new TraductionItem("Your confirmation message", "Votre message de confirmation", "remaining"));
            // These two keys hold pieces of one sentence that reads correctly only once a count is
            // placed between them. In French, "Votre message de confirmation (" + "250" + "
            // caractères restants)" gives "Votre message de confirmation (250 caractères
            // restants)", with the space after the number coming from the second piece.
            m_dictionary.Add(new TraductionItem("Your confirmation message (", "Votre message de confirmation (", "remaining1"));
            m_dictionary.Add(new TraductionItem("available characters)", " caractères restants)", "remaining2"));
            m_dictionary.Add(new TraductionItem("INSERT VARIABLE", "INSÉRER VARIABLE", "insertVariable"));
            m_dictionary.Add(new TraductionItem("CONFIRMATION PAGE PREVIEW", "APERÇU PAGE CONFIRMATION", "confirmationPagePreview"));
            // Another pair of sentence fragments, placed before and between two times. The French
            // "et " keeps its trailing space, which is returned with the text.
            m_dictionary.Add(new TraductionItem("Check-in time allowed between", "Arrivée permise entre", "minCheckInTime"));
            m_dictionary.Add(new TraductionItem("and", "et ", "maxCheckInTime"));
            m_dictionary.Add(new TraductionItem("VALIDATE", "VALIDER", "validate"));
            m_dictionary.Add(new TraductionItem("Update Credit Card Link", "Lien pour la carte de crédit", "UpdateCreditCardLink"));
            m_dictionary.Add(new TraductionItem("passport number", "numéro de passport", "validate"));
            m_dictionary.Add(new TraductionItem("Prov. / State", "Prov. / Etat", "ProvState"));
            m_dictionary.Add(new TraductionItem("Start date", "Date début", "StartDate"));
            m_dictionary.Add(new TraductionItem("End date", "Date de fin", "EndDate"));
            m_dictionary.Add(new TraductionItem("PERSONALIZE PROFILE", "PERSONNALISEZ LA FICHE", "PersonalizeProfileTitle"));
            m_dictionary.Add(new TraductionItem("Choose your logo and color", "Insérez votre logo et choisissez vos couleurs", "PersonalizeProfileSubTitle"));
            m_dictionary.Add(new TraductionItem("Business logo", "Votre logo d'entreprise", "BusinessLogoText"));
            m_dictionary.Add(new TraductionItem("Header banner", "Votre bannière d'entête", "HeaderLogoText"));
            m_dictionary.Add(new TraductionItem("Filename", "Nom fichier", "FilenameText"));
            m_dictionary.Add(new TraductionItem("Select titles color", "Choisisser la couleur de vos titres", "SelectTitleColorText"));
            m_dictionary.Add(new TraductionItem("HI", "BONJOUR", "BonjourTitle"));
            m_dictionary.Add(new TraductionItem("Mr. Smith,", "Mme DUPONT,", "NameExampleTitle"));
            m_dictionary.Add(new TraductionItem("In order to simplify and speed up your check-in,\r\nwe offer you the possibility to fill out your profile before arrival", "Afin de faciliter et d'accélérer votre enregistrement, nous\r\nvous offrons de remplir cette fiche avant votre arrivée", "WebPagePreviewText"));
            m_dictionary.Add(new TraductionItem("FILL OUT PROFILE", "REMPLIR MA FICHE", "FillProfileTitle"));
            m_dictionary.Add(new TraductionItem("MODIFY", "MODIFIER", "ModifyTitle"));
            m_dictionary.Add(new TraductionItem("Send test", "Envoyer un test", "SendTestWindowTitle"));
            m_dictionary.Add(new TraductionItem("SEND TEST", "ENVOYER UN TEST", "SendTestTitle"));
            m_dictionary.Add(new TraductionItem("Send test to", "Envoyer un test à", "SendTestToLabel"));
            m_dictionary.Add(new TraductionItem("Email format", "Envoyer la version", "SendVersionLabel"));
            m_dictionary.Add(new TraductionItem("TEXT", "TEXTE", "TextEmail"));
            m_dictionary.Add(new TraductionItem("HTML", "HTML", "HtmlEmail"));
            m_dictionary.Add(new TraductionItem("Comment", "Commentaire", "CommentLabel"));
            m_dictionary.Add(new TraductionItem("Hi", "Bonjour", "Bonjour"));
            m_dictionary.Add(new TraductionItem("Click here to fill out profile.", "Cliquer ici pour remplir votre fiche.", "TestEmailLinkText"));
            m_dictionary.Add(new TraductionItem("Use this address to fill out your profile online:", "Utiliser cette adresse pour remplir votre fiche en ligne :", "TestEmailUrlText"));
            m_dictionary.Add(new TraductionItem("In order to simplify and speed up your check-in, we offer you the possibility to fill out your guest profile before arrival.", "Afin de faciliter et d'accélérer votre enregistrement, nous vous offrons de remplir votre fiche client avant votre arrivée.", "TestEmailBodyText"));
            m_dictionary.Add(new TraductionItem("User", "Usager", "UserLabel"));
            m_dictionary.Add(new TraductionItem("Mingus Configuration", "Configuration Mingus", "MingusConfigTitle"));
            m_dictionary.Add(new TraductionItem("CLOSE", "FERMER", "CloseButton"));
            m_dictionary.Add(new TraductionItem("Payment Type", "Type de paiement", "PaymentLinkTransactionTypeText"));
            m_dictionary.Add(new TraductionItem("Payment Provider", "Fournisseur de paiement", "PaymentLinkProviderText"));
            m_dictionary.Add(new TraductionItem("Protocole Base-64 for payment link", "Protocole Base-64 pour le lien de paiement", "PaymentLinkUseBase64"));
            m_dictionary.Add(new TraductionItem("Allow the use of general conditions", "Permettre l'utlisation des conditions générales", "UseLegalConditionTerm"));
            m_dictionary.Add(new TraductionItem("Short-url Api Key", "Clé Api pour short-url", "SurlServiceApiKey"));
            m_dictionary.Add(new TraductionItem("Configuration saved.", "Configuration sauvegardée.", "SaveSuccess"));
            m_dictionary.Add(new TraductionItem("DON'T SAVE", "NE PAS SAUVEGARDER", "DoNotSave"));
            m_dictionary.Add(new TraductionItem("Save modifications?", "Sauvegarder les modifications avant de quitter?", "SaveWarning"));
            m_dictionary.Add(new TraductionItem("An error occured while saving guest profile configuration:", "Une erreur est survenue lors de la sauvegarde de la configuration de la fiche client:", "SaveError"));
            m_dictionary.Add(new TraductionItem("An error occured while opening preview website:", "Une erreur est survenue lors de l'ouverture du site internet:", "OpenWebSiteError"));
            m_dictionary.Add(new TraductionItem("An unknown error occured:", "Une erreur inconnu est survenue:", "UnknownError"));
            m_dictionary.Add(new TraductionItem("The guest profile URL is not configured - Preview disabled", "L'URL de la fiche client n'est pas configuré - Prévisualisation impossible", "OpenWebSiteNoURL"));
            m_dictionary.Add(new TraductionItem("CONFIGURATION PAGE", "PAGE DE CONFIGURATION", "WebPageParametersConfigTitle"));
            m_dictionary.Add(new TraductionItem("CONFIGURATION PAGE", "PAGE DE CONFIGURATION", "ConfigurationPageTitle"));
            m_dictionary.Add(new TraductionItem("Payment link redirection Url", "Url de redirection de lien de paiement", "PaymentLinkRedirectionUrlText"));
            m_dictionary.Add(new TraductionItem("Sending e-mail, please wait...", "Envoi du courriel, veuillez patienter...", "SendingEmail"));
            // Keys follow no single naming style (PascalCase, camelCase, snake_case, uppercase,
            // plain phrases), so a caller must pass a key exactly as it is written here.
            m_dictionary.Add(new TraductionItem("Disk protected", "Disque protégé", "disk_protected"));
        }

        /// <summary>
        /// Walks m_dictionary in insertion order and stops at the first entry whose key equals
        /// traductionString, returning that entry's English or French text according to language.
        /// An unknown key yields string.Empty rather than null or the key itself, so a missing
        /// entry appears as blank text. string.CompareTo uses a culture-aware comparison that
        /// treats case as significant, so "Email" and "email" are different keys.
        /// </summary>
        public static string Get(string traductionString)
        {
            // foreach casts each boxed element of the non-generic ArrayList back to
            // TraductionItem. Only buildTraduction adds to the private list, and it adds only
            // TraductionItem values, so the cast holds.
            foreach (TraductionItem traductionItem in m_dictionary)
            {
                if (traductionItem.control.CompareTo(traductionString) == 0)
                {
                    // language is read only after a key matches, so a null language goes unnoticed
                    // for unknown keys but throws NullReferenceException on the first known one.
                    // If language is neither code, neither branch returns, and the scan continues
                    // until it ends in string.Empty.
                    if (language.CompareTo(english) == 0)
                        return traductionItem.english;
                    else if (language.CompareTo(french) == 0)
                        return traductionItem.french;
                }
            }

            // Reached when no key matches (including a null argument, since every string compares
            // greater than null), when the list is empty, or when language is neither "en" nor
            // "fr".
            return string.Empty;
        }

        /// <summary>
        /// Accepts only the exact codes "en" and "fr"; anything else, such as "FR", "fr-CA" or an
        /// empty string, sets English. After a successful call, language is never null or an
        /// unknown code. A null argument throws NullReferenceException from CompareTo and leaves
        /// language unchanged.
        /// </summary>
        public static void setLanguage(string inLanguage)
        {
            if ((inLanguage.CompareTo(english) == 0) || (inLanguage.CompareTo(french) == 0))
                language = inLanguage;
            else
                language = english;
        }

        /// <summary>
        /// Maps the language code to a culture name: "en" to "en-US", "fr" to "fr-CA", and any
        /// other non-null value to "en-US". It throws NullReferenceException if setLanguage has not
        /// run and language is still null.
        /// </summary>
        public static string GetCulture()
        {
            if (language.CompareTo(english) == 0)
                return "en-US";
            else if (language.CompareTo(french) == 0)
                return "fr-CA";
            else
                return "en-US";
        }
    }

    /// <summary>
    /// One row of the dictionary. The constructor takes the English text first, then the French
    /// text, then the lookup key; because Get searches only the key, an entry built with the
    /// arguments in another order would be found by one of its texts instead of its key.
    /// </summary>
    public struct TraductionItem
    {
        public string english;      //English Text
        public string french;       //French Text
        /// <summary>
        /// This is the only field Get compares; the two text fields are returned but never
        /// searched.
        /// </summary>
        public string control;      //Control Name

        public TraductionItem(string english, string french, string control)
        {
            this.english = english;
            this.french = french;
            this.control = control;
        }
    }
}
