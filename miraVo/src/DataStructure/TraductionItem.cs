namespace miraVo.DataStructure
{
    /// <summary> Une entrée du dictionnaire de Traduction : le texte anglais, le texte français et la clé. </summary>
    public class TraductionItem
    {
        public string english;
        public string french;
        /// <summary> Clé de recherche : le nom d'un contrôle ou le texte français. </summary>
        public string control;

        public TraductionItem(string english, string french, string control)
        {
            this.english = english;
            this.french = french;
            this.control = control;
        }
    }
}
