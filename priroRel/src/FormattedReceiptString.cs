using System;
using System.Collections.Generic;

namespace priroRel
{
    /// <summary>
    /// Collects receipt text pieces and renders them as a GS "Receipt" record whose pieces are
    /// separated by FS.
    /// </summary>
    public class FormattedReceiptString
    {
        miriVioSimpleLog simpleLog;
        /// <summary>
        /// This is never reset. Once any parse succeeds, ToString keeps emitting every receipt
        /// added since.
        /// </summary>
        bool formattedReceiptStringIsOK = false;

        public FormattedReceiptString(miriVioSimpleLog simpleLog)
        {
            this.simpleLog = simpleLog;
            Receipts = new List<string>();
        }

        /// <summary>
        /// Splits on CRLF, the terminal's line end (FormatResponse's too). Empty lines are kept so
        /// the printed layout is preserved.
        /// </summary>
        private List<string> SplitOnCRLF(string receiptCopy)
        {
            string[] receiptDetails = receiptCopy.Split(new string[] { "\r\n" }, StringSplitOptions.None);
            return new List<string>(receiptDetails);
        }

        public List<string> CustomerCopyReceipt { get; private set; }

        public List<string> MerchantCopyReceipt { get; private set; }

        public List<string> Receipts { get; }

        /// <summary>
        /// Take a simple formatted transaction string as input (no encryptation e.g. DUKPT)
        /// Split it in field
        /// </summary>
        /// <param name="formattedReceiptString"></param>
        /// <returns></returns>
        public bool ParseBatchTransaction(string formattedReceiptString)
        {
            string[] f = formattedReceiptString.Split('\u001C');

            if (f.Length > 1)
            {
                // Only the piece after the first FS is kept. Input with no FS adds nothing and
                // leaves the flag as it was.
                Receipts.Add(f[1]);
                formattedReceiptStringIsOK = true;
            }

            return formattedReceiptStringIsOK;
        }

        /// <summary>
        /// Take a simple formatted transaction string as input (no encryptation e.g. DUKPT)
        /// Split it in field
        /// </summary>
        /// <param name="formattedReceiptString"></param>
        /// <returns></returns>
        public bool ParseFinancialTransaction(string formattedReceiptString)
        {
            // Each ESC-separated piece becomes its own receipt, with trailing ETX (0x03)
            // characters removed. Empty pieces are kept too.
            string[] f = formattedReceiptString.Split('\u001B');

            try
            {
                foreach (var element in f)
                {
                    Receipts.Add(element.TrimEnd('\u0003'));
                }

                formattedReceiptStringIsOK = true;
            }
            catch (Exception e)
            {
                simpleLog.WriteLine(miriVioSimpleLog.ErrorType.Error, e?.ToString());
            }

            return formattedReceiptStringIsOK;
        }

        public void SetCustomerReceiptCopy(string receiptCopy)
        {
            // Null or empty input leaves the previous list as it was, and the property stays null
            // if it was never set.
            if (!string.IsNullOrEmpty(receiptCopy))
                CustomerCopyReceipt = SplitOnCRLF(receiptCopy);
        }

        public void SetMerchantReceiptCopy(string receiptCopy)
        {
            if (!string.IsNullOrEmpty(receiptCopy))
                MerchantCopyReceipt = SplitOnCRLF(receiptCopy);
        }

        public override string ToString()
        {
            string result = string.Empty;
            if (formattedReceiptStringIsOK && Receipts.Count > 0)
            {
                result = "\u001DReceipt";

                foreach (string r in Receipts)
                {
                    result += "\u001C" + r;
                }
            }
            return result;
        }
    }
}
