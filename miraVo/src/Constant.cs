namespace miraVo
{
    /// <summary>
    /// Valeurs communes du programme : les choix des écrans et les paramètres reçus au démarrage.
    /// </summary>
    public static class Constant
    {
        /// <summary>
        /// Opération d'un écran d'édition. create is the same value as add: the pool screens open
        /// a new pool with create, and the save code inserts on add.
        /// </summary>
        public enum CrudeOperation { add, copy, update, create = add }

        /// <summary>
        /// Texte (clé de traduction) de chaque opération, indexé par (int)CrudeOperation.
        /// </summary>
        public static readonly string[] crudeOperationText = { "Ajouter", "Copier", "Modifier" };

        /// <summary> Date des revenus : MASTER_LINES.CHARGED_DATE ou POSTED_DATE. </summary>
        public enum ReportDate { accounting, statistic }

        /// <summary> Ordre du rapport, dans l'ordre des choix de comboBoxReportType. </summary>
        public enum ReportType { perUnitPerDay, perDayPerUnit }

        public enum ReportPresentation { detail, summary }

        public enum SortType { alphanumeric, numeric }

        /// <summary> "fr" ou "en", le troisième argument du programme. </summary>
        public static string language = "fr";
        public static string belsatraDsn = "";
        public static string ownerDsn = "";
    }
}
