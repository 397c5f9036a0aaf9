/*
 * Holds one workstation's receipt layout settings: whether a tip line is printed, blank lines
 * around the header, company, card and footer sections, leading spaces per line, a printer id, and
 * whether the header repeats after a paper cut. The constructor zeroes every count and id, sets
 * both flags to false and leaves ComputerName empty.
 */
namespace hAPIFendevan.FendevanPostPayment
{
    public class WorkstationItem
    {
        public int Id { get; set; }

        public string ComputerName { get; set; }

        public bool MustPrintTip { get; set; }

        public short NumberBlanksBeforeHeader { get; set; }

        public short NumberBlanksAfterHeader { get; set; }

        public short NumberBlanksAfterCompany { get; set; }

        public short NumberBlanksAfterCreditCard { get; set; }

        public short NumberBlanksAfterFooter { get; set; }

        public short NumberSpacesBeforeEachLine { get; set; }

        public int PrinterId { get; set; }
        public bool PrintHeaderAfterCutPaper { get; set; }

        public WorkstationItem()
        {
            Id = 0;
            ComputerName = string.Empty;
            MustPrintTip = false;
            NumberBlanksBeforeHeader = 0;
            NumberBlanksAfterHeader = 0;
            NumberBlanksAfterCompany = 0;
            NumberBlanksAfterCreditCard = 0;
            NumberBlanksAfterFooter = 0;
            NumberSpacesBeforeEachLine = 0;
            PrinterId = 0;
            PrintHeaderAfterCutPaper = false;
        }

    }
}
