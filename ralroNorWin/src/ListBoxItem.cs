namespace ralroNor
{
    /// <summary>
    /// One data source in the DSN check list: the DSN is shown, the database goes to the update.
    /// </summary>
    public class ListBoxItem
    {
        public string DSN { get; set; }
        public string Database { get; set; }
    }
}
