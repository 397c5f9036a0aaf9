namespace hGuestProfile
{
    /// <summary>
    /// A panel of the configuration window: it shows and edits the stored fields that the window
    /// maps to it (by FIELD_NAME), their sort order, and its texts in the current language.
    /// </summary>
    public interface TabInterface
    {
        string GetFieldValue(string fieldName);
        void SetFieldValue(string fieldName, string fieldValue);
        int GetFieldSortOrder(string fieldName);
        void SetFieldSortOrder(string fieldName, int sortOrder);
        void LoadTraduction();
    }
}
