/*
 * Holds the wizard's screen texts in a table keyed by name, each entry a French and an English
 * string, and returns one of them according to a single static language flag. SetLanguage sets the
 * flag and Translate reads it, so any text fetched before SetLanguage runs comes out in French.
 * Changing the language affects later lookups only, not texts already put on controls. The keys
 * chkStep1 to chkStep10 line up with the Steps values Welcome (1) to NextExe (10), and their texts
 * follow the same order.
 */
using System.Collections.Generic;

namespace calvoLio.Common
{
  /// <summary>
  ///   Texts of the program in French (default) and English.
  /// </summary>
  public static class Traduction
  {
    /// <summary>
    /// False (French) by default. Every caller shares this one flag, and nothing locks it, so it is
    /// best set once at start-up before any window reads its texts.
    /// </summary>
    private static bool _english;

    // Key, French, English
    private static readonly Dictionary<string, string[]> Texts = new Dictionary<string, string[]>
    {
      // Fenêtre principale
      { "belsatra_installation", new[] { "Installation Belsatra", "Belsatra Installation" } },
      { "btnCancel", new[] { "Annuler", "Cancel" } },
      { "btnNextDSN", new[] { "DSN suivant", "Next DSN" } },
      { "btnNext", new[] { "Suivant >>", "Next >>" } },
      { "btnRetry", new[] { "Réessayer", "Retry" } },
      { "btnExit", new[] { "Quitter", "Exit" } },
      { "chkStep1", new[] { "Bienvenue", "Welcome" } },
      { "chkStep2", new[] { "Liste des DSN", "DSN list" } },
      { "chkStep3", new[] { "Connexions ouvertes", "Opened connections" } },
      { "chkStep4", new[] { "Verrouiller la BD", "Lock the database" } },
      { "chkStep5", new[] { "Copier la BD", "Copy the database" } },
      { "chkStep6", new[] { "Sauvegarder la BD", "Back up the database" } },
      { "chkStep7", new[] { "Mise à jour de la base de donnée", "Database update" } },
      { "chkStep8", new[] { "Déverrouiller la BD", "Unlock the database" } },
      { "chkStep9", new[] { "Mise à jour des rapports", "Report update" } },
      { "chkStep10", new[] { "Notification", "Notification" } },
      { "cancel_are_you_sure_message", new[] { "Voulez-vous vraiment annuler la mise à jour ?", "Do you really want to cancel the update?" } },
      { "cancel_confirmation_title", new[] { "Annuler", "Cancel" } },

      // Étapes
      { "welcome_message", new[] { "Cet assistant met à jour les bases de données. Pour chaque DSN choisi, il verrouille la base, la copie, la sauvegarde, la met à jour puis la déverrouille.",
                                   "This wizard updates the databases. For each DSN chosen, it locks the database, copies it, backs it up, updates it and unlocks it." } },
      { "colDSN", new[] { "DSN", "DSN" } },
      { "colDatabase", new[] { "Base de donnée", "Database" } },
      { "colVersion", new[] { "Version", "Version" } },
      { "select_dsn", new[] { "Cochez les DSN à mettre à jour.", "Tick the DSNs to update." } },
      { "colUser", new[] { "Utilisateur", "User" } },
      { "colAddress", new[] { "Adresse", "Address" } },
      { "colPID", new[] { "PID", "PID" } },
      { "colRemoteProcess", new[] { "Programme", "Remote process" } },
      { "0_open_connection", new[] { "Aucune connexion ouverte sur la base de donnée.", "No connection opened on the database." } },
      { "X_open_connection", new[] { "Des connexions sont ouvertes sur la base de donnée : fermez ces programmes, puis réessayez.", "Connections are opened on the database: close these programs, then retry." } },
      { "DBRenamed", new[] { "Base de donnée renommée : ", "Database renamed: " } },
      { "DSNCreated", new[] { "DSN créé : ", "DSN created: " } },
      { "DSNError", new[] { "Erreur à la création du DSN :", "Error creating the DSN:" } },
      { "RenameDBError", new[] { "Erreur en renommant la base de donnée :", "Error renaming the database:" } },
      { "db_copy_in_progress", new[] { "Copie de la base de donnée en cours...", "Copying the database..." } },
      { "CopyDBSuccess", new[] { "La base de donnée a été copiée.", "The database has been copied." } },
      { "CopyDBName", new[] { "Base de donnée : ", "Database: " } },
      { "CopyDBError", new[] { "Erreur à la copie de la base de donnée :", "Error copying the database:" } },
      { "DiskError", new[] { "Espace disque insuffisant :", "Not enough disk space:" } },
      { "db_backup_in_progress", new[] { "Sauvegarde de la base de donnée en cours...", "Backing up the database..." } },
      { "BackupDBSuccess", new[] { "La base de donnée a été sauvegardée.", "The database has been backed up." } },
      { "BackupDBError", new[] { "Erreur à la sauvegarde de la base de donnée :", "Error backing up the database:" } },
      { "update_sql_in_progress", new[] { "Mise à jour de la base de donnée en cours...", "Updating the database..." } },
      { "UpdateSQLSuccess", new[] { "La base de donnée a été mise à jour.", "The database has been updated." } },
      { "ralroNorConsole_not_found", new[] { "ralroNorConsole.exe est introuvable.", "ralroNorConsole.exe was not found." } },
      { "ralroNorConsole_SQL_not_found", new[] { "Aucun fichier de mise à jour SQL n'a été trouvé.", "No SQL update file was found." } },
      { "ralroNorConsole_exit_code_not_0", new[] { "La mise à jour SQL a échoué, voyez le journal de ralroNorConsole.", "The SQL update failed, see ralroNorConsole's log." } },
      { "update_report_in_progress", new[] { "Mise à jour des rapports en cours...", "Updating the reports..." } },
      { "chkAllData", new[] { "Toutes les données", "All data" } },
      { "chkCLAccountStatement", new[] { "États de compte", "Account statements" } },
      { "chkInvoice", new[] { "Factures", "Invoices" } },
      { "chkConfirmationLetter", new[] { "Lettres de confirmation", "Confirmation letters" } },
      { "chkGroupProforma", new[] { "Proforma de groupe", "Group proforma" } },
      { "calvoLioeport_error_msg_no_tps_found", new[] { "Les fichiers .tps des rapports sont introuvables.", "The reports' .tps files were not found." } },
      { "calvoLioeport_error_msg_no_db_found", new[] { "Aucune base de donnée à mettre à jour.", "No database to update." } },
      { "calvoLioeport_error_msg_version", new[] { "calvoLioeport a terminé, vérifiez la version des rapports.", "calvoLioeport has finished, check the reports' version." } },
      { "next_file_to_start_not_found", new[] { "Le programme suivant est introuvable : %s", "The next program was not found: %s" } },
      { "update_done", new[] { "La mise à jour est terminée.", "The update is done." } },

      // Dialogues
      { "update_title", new[] { "Mise à jour", "Update" } },
      { "btnYes", new[] { "Oui", "Yes" } },
      { "btnNo", new[] { "Non", "No" } },
      { "btnOK", new[] { "OK", "OK" } },
      { "cleanup_title", new[] { "Nettoyage", "Clean up" } },
      { "cleanup_message", new[] { "Les étapes faites seront défaites. Fichiers à effacer :", "The steps done will be undone. Files to erase:" } },
      { "chkEraseCopy", new[] { "Effacer la copie de la base de donnée", "Erase the database copy" } },
      { "chkEraseBackup", new[] { "Effacer la sauvegarde de la base de donnée", "Erase the database backup" } }
    };

