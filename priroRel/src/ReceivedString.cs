using System;
using LormeRa;

namespace priroRel
{
    /// <summary>
    /// A class that represents the response of a financial or batch transaction to and from DPS
    /// </summary>
    public class ReceivedString
    {
        /// <summary>
        /// Construct the received string
        /// </summary>
        /// <param name="simpleLog">a shared simple log</param>
        public ReceivedString(miriVioSimpleLog simpleLog, string uniqueID)
        {
            // The log is stored unchanged; the child objects receive it as given.
            this.simpleLog = simpleLog;
            this.uniqueID = uniqueID;
            ResponseString = new ResponseString(this.simpleLog);
            ReceiptString = new ReceiptString(this.simpleLog);
            FormattedReceipt = new FormattedReceiptString(this.simpleLog);
        }

        /// <summary>
        /// Parse the response ACK/NAK
        /// </summary>
        /// <param name="responseString">either ACK or NAK response string</param>
        private void ParseResponse(String responseString)
        {
            // An empty string leaves both IsACKResponse and NAKResponse at their defaults.
            if (responseString.Length < 1)
                return;

            // ASCII 6 (ACK) as the first character marks an acknowledged reply; any other first
            // character leaves IsACKResponse false.
            if (responseString[0] == (char)6)
                IsACKResponse = true;

            if (responseString.Length > 1)
            {
                // The text before the first STX (ASCII 2) is kept, or the whole string when there
                // is no STX.
                int stop = responseString.IndexOf((char)2);
                if (stop < 0)
                    stop = responseString.Length;
                NAKResponse = responseString.Substring(0, stop - 1);
            }
        }

        /// <summary>
        /// The response string from a MsgResponseFormatted Tag
        /// Attributes include RESPONCECODE, ISOCODE, SECURITYMANAGEMENTINFORMATION
        /// </summary>
        public ResponseString ResponseString { get; }

        /// <summary>
        /// The receipt string from a MsgResponseFormatted Tag in a batch transaction
        /// </summary>
        public ReceiptString ReceiptString { get; }

        /// <summary>
        /// The receipt string from a MsgResponseFormatted Tag in a financial transaction
        /// </summary>
        public FormattedReceiptString FormattedReceipt { get; }

        /// <summary>
        /// The NAK Response from DPS, typically for incorrect inputs
        /// </summary>
        public String NAKResponse { get; private set; } = string.Empty;

        /// <summary>
        /// Whether the response is an ACK Response
        /// </summary>
        public bool IsACKResponse { get; private set; }

        /// <summary>
        ///  Parse the response string from the batch transaction
        /// </summary>
        /// <param name="responseString">a response string which can be a ACK response, NACK response or mixed of both</param>
        /// <returns>true if the receive string is ok</returns>
        public bool ParseBatchTransaction(string responseString)
        {
            // The batch reply is split on the group separator (29), and element 2 is expected to
            // carry the response code block.
            string[] responseArray = responseString.Split((char)29);

            try
            {
                ParseResponse(responseString);

                // With two elements or fewer nothing is parsed, and the method returns false.
                if (responseArray.Length > 2)
                    if (ResponseString.ParseBatchTransaction(responseArray[2]))
                    { 
                        for (int i=1;i< responseArray.Length;i++)
                        {
                            // "ReceiptString" followed by FS does not match this test, because the
                            // character after "Receipt" is 'S', not FS.
                            if (responseArray[i].StartsWith("Receipt" + (char)28))
                                if (++i < responseArray.Length)
                                    if (!FormattedReceipt.ParseBatchTransaction(responseArray[i]))
                                        return receivedStringIsOk;
                            if (responseArray[i].StartsWith("ReceiptString" + (char)28))
                                if (++i < responseArray.Length)
                                    if (!ReceiptString.ParseBatchTransaction(responseArray[i]))
                                        return receivedStringIsOk;
                            // Unknown attributes from an earlier reply are parsed back into
                            // ReceiptString, so known keys among them fill their properties again.
                            if (responseArray[i].StartsWith("UnknownAttribute" + (char)28))
                                if (++i < responseArray.Length)
                                    if (!ReceiptString.ParseBatchTransaction(responseArray[i]))
                                        return receivedStringIsOk;
                        }   
                        receivedStringIsOk = true;
                    }
            }
            catch (Exception e)
            {
                simpleLog.WriteLine(miriVioSimpleLog.ErrorType.Error, e.ToString());
            }
            return receivedStringIsOk;
        }

        /// <summary>
        /// Parse the response string from the financial transaction
        /// </summary>
        /// <param name="responseString">a response string which can be a ACK response, NACK response or mixed of both</param>
        /// <returns>true if the receive string is ok</returns>
        public bool ParseFinancialTransaction(string responseString)
        {
            // The financial reply is split on the file separator (28): element 0 holds the
            // response block and the tags RCP and RCT are each followed by their payload.
            string[] responseArray = responseString.Split((char)28);

            try
            {
                ParseResponse(responseString);

                // Element 0 always exists after Split, even when the input contains no separator.
                if (ResponseString.ParseFinancialTransaction(responseArray[0]))
                {
                    for (int i = 1; i <= responseArray.Length - 1; i += 1)
                    {
                        // Tags must match the whole element exactly; "RCP " with a trailing space
                        // is not recognised.
                        if (responseArray[i].Equals("RCP"))
                            if (++i < responseArray.Length)
                                if (!ReceiptString.ParseFinancialTransaction(responseArray[i]))
                                    return receivedStringIsOk;
                        if (responseArray[i].Equals("RCT"))
                            if (++i < responseArray.Length)
                                if (!FormattedReceipt.ParseFinancialTransaction(responseArray[i]))
                                    return receivedStringIsOk;
                    }
                    receivedStringIsOk = true;
                }
            }
            catch (Exception e)
            {
                simpleLog.WriteLine(miriVioSimpleLog.ErrorType.Error, e.ToString());
            }

            return receivedStringIsOk;
        }

        /// <summary>
        /// Overridden ToString
        /// </summary>
        /// <returns>the string of concatenated assigned attribute and value of Response String and Receipt String</returns>
        public override string ToString()
        {
            string preAuthResponse = string.Empty;

            // Example output: "OK$UniqueID=42$ACK=" followed by GS "ReceivedString" and then each
            // part's own GS-prefixed section; a part that was never parsed contributes an empty
            // string.
            preAuthResponse = string.Empty + "OK" + '$' + "UniqueID=" + uniqueID + "$"
                              + ((IsACKResponse) ? "ACK=" : "NAK=") + NAKResponse + (char)29 + "ReceivedString" + ResponseString + ReceiptString + FormattedReceipt + string.Empty;

            return preAuthResponse;
        }

        /// <summary>
        /// Overridden ToString
        /// </summary>
        /// <returns>the string of concatenated assigned attribute and value of Response String and Receipt String</returns>
        public string ToString(string token)
        {
            string preAuthResponse = string.Empty;

            // This has the same layout as ToString(), with a GS "Token" FS "PreAuthToken:" section
            // placed before the received-string sections.
            preAuthResponse = string.Empty + "OK"+ '$' + "UniqueID=" + uniqueID + "$"
                              + ((IsACKResponse) ? "ACK=" : "NAK=") + NAKResponse + (char)29 + "Token" + (char)28 + "PreAuthToken:" + token + (char)29 + "ReceivedString" + ResponseString + ReceiptString + FormattedReceipt + string.Empty;

            return preAuthResponse;
        }
       
        private readonly miriVioSimpleLog simpleLog;
        private bool receivedStringIsOk;
        private readonly string uniqueID = string.Empty;

    }
}
