namespace priroRel
{
    /// <summary>
    /// The class that determine the Response/Approval Code
    /// </summary>
    public class ResponseCode
    {
        private const char Authorized = 'A';
        private const char AuthorizedOffLine = 'F';
        private const char InquiryApproved = 'I';
        private const char Declined = 'D';
        private const char Error = 'E';
        private const char InquiryApprovedAddressFailed = 'Y';
        private const char InquiryFailedAddressApproved2 = 'Z';

        /// <summary>
        /// Error is also the result for every code not listed in the switch.
        /// </summary>
        public enum State { IsApproved , PrintReceiptOnly , Error };

        /// <summary>
        /// Validate the Response code and return the state of it
        /// </summary>
        /// <param name="responseCode">received response/approval code from DPS</param>
        /// <returns>returns to indicate no further action, receipt requested, or error respectively</returns>
        public static State Validate(char responseCode)
        {
            // Starting from Error means any unlisted code, including Z, maps to Error.
            State state = State.Error;

            switch (responseCode)
            {
                case Authorized:
                case AuthorizedOffLine:
                case InquiryApproved:
                case InquiryApprovedAddressFailed:

                    state = State.IsApproved;
                    break;

                case Declined:
                case Error:

                    state = State.PrintReceiptOnly;
                    break;

                // B, C, G and H are matched but leave the state as Error.
                case 'B':

                    break;

                case 'C':

                    break;

                case 'G':

                    break;

                case 'H':

                    break;
            }

            return state;
        }
    }
}
