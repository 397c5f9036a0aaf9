/*
 * A flat display row for one error message, with the code split from its E/W type prefix.
 */
namespace ErrorMessages.Logic
{
    public class ErrorDetail
    {
        public string ErrorCode { get; set; }

        public string ErrorExternalId { get; set; }

        public string ErrorMessage { get; set; }

        public string ErrorType { get; set; }

        public int RecordNo { get; set; }
    }
}
