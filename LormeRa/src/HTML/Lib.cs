namespace LormeRa.HTML
{
    public static class Lib
    {
        /// <summary>
        /// Makes the HTML editor's body a whole document for an e-mail: a fragment is put inside html and body
        /// elements, with the UTF-8 charset declared; a whole document is kept as it is.
        /// </summary>
        public static string FormatHtml(string html)
        {
            if (string.IsNullOrWhiteSpace(html))
                return string.Empty;
            if (html.IndexOf("<html", System.StringComparison.OrdinalIgnoreCase) >= 0)
                return html;
            return "<html><head><meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\"></head><body>" + html + "</body></html>";
        }
    }
}
