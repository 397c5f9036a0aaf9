namespace hAPIFendevan.FendevanNotifications
{
    /// <summary>
    /// FILTER_TYPE of interface_filters: what PARENT_LINK names (1, a hold type code).
    /// </summary>
    public enum FilterEntryType
    {
        HOLDTYPE = 1
    }
}
