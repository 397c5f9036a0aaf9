namespace solraTix
{
    /// <summary>
    /// A report window that translates its own texts into the current language (Traduction.language).
    /// </summary>
    public interface ITranslateForm
    {
        void TranslateForm();
    }
}
