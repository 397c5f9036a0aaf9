/*
 * Holds one receipt printer's settings: name, location, line width and the control strings for
 * cutting, feeding, justification, text modes and the cash drawer. The constructor gives every
 * control string an empty value, sets 40 columns and turns AnsiToAscii on. Callers set only the
 * strings a given printer needs.
 */
using System;
namespace hAPIFendevan.FendevanPostPayment
{
    public class PrinterItem
    {
        public int Id { get; set; }

        public string PrinterName { get; set; }
        public string Location { get; set; }

        /// <summary>
        /// Line width in characters, 40 by default.
        /// </summary>
        public Int16 NumberColumn { get; set; }

        public string InitializePrinter { get; set; }
        public string FeedPaperNLine { get; set; }
        public string FullCutPaper { get; set; }
        public string PartialCutPaper { get; set; }
        public string SetLeftJustification { get; set; }
        public string SetRightJustification { get; set; }
        public string SetCenterJustification { get; set; }
        public string UnderlineModeOn { get; set; }
        public string UnderlineModeOff { get; set; }
        public string EmphasisModeOn { get; set; }
        public string EmphasisModeOff { get; set; }
        public string ReverseModeOn { get; set; }
        public string ReverseModeOff { get; set; }
        public string RedModeOn { get; set; }
        public string RedModeOff { get; set; }
        public string DoubleWidthOn { get; set; }
        public string DoubleWidthOff { get; set; }
        public string CashDrawer { get; set; }

        /// <summary>
        /// A fixed marker string. As a readonly field it cannot be changed per instance, unlike the
        /// settable properties.
        /// </summary>
        public readonly string DoNotPrintLineFeed = "|Z$Z|";

        /// <summary>
        /// Set to true by the constructor.
        /// </summary>
        public bool AnsiToAscii { get; set; }

        public string EndOfLine { get; set; }

        /// <summary>
        /// Every control string starts empty instead of null, so callers can concatenate them
        /// without null checks.
        /// </summary>
        public PrinterItem()
        {
            Id = 0;
            PrinterName = "Citizen USB";
            Location = "Standard";
            NumberColumn = 40;
            InitializePrinter = string.Empty;
            FeedPaperNLine = string.Empty;
            FullCutPaper = string.Empty;
            PartialCutPaper = string.Empty;
            SetLeftJustification = string.Empty;
            SetRightJustification = string.Empty;
            SetCenterJustification = string.Empty;
            UnderlineModeOn = string.Empty;
            UnderlineModeOff = string.Empty;
            EmphasisModeOn = string.Empty;
            EmphasisModeOff = string.Empty;
            ReverseModeOn = string.Empty;
            ReverseModeOff = string.Empty;
            RedModeOn = string.Empty;
            RedModeOff = string.Empty;
            DoubleWidthOn = string.Empty;
            DoubleWidthOff = string.Empty;
            CashDrawer = string.Empty;
            AnsiToAscii = true;
            EndOfLine = string.Empty;
        }

    }
}
