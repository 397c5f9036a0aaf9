using System;

namespace priroRel
{
    /// <summary>
    /// The class that represents the MsgResponseFormatted tag of MsgResponse for the Approval/Denied transaction
    /// </summary>
    public class ResponseString
    {
        ///  <summary>
        ///  A constructor for ResponseString class
        ///  </summary>
        ///  <param name="simpleLog"></param>
        public ResponseString(miriVioSimpleLog simpleLog)
        {
            this.simpleLog = simpleLog;
            // ResponseCode starts as a space, which is not an approval code, so IsApproved returns
            // false until a parse succeeds.
            SPACE = ' ';
            ResponseCode = ' ';
            DisplayLineText = string.Empty;
            ISOCode = string.Empty;
            SecurityManagementInformation = string.Empty;
        }

        /// <summary>
        /// Space
        /// </summary>
        public char SPACE { get; private set; }

        /// <summary>
        /// Approved Code
        /// </summary>
        public char ResponseCode { get; private set; }

        /// <summary>
        /// Response Message
        /// </summary>
        public string DisplayLineText { get; private set; }

        /// <summary>
        /// ISO Code
        /// </summary>
        public string ISOCode { get; private set; }

        /// <summary>
        /// Security Management Information
        /// </summary>
        public string SecurityManagementInformation { get; private set; }

        /// <summary>
        /// Check if the response code is approved or not  
        /// </summary>
        /// <returns></returns>
        public bool IsApproved()
        {
            bool isApproved = false;


            switch (ResponseCode)
            {
                case (char)ResponseCodeValue.Authorized:
                case (char)ResponseCodeValue.AuthorizedOffLine:
                case (char)ResponseCodeValue.InquiryApproved:
                case (char)ResponseCodeValue.InquiryApproved_AddressFailed:

                    isApproved = true;
                    break;
            }
            return isApproved;
        }

        /// <summary>
        /// Parse the response string from the batch transaction
        /// </summary>
        /// <param name="responseString">a response string typically concatenated by ACK and NAK response with MsgResponseFormatted in between</param>
        /// <returns>true if the receive string is ok</returns>
        public bool ParseBatchTransaction(string responseString)
        {
            // A reply whose first character is NAK (ASCII 21) is not parsed and returns the flag
            // from any earlier successful parse. An empty string throws here, because this check
            // is outside the try.
            if (responseString[0] == (char)21)
                return responseStringIsOk;

            string[] responseStringArray = responseString.Split((char)28);

            try
            {
                if (responseStringArray.Length > 0)
                {
                    // The last FS-separated element is taken as the fixed-width response block.
                    string msgResponseFormatted = responseStringArray[responseStringArray.Length - 1];

                    // The block needs at least 46 characters: the offsets below reach index 45,
                    // and the text from 45 onward is the security information.
                    if (!string.IsNullOrWhiteSpace(msgResponseFormatted) && msgResponseFormatted.Length > 45)
                    {
                        SPACE = msgResponseFormatted[0];
                        ResponseCode = msgResponseFormatted[1];
                        // Layout: [0] space, [1] code, [2..41] 40-character display text, [42..44]
                        // ISO code, [45..] security information; a 50-character block leaves 5
                        // characters for the security information before Trim.
                        DisplayLineText = msgResponseFormatted.Substring(2, 40);
                        ISOCode = msgResponseFormatted.Substring(42, 3);
                        SecurityManagementInformation = msgResponseFormatted.Substring(45).Trim();
                        responseStringIsOk = true;
                    }
                }
            }
            catch (Exception e)
            {
                simpleLog.WriteLine(miriVioSimpleLog.ErrorType.Error, e.ToString());
            }

            return responseStringIsOk;

        }

        /// <summary>
        /// Parse the response string from the financial transaction
        /// </summary>
        /// <param name="responseString">a response string typically concatenated by ACK and NAK response with MsgResponseFormatted in between</param>
        /// <returns>true if the receive string is ok</returns>
        public bool ParseFinancialTransaction(string responseString)
        {
            if (responseString[0] == (char)21)
                return responseStringIsOk;
            
            // Unlike the batch form, the financial block is the part after the last STX (ASCII 2).
            string[] responseStringArray = responseString.Split((char)2);

            try
            {
                if (responseStringArray.Length > 0)
                {
                    string msgResponseFormatted = responseStringArray[responseStringArray.Length - 1];

                    if (!string.IsNullOrWhiteSpace(msgResponseFormatted) && msgResponseFormatted.Length > 45)
                    {
                        SPACE = msgResponseFormatted[0];
                        ResponseCode = msgResponseFormatted[1];
                        DisplayLineText = msgResponseFormatted.Substring(2, 40);
                        ISOCode = msgResponseFormatted.Substring(42, 3);
                        SecurityManagementInformation = msgResponseFormatted.Substring(45).Trim();
                        responseStringIsOk = true;
                    }
                }
            }
            catch (Exception e)
            {
                simpleLog.WriteLine(miriVioSimpleLog.ErrorType.Error, e.ToString());
            }

            return responseStringIsOk;

        }

        /// <summary>
        /// Overridden ToString
        /// </summary>
        /// <returns>a string with concatenated assigned attribute and value to be used in response string</returns>
        public override string ToString()
        {
            string transaction = string.Empty;

            // ISOCode and SecurityManagementInformation are written only when they are not blank,
            // but ResponseCode is always written.
            if (responseStringIsOk)
                transaction = string.Empty + (char)29 + "ResponseString" + (char)28 +
                          "ResponseCode:" + ResponseCode + ((string.IsNullOrWhiteSpace(ISOCode)) ? string.Empty :
                              (char)28 + "ISOCode:" + ISOCode) +
                          ((string.IsNullOrWhiteSpace(SecurityManagementInformation)) ? string.Empty :
                              (char)28 + "SecurityManagementInformation:" + SecurityManagementInformation) + string.Empty;
            return transaction;
        }

        /// <summary>
        /// The values are the host's single-character codes; IsApproved casts them back to char for
        /// comparison.
        /// </summary>
        private enum ResponseCodeValue
        {
            Authorized = 'A',
            AuthorizedOffLine = 'F', InquiryApproved = 'I',Declined = 'D',
            Error = 'E', InquiryApproved_AddressFailed = 'Y', InquiryFailed_AddressApproved = 'Z'
        }

        private readonly miriVioSimpleLog simpleLog;
        private bool responseStringIsOk;
    }
}
