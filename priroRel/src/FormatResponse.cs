/*
 * Turns a raw terminal reply into display text and receipt copies. SplitString reads the unique
 * ID, sets IsACK or IsNAK, and cuts the reply into group-separator (GS) segments, splitting
 * segments 2 to 4 again on file separators (FS). FormatString builds a status line plus RCP and
 * RCT blocks from those arrays and stores both receipt copies.
 * ConvertTenderRetailResponseToDesjardinsResponseFormat reuses the same split to swap in a masked
 * card number.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace priroRel
{
    public class FormatResponse
    {
        /// <summary>
        /// Returns one to four arrays: the GS split of the text from ACK= on, then the FS splits of
        /// segments 2, 3 and 4 as far as they exist. For example, three segments give two arrays
        /// and five give four. Without ACK= the split runs on an empty string and yields one empty
        /// entry.
        /// </summary>
        private List<string[]> SplitString(string response)
        {
            List<string[]> answer = new List<string[]>();
            string receiptString = string.Empty;

            try
            {
                // Takes the piece between the first and second '$', then the part after its first
                // '='; for example, "x$ID=42$y" gives "42".
                UniqueID = response.Split('$')[1];
                UniqueID = UniqueID.Split('=')[1];
            }
            catch
            {
                // might be a simple status information, like ACK...
                UniqueID = string.Empty;
            }

            // Split on ACK
            string ACK = "ACK=";
            int i = response.IndexOf(ACK);
            if (i > -1)
            {
                IsACK = true;
                receiptString = "\u0006" + response.Substring(i + ACK.Length);
            }

            // Split on NAK
            string NAK = "NAK=";
            // NAK is checked after ACK and wins if both appear: only its GS split is returned, so
            // FormatString sees one array.
            int j = response.IndexOf(NAK);
            if (j > -1)
            {
                IsNAK = true;
                receiptString = response.Substring(j + NAK.Length);
                answer.Add(receiptString.Split('\u001D'));
                return answer;
            }

            try
            {
                string[] ResponseSplit = receiptString.Split('\u001D');
                answer.Add(ResponseSplit);
                answer.Add(ResponseSplit[2].Split('\u001C'));
                answer.Add(ResponseSplit[3].Split('\u001C'));
                answer.Add(ResponseSplit[4].Split('\u001C'));
            }
            catch
            {
                // simply no receipt ...
            }
            return answer;
        }

        public string CustomerReceiptCopy { get; private set; } = string.Empty;

        public bool IsACK { get; private set; } = false;

        public bool IsNAK { get; private set; } = false;

        public string MerchantReceiptCopy { get; private set; } = string.Empty;

        public string UniqueID { get; private set; } = string.Empty;

        public string FormatString(string response)
        {
            List<string[]> responseStringList = SplitString(response);
            // One array means NAK, no ACK, or a short reply; the first GS segment is returned as
            // is.
            if (responseStringList.Count < 2)
            {
                return responseStringList[0][0];
            }
            // Two or three arrays mean the reply stops before the receipt body, so the first
            // segment minus its first 19 characters becomes the error text.
            if (responseStringList.Count < 4)
            {
                // error
                return $"Error : {responseStringList[0][0].Substring(19)}";
            }

            string[] initial = responseStringList[0];
            string[] fields = responseStringList[1];
            string[] receiptHeader = responseStringList[2];
            string[] receiptBody = responseStringList[3];

            // Body FS part 1 is the first copy, and the copy marker decides whether it is the
            // customer or the merchant copy; part 2, if present, is the other.
            if (receiptBody.Length > 1)
            {
                if (receiptBody[1].Contains("*** CUSTOMER COPY ***") || receiptBody[1].Contains("*** COPIE DU CLIENT ***"))
                {
                    CustomerReceiptCopy = receiptBody[1];
                    if (receiptBody.Length > 2)
                    {
                        MerchantReceiptCopy = receiptBody[2];
                    }
                }
                else
                {
                    MerchantReceiptCopy = receiptBody[1];
                    if (receiptBody.Length > 2)
                    {
                        CustomerReceiptCopy = receiptBody[2];
                    }
                }
            }

            string respCode = string.Empty;
            string ISOCode = string.Empty;
            string SMI = string.Empty;

            foreach (string field in fields)
            {
                if (field.Equals("ResponseString"))
                {
                    continue;
                }

                // The value is the text after the first colon, up to any second colon.
                string[] keyValueField = field.Split(':');
                switch (keyValueField[0])
                {
                    case "ResponseCode":
                        respCode = (keyValueField.Length > 1) ? keyValueField[1] : string.Empty;
                        break;
                    case "ISOCode":
                        ISOCode = (keyValueField.Length > 1) ? keyValueField[1] : string.Empty;
                        break;
                    case "SecurityManagementInformation":
                        SMI = (keyValueField.Length > 1) ? keyValueField[1] : string.Empty;
                        break;
                    default:
                        break;
                }
            }

            // The status line is the first GS segment, then ANS between STX characters, the
            // response code (a space if it is empty), the unique ID, the ISO code padded to three
            // characters and the security information, separated by fixed runs of spaces.
            string answer = initial[0] +
                "\u0002ANS\u0002 " + respCode.PadLeft(1) + UniqueID +
                "                                  " + ISOCode.PadRight(3) + " " + SMI + "                                                 \r\n";

            // Header FS part 0 is skipped. Part 1 opens the RCP block, and each later part follows
            // on its own CRLF line.
            answer += "\u001CRCP\u001C" + receiptHeader[1] + "\r\n"; // add FS on RCP

            for (int i = 2; i < receiptHeader.Length; i++)
            {
                answer += receiptHeader[i] + "\r\n";
            }

            // This assumes the body has at least two FS parts. A missing second copy is left out,
            // as in the copy split above.
            answer += "\u001CRCT\u001C" + receiptBody[1] + (receiptBody.Length > 2 ? receiptBody[2] : string.Empty);

            return answer;
        }

        /// <summary>
        /// Joins the FS parts of GS segment 3 from part 1 on, putting an FS after each part. It
        /// then replaces the text between CRN: and the next FS with maskedCrn and appends the
        /// record number as a last field. The method expects CRN: to be present and at least four
        /// GS segments after ACK=. Because it calls SplitString, it also overwrites UniqueID.
        /// </summary>
        public string ConvertTenderRetailResponseToDesjardinsResponseFormat(string hTRWSResponseBelsatraFormat, string maskedCrn, string mcRecordNo)
        {
            string[] fields = SplitString(hTRWSResponseBelsatraFormat)[2];

            string crn = "CRN:";
            string response = "";
            for (int i = 1; i < fields.Length; i++)
            {
                response += fields[i] + "\u001C";
            }

            int posi1 = response.IndexOf(crn);
            string part1 = response.Substring(0, posi1);

            int posi2 = response.IndexOf('\u001C', posi1);
            string part2 = response.Substring(posi2);


            response = part1 + crn + maskedCrn + part2;

            response += "m_card.mc_record_no=" + mcRecordNo + "\u001C";

            return response;
        }

        /// <summary>
        /// Keeps the first and last four characters and stars the rest: 4500123412345678 becomes
        /// 4500********5678. Null input or fewer than eight characters throws inside the try and
        /// returns an empty string. Exactly eight characters come back unchanged.
        /// </summary>
        public string MaskCreditCardNumber(string crn)
        {
            string answer = string.Empty;
            try
            {
                answer = crn.Substring(0, 4) + new string('*', crn.Length - 8) + crn.Substring(crn.Length - 4, 4);
            }
            catch (Exception)
            {
                // lazy
            }
            return answer;
        }
    }
}
