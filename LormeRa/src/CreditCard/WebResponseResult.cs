using System.Collections.Generic;

namespace LormeRa.CreditCard
{
    /// <summary>
    /// What the token service answered: the kind of reply (Action) and its texts in order (a PAN, tokens, or an
    /// error's name and message).
    /// </summary>
    public class WebResponseResult
    {
        /// <summary>
        /// Tokens created from PANs come back as Token; the older callers name that reply Created or Create.
        /// </summary>
        public enum ActionEnum
        {
            None,
            Error,
            PAN,
            Result,
            Token,
            Created = Token,
            Create = Token
        }

        public ActionEnum Action { get; set; } = ActionEnum.None;

        public List<string> TextList { get; } = new List<string>();

        public void Add(string text)
        {
            this.TextList.Add(text);
        }
    }
}