    /// <summary>
    ///   "en..." gives English, any other language French.
    /// </summary>
    public static void SetLanguage(string language)
    {
      // Null and every string not starting with "en" after lowering give French. For example,
      // "en", "EN-US" and "english" give English, while "fr-CA", "", "e" and null give French. The
      // null check must come first, because calling ToLowerInvariant on null would throw.
      _english = language != null && language.ToLowerInvariant().StartsWith("en");
    }

    /// <summary>
    ///   Text of the key in the language set; an unknown key is returned as it is.
    /// </summary>
    public static string Translate(string key)
    {
      // The array holds the French text at index 0 and the English text at index 1. Every entry in
      // the table has exactly these two strings, so neither index can go out of range.
      string[] texts;
      // The lookup uses the dictionary's default comparer, so keys are case-sensitive: "btnnext"
      // is not found although "btnNext" is. A missing key comes back unchanged, so
      // Translate("foo") returns "foo" and the key itself shows on screen rather than an error. A
      // null key still throws here, because the dictionary rejects null keys.
      if (!Texts.TryGetValue(key, out texts))
        return key;

      // The text is returned as stored. Placeholders such as the "%s" in
      // next_file_to_start_not_found stay in the string, so filling them in is left to the caller.
      // For example, with English set, Translate("btnNext") gives "Next >>", and with French it
      // gives "Suivant >>".
      return _english ? texts[1] : texts[0];
    }
  }
}
