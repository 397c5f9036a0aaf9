/*
 * One translation cell per message and language, where RecordNo 0 means no translation row exists.
 */
namespace ErrorMessages.Logic
{
    public class ErrorLanguageDetail
    {
        public string ErrorCode { get; set; }

        public int Index { get; set; }

        public string Language { get; set; }

        public string ErrorMessage { get; set; }

        public int RecordNo { get; set; }
    }
}
