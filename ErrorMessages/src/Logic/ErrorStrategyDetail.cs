/*
 * A display row for one error strategy, with origin and identification type already turned into
 * text.
 */
namespace ErrorMessages.Logic
{
    public class ErrorStrategyDetail
    {
        public string Origin { get; set; }

        public int RecordNo { get; set; }

        public string StrategyCode { get; set; }

        public string StrategyMessage { get; set; }

        public string Type { get; set; }
    }
}
